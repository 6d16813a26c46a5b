namespace Galvinia.Common.DomainObjects.DataModels.Project
{
    using System;
    using System.ComponentModel.DataAnnotations;

    /// <summary>
    /// This object is used to manage data in and out the application.
    /// </summary>
    public class ConnectionMIQUsageMarkingModel
    {
        /// <summary>
        /// MIQ Usage Marking unique identity.
        /// </summary>
        [Required()]
        public Guid ConnectionMIQUsageMarkingID { get; set; }

        /// <summary>
        /// Circuit's identity.
        /// </summary>
        [Required()]
        public Guid ConnectionID { get; set; }

        /// <summary>
        /// MIQ Usage Marking identity.
        /// </summary>
        [Required()]
        public int MIQUsageMarkingID { get; set; }
    }
}
