namespace Galvinia.Common.DataAccess.Interfaces
{
    /// <summary>
    /// Marks the kinds of entities: rows belonging to a circuit, a panel, an external-load circuit, a
    /// design or a report, detail rows, rows of the project's metadata, and lookup rows whose text
    /// columns hold resource keys.
    /// </summary>
    public interface ICircuitEntity { }

    public interface ICircuitElementEntity { }

    public interface IExternalLoadCircuitEntity { }

    public interface IPanelEntity { }

    public interface IDesignEntity { }

    public interface IReportEntity { }

    public interface ICompuTraceDetailEntity { }

    public interface IProjectMetadataEntity { }

    public interface ILocalizableEntity { }

    /// <summary>
    /// How an entity is shown (see IViewableEntity).
    /// </summary>
    public interface IEntityViewInfo { }
}
