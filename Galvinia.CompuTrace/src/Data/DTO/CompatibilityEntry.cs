/*
 * Holds one compatibility entry record (an integer key, an entry type number and a name of up to
 * 50 characters) together with six lists of related records, and can be built either empty or from
 * any ICompatibilityEntry. The copy constructor moves the three scalar values first and then
 * routes each of the six collections through the inherited AddToList helper, so every list
 * property ends up holding whatever that helper returns.
 */
namespace Galvinia.CompuTrace.Data.DTO
{
    using System.Collections.Generic;
    using System.ComponentModel.DataAnnotations;
    using Galvinia.CompuTrace.Data.DTO.Interface;
    using Galvinia.CompuTrace.Repository.DataModel;

    /// <summary>
    /// CompatibilityEntry.cs
    /// This file implements the ICompatibilityEntry interface.
    /// </summary>
    public class CompatibilityEntry : DomainKeyEntity, ICompatibilityEntry, INullableGuid
    {
        /// <summary>
        /// Each of the six list properties starts as a new empty list from its initializer, which
        /// runs before either constructor body, so a new or null-sourced instance never exposes a
        /// null collection here.
        /// </summary>
        public virtual List<Compatibility> Compatibilities { get; set; } = new List<Compatibility>();
        public virtual List<CompatibilityCableSelectEntry> CompatibilityCableSelectEntries { get; set; } = new List<CompatibilityCableSelectEntry>();
        public virtual List<CompatibilityCatalogPartEntry> CompatibilityCatalogPartEntries { get; set; } = new List<CompatibilityCatalogPartEntry>();
        public virtual List<CompatibilityLocalControlGroupEntry> CompatibilityLocalControlGroupEntries { get; set; } = new List<CompatibilityLocalControlGroupEntry>();
        public virtual List<CompatibilityVoltageSelectEntry> CompatibilityVoltageSelectEntries { get; set; } = new List<CompatibilityVoltageSelectEntry>();
        public virtual List<Component> Components { get; set; } = new List<Component>();

        /// <summary>
        /// Initializes a new instance of the <see cref="CompatibilityEntry"/> class.
        /// Basic initialization.
        /// </summary>
        public CompatibilityEntry()
        {
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="CompatibilityEntry"/> class.
        /// Clone constructor.
        /// </summary>
        /// <param name="source">The source.</param>
        public CompatibilityEntry(ICompatibilityEntry source)
        {
            // A null source leaves the object as the parameterless constructor would:
            // CompatibilityEntryID and EntryTypeID at 0, EntryName null and all six lists empty.
            if (source == null)
            {
                return;
            }

            // The key is copied along with the other scalars, so the new object carries the same
            // CompatibilityEntryID as its source, for example 42 stays 42.
            this.CompatibilityEntryID = source.CompatibilityEntryID;
            this.EntryTypeID = source.EntryTypeID;
            this.EntryName = source.EntryName;
            // Each source list is passed to AddToList together with this instance's current,
            // still-empty list, and the property is replaced by the returned value; the six calls
            // touch distinct properties, so their order does not matter.
            this.Compatibilities = this.AddToList(source?.Compatibilities, this.Compatibilities);
            this.CompatibilityCableSelectEntries = this.AddToList(source?.CompatibilityCableSelectEntries, this.CompatibilityCableSelectEntries);
            this.CompatibilityCatalogPartEntries = this.AddToList(source?.CompatibilityCatalogPartEntries, this.CompatibilityCatalogPartEntries);
            this.CompatibilityLocalControlGroupEntries = this.AddToList(source?.CompatibilityLocalControlGroupEntries, this.CompatibilityLocalControlGroupEntries);
            this.CompatibilityVoltageSelectEntries = this.AddToList(source?.CompatibilityVoltageSelectEntries, this.CompatibilityVoltageSelectEntries);
            this.Components = this.AddToList(source?.Components, this.Components);
        }

        /// <inheritdoc />
        [Required]
        public virtual int CompatibilityEntryID { get; set; }

        /// <inheritdoc />
        [Required]
        public virtual int EntryTypeID { get; set; }

        /// <inheritdoc />
        [Required]
        [MaxLength(50)]
        public virtual string EntryName { get; set; }
    }
}
