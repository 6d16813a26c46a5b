/*
 * Represents one quick-disconnect option with an integer key, a type text of up to 30 characters
 * and an optional description of up to 60, plus three lists of related specification and override
 * records. The copy constructor takes an IMIQQuickDisconnect, copies the three scalar values and
 * then passes each list through the inherited AddToList helper.
 */
namespace Galvinia.CompuTrace.Data.DTO
{
    using System.Collections.Generic;
    using System.ComponentModel.DataAnnotations;
    using Galvinia.CompuTrace.Data.DTO.Interface;
    using Galvinia.CompuTrace.Repository.DataModel;

    /// <summary>
    /// MIQQuickDisconnect.cs
    /// This file implements the IMIQQuickDisconnect interface.
    /// </summary>
    public class MIQQuickDisconnect : DomainKeyEntity, IMIQQuickDisconnect, INullableGuid
    {
        /// <summary>
        /// The three lists start empty before any constructor body runs, so none of them is null
        /// after construction.
        /// </summary>
        public virtual List<ConnectionMIQSpecification> ConnectionMIQSpecifications { get; set; } = new List<ConnectionMIQSpecification>();
        public virtual List<DefaultMIQSpecification> DefaultMIQSpecifications { get; set; } = new List<DefaultMIQSpecification>();
        public virtual List<MIQCircuitOverride> MIQCircuitOverrides { get; set; } = new List<MIQCircuitOverride>();

        /// <summary>
        /// Initializes a new instance of the <see cref="MIQQuickDisconnect"/> class.
        /// Basic initialization.
        /// </summary>
        public MIQQuickDisconnect()
        {
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="MIQQuickDisconnect"/> class.
        /// Clone constructor.
        /// </summary>
        /// <param name="source">The source.</param>
        public MIQQuickDisconnect(IMIQQuickDisconnect source)
        {
            // A null source leaves the key at 0, both strings null and all three lists empty.
            if (source == null)
            {
                return;
            }

            // The integer key is copied, so the new object and its source carry the same
            // MIQQuickDisconnectID.
            this.MIQQuickDisconnectID = source.MIQQuickDisconnectID;
            this.QuickDisconnectType = source.QuickDisconnectType;
            this.QuickDisconnectionDescription = source.QuickDisconnectionDescription;
            // Each source list and this object's empty list go to AddToList, whose result replaces
            // the property; the three calls touch separate properties.
            this.ConnectionMIQSpecifications = this.AddToList(source?.ConnectionMIQSpecifications, this.ConnectionMIQSpecifications);
            this.DefaultMIQSpecifications = this.AddToList(source?.DefaultMIQSpecifications, this.DefaultMIQSpecifications);
            this.MIQCircuitOverrides = this.AddToList(source?.MIQCircuitOverrides, this.MIQCircuitOverrides);
        }

        /// <inheritdoc />
        [Required]
        public virtual int MIQQuickDisconnectID { get; set; }

        /// <inheritdoc />
        [Required]
        [MaxLength(30)]
        public virtual string QuickDisconnectType { get; set; }

        /// <inheritdoc />
        [MaxLength(60)]
        public virtual string QuickDisconnectionDescription { get; set; }
    }
}
