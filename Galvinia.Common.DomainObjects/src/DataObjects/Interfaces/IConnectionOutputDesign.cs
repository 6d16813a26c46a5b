namespace Galvinia.Common.DomainObjects.DataObjects.Interfaces
{
    /// <summary>
    /// Design result for one connection, with its heater sets, branches and per-segment results.
    /// </summary>
    public interface IConnectionOutputDesign
    {
        Connection Connection { get; }

        System.Collections.Generic.IEnumerable<IHeaterSetOutputDesign> GetHeaterSetOutputDesigns();

        /// <summary>
        /// This returns the SeriesBranchCalculations for the Connection SeriesBranches.
        /// This may not be used...
        /// </summary>
        System.Collections.Generic.IEnumerable<IBranchCalculations> SeriesBranchCalculations { get; }

        /// <summary>
        /// Gets the calculation for a segment with a connection.
        /// </summary>
        /// <param name="segment">Segment to retrieve segment calculations for.</param>
        /// <returns>ISegmentCalculations</returns>
        ISegmentCalculations this[Segment segment] { get; }

        Galvinia.Common.Base.e_ErrorNumber ErrorCode { get; set; }

        bool ErrorOccurred { get; }

        /// <summary>
        /// Number of calculation passes run for this connection.
        /// </summary>
        int NumberOfPasses { get; set; }

        double OperatingCurrent { get; set; }

        double MaximumCurrent { get; set; }
    }
}
