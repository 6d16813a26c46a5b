/*
 * Holds one available-component record tied to a project and a component field, with an ordinal, a
 * parallel flag and an optional selectable catalog part, plus the matching navigation objects. The
 * copy constructor copies every property from any IAvailableComponent, so an interface-typed value
 * can become this concrete type.
 */
using System;
using System.ComponentModel.DataAnnotations;
using Galvinia.CompuTrace.Data.DTO.Interface;
using Galvinia.CompuTrace.Repository.DataModel;

namespace Galvinia.CompuTrace.Data.DTO
{
    public class AvailableComponent : DomainKeyEntity, IAvailableComponent, INullableGuid
    {
        [Required]
        virtual public bool IsParallel { get; set; }
        [Required]
        virtual public Guid ProjectID { get; set; }
        [Required]
        virtual public int ComponentFieldID { get; set; }
        [Required]
        virtual public int Ordinal { get; set; }
        [Required]
        virtual public Guid AvailableComponentID { get; set; }
        virtual public Guid? SelectableCatalogPartID { get; set; }
        virtual public Project Project { get; set; }
        virtual public ComponentField ComponentField { get; set; }
        
        public AvailableComponent() { }

        public AvailableComponent(IAvailableComponent source) 
        {
            // A null source leaves the object as the parameterless constructor would: value-type
            // keys at their defaults and both navigation properties null.
            if (source == null) return;
            IsParallel = source.IsParallel;
            ProjectID = source.ProjectID;
            ComponentFieldID = source.ComponentFieldID;
            Ordinal = source.Ordinal;
            AvailableComponentID = source.AvailableComponentID;
            SelectableCatalogPartID = source.SelectableCatalogPartID;
            Project = source?.Project;
            ComponentField = source?.ComponentField;
        }
    }
}
