/*
 * Describes one insulation type by its name, description and display name, a required maximum and
 * optional minimum temperature, and its unit. It carries flags for user-defined, standard
 * dimensions and promoted. It can refer to a parent insulation type and to a project, and it
 * carries lists of dimensions, k-values, owners and segments. The copy constructor fills all of
 * them from an IInsulationType.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using Galvinia.CompuTrace.Data.DTO.Interface;
using Galvinia.CompuTrace.Repository.DataModel;

namespace Galvinia.CompuTrace.Data.DTO
{
    public class InsulationType : DomainKeyEntity, IInsulationType, INullableGuid
    {
        [Required]
        virtual public Guid InsulationTypeID { get; set; }
        [Required, MaxLength(100)]
        virtual public string InsulationTypeName { get; set; }
        [Required]
        virtual public bool UserDefined { get; set; }
        [Required, MaxLength(100)]
        virtual public string Description { get; set; }
        /// <summary>
        /// MaxTemp is a plain int and so always has a value, while MinTemp is nullable; nothing
        /// here checks that one is below the other.
        /// </summary>
        [Required]
        virtual public int MaxTemp { get; set; }
        virtual public int? MinTemp { get; set; }
        /// <summary>
        /// UseStandardDimensions is only stored here; nothing in this class ties it to the
        /// InsulationDimensions list.
        /// </summary>
        [Required]
        virtual public bool UseStandardDimensions { get; set; }
        [Required]
        virtual public DateTime LastModified { get; set; }
        [Required]
        virtual public int UnitID { get; set; }
        [MaxLength(200)]
        virtual public string DisplayName { get; set; }
        /// <summary>
        /// The parent is kept only as an ID with no navigation property, while ProjectID pairs with
        /// Project below.
        /// </summary>
        virtual public Guid? ParentInsulationTypeID { get; set; }
        [Required]
        virtual public bool Promoted { get; set; }
        virtual public Guid? ProjectID { get; set; }
        virtual public Unit Unit { get; set; }
        virtual public Project Project { get; set; }
        /// <summary>
        /// All four lists start empty, so a copy from a null source still exposes non-null
        /// collections.
        /// </summary>
        virtual public List<InsulationDimension> InsulationDimensions { get; set; } = new List<InsulationDimension>();
        virtual public List<InsulationKValue> InsulationKValues { get; set; } = new List<InsulationKValue>();
        virtual public List<InsulationTypeOwner> InsulationTypeOwners { get; set; } = new List<InsulationTypeOwner>();
        virtual public List<Segment> Segments { get; set; } = new List<Segment>();
        
        public InsulationType() { }

        public InsulationType(IInsulationType source) 
        {
            if (source == null) return;
            InsulationTypeID = source.InsulationTypeID;
            InsulationTypeName = source.InsulationTypeName;
            UserDefined = source.UserDefined;
            Description = source.Description;
            MaxTemp = source.MaxTemp;
            MinTemp = source.MinTemp;
            UseStandardDimensions = source.UseStandardDimensions;
            LastModified = source.LastModified;
            UnitID = source.UnitID;
            DisplayName = source.DisplayName;
            ParentInsulationTypeID = source.ParentInsulationTypeID;
            Promoted = source.Promoted;
            ProjectID = source.ProjectID;
            Unit = source?.Unit;
            Project = source?.Project;
            // Each list is rebuilt by AddToList from the source's collection and the empty list
            // just created for this object.
            InsulationDimensions = AddToList(source?.InsulationDimensions, InsulationDimensions);
            InsulationKValues = AddToList(source?.InsulationKValues, InsulationKValues);
            InsulationTypeOwners = AddToList(source?.InsulationTypeOwners, InsulationTypeOwners);
            Segments = AddToList(source?.Segments, Segments);
        }
    }
}
