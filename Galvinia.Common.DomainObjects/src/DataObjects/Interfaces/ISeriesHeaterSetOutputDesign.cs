/*
 * Adds to IHeaterSetOutputDesign a read-only collection of the set's series heaters.
 */
using System.Collections.ObjectModel;

namespace Galvinia.Common.DomainObjects.DataObjects.Interfaces
{
    public interface ISeriesHeaterSetOutputDesign : IHeaterSetOutputDesign
    {
        ReadOnlyCollection<ISeriesHeaterOutputDesign> Heaters { get; }
    }
}
