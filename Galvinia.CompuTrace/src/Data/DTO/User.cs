/*
 * Stores one user account: a Guid key, a username, a display name and a Windows security
 * identifier (each up to 128 characters), creation and last-activity timestamps, and eight lists
 * of ownership records such as PipeTypeOwner, which itself carries a UserID. The copy constructor
 * builds a User from any IUser, copying the six scalar values before sending each of the eight
 * lists through the inherited AddToList helper.
 */
namespace Galvinia.CompuTrace.Data.DTO
{
    using System;
    using System.Collections.Generic;
    using System.ComponentModel.DataAnnotations;
    using Galvinia.CompuTrace.Data.DTO.Interface;
    using Galvinia.CompuTrace.Repository.DataModel;

    /// <summary>
    /// User.cs
    /// This file implements the IUser interface.
    /// </summary>
    public class User : DomainKeyEntity, IUser, INullableGuid
    {
        /// <summary>
        /// All eight owner lists are initialized to new empty lists before either constructor body
        /// runs, so code that reads them after construction never meets null.
        /// </summary>
        public virtual List<CircuitOwner> CircuitOwners { get; set; } = new List<CircuitOwner>();
        public virtual List<ExternalLoadCircuitOwner> ExternalLoadCircuitOwners { get; set; } = new List<ExternalLoadCircuitOwner>();
        public virtual List<HeatSinkOwner> HeatSinkOwners { get; set; } = new List<HeatSinkOwner>();
        public virtual List<InsulationTypeOwner> InsulationTypeOwners { get; set; } = new List<InsulationTypeOwner>();
        public virtual List<PanelOwner> PanelOwners { get; set; } = new List<PanelOwner>();
        public virtual List<PipeTypeOwner> PipeTypeOwners { get; set; } = new List<PipeTypeOwner>();
        public virtual List<ProcessFluidOwner> ProcessFluidOwners { get; set; } = new List<ProcessFluidOwner>();
        public virtual List<ProjectOwner> ProjectOwners { get; set; } = new List<ProjectOwner>();

        /// <summary>
        /// Initializes a new instance of the <see cref="User"/> class.
        /// Basic initialization.
        /// </summary>
        public User()
        {
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="User"/> class.
        /// Clone constructor.
        /// </summary>
        /// <param name="source">The source.</param>
        public User(IUser source)
        {
            // On a null source the constructor returns at once, leaving UserID as an empty Guid,
            // both dates at DateTime.MinValue, the three strings null and every list empty.
            if (source == null)
            {
                return;
            }

            // The key is copied, so the new object and its source carry the same UserID.
            this.UserID = source.UserID;
            this.Username = source.Username;
            this.DisplayName = source.DisplayName;
            // DateTime is a value type, so both timestamps are copied with their ticks and Kind
            // intact, and later edits to this object's dates leave the source untouched.
            this.CreatedDate = source.CreatedDate;
            this.LastActivityDate = source.LastActivityDate;
            this.WindowsUserSecurityIdentifier = source.WindowsUserSecurityIdentifier;
            // Each of the eight calls hands AddToList the source's list and this object's
            // still-empty list and stores the result; the calls touch separate properties, so they
            // may run in any order.
            this.CircuitOwners = this.AddToList(source?.CircuitOwners, this.CircuitOwners);
            this.ExternalLoadCircuitOwners = this.AddToList(source?.ExternalLoadCircuitOwners, this.ExternalLoadCircuitOwners);
            this.HeatSinkOwners = this.AddToList(source?.HeatSinkOwners, this.HeatSinkOwners);
            this.InsulationTypeOwners = this.AddToList(source?.InsulationTypeOwners, this.InsulationTypeOwners);
            this.PanelOwners = this.AddToList(source?.PanelOwners, this.PanelOwners);
            this.PipeTypeOwners = this.AddToList(source?.PipeTypeOwners, this.PipeTypeOwners);
            this.ProcessFluidOwners = this.AddToList(source?.ProcessFluidOwners, this.ProcessFluidOwners);
            this.ProjectOwners = this.AddToList(source?.ProjectOwners, this.ProjectOwners);
        }

        /// <inheritdoc />
        [Required]
        public virtual Guid UserID { get; set; }

        /// <inheritdoc />
        [Required]
        [MaxLength(128)]
        public virtual string Username { get; set; }

        /// <inheritdoc />
        [Required]
        [MaxLength(128)]
        public virtual string DisplayName { get; set; }

        /// <inheritdoc />
        [Required]
        public virtual DateTime CreatedDate { get; set; }

        /// <inheritdoc />
        [Required]
        public virtual DateTime LastActivityDate { get; set; }

        /// <inheritdoc />
        [Required]
        [MaxLength(128)]
        public virtual string WindowsUserSecurityIdentifier { get; set; }
    }
}
