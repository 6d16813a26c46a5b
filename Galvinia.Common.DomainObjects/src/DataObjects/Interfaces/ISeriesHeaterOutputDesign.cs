/*
 * Describes one heater: its parent heater set, a read-only segment list, its cable, length, order
 * and tag.
 */
using System.Collections.ObjectModel;

namespace Galvinia.Common.DomainObjects.DataObjects.Interfaces
{
    public interface ISeriesHeaterOutputDesign
    {
        ISeriesHeaterSetOutputDesign HeaterSet { get; }
        ReadOnlyCollection<Segment> Segments { get; }
        Cable Cable { get; }
        double Length { get; }
        int HeaterOrder { get; }
        string TagNumber { get; }
    }
}
