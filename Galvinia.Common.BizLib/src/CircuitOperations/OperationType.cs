#region Using Directives

using Galvinia.Common.Base;
using Galvinia.Common.DomainObjects.DataObjects;

#endregion Using Directives

namespace Galvinia.Common.BizLib.CircuitOperations
{
    /// <summary>
    /// Operation codes are grouped by tens: 1x convert an end, 2x power splices, 3x convert between
    /// interior nodes, 4x inserts, 5x deletes, 6x device and segment creation, 7x moves; the
    /// underscored names are the client's names for the same operations.
    /// </summary>
    public enum OperationType
    {
        /// <summary>
        /// None stays 0 so a default value means no operation.
        /// </summary>
        None,
        EndToSplice = 11,
        EndToLoop = 12,
        EndToContinuation = 13,
        EndToTSplice = 14,

        PowerToPowerSplice = 21,
        PowerToPowerTSplice = 22,
        PowerSpliceToPowerTSplice = 23,

        SpliceToContinuation = 31,
        ContinuationToSplice = 32,
        SpliceToLoop = 33,
        ContinuationToLoop = 34,
        LoopToSplice = 35,
        LoopToContinuation = 36,
        SpliceToTSplice = 37,
        ContinuationToTSplice = 38,

        InsertSplice = 41,
        InsertLoop = 42,
        InsertContinuation = 43,
        InsertTSplice = 44,

        DeleteSplice = 51,
        DeleteLoop = 52,
        DeleteContinuation = 53,

        DeletePowerSpliceNode = 54,
        RemoveStartNode = 55,
        LoopStart = 61,
        InsertDeviceBefore = 62,
        InsertDeviceAfter = 63,
        SpliceSpliceMove = 71,
        EndEndMove = 72,
        QueueQueueMove = 73,

    }  
}
