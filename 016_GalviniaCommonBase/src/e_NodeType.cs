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
        LoopEndPoint
    }
}
