namespace Galvinia.Common.DataAccess
{
  /// <summary>
  /// An interface that all entities in our context must implement.
  /// Facilitates adaptability with generic templates.
  /// </summary>
  public interface ICompuTraceGlobalEntity
  {
    /// <summary>
    /// Controls whether property change events are raised from within the OnChanging and OnChanged partial methods.
    /// </summary>
    bool PropertyChangeEventsEnabled { get; set; }

    /// <summary>
    /// The same change-notification contract as ICompuTraceEntity, for global entities.
    /// </summary>
    void SendPropertyChanging();
    void SendPropertyChanged( string propertyName );
  }
}
