/*
 * Declares the child collections a project configuration carries: custom bill-of-materials
 * entries, selectable catalog parts, available components, reference drawings, catalog part extra
 * requirements and default tag names. It also holds a back-reference to the owning project.
 */
using Galvinia.Common.DomainObjects.DataObjects.Interfaces;

using Newtonsoft.Json;

namespace Galvinia.CompuTrace.Domain.Interface
{
  public partial interface IProjectConfiguration
  {
    /// <summary>
    /// Marked JsonIgnore while IProject.ProjectConfiguration is not, so serializing a project
    /// writes its configuration without following this link back to the project.
    /// </summary>
    [JsonIgnore]
    global::Galvinia.CompuTrace.API.DTO.Project Project { get; set; }

    global::System.Collections.Generic.List<global::Galvinia.CompuTrace.API.DTO.BillOfMaterialsCustomEntry> CustomBomEntries { get; set; }
    global::System.Collections.Generic.List<global::Galvinia.CompuTrace.API.DTO.SelectableCatalogPart> SelectableCatalogParts { get; set; }
    global::System.Collections.Generic.List<global::Galvinia.CompuTrace.API.DTO.AvailableComponent> AvailableComponents { get; set; }
    global::System.Collections.Generic.List<global::Galvinia.CompuTrace.API.DTO.CircuitReferenceDrawing> CircuitReferenceDrawings { get; set; }
    global::System.Collections.Generic.List<global::Galvinia.CompuTrace.API.DTO.ProjectCatalogPartExtraRequirement> CatalogPartExtraRequirements { get; set; }
    global::System.Collections.Generic.List<global::Galvinia.CompuTrace.API.DTO.ProjectDefaultTagName> ProjectDefaultTagNames { get; set; }
  }
}
