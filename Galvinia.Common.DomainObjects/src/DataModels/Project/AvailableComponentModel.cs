namespace Galvinia.Common.DomainObjects.DataModels.Project
{
    using System;
    using System.ComponentModel.DataAnnotations;

    /// <summary>
    /// A component that is available for selection in a project.
    /// </summary>
    public class AvailableComponentModel
    {
        /// <summary>
        /// Whether the component applies to parallel heaters.
        /// </summary>
        [Required()]
        public bool IsParallel { get; set; }

        /// <summary>
        /// The project the component is available in.
        /// </summary>
        [Required()]
        public Guid ProjectID { get; set; }

        /// <summary>
        /// The component field identifier.
        /// </summary>
        [Required()]
        public int ComponentFieldID { get; set; }

        /// <summary>
        /// The position of the component in the list.
        /// </summary>
        [Required()]
        public int Ordinal { get; set; }

        /// <summary>
        /// Available component's unique identity.
        /// </summary>
        [Required()]
        public Guid AvailableComponentID { get; set; }

        /// <summary>
        /// The selectable catalog part identity.
        /// </summary>
        public Guid? SelectableCatalogPartID { get; set; }
    }
}
