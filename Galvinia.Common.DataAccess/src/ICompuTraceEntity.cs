namespace Galvinia.Common.DataAccess
{
  /// <summary>
  /// An interface that all entities in our context must implement.
  /// Facilitates adaptability with generic templates.
  /// </summary>
  public interface ICompuTraceEntity
  {
    /// <summary>
    /// Controls whether property change events are raised from within the OnChanging and OnChanged partial methods.
    /// </summary>
    bool PropertyChangeEventsEnabled
    {
      get;
      set;
    }

    /// <summary>
    /// These let generic code raise change notifications on any entity without knowing its concrete
    /// type.
    /// </summary>
    void SendPropertyChanging();
    void SendPropertyChanged( string propertyName );
  }
}
