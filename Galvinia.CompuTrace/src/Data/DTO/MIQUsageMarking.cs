/*
 * Describes a usage marking by type and description, with a ConnectionMIQUsageMarkings list. The
 * copy constructor copies the three columns from any IMIQUsageMarking. It sets the list from
 * AddToList, given the source's list and the empty list this object starts with.
 */
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using Galvinia.CompuTrace.Data.DTO.Interface;
using Galvinia.CompuTrace.Repository.DataModel;

namespace Galvinia.CompuTrace.Data.DTO
{
    public class MIQUsageMarking : DomainKeyEntity, IMIQUsageMarking
    {
        #region Constructors

        public MIQUsageMarking()
            : base()
        { }

        public MIQUsageMarking(IMIQUsageMarking source)
            : base()
        {
            // With a null source both strings stay null, the ID stays 0 and the list stays empty.
            if (source == null) { return; }
            this.MIQUsageMarkingID = source.MIQUsageMarkingID;
            this.UsageMarkingType = source.UsageMarkingType;
            this.UsageMarkingDescription = source.UsageMarkingDescription;
            this.ConnectionMIQUsageMarkings = AddToList<ConnectionMIQUsageMarking, ConnectionMIQUsageMarking>(source?.ConnectionMIQUsageMarkings, ConnectionMIQUsageMarkings);
        }

        #endregion

        #region Columns

        [Required]

        public virtual int MIQUsageMarkingID { get; set; }

        [Required]

        [MaxLength(30)]
        public virtual string UsageMarkingType { get; set; }

        /// <summary>
        /// UsageMarkingDescription has no Required attribute, so null or empty values pass; only
        /// its length is capped, at 60 characters.
        /// </summary>
        [MaxLength(60)]
        public virtual string UsageMarkingDescription { get; set; }



        #endregion

        #region Foreign Key Entities


        public virtual List<ConnectionMIQUsageMarking> ConnectionMIQUsageMarkings { get; set; } = new List<ConnectionMIQUsageMarking>();

        #endregion
    }
}
