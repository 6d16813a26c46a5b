/*
 * Names one heat-sink cable calculation and lists the heat sinks that use it. The copy constructor
 * takes the ID and description from any IHeatSinkCableCalculation and rebuilds the list through
 * AddToList. A null source leaves an ID of 0, a null description and an empty list.
 */
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using Galvinia.CompuTrace.Data.DTO.Interface;
using Galvinia.CompuTrace.Repository.DataModel;

namespace Galvinia.CompuTrace.Data.DTO
{ 
    public class HeatSinkCableCalculation : DomainKeyEntity, IHeatSinkCableCalculation, INullableGuid
    {
        #region Constructors 
        public HeatSinkCableCalculation() { } 
        public HeatSinkCableCalculation(IHeatSinkCableCalculation source)
        {
            if (source == null)
                return;
            HeatSinkCableCalculationID = source.HeatSinkCableCalculationID;
            Description = source.Description;
            HeatSinks = AddToList(source?.HeatSinks, HeatSinks);
        }
        #endregion
        #region Collections
        public virtual List<HeatSink> HeatSinks { get; set; } = new List<HeatSink>();
        #endregion
        #region Properties 
        [Required]
        public virtual int HeatSinkCableCalculationID { get; set; }
        /// <summary>
        /// Validation fails on a null or blank description, or on one longer than 60 characters.
        /// </summary>
        [Required]
        [MaxLength(60)]
        public virtual string Description { get; set; }
        #endregion
    }
}
