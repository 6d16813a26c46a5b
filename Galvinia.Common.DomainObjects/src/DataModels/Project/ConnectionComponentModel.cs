namespace Galvinia.Common.DomainObjects.DataModels.Project
{
    using System;
    using System.ComponentModel.DataAnnotations;

    /// <summary>
    /// This object is used to manage data in and out the application.
    /// </summary>
    public class ConnectionComponentModel
    {
        /// <summary>
        /// Connection component's unique identity.
        /// </summary>
        [Required()]
        public Guid ConnectionID { get; set; }

        /// <summary>
        /// The provided component from the culture.
        /// </summary>
        public Guid? PowerComponentCatalogPartID { get; set; }

        /// <summary>
        /// The provided component from the culture.
        /// </summary>
        public Guid? SpliceComponentCatalogPartID { get; set; }

        /// <summary>
        /// The provided component from the culture.
        /// </summary>
        public Guid? TeeComponentCatalogPartID { get; set; }

        /// <summary>
        /// The provided component from the culture.
        /// </summary>
        public Guid? EndComponentCatalogPartID { get; set; }

        /// <summary>
        /// Gets or sets a value indicating whether override the power component
        /// fro the culture.
        /// </summary>
        [Required()]
        public bool IsPowerKitOverridden { get; set; }

        /// <summary>
        /// Gets or sets a value indicating whether override the splice
        /// component fro the culture.
        /// </summary>
        [Required()]
        public bool IsSpliceKitOverridden { get; set; }

        /// <summary>
        /// Gets or sets a value indicating whether override the tee
        /// component fro the culture.
        /// </summary>
        [Required()]
        public bool IsTeeKitOverridden { get; set; }

        /// <summary>
        /// Gets or sets a value indicating whether override the end component
        /// fro the culture.
        /// </summary>
        [Required()]
        public bool IsEndTerminationOverridden { get; set; }

        /// <summary>
        /// Gets or sets a value indicating whether override the local control
        /// fro the culture.
        /// </summary>
        [Required()]
        public bool IsLocalControlOverridden { get; set; }

        /// <summary>
        /// Gets or sets a value indicating whether to override the sensor
        /// element provided by the culture.
        /// </summary>
        [Required()]
        public bool IsSensorOverridden { get; set; }

        /// <summary>
        /// Gets or sets a value indicating whether the power component is provided by the culture.
        /// </summary>
        [Required()]
        public bool IsPowerKitApplicable { get; set; }

        /// <summary>
        /// Gets or sets a value indicating whether the splice component is provided by the culture.
        /// </summary>
        [Required()]
        public bool IsSpliceKitApplicable { get; set; }

        /// <summary>
        /// Gets or sets a value indicating whether the tee component is provided by the culture.
        /// </summary>
        [Required()]
        public bool IsTeeKitApplicable { get; set; }

        /// <summary>
        /// Gets or sets a value indicating whether the end seal component is provided by the culture.
        /// </summary>
        [Required()]
        public bool IsEndSealKitApplicable { get; set; }

        /// <summary>
        /// Gets or sets a value indicating whether the local control is provided by the culture.
        /// </summary>
        [Required()]
        public bool IsLocalControlApplicable { get; set; }

        /// <summary>
        /// Gets or sets the local control tag.
        /// </summary>
        [MaxLength(100)]
        public string LocalControlTag { get; set; }

        /// <summary>
        /// Gets or sets the first sensor tag.
        /// </summary>
        [MaxLength(100)]
        public string SensorTag1 { get; set; }

        /// <summary>
        /// Gets or sets the second sensor tag.
        /// </summary>
        [MaxLength(100)]
        public string SensorTag2 { get; set; }

        /// <summary>
        /// Gets or sets the design controller result id.
        /// </summary>
        public int? DesignControllerSelectionResultID { get; set; }

        /// <summary>
        /// Gets or sets the local control type ID.
        /// </summary>
        public int? LocalControlTypeSelectionID { get; set; }

        /// <summary>
        /// Gets or sets a value indicating whether underneath the insulation
        /// an end seal is added.
        /// </summary>
        public bool? IsUnderTheInsulationEndSealIncluded { get; set; }

        /// <summary>
        /// Gets or sets a value indicating whether to use custom provided parts that aren't in the Galvinia ECAT
        /// but in the associated catalog.
        /// </summary>
        [Required()]
        public bool UseCustomProvidedComponents { get; set; }

        /// <summary>
        /// True indicating the controller comes with a power kit, else false.
        /// </summary>
        public bool? ControllerAsPowerComponent { get; set; }

        /// <summary>
        /// Gets or sets the second local control tag.
        /// </summary>
        [MaxLength(100)]
        public string LocalControlTag2 { get; set; }

        /// <summary>
        /// Gets or sets the sensor identifier.
        /// </summary>
        public Guid? SensorID { get; set; }

        /// <summary>
        /// Gets or sets the local control identifier.
        /// </summary>
        public Guid? LocalControlID { get; set; }
    }
}
