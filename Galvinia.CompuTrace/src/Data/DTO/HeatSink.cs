/*
 * Describes one heat sink by its name, descriptions and display name, its type, cable calculation
 * and unit. It also records whether it is user-defined, a notched support or promoted. It may
 * point to a parent heat sink and to a project, and it holds lists of owners and pipe properties.
 * The copy constructor takes all of these from an IHeatSink, copying the lookup IDs and their
 * navigation objects as separate values.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using Galvinia.CompuTrace.Data.DTO.Interface;
using Galvinia.CompuTrace.Repository.DataModel;

namespace Galvinia.CompuTrace.Data.DTO
{
    public class HeatSink : DomainKeyEntity, IHeatSink, INullableGuid
    {
        [Required]
        virtual public Guid HeatSinkID { get; set; }
        [Required, MaxLength(100)]
        virtual public string HeatSinkName { get; set; }
        [Required, MaxLength(100)]
        virtual public string Description { get; set; }
        [Required]
        virtual public bool UserDefined { get; set; }
        [Required]
        virtual public int HeatSinkTypeID { get; set; }
        [Required]
        virtual public int HeatSinkCableCalculationID { get; set; }
        [Required]
        virtual public bool IsNotchedSupport { get; set; }
        [Required]
        virtual public DateTime LastModified { get; set; }
        [Required]
        virtual public int UnitID { get; set; }
        /// <summary>
        /// Validation caps DescriptionShort at 29 characters, far below the 100 allowed for
        /// Description.
        /// </summary>
        [MaxLength(29)]
        virtual public string DescriptionShort { get; set; }
        [MaxLength(200)]
        virtual public string DisplayName { get; set; }
        /// <summary>
        /// ParentHeatSinkID and ProjectID are nullable, so a heat sink need not have a parent or
        /// belong to a project; only ProjectID has a matching navigation property here.
        /// </summary>
        virtual public Guid? ParentHeatSinkID { get; set; }
        [Required]
        virtual public bool Promoted { get; set; }
        virtual public Guid? ProjectID { get; set; }
        virtual public HeatSinkType HeatSinkType { get; set; }
        virtual public HeatSinkCableCalculation HeatSinkCableCalculation { get; set; }
        virtual public Unit Unit { get; set; }
        virtual public Project Project { get; set; }
        /// <summary>
        /// Both lists are created empty before any constructor body runs, so they are non-null even
        /// for a null source.
        /// </summary>
        virtual public List<HeatSinkOwner> HeatSinkOwners { get; set; } = new List<HeatSinkOwner>();
        virtual public List<HeatSinkPipeProperty> HeatSinkPipeProperties { get; set; } = new List<HeatSinkPipeProperty>();
        
        public HeatSink() { }

        public HeatSink(IHeatSink source) 
        {
            if (source == null) return;
            HeatSinkID = source.HeatSinkID;
            HeatSinkName = source.HeatSinkName;
            Description = source.Description;
            UserDefined = source.UserDefined;
            HeatSinkTypeID = source.HeatSinkTypeID;
            HeatSinkCableCalculationID = source.HeatSinkCableCalculationID;
            IsNotchedSupport = source.IsNotchedSupport;
            LastModified = source.LastModified;
            UnitID = source.UnitID;
            DescriptionShort = source.DescriptionShort;
            DisplayName = source.DisplayName;
            ParentHeatSinkID = source.ParentHeatSinkID;
            Promoted = source.Promoted;
            ProjectID = source.ProjectID;
            HeatSinkType = source?.HeatSinkType;
            HeatSinkCableCalculation = source?.HeatSinkCableCalculation;
            Unit = source?.Unit;
            Project = source?.Project;
            // AddToList is given the source list and this object's empty list, and its return
            // value becomes the property.
            HeatSinkOwners = AddToList(source?.HeatSinkOwners, HeatSinkOwners);
            HeatSinkPipeProperties = AddToList(source?.HeatSinkPipeProperties, HeatSinkPipeProperties);
        }
    }
}
