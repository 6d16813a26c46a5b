/*
 * Names a kind of heat sink and lists the heat sinks of that kind. Copying from an IHeatSinkType
 * takes the ID and name and rebuilds the list through AddToList. With a null source the object
 * stays at ID 0, with no name and no heat sinks.
 */
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using Galvinia.CompuTrace.Data.DTO.Interface;
using Galvinia.CompuTrace.Repository.DataModel;

namespace Galvinia.CompuTrace.Data.DTO
{
    public class HeatSinkType : DomainKeyEntity, IHeatSinkType, INullableGuid
    {
        #region Constructors 
        public HeatSinkType() { } 
        public HeatSinkType(IHeatSinkType source)
        {
            if (source == null)
                return;
            HeatSinkTypeID = source.HeatSinkTypeID;
            HeatSinkTypeName = source.HeatSinkTypeName;
            HeatSinks = AddToList(source?.HeatSinks, HeatSinks);
        }
        #endregion
        #region Collections
        public virtual List<HeatSink> HeatSinks { get; set; } = new List<HeatSink>();
        #endregion
        #region Properties 
        [Required]
        public virtual int HeatSinkTypeID { get; set; }
        /// <summary>
        /// To pass validation, a name must be non-blank and at most 100 characters.
        /// </summary>
        [Required]
        [MaxLength(100)]
        public virtual string HeatSinkTypeName { get; set; }
        #endregion
    }
}
