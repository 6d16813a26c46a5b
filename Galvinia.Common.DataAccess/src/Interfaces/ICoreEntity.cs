/*
 * Contract for a Unit-bound entity with an update mode, an event toggle and a reset.
 */
namespace Galvinia.Common.DataAccess.Interfaces
{
  public interface ICoreEntity
  {
    Unit Unit { get;  }

    bool IsUpdating { get; }

    bool PropertyChangeEventsEnabled { get; set; }

    void BeginUpdate( bool bDisablePropertyChangeEvents );

    void EndUpdate();

    void Reset();
  }
}
