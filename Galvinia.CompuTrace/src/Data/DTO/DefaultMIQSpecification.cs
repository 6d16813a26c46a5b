/*
 * Describes one default MIQ specification keyed by a Guid. It holds three lookup numbers (cold
 * lead size, quick disconnect and an optional method of protection), a set of yes/no options,
 * notes of up to 2000 characters, and a cold lead length whose unit and custom status are carried
 * by two separate flags. It also keeps two lists of linking records. The copy constructor fills
 * everything from an IDefaultMIQSpecification, scalars first and lists last, through the inherited
 * AddToList helper.
 */
namespace Galvinia.CompuTrace.Data.DTO
{
    using System;
    using System.Collections.Generic;
    using System.ComponentModel.DataAnnotations;
    using Galvinia.CompuTrace.Data.DTO.Interface;
    using Galvinia.CompuTrace.Repository.DataModel;

    /// <summary>
    /// DefaultMIQSpecification.cs
    /// This file implements the IDefaultMIQSpecification interface.
    /// </summary>
    public class DefaultMIQSpecification : DomainKeyEntity, IDefaultMIQSpecification, INullableGuid
    {
        /// <summary>
        /// Both link lists start empty from their initializers, which run before the constructor
        /// body, so they are not null even when the copy constructor exits early.
        /// </summary>
        public virtual List<ConnectionDefaultMIQSpecification> ConnectionDefaultMIQSpecifications { get; set; } = new List<ConnectionDefaultMIQSpecification>();
        public virtual List<ProjectDefaultMIQSpecification> ProjectDefaultMIQSpecifications { get; set; } = new List<ProjectDefaultMIQSpecification>();

        /// <summary>
        /// Initializes a new instance of the <see cref="DefaultMIQSpecification"/> class.
        /// Basic initialization.
        /// </summary>
        public DefaultMIQSpecification()
        {
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="DefaultMIQSpecification"/> class.
        /// Clone constructor.
        /// </summary>
        /// <param name="source">The source.</param>
        public DefaultMIQSpecification(IDefaultMIQSpecification source)
        {
            // With a null source every value stays at its default: an empty Guid key, lookup
            // numbers 0, all flags false, ColdLeadLength 0, and Notes and MIQMethodOfProtectionID
            // null.
            if (source == null)
            {
                return;
            }

            // The Guid key is copied unchanged, so the new object and its source share the same
            // DefaultMIQSpecificationID.
            this.DefaultMIQSpecificationID = source.DefaultMIQSpecificationID;
            this.MIQColdLeadSizeID = source.MIQColdLeadSizeID;
            this.IsLaserWeld = source.IsLaserWeld;
            this.IsPullingEye = source.IsPullingEye;
            this.IsReverseGland = source.IsReverseGland;
            this.IsGlandThreadTypeMetric = source.IsGlandThreadTypeMetric;
            this.MIQQuickDisconnectID = source.MIQQuickDisconnectID;
            this.IsAttachmentMethodTieWire = source.IsAttachmentMethodTieWire;
            this.Notes = source.Notes;
            // MIQMethodOfProtectionID is nullable and is copied as is, so a source with no method
            // of protection yields an object with none as well.
            this.MIQMethodOfProtectionID = source.MIQMethodOfProtectionID;
            // ColdLeadLength is copied without any conversion, and its meaning depends on the two
            // flags that follow; a source holding 10 with IsColdLeadLengthMetric true gives 10 and
            // true here, so the length and its flags must always be copied together.
            this.ColdLeadLength = source.ColdLeadLength;
            this.IsColdLeadLengthMetric = source.IsColdLeadLengthMetric;
            this.IsColdLeadLengthCustom = source.IsColdLeadLengthCustom;
            // Each source list goes through AddToList together with this object's still-empty
            // list, and the returned value replaces the property.
            this.ConnectionDefaultMIQSpecifications = this.AddToList(source?.ConnectionDefaultMIQSpecifications, this.ConnectionDefaultMIQSpecifications);
            this.ProjectDefaultMIQSpecifications = this.AddToList(source?.ProjectDefaultMIQSpecifications, this.ProjectDefaultMIQSpecifications);
        }

        /// <inheritdoc />
        [Required]
        public virtual Guid DefaultMIQSpecificationID { get; set; }

        /// <inheritdoc />
        [Required]
        public virtual int MIQColdLeadSizeID { get; set; }

        /// <inheritdoc />
        [Required]
        public virtual bool IsLaserWeld { get; set; }

        /// <inheritdoc />
        [Required]
        public virtual bool IsPullingEye { get; set; }

        /// <inheritdoc />
        [Required]
        public virtual bool IsReverseGland { get; set; }

        /// <inheritdoc />
        [Required]
        public virtual bool IsGlandThreadTypeMetric { get; set; }

        /// <inheritdoc />
        [Required]
        public virtual int MIQQuickDisconnectID { get; set; }

        /// <inheritdoc />
        [Required]
        public virtual bool IsAttachmentMethodTieWire { get; set; }

        /// <inheritdoc />
        [MaxLength(2000)]
        public virtual string Notes { get; set; }

        /// <inheritdoc />
        public virtual int? MIQMethodOfProtectionID { get; set; }

        /// <inheritdoc />
        [Required]
        public virtual decimal ColdLeadLength { get; set; }

        /// <inheritdoc />
        [Required]
        public virtual bool IsColdLeadLengthMetric { get; set; }

        /// <inheritdoc />
        [Required]
        public virtual bool IsColdLeadLengthCustom { get; set; }
    }
}
