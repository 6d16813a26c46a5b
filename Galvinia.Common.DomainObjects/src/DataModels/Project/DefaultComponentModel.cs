namespace Galvinia.Common.DomainObjects.DataModels.Project
{
    using System;
    using System.ComponentModel.DataAnnotations;

    /// <summary>
    /// Default component a.k.a product selection methods.
    /// </summary>
    public class DefaultComponentModel
    {
        /// <summary>
        /// Default component's unique identity.
        /// </summary>
        [Required()]
        public Guid DefaultComponentID { get; set; }

        /// <summary>
        /// A reference to Controller, Power Connection Kit, Local Control,
        /// Splice Kit, Tee Kit, End Termination Kit and Sensor.
        /// A unique number (ECAT #).
        /// </summary>
        public int? LocalControlTypeSelectionID { get; set; }

        /// <summary>
        /// The power component catalog identity.
        /// </summary>
        public Guid? PowerComponentCatalogPartID { get; set; }
        
        /// <summary>
        /// The splice component catalog identity.
        /// </summary>
        public Guid? SpliceComponentCatalogPartID { get; set; }
        
        /// <summary>
        /// The tee component catalog identity.
        /// </summary>
        public Guid? TeeComponentCatalogPartID { get; set; }

        /// <summary>
        /// The end component catalog identity.
        /// </summary>
        public Guid? EndComponentCatalogPartID { get; set; }

        /// <summary>
        /// The controller catalog identity
        /// </summary>
        public Guid? LocalControlID { get; set; }

        /// <summary>
        /// The sensor catalog identity
        /// </summary>
        public Guid? SensorID { get; set; }
    }
}
