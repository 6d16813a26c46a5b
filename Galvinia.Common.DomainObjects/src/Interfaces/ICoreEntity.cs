using Galvinia.Common.DomainObjects.DataObjects;

namespace Galvinia.Common.DomainObjects.Interfaces
{
    /// <summary>
    /// Base entity contract for unit lookup and bulk update control.
    /// </summary>
    public interface ICoreEntity
    {
        /// <summary>Returns the entity's unit or returns the unit of the entity's related project's unit.</summary>
        Unit Unit { get; }

        /// <summary>Gets whether a new object is being constructed.</summary>
        bool IsUpdating { get; }

        /// <summary>
        /// If false, this will disable this entity's property changes.
        /// </summary>
        bool PropertyChangeEventsEnabled { get; set; }

        /// <summary>
        /// Disables unnecessary property change events on an entity to speed
        /// up copying.
        /// OPTIONALLY disable serverside property change logic events (i.e. if server side
        /// manipulating unit system to imperial on saving entity), and serverside
        /// auto validation, however clientside should always be calling with true
        /// because Reset methods will take care of setting properties appropriately.
        /// </summary>
        void BeginUpdate(bool bDisablePropertyChangeEvents);

        /// <summary>Resets event logic, validation, etc.</summary>
        void EndUpdate();

        /// <summary>Resets object instance on property changes, clears error messages.</summary>
        void Reset();
    }
}
