namespace Galvinia.Common.DomainObjects.DataModels.Project
{
    using System;
    using System.ComponentModel.DataAnnotations;

    /// <summary>
    /// This object is used to manage data in and out the application.
    /// </summary>
    public class DefaultMIQSpecificationModel
    {
        /// <summary>
        /// Project default mi quick specification's unique identity.
        /// </summary>
        [Required()]
        public Guid DefaultMIQSpecificationID { get; set; }

        /// <summary>
        /// Cold lead's size.
        /// </summary>
        [Required()]
        public int MIQColdLeadSizeID { get; set; }

        /// <summary>
        /// MIQ specifications laser weld setting.
        /// </summary>
        [Required()]
        public bool IsLaserWeld { get; set; }

        /// <summary>
        /// MIQ specifications pulling eye setting.
        /// </summary>
        [Required()]
        public bool IsPullingEye { get; set; }

        /// <summary>
        /// MIQ specifications reverse gland setting.
        /// </summary>
        [Required()]
        public bool IsReverseGland { get; set; }

        /// <summary>
        /// MIQ specifications gland thread type setting.
        /// </summary>
        [Required()]
        public bool IsGlandThreadTypeMetric { get; set; }

        /// <summary>
        /// MIQ specification's quick disconnect setting.
        /// </summary>
        [Required()]
        public int MIQQuickDisconnectID { get; set; }

        /// <summary>
        /// The attachment method for a MIQ heater.
        /// </summary>
        [Required()]
        public bool IsAttachmentMethodTieWire { get; set; }

        /// <summary>
        /// Notes.
        /// </summary>
        [MaxLength(2000)]
        public string Notes { get; set; }

        /// <summary>
        /// MIQ method of protection setting.
        /// </summary>
        public int? MIQMethodOfProtectionID { get; set; }

        /// <summary>
        /// MIQ Cold Lead Length value.
        /// </summary>
        [Required]
        public decimal ColdLeadLength { get; set; }

        /// <summary>
        /// MIQ Cold Lead Length unit.
        /// </summary>
        [Required]
        public bool IsColdLeadLengthMetric { get; set; }

        /// <summary>
        /// Custom or default value.
        /// </summary>
        [Required]
        public bool IsColdLeadLengthCustom { get; set; }
    }
}
