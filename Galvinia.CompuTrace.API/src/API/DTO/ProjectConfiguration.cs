/*
 * Holds a project's configuration as one aggregate: the owning Project plus six lists of child
 * DTOs (custom BOM entries, selectable catalog parts, available components, circuit reference
 * drawings, extra part requirements and default tag names). Copy and Map(source) rebuild all six
 * lists from a domain ProjectConfiguration through AddToList, and Map() pushes the lists into a
 * new domain object. Project is handled differently in each direction. On the way in it is
 * converted with CreateIfNotNull, and on the way out it is looked up with
 * GetInstanceRepositoryObject by its ProjectID.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using Newtonsoft.Json;
using Galvinia.CompuTrace.Domain.Interface;
using Galvinia.Common.DomainObjects.DataObjects;
using Galvinia.Common.ObjectMapping;
using Dom = Galvinia.Common.DomainObjects.DataObjects;

namespace Galvinia.CompuTrace.API.DTO
{
    public class ProjectConfiguration : DomainKeyEntity, IProjectConfiguration
    {

        /// <summary>
        /// Returns null and leaves this instance as it was when source is null. Otherwise it
        /// returns this.
        /// </summary>
        public ProjectConfiguration Copy(Common.DomainObjects.DataObjects.ProjectConfiguration source)
        {
            if (source == null) return null;
            this.CopyTypeIDValue(source);

            this.Project = CreateIfNotNull<Common.DomainObjects.DataObjects.Project, Project> (source.Project);

            // Each call replaces the six lists with new empty ones before filling them. Running
            // Copy twice on the same instance therefore yields one set of entries, not two, and
            // lists that earlier callers hold are no longer the ones on this object.
            this.CustomBomEntries = new List<BillOfMaterialsCustomEntry>();
            this.SelectableCatalogParts = new List<SelectableCatalogPart>();
            this.AvailableComponents = new List<AvailableComponent>();
            this.CircuitReferenceDrawings = new List<CircuitReferenceDrawing>();
            this.CatalogPartExtraRequirements = new List<ProjectCatalogPartExtraRequirement>();
            this.ProjectDefaultTagNames = new List<ProjectDefaultTagName>();

            AddToList(source?.CustomBomEntries, this.CustomBomEntries);
            AddToList(source?.SelectableCatalogParts, this.SelectableCatalogParts);
            AddToList(source?.AvailableComponents, this.AvailableComponents);
            AddToList(source?.CircuitReferenceDrawings, this.CircuitReferenceDrawings);
            AddToList(source?.CatalogPartExtraRequirements, this.CatalogPartExtraRequirements);
            AddToList(source?.ProjectDefaultTagNames, this.ProjectDefaultTagNames);

            return this;
        }

        public ProjectConfiguration() { }

        /// <summary>
        /// Identical to Copy except that it calls AddTypeIDValue in place of CopyTypeIDValue, so
        /// field or list changes belong in both methods.
        /// </summary>
        public ProjectConfiguration Map(Common.DomainObjects.DataObjects.ProjectConfiguration source)
        {
            if (source == null) return null;
            AddTypeIDValue(source);

            this.Project = CreateIfNotNull<Common.DomainObjects.DataObjects.Project, Project>(source.Project);

            this.CustomBomEntries = new List<BillOfMaterialsCustomEntry>();
            this.SelectableCatalogParts = new List<SelectableCatalogPart>();
            this.AvailableComponents = new List<AvailableComponent>();
            this.CircuitReferenceDrawings = new List<CircuitReferenceDrawing>();
            this.CatalogPartExtraRequirements = new List<ProjectCatalogPartExtraRequirement>();
            this.ProjectDefaultTagNames = new List<ProjectDefaultTagName>();

            AddToList(source?.CustomBomEntries, this.CustomBomEntries);
            AddToList(source?.SelectableCatalogParts, this.SelectableCatalogParts);
            AddToList(source?.AvailableComponents, this.AvailableComponents);
            AddToList(source?.CircuitReferenceDrawings, this.CircuitReferenceDrawings);
            AddToList(source?.CatalogPartExtraRequirements, this.CatalogPartExtraRequirements);
            AddToList(source?.ProjectDefaultTagNames, this.ProjectDefaultTagNames);

            return this;
        }

        /// <summary>
        /// ProjectID is copied onto the result.
        /// </summary>
        public Common.DomainObjects.DataObjects.ProjectConfiguration Map()
        {
            var result = new Common.DomainObjects.DataObjects.ProjectConfiguration();
            result.ProjectID = ProjectID;
            // The result is registered right after ProjectID is set, before Project is looked up
            // and before the child lists are filled.
            AddTargetToInstanceRepository<ProjectConfiguration, Common.DomainObjects.DataObjects.ProjectConfiguration>(result);

            // Project is ignored by JSON, so on a DTO built from a request it is null. The
            // null-conditional then passes a null key to the lookup instead of throwing.
            result.Project = GetInstanceRepositoryObject<Common.DomainObjects.DataObjects.Project>(Project?.ProjectID);

            // Entries are added into the result's own collections, which Map() does not replace.
            // Copy and Map(source), by contrast, create fresh lists on this DTO.
            AddToList(AvailableComponents, result?.AvailableComponents);
            AddToList(CatalogPartExtraRequirements, result?.CatalogPartExtraRequirements);
            AddToList(CircuitReferenceDrawings, result?.CircuitReferenceDrawings);
            AddToList(CustomBomEntries, result?.CustomBomEntries);
            AddToList(ProjectDefaultTagNames, result?.ProjectDefaultTagNames);
            AddToList(this.SelectableCatalogParts, result?.SelectableCatalogParts);
            return result;
        }

        /// <summary>
        /// [Key] marks ProjectID as the entity key for data-annotation consumers.
        /// </summary>
        [Key]
        public Guid ProjectID { get; set; }

        [JsonIgnore]
        public Project Project { get; set; }

        public List<BillOfMaterialsCustomEntry> CustomBomEntries { get; set; }

        public List<SelectableCatalogPart> SelectableCatalogParts { get; set; }

        public List<AvailableComponent> AvailableComponents { get; set; }

        public List<CircuitReferenceDrawing> CircuitReferenceDrawings { get; set; }

        public List<ProjectCatalogPartExtraRequirement> CatalogPartExtraRequirements { get; set; }

        public List<ProjectDefaultTagName> ProjectDefaultTagNames { get; set; }
    }
}
