using System.Collections.Generic;
using Galvinia.Common.DomainObjects.DataObjects;

namespace Galvinia.Common.DomainObjects.Interfaces
{
    /// <summary>
    /// An entity that owns bill-of-materials entries and can add, remove and cancel edits to them.
    /// </summary>
    public interface IBoMOwner
    {
        System.Guid ID { get; }

        string Name { get; }

        /// <summary>Valid owners are the individual entities and one level above.</summary>
        /// <example>
        /// A Cable would have two owners; itself and its Circuit.
        /// ValidOwners(circuit) would return this circuit and all its child components.
        /// A segment would have three owners; itself, its Circuit, and its respective Heater.
        /// ValidOwners(circuit) would return this circuit and all its child components.
        /// </example>
        IEnumerable<IBoMOwner> ValidOwners { get; }

        IEnumerable<IBoMEntry> OwnedBoMs { get; set; }

        /// <summary>
        /// Ownership is checked per user before the owned entries are changed.
        /// </summary>
        bool IsOwnedByUser(User user);

        IBoMEntry AddNewBoM();

        void RemoveBoM(IBoMEntry boMEntry);

        void CancelEditBoM(IBoMEntry boMEntry);

        /// <summary>
        /// Called before owned entries change, so the owner can prepare for the change.
        /// </summary>
        void OwnedBoMChanging();
    }
}
