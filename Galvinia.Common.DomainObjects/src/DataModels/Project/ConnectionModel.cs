namespace Galvinia.Common.DomainObjects.DataModels.Project
{
    using System;
    using System.ComponentModel.DataAnnotations;

    /// <summary>
    /// This object is used to manage data in and out the application.
    /// </summary>
    public class ConnectionModel
    {
        /// <summary>
        /// Circuit's unique identity.
        /// </summary>
        [Required()]
        public Guid ConnectionID { get; set; }

        /// <summary>
        /// The project's segmentation the connection is under.
        /// </summary>
        [Required()]
        public Guid CircuitID { get; set; }

        /// <summary>
        /// Circuit's project tree name.
        /// </summary>
        [Required()]
        [MaxLength(50)]
        public string ConnectionName { get; set; }

        /// <summary>
        /// Whether the amount of passes a cable has over a segment is
        /// specified by the user.
        /// </summary>
        [Required()]
        public bool UserSpecifiedTraceRatio { get; set; }

        /// <summary>
        /// Circuit's number of heater sets for this connection
        /// </summary>
        public int? NumberOfHeaterSets { get; set; }

        /// <summary>
        /// Circuit's trace ratio per heater set for this connection
        /// </summary>
        public int? TraceRatioPerHeaterSet { get; set; }

        /// <summary>
        /// The project's segmentation parallel setting.
        /// </summary>
        [Required()]
        public bool IsParallelHeater { get; set; }

        /// <summary>
        /// This value represents the cable family of the segmentation.
        /// </summary>
        public int? CableFamilyID { get; set; }

        /// <summary>
        /// The project's segmentation user selection of the cable family setting.
        /// </summary>
        [Required()]
        public bool IsCableFamilyUserSelected { get; set; }

        /// <summary>
        /// Gets or sets a value indicating whether to use the same heater for
        /// all the segmentations in the current connection.
        /// </summary>
        [Required()]
        public bool UseSameHeaterForAllSegments { get; set; }

        /// <summary>
        /// The project's connection's order in the row order by column.
        /// </summary>
        [Required()]
        public int ConnectionOrder { get; set; }

        /// <summary>
        /// The project's segmentation installation method setting.
        /// </summary>
        [Required()]
        public int InstallationMethodID { get; set; }

        /// <summary>
        /// The project's segmentation maximum exposure temperature setting.
        /// </summary>
        [Required()]
        public int MaxExposureTemp { get; set; }

        /// <summary>
        /// The project's segmentation maximum product temperature setting.
        /// </summary>
        [Required()]
        public int MaxProductTemp { get; set; }

        /// <summary>
        /// Gets or sets a value indicating whether to force TES-H cold leads regardless
        /// of the amonut of trace passes.
        /// </summary>
        [Required()]
        public bool ForceTESHColdLeads { get; set; }

        /// <summary>
        /// The project's segmentation maximum intermittent exposure setting.
        /// </summary>
        public int? MaxIntermittentExposure { get; set; }

        /// <summary>
        /// The project's segmentation is above the center line sett.ing
        /// </summary>
        public bool? IsChannelAboveCenterline { get; set; }

        /// <summary>
        /// The project's segmentation minimum ambient temperature that
        /// the segmentation may undergo.
        /// </summary>
        [Required()]
        public int MinAmbientTemp { get; set; }

        /// <summary>
        /// The project's segmentation maximum ambient temperature that
        /// the segmentation may undergo.
        /// </summary>
        [Required()]
        public int MaxAmbientTemp { get; set; }

        /// <summary>
        /// The project's segmentation start-up ambient temperature that
        /// the segmentation may undergo.
        /// </summary>
        public int? StartUpAmbientTemp { get; set; }

        /// <summary>
        /// The project's segment's wind condition setting.
        /// </summary>
        public int? Wind { get; set; }

        /// <summary>
        /// The project's segment's chemical exposure ID setting.
        /// </summary>
        [Required()]
        public int ChemicalExposureID { get; set; }
    }
}
