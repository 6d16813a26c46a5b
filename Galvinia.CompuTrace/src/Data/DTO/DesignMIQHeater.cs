namespace Galvinia.CompuTrace.Data.DTO
{
    using System;
    using System.Collections.Generic;
    using System.ComponentModel.DataAnnotations;
    using Galvinia.CompuTrace.Data.DTO.Interface;
    using Galvinia.CompuTrace.Repository.DataModel;

    /// <summary>
    /// DesignMIQHeater.cs
    /// This file implements the IDesignMIQHeater interface.
    /// </summary>
    public class DesignMIQHeater : DomainKeyEntity, IDesignMIQHeater, INullableGuid
    {
        /// <summary>
        /// Cable is a single navigation reference, unlike the lists, and is not initialised, so it
        /// stays null until set or cloned.
        /// </summary>
        public virtual Cable Cable { get; set; }
        public virtual List<DesignSegmentMIQHeater> DesignSegmentMIQHeaters { get; set; } = new List<DesignSegmentMIQHeater>();

        /// <summary>
        /// Initializes a new instance of the <see cref="DesignMIQHeater"/> class.
        /// Basic initialization.
        /// </summary>
        public DesignMIQHeater()
        {
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="DesignMIQHeater"/> class.
        /// Clone constructor.
        /// </summary>
        /// <param name="source">The source.</param>
        public DesignMIQHeater(IDesignMIQHeater source)
        {
            // With a null source both Guid keys remain Guid.Empty and the Cable reference stays
            // null.
            if (source == null)
            {
                return;
            }

            this.DesignMIQHeaterID = source.DesignMIQHeaterID;
            this.DesignHeaterSetID = source.DesignHeaterSetID;
            // CableID and the Cable reference are copied separately, so they agree only if they
            // agreed on the source.
            this.CableID = source.CableID;
            this.Length = source.Length;
            this.TagNumber = source.TagNumber;
            this.HeaterOrder = source.HeaterOrder;
            // The Cable reference is shared with the source, not copied, so changes to it are
            // visible through both objects.
            this.Cable = source?.Cable;
            this.DesignSegmentMIQHeaters = this.AddToList(source?.DesignSegmentMIQHeaters, this.DesignSegmentMIQHeaters);
        }

        /// <inheritdoc />
        [Required]
        public virtual Guid DesignMIQHeaterID { get; set; }

        /// <inheritdoc />
        [Required]
        public virtual Guid DesignHeaterSetID { get; set; }

        /// <inheritdoc />
        [Required]
        public virtual int CableID { get; set; }

        /// <inheritdoc />
        [Required]
        public virtual double Length { get; set; }

        /// <inheritdoc />
        [MaxLength(50)]
        public virtual string TagNumber { get; set; }

        /// <inheritdoc />
        [Required]
        public virtual int HeaterOrder { get; set; }
    }
}
