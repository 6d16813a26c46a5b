/*
 * A heater set output design that also lists its series heater designs.
 */
using System.Collections.ObjectModel;

namespace Galvinia.Common.DataAccess.Interfaces
{
    public interface ISeriesHeaterSetOutputDesign : IHeaterSetOutputDesign
    {
        ReadOnlyCollection<ISeriesHeaterOutputDesign> Heaters { get; }
    }
}
