/*
 * Names a temperature control type with an optional sort order, plus the circuits and
 * compatibilities that use it. Copying from any ITemperatureControlType takes the ID, name and
 * sort order and rebuilds both lists through AddToList. A null source leaves everything at its
 * default and both lists empty.
 */
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using Galvinia.CompuTrace.Data.DTO.Interface;
using Galvinia.CompuTrace.Repository.DataModel;

namespace Galvinia.CompuTrace.Data.DTO
{
    public class TemperatureControlType : DomainKeyEntity, ITemperatureControlType, INullableGuid
    {
        #region Constructors 
        public TemperatureControlType() { } 
        public TemperatureControlType(ITemperatureControlType source)
        {
            if (source == null)
                return;
            TemperatureControlTypeID = source.TemperatureControlTypeID;
            TemperatureControlTypeName = source.TemperatureControlTypeName;
            SortOrder = source.SortOrder;
            Circuits = AddToList(source?.Circuits, Circuits);
            Compatibilities = AddToList(source?.Compatibilities, Compatibilities);
        }
        #endregion
        #region Collections
        public virtual List<Circuit> Circuits { get; set; } = new List<Circuit>();
        public virtual List<Compatibility> Compatibilities { get; set; } = new List<Compatibility>();
        #endregion
        #region Properties 
        [Required]
        public virtual int TemperatureControlTypeID { get; set; }
        [Required]
        [MaxLength(100)]
        public virtual string TemperatureControlTypeName { get; set; }
        /// <summary>
        /// SortOrder is nullable and carries no [Required], so a type may have no position, and a
        /// null is copied through as is.
        /// </summary>
        public virtual int? SortOrder { get; set; }
        #endregion
    }
}
