/*
 * Holds the MIQ specification for one connection: three lookup keys (two required, one optional),
 * several yes/no build options, a cold lead length with its unit and custom flags, free-text
 * notes, the three matching lookup objects and a list of usage markings. The copy constructor
 * copies the scalars from an IConnectionMIQSpecification first, then the three lookup references
 * as they are, and finally fills ConnectionMIQUsageMarkings through AddToList. Validation comes
 * only from the attributes: length limits on Notes, and [Required] on value types, which cannot be
 * null.
 */
namespace Galvinia.CompuTrace.Data.DTO
{
    using System;
    using System.ComponentModel.DataAnnotations;
    using Galvinia.CompuTrace.Repository.DataModel;
    using Interface;
    using System.Collections.Generic;

    #region [ Class: ConnectionMIQSpecification ]

    public class ConnectionMIQSpecification : DomainKeyEntity, IConnectionMIQSpecification, INullableGuid
    {
        #region [ Constructor ]

        public ConnectionMIQSpecification()
        {
        }

        public ConnectionMIQSpecification(IConnectionMIQSpecification source)
        {
            // A null source leaves both Guids at their default, every flag false, ColdLeadLength
            // at 0, the optional key and references null, and an empty usage list.
            if (source == null)
                return;

            // Copying starts at ConnectionID, and the copy proceeds through the remaining scalar
            // properties in declaration order.
            ConnectionID = source.ConnectionID;
            MIQColdLeadSizeID = source.MIQColdLeadSizeID;
            IsLaserWeld = source.IsLaserWeld;
            IsPullingEye = source.IsPullingEye;
            IsReverseGland = source.IsReverseGland;
            IsGlandThreadTypeMetric = source.IsGlandThreadTypeMetric;
            // MIQQuickDisconnectID is a required int, whereas MIQMethodOfProtectionID below is
            // int?. Only the method of protection may be absent.
            MIQQuickDisconnectID = source.MIQQuickDisconnectID;
            IsAttachmentMethodTieWire = source.IsAttachmentMethodTieWire;
            Notes = source.Notes;
            MIQMethodOfProtectionID = source.MIQMethodOfProtectionID;
            // The length value and its two flags are copied together. The number on its own does
            // not say which unit or mode it is in.
            ColdLeadLength = source.ColdLeadLength;
            IsColdLeadLengthMetric = source.IsColdLeadLengthMetric;
            IsColdLeadLengthCustom = source.IsColdLeadLengthCustom;
            // These three lookup objects are assigned straight from the source. Nothing checks
            // that each one matches the ID copied above.
            MIQColdLeadSize = source?.MIQColdLeadSize;
            MIQQuickDisconnect = source?.MIQQuickDisconnect;
            MIQMethodOfProtection = source?.MIQMethodOfProtection;

            // Navigation
            ConnectionMIQUsageMarkings = this.AddToList(source?.ConnectionMIQUsageMarkings, ConnectionMIQUsageMarkings);
        }
        #endregion [ Constructor ]


        #region [ Property: ConnectionMIQSpecificationID ]

        /// <summary>
        /// This key has no [Required] attribute, unlike ConnectionID, which means the attribute
        /// check does not inspect it. Being a Guid, it cannot be null anyway.
        /// </summary>
        public virtual Guid ConnectionMIQSpecificationID { get; set; }

        #endregion [ Property: ConnectionMIQSpecificationID ]

        #region [ Property: ConnectionID ]

        [Required]
        public virtual Guid ConnectionID { get; set; }

        #endregion [ Property: ConnectionID ]

        #region [ Property: MIQColdLeadSizeID ]

        /// <summary>
        /// A required int, so validation passes even when the value is 0.
        /// </summary>
        [Required]
        public virtual int MIQColdLeadSizeID { get; set; }

        #endregion [ Property: MIQColdLeadSizeID ]

        #region [ Property: IsLaserWeld ]

        [Required]
        public virtual bool IsLaserWeld { get; set; }

        #endregion [ Property: IsLaserWeld ]

        #region [ Property: IsPullingEye ]

        [Required]
        public virtual bool IsPullingEye { get; set; }

        #endregion [ Property: IsPullingEye ]

        #region [ Property: IsReverseGland ]

        [Required]
        public virtual bool IsReverseGland { get; set; }

        #endregion [ Property: IsReverseGland ]

        #region [ Property: IsGlandThreadTypeMetric ]

        [Required]
        public virtual bool IsGlandThreadTypeMetric { get; set; }

        #endregion [ Property: IsGlandThreadTypeMetric ]

        #region [ Property: MIQQuickDisconnectID ]

        [Required]
        public virtual int MIQQuickDisconnectID { get; set; }

        #endregion [ Property: MIQQuickDisconnectID ]

        #region [ Property: IsAttachmentMethodTieWire ]

        [Required]
        public virtual bool IsAttachmentMethodTieWire { get; set; }

        #endregion [ Property: IsAttachmentMethodTieWire ]

        #region [ Property: Notes ]

        /// <summary>
        /// Notes is optional and may be null. Once set, it may hold up to 2000 characters before
        /// validation fails.
        /// </summary>
        [MaxLength(2000)]
        public virtual string Notes { get; set; }

        #endregion [ Property: Notes ]

        #region [ Property: MIQMethodOfProtectionID ]

        /// <summary>
        /// Null means no method of protection is recorded.
        /// </summary>
        public virtual int? MIQMethodOfProtectionID { get; set; }

        #endregion [ Property: MIQMethodOfProtectionID ]

        #region [ Property: ColdLeadLength ]

        /// <summary>
        /// ColdLeadLength is a decimal, so values such as 12.5 are stored exactly. It is required
        /// but can still be 0.
        /// </summary>
        [Required]
        public virtual decimal ColdLeadLength { get; set; }

        #endregion [ Property: ColdLeadLength ]

        #region [ Property: IsColdLeadLengthMetric ]

        /// <summary>
        /// Stored beside ColdLeadLength, this flag records the unit of that length. The length
        /// itself carries no unit.
        /// </summary>
        [Required]
        public virtual bool IsColdLeadLengthMetric { get; set; }

        #endregion [ Property: IsColdLeadLengthMetric ]

        #region [ Property: IsColdLeadLengthCustom ]

        [Required]
        public virtual bool IsColdLeadLengthCustom { get; set; }

        #endregion [ Property: IsColdLeadLengthCustom ]


        #region [ Reference Navigation Properties ]

        /// <summary>
        /// These references correspond to the three ID properties above, but only
        /// MIQMethodOfProtectionID is nullable.
        /// </summary>
        public virtual MIQColdLeadSize MIQColdLeadSize { get; set; }
        public virtual MIQQuickDisconnect MIQQuickDisconnect { get; set; }
        public virtual MIQMethodOfProtection MIQMethodOfProtection { get; set; }

        #endregion [ Reference Navigation Properties ]

        #region [ ICollection Navigation Properties ]
        
        /// <summary>
        /// A new instance starts with an empty list, and the copy constructor passes that list to
        /// AddToList.
        /// </summary>
        public virtual List<ConnectionMIQUsageMarking> ConnectionMIQUsageMarkings { get; set; } = new List<ConnectionMIQUsageMarking>();

        #endregion [ ICollection Navigation Properties ]
        
    }
    #endregion [ Class: ConnectionMIQSpecification ]
}
