/*
 * Holds a project's configuration as an entity keyed by ProjectID, with a parent Project and
 * several child collections. It can be built empty or from the matching import/export model, in
 * which case each model element is mapped through the corresponding domain constructor. The query
 * methods filter AvailableComponents and SelectableCatalogParts by flags, IDs, names or enum
 * names. The tag-name lookups search ProjectDefaultTagNames.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel.DataAnnotations;
using System.Linq;
using Galvinia.Common.Base;
using Galvinia.Common.ImportExportObjects;
using Galvinia.Common.DomainObjects.DataStores;
using Galvinia.Common.DomainObjects.Attributes;
using Galvinia.Common.ObjectMapping;

namespace Galvinia.Common.DomainObjects.DataObjects
{
    public class ProjectConfiguration : DomainKeyEntity
    {

        [Key]
        public Guid ProjectID { get; set; }
        
        [Child()]
        public List<SelectableCatalogPart> SelectableCatalogParts { get; set; } = new List<SelectableCatalogPart>();

        /// <summary>
        /// After this runs, no collection property is null; SelectableCatalogParts is already set
        /// by its property initializer.
        /// </summary>
        public ProjectConfiguration()
        {
            
            this.CustomBomEntries = new ObservableCollection<BillOfMaterialsCustomEntry>();
            this.AvailableComponents = new ObservableCollection<AvailableComponent>();
            this.CatalogPartExtraRequirements = new ObservableCollection<ProjectCatalogPartExtraRequirement>();
            this.ProjectDefaultTagNames = new ObservableCollection<ProjectDefaultTagName>();
            this.CircuitReferenceDrawings = new ObservableCollection<CircuitReferenceDrawing>();

        }
        
        /// <summary>
        /// The List and ObservableCollection constructors enumerate each query at once. A null
        /// collection on the model makes the LINQ Select throw ArgumentNullException.
        /// </summary>
        public ProjectConfiguration(ImportExportObjects.Models.ProjectConfiguration configuration, IReferenceDataStore referenceDataStore, Project project)
        {
            this.CircuitReferenceDrawings = new ObservableCollection<CircuitReferenceDrawing>(
                from drawing in configuration.CircuitReferenceDrawings
                select new CircuitReferenceDrawing(drawing, referenceDataStore, project));

            this.CustomBomEntries = new ObservableCollection<BillOfMaterialsCustomEntry>(
                from bom in configuration.CustomBomEntries
                select new BillOfMaterialsCustomEntry(bom));

            this.ProjectDefaultTagNames = new ObservableCollection<ProjectDefaultTagName>(
                from tag in configuration.ProjectDefaultTagNames
                select new ProjectDefaultTagName(tag));
           
            this.SelectableCatalogParts = new List<SelectableCatalogPart>(
                from part in configuration.SelectableCatalogParts
                select new SelectableCatalogPart(part, referenceDataStore, project));

            // These components receive this instance rather than project. At this point
            // CircuitReferenceDrawings, CustomBomEntries, ProjectDefaultTagNames and
            // SelectableCatalogParts are assigned, but CatalogPartExtraRequirements is still null,
            // so reordering these assignments changes what the child constructors can see.
            this.AvailableComponents = new ObservableCollection<AvailableComponent>(
                from component in configuration.AvailableComponents
                select new AvailableComponent(component, referenceDataStore, this));

            this.CatalogPartExtraRequirements = new ObservableCollection<ProjectCatalogPartExtraRequirement>(
                from part in configuration.CatalogPartExtraRequirements
                select new ProjectCatalogPartExtraRequirement(part, referenceDataStore, this));
               
        }


        [Parent()]
        public Project Project { get; set; }

        [Child()]
        public ObservableCollection<BillOfMaterialsCustomEntry> CustomBomEntries { get; set; }

        [Child()]
        public ObservableCollection<AvailableComponent> AvailableComponents { get; set; }

        [Child()]
        public ObservableCollection<CircuitReferenceDrawing> CircuitReferenceDrawings { get; set; }

        [Child()]
        public ObservableCollection<ProjectCatalogPartExtraRequirement> CatalogPartExtraRequirements { get; set; }                

        [Child()]
        public ObservableCollection<ProjectDefaultTagName> ProjectDefaultTagNames { get; set; }


        /// <summary>
        /// Enum values are matched by member name through ToString, not by numeric value. The
        /// result is lazy and sorted by ascending Ordinal, and it reflects AvailableComponents at
        /// the time it is enumerated.
        /// </summary>
        public IEnumerable<AvailableComponent> GetAvailableComponents(bool IsParallel, e_ComponentFieldType ComponentType)
        {
            return AvailableComponents
                .Where(ac => ac.IsParallel == IsParallel && ac.ComponentField.EnumValue.ToString() == ComponentType.ToString())
                .OrderBy(ac => ac.Ordinal);
        }

        public IEnumerable<SelectableCatalogPart> GetSelectedComponents(int CatalogPartID, string DisplayName)
        {
            // DisplayName is compared with string ==, which is ordinal and case-sensitive. The
            // result is lazy.
            return SelectableCatalogParts.Where(sc => sc.CatalogPart.CatalogPartID == CatalogPartID && sc.SelectableCatalogPartDisplayName == DisplayName);
        }

        public IEnumerable<SelectableCatalogPart> GetSelectableComponents()
        {
            // Returns the stored list itself, not a copy.
            return SelectableCatalogParts;
        }

        /// <summary>
        /// Gets a sequence of SelectableCatalogParts corresponding to a specific ComponentType as configured for this project.
        /// </summary>
        /// <param name="isParallel">Indicates whether the catalog parts are parallel or if not their semantics are otherwise ignored.</param>
        /// <param name="componentType">The component inclusion semantics type (Required, Optional, or Unavailable)</param>
        public IEnumerable<SelectableCatalogPart> GetSelectableComponentsByType(bool isParallel, e_ComponentFieldType componentType)
        {
            // The HashSet is filled now, but the Where below runs lazily. The result keeps the
            // order of SelectableCatalogParts, not Ordinal. For example, if matching components
            // reference IDs A and C and the parts are [A, B, C], the result is [A, C].
            var availableComponentIds = new HashSet<Guid>(this.GetAvailableComponents(isParallel, componentType).Select(o => o.SelectableCatalogPartID));
            return SelectableCatalogParts.Where(o => availableComponentIds.Contains(o.SelectableCatalogPartID));
        }

        public ProjectDefaultTagName GetProjectDefaultTagNameObject(e_DefaultTagField DefaultTagField)
        {
            // Uses the loaded DefaultTagField when it is present, and otherwise converts
            // DefaultTagFieldID. Returns the first entry whose enum name matches, or null.
            return ProjectDefaultTagNames.FirstOrDefault(pdtn =>
                (pdtn.DefaultTagField != null ? pdtn.DefaultTagField.EnumValue.ToString() : pdtn.DefaultTagFieldID.ToEnum<e_DefaultTagField>().ToString())
                == DefaultTagField.ToString());
        }

        public string GetProjectDefaultTagName(e_DefaultTagField DefaultTagField)
        {

            var defaultTagName = GetProjectDefaultTagNameObject(DefaultTagField);
            // Null when no entry matches the field.
            return defaultTagName?.DefaultTagFormat;

        }

        public IEnumerable<CircuitReferenceDrawing> GetCircuitReferenceDrawings()
        {
            // Returns the stored collection itself.
            return CircuitReferenceDrawings;
        }

    }
}
