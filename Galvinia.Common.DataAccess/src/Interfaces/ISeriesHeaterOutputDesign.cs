using System;
using System.Collections.ObjectModel;

namespace Galvinia.Common.DataAccess.Interfaces
{
    /// <summary>
    /// One heater within a series heater set, placed by HeaterOrder.
    /// </summary>
    public interface ISeriesHeaterOutputDesign
    {
        ISeriesHeaterSetOutputDesign HeaterSet { get; }
        
        ReadOnlyCollection<Segment> Segments { get; }

        /// <summary>
        /// When Cable is not null, Length = Cable.ConductorResistance  
        /// </summary>
        Cable Cable { get; }

        /// <summary>
        /// When Cable is null, Length = Resistance
        /// </summary>
        Double Length { get; }

        int HeaterOrder { get; }

        string TagNumber { get; }
    }
}
