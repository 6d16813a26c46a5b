/*
 * Holds a reusable set of MIQ options under its own Guid key, unlike ConnectionMIQSpecification,
 * which borrows the Connection key. Its value columns, from MIQColdLeadSizeID through
 * IsColdLeadLengthCustom, have the same names and types as that class's, so the two describe the
 * same options.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Galvinia.Common.EFDataAccess.Model
{
    /// <summary>
    /// Default MIQ heater specification, used by projects and connections through
    /// ProjectDefaultMIQSpecification and ConnectionDefaultMIQSpecification.
    /// </summary>
    [Table("DefaultMIQSpecification")]
    public class DefaultMIQSpecification
    {
        public DefaultMIQSpecification()
        {
            // Both link collections start empty so links can be added to a new default before it
            // is saved.
            ConnectionDefaultMIQSpecifications = new HashSet<ConnectionDefaultMIQSpecification>();
            ProjectDefaultMIQSpecifications = new HashSet<ProjectDefaultMIQSpecification>();
        }

        [Key]
        public Guid DefaultMIQSpecificationID { get; set; }

        public int MIQColdLeadSizeID { get; set; }

        public bool IsLaserWeld { get; set; }

        public bool IsPullingEye { get; set; }

        public bool IsReverseGland { get; set; }

        public bool IsGlandThreadTypeMetric { get; set; }

        public int MIQQuickDisconnectID { get; set; }

        public bool IsAttachmentMethodTieWire { get; set; }

        [StringLength(2000)]
        public string Notes { get; set; }

        /// <summary>
        /// Nullable, so a default may leave the method of protection unset; cold-lead size and
        /// quick disconnect are required.
        /// </summary>
        public int? MIQMethodOfProtectionID { get; set; }

        public decimal ColdLeadLength { get; set; }

        public bool IsColdLeadLengthMetric { get; set; }

        public bool IsColdLeadLengthCustom { get; set; }

        /// <summary>
        /// These single navigations sit beside the link collections; no ID property in this class
        /// backs either one.
        /// </summary>
        public virtual Project Project { get; set; }

        public virtual Connection Connection { get; set; }

        public virtual MIQColdLeadSize MIQColdLeadSize { get; set; }

        public virtual MIQMethodOfProtection MIQMethodOfProtection { get; set; }

        public virtual MIQQuickDisconnect MIQQuickDisconnect { get; set; }

        public virtual ICollection<ConnectionDefaultMIQSpecification> ConnectionDefaultMIQSpecifications { get; set; }

        public virtual ICollection<ProjectDefaultMIQSpecification> ProjectDefaultMIQSpecifications { get; set; }
    }
}
