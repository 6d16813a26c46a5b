using System.ComponentModel.DataAnnotations;
using Galvinia.CompuTrace.Data.DTO.Interface;
using Galvinia.CompuTrace.Repository.DataModel;

namespace Galvinia.CompuTrace.Data.DTO
{
    public class Compatibility : DomainKeyEntity, ICompatibility
    {
        public Compatibility() { }

        /// <summary>
        /// Copies the eight scalar fields. Nothing else is held, so a null source leaves zero IDs,
        /// a false IsDefault and null optional IDs.
        /// </summary>
        public Compatibility(ICompatibility source)
        {
            if (source == null)
            {
                return;
            }

            CompatibilityID = source.CompatibilityID;
            CompatibilityTypeID = source.CompatibilityTypeID;
            TemperatureControlTypeID = source.TemperatureControlTypeID;
            CableFamilyID = source.CableFamilyID;
            CompatibilityEntryID = source.CompatibilityEntryID;
            IsDefault = source.IsDefault;
            // The parent agency ID is required while the division or zone set ID may be null, so
            // an entry can be tied to an agency alone.
            ElectricalStandardsAgencyID = source.ElectricalStandardsAgencyID;
            ElectricalStandardsDivisionOrZoneSetID = source.ElectricalStandardsDivisionOrZoneSetID;
        }

        /// <summary>
        /// Gets or sets a unique ID that identifies this Compatibility Entry
        /// </summary>
        [Required]
        public virtual int CompatibilityID { get; set; }

        /// <summary>
        /// Gets or sets an ID that identifies this Compatibility as Galvinia or Customer
        /// </summary>
        [Required]
        public virtual int CompatibilityTypeID { get; set; }

        /// <summary>
        /// Gets or sets an ID that identifies this Compatibility as Discrete, Power Limited, or Both
        /// </summary>
        public virtual int? TemperatureControlTypeID { get; set; }

        /// <summary>
        /// Gets or sets an ID that identifies this Compatibility's Cable Family
        /// </summary>
        [Required]
        public virtual int CableFamilyID { get; set; }

        /// <summary>
        /// Gets or sets an ID used to correlate the entries within a given compatibility
        /// </summary>
        [Required]
        public virtual int CompatibilityEntryID { get; set; }

        /// <summary>
        /// Gets or sets a value that indicates whether or not this Compatibility entry is the default.
        /// </summary>
        [Required]
        public virtual bool IsDefault { get; set; }

        /// <summary>
        /// Gets or sets an ID that identifies this Compatibility's parent Electrical Standards Agency
        /// </summary>
        [Required]
        public virtual int ElectricalStandardsAgencyID { get; set; }

        /// <summary>
        /// Gets or sets an ID that identifies this Compatibility's parent Electrical Standards Division/Zone Set
        /// </summary>
        public virtual int? ElectricalStandardsDivisionOrZoneSetID { get; set; }
    }
}
