/*
 * Describes one kind of compatibility entry by ID and name, with a CompatibilityEntries list. The
 * copy constructor copies both columns and sets the list from AddToList.
 */
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using Galvinia.CompuTrace.Data.DTO.Interface;
using Galvinia.CompuTrace.Repository.DataModel;

namespace Galvinia.CompuTrace.Data.DTO
{
    public class CompatibilityEntryType : DomainKeyEntity, ICompatibilityEntryType
    {
        #region Constructors

        public CompatibilityEntryType()
            : base()
        { }

        public CompatibilityEntryType(ICompatibilityEntryType source)
            : base()
        {
            // A null source leaves EntryTypeName null and CompatibilityEntries as the empty list
            // made by its initializer.
            if (source == null) { return; }
            this.CompatibilityEntryTypeID = source.CompatibilityEntryTypeID;
            this.EntryTypeName = source.EntryTypeName;
            this.CompatibilityEntries = AddToList<CompatibilityEntry, CompatibilityEntry>(source?.CompatibilityEntries, CompatibilityEntries);
        }

        #endregion

        #region Columns

        [Required]

        public virtual int CompatibilityEntryTypeID { get; set; }

        /// <summary>
        /// Required rejects null, empty and whitespace-only names, and MaxLength caps them at 50
        /// characters.
        /// </summary>
        [Required]
        [MaxLength(50)]
        public virtual string EntryTypeName { get; set; }



        #endregion

        #region Foreign Key Entities


        public virtual List<CompatibilityEntry> CompatibilityEntries { get; set; } = new List<CompatibilityEntry>();

        #endregion
    }
}
