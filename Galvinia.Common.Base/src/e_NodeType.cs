/*
 * Lists the kinds of graph node as integers 0 through 46 with no gaps, mixing explicit values with
 * one run of implicit values from Loop to LoopEndPoint.
 */
namespace Galvinia.Common.Base
{
    // Each item/node in graph is one of the items below
    public enum e_NodeType
    {
        Undefined = 0,
        Power = 1,
        End = 2,
        Splice = 3,
        Continuation = 4,
        TSplice = 5,
        /// <summary>
        /// Members from Loop onward take implicit values 6 through 10; inserting above them
        /// renumbers them.
        /// </summary>
        Loop,
        PowerTSplice,
        PowerSplice,
        ParallelPower,
        LoopEndPoint,
        /// <summary>
        /// TeeNegative = 11 comes right after LoopEndPoint's implicit 10, so if a member were added
        /// inside the implicit run, LoopEndPoint would become 11 and quietly share a value with
        /// TeeNegative, because C# allows two enum members to have the same value.
        /// </summary>
        TeeNegative = 11,
        BREAKER = 12,
        Borrow = 13,
        COLD_LEAD_PENETRATION_FOR_GROUPING = 14,
        CONTROLLER = 15,
        DIST_PANEL = 16,
        EndLoopNode = 17,
        EndPowerNode = 18,
        Equipment = 19,
        Fuse = 20,
        GeneratedPower = 21,
        InitializationNode = 22,
        LC = 23,
        LS = 24,
        LatchedOutput = 25,
        LegTurn = 26,
        LoopBack = 27,
        LoopConnection = 28,
        LoopStart = 29,
        Loop_Midpoint = 30,
        MasterLoop = 31,
        NormalOutput = 32,
        PARALLEL_JOIN = 33,
        PowerAndLoopNode = 34,
        PowerBorrow = 35,
        PowerTee = 36,
        QUEUE = 37,
        SUPPLY_INLINE_RESISTOR_FOR_GROUPING = 38,
        Sequence = 39,
        StandardNode = 40,
        Start = 41,
        TC = 42,
        TS = 43,
        TemperatureOutput = 44,
        TestPoint = 45,
        WaypointEnd = 46
    }
}
