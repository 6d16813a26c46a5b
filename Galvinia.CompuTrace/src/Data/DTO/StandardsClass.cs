/*
 * Describes one standards class with its class text, class type, optional electrical-standards
 * class and description. The Guid exposed through IStandardsClass.ID is the inherited nullable ID,
 * read as Guid.Empty when it is null. Copying takes StandardsClassID only from another
 * StandardsClass, and the remaining values from any IStandardsClass.
 */
using System;
using System.ComponentModel.DataAnnotations;
using Galvinia.CompuTrace.Data.DTO.Interface;
using Galvinia.CompuTrace.Repository.DataModel;
namespace Galvinia.CompuTrace.Data.DTO
{
    public class StandardsClass : DomainKeyEntity, IStandardsClass, INullableGuid
    {
        #region Constructors 
        public StandardsClass() { } 
        public StandardsClass(IStandardsClass source)
        {
            if (source == null)
                return;
            // StandardsClassID is copied from a StandardsClass source; otherwise it starts as
            // Guid.Empty.
            StandardsClassID = (source as StandardsClass)?.StandardsClassID ?? Guid.Empty;
            // source.ID is read through the interface, so a StandardsClass source with a null ID
            // gives this copy Guid.Empty, not null, and ID is never null after copying.
            ID = source.ID;
            Class = source.Class;
            ClassTypeID = source.ClassTypeID;
            ElectricalStandardsClassID = source.ElectricalStandardsClassID;
            Description = source.Description;
        }
        #endregion
        #region Properties 
        public virtual Guid StandardsClassID { get; set; }
        /// <summary>
        /// IStandardsClass's Guid ID is the inherited ID, so the commands bind one @ID.
        /// </summary>
        [Required]
        Guid IStandardsClass.ID { get => ID ?? Guid.Empty; set => ID = value; }
        [MaxLength(100)]
        public virtual string Class { get; set; }
        [Required]
        public virtual int ClassTypeID { get; set; }
        public virtual int? ElectricalStandardsClassID { get; set; }
        [MaxLength(200)]
        public virtual string Description { get; set; }
        #endregion
    }
}
