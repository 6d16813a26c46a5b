using Galvinia.Common.DomainObjects.DataObjects;

namespace Galvinia.Common.DomainObjects.DataStores
{
    /// <summary>
    /// Contains convenience properties for getting subtypes of the owner Project,
    /// these are all exposed by the project Database in the CT_DATA client code,
    /// i.e. the user doesn't set them explicitly but rather the LoadReferenceByPojectData
    /// method sets them first when a Project file is loaded into a client.
    /// </summary>
    public interface ICompuTraceProjectDataStore
    {
        /// <summary>
        /// All three are read-only; they are filled in when a project file is loaded, not set by
        /// the caller.
        /// </summary>
        Project Project { get; }
        ElectricalStandardsAgency Agency { get; }
        Unit Unit { get; }
    }
}
