/*
 * Designs a parallel heating circuit for one connection by sizing cables and heater sets until
 * every segment's heat output covers its heat loss. ProcessConnection builds heater sets, each a
 * dictionary of per-segment ParcableCalculations, and seeds their design heat loss. It then loops:
 * cables are chosen per segment or shared, each heater set's voltages are solved down the segment
 * tree until they converge, and the heater sets are summed per segment and compared with heat
 * loss. Short segments lead to spiraling, larger cables or extra heater sets. Temperature,
 * power-drop and pipe trace ratio checks mark error numbers on the calculations. Each exit writes
 * results into m_cxnOutputDesign through GenerateConnectionOutputDesign, and
 * CheckConnectionBreakerLoad then reads the segment designs it produced.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Diagnostics;
using Galvinia.Common.DomainObjects.DataObjects;
using Galvinia.Common.Base;
using Galvinia.Common.DomainObjects.DataStores;
using Galvinia.Common.BizLib.PhysicsProvider;

namespace Galvinia.Common.PhysicsProvider
{
    internal partial class EntrancePhysicsParallel : EntrancePhysics<ParallelConnectionOutputDesign>
    {
        #region private static variables

        /// <summary>
        /// Worked example: with 10 W/ft at the bottom of the window, 0.8 × 10 = 8, so an end output
        /// of 7.9 fails and an end output of exactly 8 passes, because the test is a strict
        /// greater-than.
        /// </summary>
        private const double POWER_DROP_THRESHHOLD = 0.8;               // 80% of power must remain, otherwise fail

        #endregion

        #region constructors

        /// <summary>
        /// Adds no state of its own; the output design goes to the base constructor, and every
        /// method here fills in m_cxnOutputDesign.
        /// </summary>
        internal EntrancePhysicsParallel(ParallelConnectionOutputDesign cxnOutputDesign)
            : base(cxnOutputDesign)
        {

        }

        #endregion

        #region private functions

        /// <summary>
        /// Reads m_cxnOutputDesign.SegmentOutputDesigns, so it only gives meaningful totals after
        /// GenerateConnectionOutputDesign has filled them. For each heater set it sums
        /// breaker-check amps over every branch, starting from each segment with no
        /// PreviousSegment, and compares the heater set's total with the circuit breaker size. It
        /// then stores the sums over all heater sets as the connection's test currents. A failing
        /// heater set marks the connection-level ErrorCode and does not stop the remaining heater
        /// sets.
        /// </summary>
        private void CheckConnectionBreakerLoad()
        {
            // Despite the i prefix these are doubles. They collect the operating and startup amps
            // over all heater sets and are written out at the end.
            double iTotalMaxAmps = 0;
            double iTotalOpAmps = 0;
            double dOpAmps = 0;
            double dMaxAmps = 0;
            // The dCalc pair sums the raw OperatingAmps and MaxAmps of one branch's calcs, while
            // dOpAmps and dMaxAmps sum the amps returned by the breaker check.
            double dCalcOpAmps = 0;
            double dCalcMaxAmps = 0;
            double dTotalCalcOpAmps = 0;
            double dTotalCalcMaxAmps = 0;

            foreach (HeaterSetSegmentList hs in m_cxnOutputDesign.HeaterSetSegments)
            {
                // Reset for each heater set, so the breaker comparison below is made per heater
                // set and not against the whole connection.
                dTotalCalcOpAmps = 0;
                dTotalCalcMaxAmps = 0;

                // Root segments have no PreviousSegment; every segment whose BranchRootSegment
                // matches a root is counted under that root.
                foreach (Segment oSegment in m_cxnOutputDesign.Connection.Segments.Where(s => s.PreviousSegment == null))
                {
                    dOpAmps = 0;
                    dMaxAmps = 0;
                    dCalcMaxAmps = 0;
                    dCalcOpAmps = 0;

                    // Only segments that already have an output design are visited, so the call
                    // order GenerateConnectionOutputDesign → CheckConnectionBreakerLoad is
                    // required.
                    foreach (Segment s in m_cxnOutputDesign.SegmentOutputDesigns.Keys)
                    {
                        if (s.BranchRootSegment.SegmentID != oSegment.SegmentID)
                            continue;

                        // A heater set that does not hold the segment adds nothing for it; for
                        // example loop segments exist only in the first heater set built.
                        if (hs.SegmentCalcs.Keys.Contains(s))
                        {
                            ParcableCalculations oCalc = hs.SegmentCalcs[s];
                            e_ErrorNumber eReturn = e_ErrorNumber.Success;
                            double dLocalOpAmps = 0, dLocalMaxAmps = 0;

                            // The error code and both amp values come back together; a failing
                            // segment is marked on its calc but its amps are still added below.
                            eReturn = Parcable.CheckCircuitBreakerLoad(oCalc, out dLocalOpAmps, out dLocalMaxAmps);

                            if (eReturn != e_ErrorNumber.Success)
                            {
                                TracePhysicsHelper.TraceParallel(String.Format(System.Globalization.CultureInfo.InvariantCulture, "EntrancePhysicsProviderParallel.CheckCircuitBreakerLoad: breaker load exceeded on individual segment {0}", s.DebugString));
                                oCalc.ErrorNumber = eReturn;
                            }

                            dOpAmps += dLocalOpAmps;
                            dMaxAmps += dLocalMaxAmps;
                            dCalcMaxAmps += oCalc.MaxAmps;
                            dCalcOpAmps += oCalc.OperatingAmps;
                        }

                        // Runs once per visited segment with the branch sums gathered so far, so
                        // the last call for a branch sees that branch's full total.
                        EntrancePhysics<ParallelConnectionOutputDesign>.CheckCableCurrentLimits(m_cxnOutputDesign, dCalcMaxAmps, dCalcOpAmps);
                    }

                    // Branch totals roll up into the heater-set total that is compared against the
                    // breaker.
                    dTotalCalcOpAmps += dOpAmps;
                    dTotalCalcMaxAmps += dMaxAmps;
                }

                // Either amp figure above the breaker size fails. Example: branches of 12 A and 10
                // A startup give 22 A, which fails against a 20 A breaker even if operating amps
                // are lower.
                if (dTotalCalcMaxAmps > m_oCircuit.CircuitBreakerSize || dTotalCalcOpAmps > m_oCircuit.CircuitBreakerSize)
                {
                    TracePhysicsHelper.TraceParallel(
                        String.Format(System.Globalization.CultureInfo.InvariantCulture, "EntrancePhysicsProviderParallel.VerifyCircuitBreakerLoad: ganging breaker load exceeded, test startup amps: {0}, test operating amps {1}, circuit breaker size {2} for heater set {3}.",
                            new object[] { dTotalCalcMaxAmps, dTotalCalcOpAmps, m_oCircuit.CircuitBreakerSize, hs.Name }));

                    // The error goes on the connection output design, not on any segment calc, so
                    // per-segment errors remain as set elsewhere.
                    m_cxnOutputDesign.ErrorCode = e_ErrorNumber.CircuitBreakerLoad;
                }

                // Summed across heater sets only after that heater set's breaker check.
                iTotalOpAmps += dTotalCalcOpAmps;
                iTotalMaxAmps += dTotalCalcMaxAmps;
            }

            // These totals cover every heater set, while the breaker comparison above was made per
            // heater set.
            m_cxnOutputDesign.TestMaximumCurrent = iTotalMaxAmps;
            m_cxnOutputDesign.TestOperatingCurrent = iTotalOpAmps;

        }

        // ensure that the calculations don't exceed the predetermined 80% power drop limit
        protected static Boolean CheckCalculationForPowerDrop(ParcableCalculations oCalcs)
        {
            // The end output is compared with 80% of the bottom-of-window output of the same calc;
            // a failure marks the calc with ERR_OUTPUT_IS_BELOW_80 so it shows in the output
            // design.
            if ((EntrancePhysicsParallel.POWER_DROP_THRESHHOLD * oCalcs.CableOutputBottomOfWindowImperial) > oCalcs.CableOutputEndImperial)
            {
                TracePhysicsHelper.TraceParallel(String.Format(System.Globalization.CultureInfo.InvariantCulture, "CheckCalculationForPowerDrop: 80% power drop limit exceeded for {0}", oCalcs.Segment.DebugString));
                oCalcs.ErrorNumber = e_ErrorNumber.ERR_OUTPUT_IS_BELOW_80;
                return false;
            }

            return true;
        }

        protected static Boolean CheckHeaterSetsForPowerDrop(List<HeaterSetSegmentList> oHeaterSetSegments)
        {
            // Every calc is checked without stopping at the first failure, so each failing calc
            // gets its own error number; an empty list returns true.
            Boolean fAllGood = true;
            foreach (var c in oHeaterSetSegments.SelectMany(hss => hss.SegmentCalcs.Values))
            {
                if (!CheckCalculationForPowerDrop(c))
                {
                    fAllGood = false;
                }
            }

            return fAllGood;
        }

        protected static double GetPowerToCompare(ParcableCalculations oCalcs)
        {
            // By default the end-of-segment output is the figure compared against heat loss.
            double dPowerToCompare = oCalcs.CableOutputEndImperial;

            // Loop segments divide the output drop into 2 steps, others into
            // TraceRatioPerHeaterSet steps, and alternate steps are summed into two competing
            // totals.
            if (oCalcs.Segment.IsLoopSegment || oCalcs.TraceRatioPerHeaterSet > 1)
            {
                // have to compute the power at the points in between when there are multiple heaters
                double dDeltaBTW = (oCalcs.CableOutputBottomOfWindowImperial - oCalcs.CableOutputEndImperial) / (oCalcs.Segment.IsLoopSegment ? 2 : oCalcs.TraceRatioPerHeaterSet);
                // Worked trace with TraceRatioPerHeaterSet 3, bottom output 10 and end output 7:
                // the step is 1. The loop adds 2×9 = 18 to the second total, 2×8 = 16 to the first
                // (26), then 7 to the second (25). The smaller value, 25, is returned.
                double dPower1 = oCalcs.CableOutputBottomOfWindowImperial;
                double dPower2 = 0;
                double dTempPower = dPower1;

                // Steps before the last count twice, as 2 * dTempPower; the final step counts
                // once.
                for (int i = 1; i <= oCalcs.TraceRatioPerHeaterSet; i++)
                {
                    dTempPower -= dDeltaBTW;

                    if ((i % 2) == 0)
                    {
                        // Even steps add to the total that started at the bottom-of-window output;
                        // odd steps add to the total that started at zero.
                        dPower1 += (i < oCalcs.TraceRatioPerHeaterSet) ? 2 * dTempPower : dTempPower;
                    }
                    else
                    {
                        dPower2 += (i < oCalcs.TraceRatioPerHeaterSet) ? 2 * dTempPower : dTempPower;
                    }
                }

                // The lower of the two totals is returned, so the weakest side decides whether the
                // segment is short. When both are equal the first total is used.
                if (dPower1 > dPower2)
                {
                    dPowerToCompare = dPower2;
                }
                else
                {
                    dPowerToCompare = dPower1;
                }

                TracePhysicsHelper.TraceParallel(String.Format(System.Globalization.CultureInfo.InvariantCulture, "GetPowerToCompare: {0} has a TRPHS of {1}, W/ft at segment start {2}, W/ft at segment end {3}, returning the least power", oCalcs.Segment.DebugString, oCalcs.TraceRatioPerHeaterSet, dPower1, dPower2));
            }

            return dPowerToCompare;
        }

        /// <summary>
        /// Called right after a segment's spiral ratio changes. It recomputes design heat loss,
        /// with safety factor and actual, from the updated calc in every heater set that holds the
        /// segment.
        /// </summary>
        protected static void UpdateSegmentHeatLoss(Segment oSegment, List<HeaterSetSegmentList> oHeaterSetSegments)
        {
            Trace.Indent();

            foreach (var hss in oHeaterSetSegments)
            {
                if (hss.SegmentCalcs.Keys.Contains(oSegment))
                {
                    ParcableCalculations c = hss.SegmentCalcs[oSegment];
                    HeatLossValues heatloss = Heatloss.CalculateDesignHeatLoss(c);
                    c.HeatLossImperial = heatloss.WithSafetyFactor;
                    c.ActualHeatLossImperial = heatloss.Actual;

                    TracePhysicsHelper.TraceParallel(String.Format(System.Globalization.CultureInfo.InvariantCulture, "UpdateSegmentHeatLoss: updating heatloss to {0} for {1}", c.HeatLossImperial, oSegment.DebugString));
                }
            }

            Trace.Unindent();
        }

        /// <summary>
        /// Sets the first heat loss values for one heater set. Every later output comparison and
        /// convergence step in ProcessConnection measures against these values.
        /// </summary>
        protected static void CalculateSegmentCalcsHeatLoss(Dictionary<Segment, ParcableCalculations> oSegmentCalcs)
        {
            foreach (var kvp in oSegmentCalcs)
            {
                ParcableCalculations c = kvp.Value;
                HeatLossValues heatloss = Heatloss.CalculateDesignHeatLoss(c);
                c.HeatLossImperial = heatloss.WithSafetyFactor;
                c.ActualHeatLossImperial = heatloss.Actual;

                TracePhysicsHelper.TraceParallel(String.Format(System.Globalization.CultureInfo.InvariantCulture, "EntrancePhysicsParallel.CalculateSegmentCalcsHeatLoss: Setting initial design heatloss for {0} to {1}", kvp.Key.DebugString, kvp.Value.HeatLossImperial));
            }
        }

        #endregion    
        
        /// <summary>
        /// Compares every heater set's calc for each segment with the pipe size's
        /// MaxPipeTraceRatio. Exceeding it marks the calc and makes the method return false.
        /// ProcessConnection uses this as its do-while condition, so the design loop repeats only
        /// while every ratio is still within the limit.
        /// </summary>
        private static Boolean CheckPipeTraceRatios(Connection oConnection, List<HeaterSetSegmentList> oHeaterSetSegments)
        {
            Trace.Indent();
            Boolean dAllPipeTraceRatiosMet = true;
            foreach(Segment oSeg in oConnection.Segments)
            {
                // Copied into a local that the lazy query below captures; the query is enumerated
                // in the inner loop of the same iteration.
                Segment oTempSegment = oSeg;
                
                IEnumerable<ParcableCalculations> oCalcs = oHeaterSetSegments
                    .SelectMany(hss => hss.SegmentCalcs)
                    .Where(sc => sc.Key.Equals(oTempSegment))
                    .Select(sc => sc.Value);

                // One limit per segment, taken from its pipe size and applied to that segment's
                // calcs in every heater set.
                int oMaxPipeTraceRatio = oSeg.PipeSize.MaxPipeTraceRatio;
                
                foreach (ParcableCalculations calc in oCalcs)
                {
                    // Only a ratio strictly above the maximum fails; equal to the maximum is
                    // accepted.
                    if (calc.PipeTraceRatio > oMaxPipeTraceRatio)
                    {   TracePhysicsHelper.TraceParallel(String.Format(
                                System.Globalization.CultureInfo.InvariantCulture, "CheckPipeTraceRatios: pipe trace ratio {0} exceeds max pipe trace ratio {1} for a {2} in. pipe on {3}",
                                        calc.PipeTraceRatio, oMaxPipeTraceRatio, oSeg.PipeSize.NominalDiameterImperial, oSeg.DebugString));

                        // All failing calcs are marked, not only the first one, so each appears
                        // with the error in the output design.
                        calc.ErrorNumber = e_ErrorNumber.ERR_PIPE_TRACE_RATIO_UNACHEIVABLE;
                        dAllPipeTraceRatiosMet = false;
                    }   
                }
            }

            Trace.Unindent();
            return dAllPipeTraceRatiosMet;
        }

        #region internal functions

        /// <summary>
        /// Drives the whole design for one connection and always leaves its result in
        /// m_cxnOutputDesign. Every path that returns calls GenerateConnectionOutputDesign first,
        /// and the paths that reach a finished design also run CheckConnectionBreakerLoad. Exits
        /// happen early on heat-loss errors, on a voltage danger error, on temperature failures
        /// that cannot be fixed by growing the design, or when no heater set can be added.
        /// </summary>
        internal override void ProcessConnection(Connection oConnection, CableFamily cfSelected)
        {
            // A null connection throws at once, before any trace or calculation state is touched.
            if (oConnection == null) throw new ArgumentNullException("oConnection");

            TracePhysicsHelper.TraceParallel(String.Format(
                System.Globalization.CultureInfo.InvariantCulture, "{0} Processing connection {1}", "EntrancePhysicsProviderParallel.ProcessConnection:", oConnection.ConnectionName));

            Trace.Indent();

            ////////////////////////////////////////////////////////
            // create required heater set list prior to processing
            ////////////////////////////////////////////////////////

            IOrderedEnumerable<Cable> availableCables = CableSelectionProvider.GetAvailableCables(cfSelected, oConnection.Circuit);
            // The available cables are ordered, so First and Last give the smallest and largest
            // cable numbers. A failing temperature check on a calc still on the smallest cable
            // later ends processing at once. First throws if no cable is available.
            Int32 iStartCableNum = availableCables.First().CableNumber;
            Int32 iEndCableNum = availableCables.Last().CableNumber;

            TracePhysicsHelper.TraceParallel(String.Format(
                System.Globalization.CultureInfo.InvariantCulture, "{0} Found starting cable number: {1}, ending cable number {2}", 
                "EntrancePhysicsProviderParallel.ProcessConnection:", iStartCableNum, iEndCableNum));

            List<HeaterSetSegmentList> oHeaterSetSegments = new List<HeaterSetSegmentList>();

            // Despite its name this holds the starting heater set count: the user's
            // NumberOfHeaterSets when the trace ratio is user-specified, otherwise 1.
            Int32 iTraceRatioPerHeaterSet = oConnection.UserSpecifiedTraceRatio ? oConnection.NumberOfHeaterSets.Value : 1;

            TracePhysicsHelper.TraceParallel(String.Format(
                System.Globalization.CultureInfo.InvariantCulture, "Starting with {0} heater set(s) and a trace ratio per heater set of {1}", 
                iTraceRatioPerHeaterSet, oConnection.UserSpecifiedTraceRatio ? oConnection.TraceRatioPerHeaterSet.Value : 1));

            // Heater sets are named from the list count before each add, so they run "Heater Set
            // #0", "#1" and so on, and ModifyHeaterSetCount continues the same numbering.
            for (Int32 i = 0; i < iTraceRatioPerHeaterSet; i++)
            {
                HeaterSetSegmentList oHeaterSetSegment = new HeaterSetSegmentList(
                                String.Format(System.Globalization.CultureInfo.InvariantCulture, "Heater Set #{0}",
                                oHeaterSetSegments.Count),
                                cfSelected);

                foreach (Segment oSegment in oConnection.Segments)
                {
                    // Each heater set gets its own calc object per segment, starting at the full
                    // circuit voltage with a spiral ratio of 1.
                    ParcableCalculations oCalcs = new ParcableCalculations(cfSelected);
                    oCalcs.Segment = oSegment;

                    oCalcs.SpiralRatio =1;
                    oCalcs.InputVoltage = oConnection.Circuit.Voltage;

                    // for a looped segment, only the 0th heater set should have a calculations object defined for a given segment
                    if (i == 0 || !oSegment.IsLoopSegment)

                        oHeaterSetSegment.SegmentCalcs.Add(oSegment, oCalcs);

                    // Loop segments always count one heater set; other segments count the starting
                    // heater set count, so every calc of a segment shares one value, which
                    // GenerateConnectionOutputDesign later requires.
                    oCalcs.NumberOfHeaterSets = oSegment.IsLoopSegment ? 1 : iTraceRatioPerHeaterSet;
                    // oh yeah and seed the default looped segment trace ratio per heater set of 2
                    oCalcs.TraceRatioPerHeaterSet = oSegment.IsLoopSegment ? 2 : oConnection.UserSpecifiedTraceRatio ? oConnection.TraceRatioPerHeaterSet.Value : 1; 
                }

                // Heater sets are kept in build order; heater set 0 holds every segment, including
                // loop segments.
                oHeaterSetSegments.Add(oHeaterSetSegment);
            }

            foreach (HeaterSetSegmentList oHeaterSet in oHeaterSetSegments)
            {
                // initial set of design heat loss values against which the remainder of the stack calculations are determined
                CalculateSegmentCalcsHeatLoss(oHeaterSet.SegmentCalcs);
            }

            // If seeding heat loss already marked any calc with an error, the design is written
            // out without any cable sizing.
            if(oHeaterSetSegments.SelectMany(hs => hs.SegmentCalcs)
                .Any(sc => sc.Value.ErrorNumber != e_ErrorNumber.Success))
            {
                // bail as soon as we know we have a bad case going
                GenerateConnectionOutputDesign(oHeaterSetSegments);
                Trace.Unindent();
                return;
            }

            // reset the loop counters before iterating through the algorithm
            foreach (Segment oSeg in oConnection.Segments)
            {
                // TryToProcessToConvergence adds one to DesignLoopCount on each call, so the
                // counts start from zero for this connection.
                oSeg.DesignLoopCount = 0;
                oSeg.HeatLossPowerOutputConvergenceLoopCount = 0;
                oSeg.InnerLayerConvergenceLoopCount = 0;
                oSeg.OuterLayerConvergenceLoopCount = 0;
            }

            ////////////////////////////////////////////////////////
            // initial calculation 
            ////////////////////////////////////////////////////////            

            do
            {
                // process the stack of calculations
                List<Segment> oInsufficientSegments 
                    = ProcessConnectionWithoutAddingHeaterSets(oConnection, oHeaterSetSegments);

                // bail as soon as we know we have a bad case going with zone/division segments
                if (oHeaterSetSegments.SelectMany(hs => hs.SegmentCalcs).Any(sc => sc.Value.ErrorNumber == e_ErrorNumber.ERR_DANGER_IN_DIV_ONE_ZONE_TWO))
                {
                    // ERR_DANGER_IN_DIV_ONE_ZONE_TWO is set when a voltage drop gets negative
                    // downstream amps or exceeds the input voltage; no later step can repair that,
                    // so processing stops here.
                    GenerateConnectionOutputDesign(oHeaterSetSegments);
                    Trace.Unindent();
                    return;
                }

                ////////////////////////////////////////////////////////
                // circuit loop for forced convergence / unity checks
                ////////////////////////////////////////////////////////  

                // if every seg calc came back with a good error return as indicated by an empty list enter this loop
                if ((oInsufficientSegments.Count == 0 || oConnection.UserSpecifiedTraceRatio) || (oInsufficientSegments.Any(s => s.IsLoopSegment)))
                {
                    // Entered when nothing is short, when the trace ratio is user-specified, or
                    // when a loop segment is short. In the last two cases every path below
                    // returns, so heater sets are only added for ordinary short segments or for
                    // temperature failures passed on as short segments.
                    List<ParcableCalculations> oTempCalcs = CalculatePipeAndCableTemps(oHeaterSetSegments);

                    // When pipe and cable temperatures fail, processing ends if a failing calc is
                    // on the smallest cable, a failing segment has a user-chosen cable, or the
                    // circuit's analysis type is NoCalculation. Otherwise the failures go on to be
                    // treated as short segments.
                    if (EntrancePhysicsParallel_LocalExtensions.ErrorCount(oTempCalcs) > 0)
                    {
                        // The NoCalculation test does not depend on the failing calcs, so for such
                        // circuits any temperature failure ends processing here.
                        if (oTempCalcs.Any(c => c.CableNumber == iStartCableNum)
                            || (oTempCalcs.Any(c => c.Segment.IsCableUserSelected)
                            || oConnection.Circuit.AnalysisType.EnumValue == e_AnalysisType.NoCalculation))
                        {
                            GenerateConnectionOutputDesign(oHeaterSetSegments);
                            Trace.Unindent();
                            return;
                        }
                    }

                    ////////////////////////////////////////////////////////
                    // max product temperature calc/check 
                    ////////////////////////////////////////////////////////
                    
                    if (EntrancePhysicsParallel_LocalExtensions.ErrorCount(oTempCalcs) == 0)
                    {
                        // Runs only when the earlier stage reported no errors; oTempCalcs is
                        // replaced by this stage's failures, so later stages look only at the
                        // newest list.
                        oTempCalcs = CheckMaximumProductTemperature(oConnection, oHeaterSetSegments);

                        // For a NoCalculation circuit this condition is true even with an empty
                        // failure list, so such circuits always stop after the product temperature
                        // stage.
                        if (oTempCalcs.Any(c => c.CableNumber == iStartCableNum)
                            || (oTempCalcs.Any(c => c.Segment.IsCableUserSelected)
                            || oConnection.Circuit.AnalysisType.EnumValue == e_AnalysisType.NoCalculation))
                        {
                            GenerateConnectionOutputDesign(oHeaterSetSegments);
                            Trace.Unindent();
                            return;
                        }
                    }

                    ////////////////////////////////////////////////////////
                    // max control pipe temp calc/check 
                    ////////////////////////////////////////////////////////
                    

                    if (EntrancePhysicsParallel_LocalExtensions.ErrorCount(oTempCalcs) == 0)
                    {
                        // Same pattern for the maximum controlled pipe temperature: it runs only
                        // if the previous stage was clean and replaces oTempCalcs with its own
                        // failures.
                        oTempCalcs = CheckMaxControlledPipeTemp(oConnection, oHeaterSetSegments);

                        if (oTempCalcs.Any(c => c.CableNumber == iStartCableNum)
                            || (oTempCalcs.Any(c => c.Segment.IsCableUserSelected)
                            || oConnection.Circuit.AnalysisType.EnumValue == e_AnalysisType.NoCalculation))
                        {
                            GenerateConnectionOutputDesign(oHeaterSetSegments);
                            Trace.Unindent();
                            return;
                        }
                    }

                    ////////////////////////////////////////////////////////
                    // check for power drop
                    ////////////////////////////////////////////////////////

                    if (EntrancePhysicsParallel_LocalExtensions.ErrorCount(oTempCalcs) == 0 && !CheckHeaterSetsForPowerDrop(oHeaterSetSegments))
                    {
                        // The power-drop check runs only after all temperature stages were clean,
                        // because of the && short-circuit. A drop failure ends processing and does
                        // not add heater sets.
                        GenerateConnectionOutputDesign(oHeaterSetSegments);
                        Trace.Unindent();
                        return;
                    }

                    ////////////////////////////////////////////////////////
                    // check IT and TE
                    ////////////////////////////////////////////////////////

                    // if the bow power calc passes unscathed also test for maximum intermittent and exposure temperatures, we don't care about the TOW in this regard
                    if (EntrancePhysicsParallel_LocalExtensions.ErrorCount(oTempCalcs) == 0)
                    {
                        // Their results are not put into oTempCalcs, so errors they set reach the
                        // output design but never start a cable or heater-set change.
                        CheckMaximumIntermittentTemperature(oConnection, oHeaterSetSegments);
                        CheckMaximumExposureTemperature(oConnection, oHeaterSetSegments);
                    }

                    ////////////////////////////////////////////////////////
                    // end of the line 
                    ////////////////////////////////////////////////////////

                    if (EntrancePhysicsParallel_LocalExtensions.ErrorCount(oTempCalcs) == 0 || oConnection.UserSpecifiedTraceRatio || oInsufficientSegments.Any(s => s.IsLoopSegment))
                    {
                        // Finished path: each segment still short is marked
                        // InsufficientCableOutput in every heater set, then the design and breaker
                        // totals are written.
                        foreach (Segment osegment in oInsufficientSegments)
                        {
                            Segment oTempSeg = osegment;

                            // Applied to every heater set's calc for the segment, so
                            // GenerateConnectionOutputDesign, which reports the first failing
                            // calc, shows this error.
                            oHeaterSetSegments.SelectMany(hss => hss.SegmentCalcs)
                                .Where(sc => sc.Key.Equals(oTempSeg))
                                .ForEach(sc => sc.Value.ErrorNumber = e_ErrorNumber.InsufficientCableOutput);
                        }

                        GenerateConnectionOutputDesign(oHeaterSetSegments);
                        // Must follow GenerateConnectionOutputDesign, because the breaker check
                        // walks the segment output designs it has just filled.
                        CheckConnectionBreakerLoad();
                        Trace.Unindent();
                        return;
                    }
                    else
                    {
                        // Temperature failures on cables above the smallest are passed on as short
                        // segments, so the next step gives those segments another heater set.
                        if (oTempCalcs.Count > 0)
                        {
                            foreach (ParcableCalculations c in oTempCalcs)
                            {
                                // A segment is added once, even when several heater sets fail on
                                // it, and failures on the smallest cable are not passed on.
                                if (c.CableNumber != iStartCableNum && !oInsufficientSegments.Contains(c.Segment))
                                {
                                    oInsufficientSegments.Add(c.Segment);
                                }
                            }

                            // Nothing left to grow: every failure was on the smallest cable, so
                            // the design is finished with the errors as they stand.
                            if (oInsufficientSegments.Count == 0)
                            {
                                GenerateConnectionOutputDesign(oHeaterSetSegments);
                                CheckConnectionBreakerLoad();
                                Trace.Unindent();
                                return;
                            }
                        }
                    }
                }
              
                // modify heater set count and recalculate
                if (!ModifyHeaterSetCount(oHeaterSetSegments, oInsufficientSegments))
                {
                    // ModifyHeaterSetCount returns false when it added no calc, for example when
                    // every short segment ends at a breaker node; the design then stands as
                    // computed.
                    GenerateConnectionOutputDesign(oHeaterSetSegments);
                    CheckConnectionBreakerLoad();
                    Trace.Unindent();
                    return;
                }
            }               
            while (CheckPipeTraceRatios(oConnection, oHeaterSetSegments));

            // Reached when CheckPipeTraceRatios fails after heater sets were added; the failing
            // calcs carry ERR_PIPE_TRACE_RATIO_UNACHEIVABLE into the output.
            GenerateConnectionOutputDesign(oHeaterSetSegments);
            CheckConnectionBreakerLoad();
            Trace.Unindent();
        }

        /// <summary>
        /// Checks one calc per heater set, the first entry enumerated from its dictionary, and only
        /// if that calc has no error yet. The controlled pipe temperature is compared with the
        /// cable's maximum maintain temperature, and every calc carrying this specific error is
        /// returned.
        /// </summary>
        private static List<ParcableCalculations> CheckMaxControlledPipeTemp(Connection oConnection, List<HeaterSetSegmentList> oHeaterSetSegments)
        {
            var circuit = oConnection.Circuit;


            foreach (var hss in oHeaterSetSegments) 
            {
                var firstSegCalc = hss.SegmentCalcs.First();

                if (firstSegCalc.Value.ErrorNumber == e_ErrorNumber.Success)
                {

                    double maxMaintainTempImperial = 0.0;

                    // The null-conditional chain makes any missing circuit, first connection or
                    // family fall through to the cable's own MaxMaintainTemp.
                    if (circuit?.FirstConnection?.CableFamily?.IsHTSX == true)
                    {
                        maxMaintainTempImperial = firstSegCalc.Value.Cable.GetMaxMaintainTempImperial(circuit, firstSegCalc.Value.InputVoltage);
                    }
                    else
                    {
                        maxMaintainTempImperial = firstSegCalc.Value.Cable.MaxMaintainTemp(false, firstSegCalc.Value.InputVoltage);
                    }

                    // The high operating pipe temperature is used when present; otherwise the
                    // plain operating pipe temperature. Only strictly greater fails.
                    if ((firstSegCalc.Value.OperatingPipeTempHighImperial ?? firstSegCalc.Value.OperatingPipeTempImperial) > maxMaintainTempImperial)
                    {
                        firstSegCalc.Key.TraceParallel("Error: The calculated maximum controlled pipe temperature exceeds the heater's maximum recommended maintenance temperature.");
                        firstSegCalc.Value.ErrorNumber = e_ErrorNumber.MaxControlledPipeTempExceedsMaxMaintenanceTemp;
                    }
                }
            }

            // The list comes from all heater sets, so errors set by earlier calls with the same
            // number are also returned.
            return oHeaterSetSegments.SelectMany(hss => hss.SegmentCalcs.Values).Where(c => c.ErrorNumber == e_ErrorNumber.MaxControlledPipeTempExceedsMaxMaintenanceTemp).ToList();

        }

        /// <summary>
        /// Gives each short segment one more heater set by adding calcs for it and every segment
        /// upstream of it to power. Each added calc is seeded from the segment's existing calcs,
        /// whose heater set count is raised and whose heat loss is recomputed. Returns true if any
        /// calc was added, which lets ProcessConnection run another design pass.
        /// </summary>
        private static Boolean ModifyHeaterSetCount(List<HeaterSetSegmentList> oHeaterSetSegments, List<Segment> oInsufficientSegments)
        {
            // The cable family is read from the existing heater sets, so new calcs share it.
            CableFamily cableFamily = oHeaterSetSegments.GetCableFamily();
            List<Segment> oModifiedSegments = new List<Segment>();

            // Segments ending at a breaker node are never given another heater set.
            foreach (Segment os in oInsufficientSegments.Where(s => s.NodeEnd.NodeType.EnumValue != e_NodeType.BREAKER))
            {
                // oModifiedSegments stops a short segment from gaining two heater sets in one
                // call. Example: short segments C and D both fed by B. C's walk adds C, B and the
                // root to heater set 1. D then also lands in heater set 1, and B is skipped there
                // because it is already present.
                if (!oModifiedSegments.Contains(os))
                {
                    HeaterSetSegmentList oTempHeaterSet = null;

                    // The first heater set that lacks the segment is reused, so parallel branches
                    // fill existing heater sets before a new one is made.
                    foreach (HeaterSetSegmentList hs in oHeaterSetSegments)
                    {
                        if (!hs.SegmentCalcs.Keys.Contains(os))
                        {
                            oTempHeaterSet = hs;
                            break;
                        }
                    }

                    // Every heater set already holds the segment, so a new one is created, named
                    // after the current count, and appended.
                    if (oTempHeaterSet == null)
                    {
                        oTempHeaterSet = new HeaterSetSegmentList(
                            String.Format(System.Globalization.CultureInfo.InvariantCulture, "Heater Set #{0}",
                            oHeaterSetSegments.Count), cableFamily);

                        oHeaterSetSegments.Add(oTempHeaterSet);
                    }

                    // The walk follows PreviousSegment up to the root, so the heater set always
                    // forms a continuous path back to power.
                    Segment oTemp = os;
                    do
                    {
                        // A calc object is made on every step but only stored when this heater set
                        // lacks the segment.
                        ParcableCalculations calcs = new ParcableCalculations(cableFamily);
                        calcs.SpiralRatio = 1;
                        calcs.TraceRatioPerHeaterSet = 1;
                        calcs.Segment = oTemp;

                        // Upstream segments already in this heater set are skipped, but the walk
                        // still continues to the root.
                        if (!oTempHeaterSet.SegmentCalcs.Keys.Contains(oTemp))
                        {
                            double dHeatLoss = 0;
                            double dActualHeatLoss = 0;
                            int iNumberOfHeaterSets = 0;

                            int iCableNumber = 0;
                            double dInputVoltage = oTemp.Connection.Circuit.Voltage;

                            // seed the calcs object from the matching segment calcs of the other heater sets
                            foreach (HeaterSetSegmentList hss in oHeaterSetSegments)
                            {
                                if (hss.SegmentCalcs.Keys.Contains(oTemp))
                                {
                                    ParcableCalculations calculation = hss.SegmentCalcs[oTemp];
                                    // Each existing calc for the segment counts the new heater set
                                    // before heat loss is recomputed, so all calcs of the segment
                                    // keep the same heater set count.
                                    calculation.NumberOfHeaterSets++;
                                    // Heat loss is recomputed from the updated calc, its pipe
                                    // trace ratio and spiral ratio, the circuit maintenance
                                    // temperature and the connection's ambient and wind values.
                                    HeatLossValues heatloss = Heatloss.CalculateDesignHeatLoss(
                                        calculation.Segment,
                                        calculation.PipeTraceRatio,
                                        calculation.SpiralRatio,
                                        os.Circuit.MaintenanceTempImperial,
                                        calculation.Segment.Connection.MinAmbientTempImperial,
                                        calculation.Segment.Connection.WindImperial,
                                        calculation);

                                    calculation.HeatLossImperial = heatloss.WithSafetyFactor;
                                    calculation.ActualHeatLossImperial = heatloss.Actual;

                                    // If several heater sets hold the segment, the last one
                                    // visited supplies the copied values. They are expected to
                                    // match, since GenerateConnectionOutputDesign throws when heat
                                    // loss, cable number or heater set count differ.
                                    iNumberOfHeaterSets = calculation.NumberOfHeaterSets;
                                    dHeatLoss = calculation.HeatLossImperial;
                                    dActualHeatLoss = calculation.ActualHeatLossImperial;
                                    iCableNumber = calculation.CableNumber;
                                    dInputVoltage = calculation.InputVoltage;

                                    calcs.ChosenPipeTouchingInsulationDimension = calculation.ChosenPipeTouchingInsulationDimension;
                                }
                            }

                            // The new calc takes the existing cable number, voltage, heat loss and
                            // heater set count, so it agrees with its siblings from the start.
                            calcs.CableNumber = iCableNumber;
                            calcs.InputVoltage = dInputVoltage;
                            calcs.HeatLossImperial = dHeatLoss;
                            calcs.ActualHeatLossImperial = dActualHeatLoss;
                            calcs.NumberOfHeaterSets = iNumberOfHeaterSets;

                            oTempHeaterSet.SegmentCalcs.Add(oTemp, calcs);

                            // Only segments that actually got a new calc are recorded, and their
                            // presence is what makes the method return true.
                            oModifiedSegments.Add(oTemp);
                        }

                        oTemp = oTemp.PreviousSegment;

                    }  while (oTemp != null);
                }
            }

            // False means nothing changed, which ProcessConnection treats as the end of the
            // design.
            return oModifiedSegments.Any();
        }

        /// <summary>
        /// Solves all heater sets for the current cable choice and returns the segments whose
        /// summed output falls short. Each calc is first computed at full circuit voltage and
        /// checked. The heater sets are then solved down their trees twice: first with each
        /// downstream segment's own voltage, then with per-segment voltages averaged across heater
        /// sets. FindInsufficientSegments may call back into this method after setting a spiral
        /// ratio.
        /// </summary>
        private List<Segment> TryToProcessToConvergence(Connection oConn, List<HeaterSetSegmentList> oHeaterSetSegments)
        {
            foreach (Segment os in oConn.Segments)
            {
                // Counts how many times each segment of the connection has gone through a design
                // pass.
                os.DesignLoopCount += 1;
            }

            Dictionary<Segment, double> oSegmentInputVoltages = new Dictionary<Segment, double>();

            foreach (HeaterSetSegmentList hss in oHeaterSetSegments)
            {
                foreach (ParcableCalculations spc in hss.SegmentCalcs.Values)
                {
                    // circuit unity
                    spc.InputVoltage = oConn.Circuit.Voltage;

                    // Holds the full circuit voltage for each segment until it is replaced with
                    // the averaged voltages below.
                    oSegmentInputVoltages[spc.Segment] = spc.InputVoltage;
                    // At this point each calc sees the full circuit voltage as both its input and
                    // its average voltage.
                    ComputeSingleSegmentSingleHeaterCalculation(spc, spc.InputVoltage);
                }
            }

            // chuck it into one segment objects
            Dictionary<Segment, ParcableCalculations> oAggregateCalcs = AggregateCalculations(oConn, oHeaterSetSegments);

            // The first short list only matters for single-segment connections, which return it;
            // otherwise it is rebuilt after the voltage solve.
            List<Segment> oInsufficientSegments = FindInsufficientSegments(oHeaterSetSegments, oAggregateCalcs);

            // a single segment connection needs no further convergence
            if (oConn.Segments.Count() == 1)
                return oInsufficientSegments;

            // repeat for heat sink trimming and sheath temp cutoff adj
            foreach (HeaterSetSegmentList hss in oHeaterSetSegments)
            {
                // Passing null makes each downstream segment use its own freshly computed input
                // voltage as the average voltage argument.
                ProcessHeaterSetToConvergence(hss, null);
            }

            // bail as soon as we know we have a bad case going
            if (oHeaterSetSegments.SelectMany(hss => hss.SegmentCalcs)
                .Any(sc => sc.Value.ErrorNumber == e_ErrorNumber.ERR_DANGER_IN_DIV_ONE_ZONE_TWO))
                return oInsufficientSegments;

            // seed running input voltage average for an additional circulation through the heater stack
            foreach (Segment oSegment in oConn.Segments)
            {
                // Example: a segment held by two heater sets with input voltages 236 and 238 gets
                // 237 as its average for the second pass.
                oSegmentInputVoltages[oSegment] = oHeaterSetSegments
                    .SelectMany(hs => hs.SegmentCalcs)
                    .Where(sc => sc.Key.Equals(oSegment))
                    .Select(sc => sc.Value)
                    .Average(sc => sc.InputVoltage);

                TracePhysicsHelper.TraceParallel(String.Format(System.Globalization.CultureInfo.InvariantCulture,
                    "TryToProcessToConvergence: setting average input voltage to {0} for segment {1} to account for heatsink allowances",
                    oSegmentInputVoltages[oSegment], oSegment.DebugString));
            }

            foreach (HeaterSetSegmentList hss in oHeaterSetSegments)
            {
                // Second sweep: every heater set uses the same averaged voltage per segment, so
                // the heater sets are solved against one shared voltage picture.
                ProcessHeaterSetToConvergence(hss, oSegmentInputVoltages);
            }

            // Results are re-summed after the second sweep, because both voltages and outputs have
            // changed.
            oAggregateCalcs = AggregateCalculations(oConn, oHeaterSetSegments);

            oInsufficientSegments = FindInsufficientSegments(oHeaterSetSegments, oAggregateCalcs);

            return oInsufficientSegments;
        }

        /// <summary>
        /// Builds the short list from summed per-segment calcs. Each segment's weakest output from
        /// GetPowerToCompare must reach its heat loss divided by the spiral ratio. A short segment
        /// with one heater set on a circuit that allows spiraling first gets a spiral ratio and a
        /// full re-solve. Otherwise it is listed.
        /// </summary>
        private List<Segment> FindInsufficientSegments(List<HeaterSetSegmentList> oHeaterSetSegments, Dictionary<Segment, ParcableCalculations> oAggregateCalcs)
        {
            List<Segment> oInsufficientSegments = new List<Segment>();

            foreach (var hssPair in oAggregateCalcs)
            {
                Connection oConn = hssPair.Key.Connection;
                ParcableCalculations oCalcs = hssPair.Value;

                // The summed calc adds bottom-of-window and end outputs over heater sets, so the
                // comparison uses the whole segment's output.
                double dPowerToCompare = GetPowerToCompare(oCalcs);

                double dHeatLoss = oCalcs.HeatLossImperial;

                // Example: heat loss 12 with spiral ratio 1 against power 10 is short. With spiral
                // ratio 1.26 the required power is about 9.52, so 10 passes.
                if (dPowerToCompare < (dHeatLoss / oCalcs.SpiralRatio))
                {
                    // if the circuit is allowed to spiral, compute a new spiral ratio and use that instead
                    if (oCalcs.NumberOfHeaterSets == 1 && oConn.Circuit.AllowSpiraling)
                    {
                        // The project's maximum spiral ratio caps how far spiraling may go before
                        // the segment is declared short.
                        double dMaxRatio = oConn.Circuit.Project.MaxSpiralRatio;
                        // Sized so the output has 5% headroom. Example: 12 / (10 × 0.95) =
                        // 1.2631…, which rounds to 1.26. Rounding is to two places, halves away
                        // from zero.
                        double dSpiralRatio = Math.Round(dHeatLoss / (dPowerToCompare * .95), 2, MidpointRounding.AwayFromZero);

                        // A ratio above the project maximum is not applied, and the segment falls
                        // through to the short list.
                        if (dSpiralRatio <= dMaxRatio)
                        {
                            // Returns at the first heater set holding the segment, so one calc
                            // gets the new ratio; this branch only runs when the segment counts a
                            // single heater set.
                            foreach (HeaterSetSegmentList hssItem in oHeaterSetSegments)
                            {
                                if (hssItem.SegmentCalcs.Keys.Contains(hssPair.Key))
                                {
                                    hssItem.SegmentCalcs[hssPair.Key].SpiralRatio = dSpiralRatio;
                                    TracePhysicsHelper.TraceParallel(String.Format(System.Globalization.CultureInfo.InvariantCulture, "FindInsufficientSegments: {0} allows spiraling; setting spiral ratio to {1}", hssPair.Key.DebugString, dSpiralRatio));
                                    UpdateSegmentHeatLoss(hssPair.Key, oHeaterSetSegments);
                                    // The recursive result replaces the whole short list, so
                                    // segments already collected before this point are dropped and
                                    // rebuilt by the new pass.
                                    return TryToProcessToConvergence(oConn, oHeaterSetSegments);
                                }
                            }
                        }
                    }

                    TracePhysicsHelper.TraceParallel(String.Format(
                        System.Globalization.CultureInfo.InvariantCulture, "FindInsufficientSegments: power output: {0} for cable #: {1} does not meet heatloss requirement {2} for {3}",
                            dPowerToCompare, oCalcs.CableNumber, oCalcs.HeatLossImperial, oCalcs.Segment.DebugString));

                    // The segment is added once, from its summed calc, even though every heater
                    // set holds a calc for it.
                    oInsufficientSegments.Add(hssPair.Key);
                }
            }

            return oInsufficientSegments;
        }

        /// <summary>
        /// Solves one heater set's voltages by sweeping the segment tree depth by depth from the
        /// power node. At each depth, segments whose end node joins several segments pass their
        /// input minus their own voltage drop to the calcs downstream, which are then recomputed.
        /// When a sweep finds nothing left, the voltages are checked. Sweeps restart above the
        /// first mismatch until a check from depth 0 passes or a danger error appears.
        /// </summary>
        private static void ProcessHeaterSetToConvergence(HeaterSetSegmentList oHeaterSetSegment, Dictionary<Segment, double> oSegmentInputVoltages)
        {
            Trace.Indent();
            Dictionary<Segment, ParcableCalculations> oSegmentCalculations = oHeaterSetSegment.SegmentCalcs;
            // Holds a copy of each downstream calc as it was before its latest update, so the
            // previous input voltage is available for damping.
            Dictionary<Segment, ParcableCalculations> oDownstreamCalcs = new Dictionary<Segment, ParcableCalculations>();
            Int32 iCurDepth = 0;
            Int32 iDroppedDepth = 0;
            Int32 iFinalDepth = 0;
            Int32 iTotalCalcs = 0;
            // fVoltageConverged records whether the last check passed; fConvergenceComplete only
            // becomes true after a check that started at depth 0, and ends the loop.
            Boolean fVoltageConverged = false;
            Boolean fConvergenceComplete = true;
            Int32 iTotalPasses = 0;
            // On the first sweep a segment updates all of its downstream segments; later sweeps
            // update only the next depth.
            Boolean fFirstLoopPass = true;

            do
            {
                TracePhysicsHelper.TraceParallel(String.Format(System.Globalization.CultureInfo.InvariantCulture,
                    "{0} in loop, total passes: {1}, current depth: {2}",
                    "ProcessHeaterSetToConvergence", iTotalPasses, iCurDepth));

                // Counts segments handled at this depth; zero means the sweep has passed the
                // deepest branching point.
                iTotalCalcs = 0;
                Int32 iTempDepth = iCurDepth;

                // Only segments at the current depth whose end node joins more than one segment
                // feed the downstream calcs.
                foreach (Segment oSeg in oSegmentCalculations.Keys.Where(s =>
                    s.SegmentDepthFromNearestPowerNode == iTempDepth && s.NodeEnd.Segments.Count() > 1))
                {
                    // get the voltage drop for the self resistance of all parallel connections downstream of a termination with more than one segment
                    // this drop occurs between termination and Vee and is an addition to the voltage reduction that occurs between Vee and the heater set (that
                    // drop will also exist for the case where the Tee is followed by only one additional joint kit on a segment.

                    if (oSeg.SegmentDepthFromNearestPowerNode == iCurDepth && oSeg.NodeEnd.Segments.Count() > 0)
                    {
                        // The stored drop covers both the segment's own drop to its end and the
                        // bus drop for all current flowing further downstream.
                        oSegmentCalculations[oSeg].VoltageDrop = GetVoltageDropThroughParcableSegment(oSeg, oHeaterSetSegment);
                    }

                    ParcableCalculations oCalcs = oSegmentCalculations[oSeg];

                    // exclude dead end segments and last (unterminated) segments; those are setup as heaterless to allow for 
                    // post installation cutting/splicing.

                    if (oSeg.SegmentDepthFromNearestPowerNode == iCurDepth && oSeg.NodeEnd.Segments.Count() > 0)
                    {
                        iTotalCalcs++;

                        // Example: input 240 V with a 3 V drop gives 237 V for every downstream
                        // calc updated from this segment.
                        double dInputVoltage = oCalcs.InputVoltage - oCalcs.VoltageDrop;
                        List<Segment> oDownstreamSegments = oHeaterSetSegment.GetDownstreamSegments(oSeg);

                        TracePhysicsHelper.TraceParallel(
                            String.Format(System.Globalization.CultureInfo.InvariantCulture, "{0} found {1} downstream segments for {2}, using input voltage of {3}",
                            "ProcessHeaterSetToConvergence", oDownstreamSegments.Count(), oSeg.DebugString, dInputVoltage));

                        if (!fFirstLoopPass)
                        {
                            // After the first sweep only direct children one depth down are
                            // updated, so a restart redoes just the levels below it.
                            oDownstreamSegments = oDownstreamSegments.Where(s => s.SegmentDepthFromNearestPowerNode == iCurDepth + 1).ToList();
                        }
                        
                        foreach (Segment s in oDownstreamSegments)
                        {
                            ParcableCalculations dc = oSegmentCalculations[s];

                            // Clone taken before the update, so it keeps this calc's earlier input
                            // voltage.
                            oDownstreamCalcs[s] = dc.Clone() as ParcableCalculations;

                            // After more sweeps than the heater set has segments, updates are
                            // damped to the mean of the new and previous voltage. Example: 230 new
                            // and 236 previous gives 233.
                            if (iTotalPasses > oHeaterSetSegment.SegmentCalcs.Keys.Count())
                            {
                                dc.InputVoltage = 0.5 * (dInputVoltage + oDownstreamCalcs[s].InputVoltage);
                            }
                            else
                            {
                                dc.InputVoltage = dInputVoltage;
                            }

                            // With no averaged map the downstream voltage itself is the average;
                            // in the second sweep each segment uses its averaged value across
                            // heater sets.
                            ComputeSingleSegmentSingleHeaterCalculation(dc,
                                oSegmentInputVoltages == null
                                    ? dInputVoltage 
                                    : oSegmentInputVoltages[s]);
                        }
                    }
                }

                // Depth advances after every pass, including the empty pass that triggers the
                // check.
                iTotalPasses++;
                iCurDepth++;

                // An empty pass ends one sweep. From here on only next-depth children are updated,
                // and the voltages are checked.
                if (iTotalCalcs == 0)
                {
                    fFirstLoopPass = false;

                    TracePhysicsHelper.TraceParallel(String.Format(System.Globalization.CultureInfo.InvariantCulture,
                        "{0} No more segments at depth {1}, checking for convergence.", "ProcessHeaterSetToConvergence", iCurDepth));

                    // bail as soon as we know we have a bad case going
                    if (oSegmentCalculations.Values
                        .Any(c => c.ErrorNumber == e_ErrorNumber.ERR_DANGER_IN_DIV_ONE_ZONE_TWO))
                    {
                        Trace.Unindent();
                        return;
                    }

                    // Once a check has passed and finished, later empty passes skip the check and
                    // leave the loop.
                    if (!fVoltageConverged)
                    {
                        fConvergenceComplete = false;
                        Int32 iCheckedDepth = iDroppedDepth;
                        // Checking starts at the depth stored by the last mismatch. Example: a
                        // mismatch at depth 3 sets the next check to start at depth 3.
                        fVoltageConverged = CheckForVoltageConvergenceWithDepth(oSegmentCalculations, oHeaterSetSegment, iDroppedDepth, out iFinalDepth);

                        // restart one level above the first unconverged depth
                        iCurDepth = iFinalDepth - 1;
                        // Example: a mismatch at depth 3 restarts the sweep at depth 2, so depth-3
                        // calcs are recomputed before the next check from depth 3. A full pass
                        // gives final depth 0, which resets both values to the top.
                        iDroppedDepth = iFinalDepth;

                        if (fVoltageConverged)
                        {
                            // A pass that started below depth 0 is not trusted on its own; it
                            // forces a full re-sweep and a full check from the top. Only a pass
                            // starting at depth 0 ends the loop.
                            if (iCheckedDepth > 0)
                            {
                                fVoltageConverged = false;
                                iCurDepth = iDroppedDepth = 0;
                            }
                            else
                            {
                                fConvergenceComplete = true;
                            }   
                        }
                    }
                }
            }
            while (iTotalCalcs > 0 || !fConvergenceComplete);

            Trace.Unindent();
        }

        /// <summary>
        /// Returns true when every segment at or below the given depth, but never above depth 1,
        /// has an input voltage within Defines.PARALLEL_DESIGN_INPUT_VOLTAGE_CONVERGENCE of the
        /// voltage its parent delivers. On the first mismatch it returns false with that segment's
        /// depth. Despite its name, fNoConverge stays true exactly when everything converged.
        /// </summary>
        private static Boolean CheckForVoltageConvergenceWithDepth(Dictionary<Segment, ParcableCalculations> oSegmentCalculations, HeaterSetSegmentList oHeaterSetSegment, Int32 iCheckDepth, out int iSegmentDepth)
        {
            Boolean fNoConverge = true;
            iSegmentDepth = 0;

            // Shallow segments are checked first, so the depth returned is the highest mismatch;
            // depth 0 is left out because those segments hang directly on the power node.
            foreach (Segment s in
                oSegmentCalculations.Keys.Where(seg => seg.SegmentDepthFromNearestPowerNode >= Math.Max(1, iCheckDepth)).OrderBy(seg => seg.SegmentDepthFromNearestPowerNode))
            {
                Segment oSegPrev = s.PreviousSegment;

                // get the prev Seg calc end volt and hand it to the function (which has embedded a call to Feed) to compute another end volt
                double dVoltEndCalc = oSegmentCalculations[oSegPrev].InputVoltage - GetVoltageDropThroughParcableSegment(oSegPrev, oHeaterSetSegment);
                double dDeltaVoltage = Math.Abs(oSegmentCalculations[s].InputVoltage - dVoltEndCalc);
                
                // With 237 V expected and 236.5 V stored, the 0.5 V difference is compared with
                // the convergence tolerance; only a larger difference counts as a mismatch.
                if (dDeltaVoltage > Defines.PARALLEL_DESIGN_INPUT_VOLTAGE_CONVERGENCE)
                {
                    TracePhysicsHelper.TraceParallel(String.Format(System.Globalization.CultureInfo.InvariantCulture,
                            "{0} voltage difference of {1} exceeds tolerance {2} for segment {3}...restarting loop at depth 0",
                            "CheckForVoltageConvergenceWithDepth", dDeltaVoltage, Defines.PARALLEL_DESIGN_INPUT_VOLTAGE_CONVERGENCE, s.DebugString));
                    fNoConverge = false;
                    // Depth 0 is returned when all segments pass, which the caller uses to restart
                    // from the top.
                    iSegmentDepth = s.SegmentDepthFromNearestPowerNode;
                    break;
                }
            }

            return fNoConverge;
        }

        /// <summary>
        /// Sets heat sink output designs and the extra power allowance on every heater set's calc
        /// for each segment, each from that calc's own input voltage. It runs before every
        /// convergence attempt, so allowances follow the current cable choice.
        /// </summary>
        private static void CalculateHeatSinkAllowancesForConnection(Connection oConn, List<HeaterSetSegmentList> oHeaterSetSegments)
        {

            HeatSinkParallel heatsink = new HeatSinkParallel();

            foreach (var segment in oConn.Segments)
            {

                // Local copy captured by the lazy query, which is enumerated twice in this
                // iteration.
                Segment oTempSegment = segment;

                IEnumerable<KeyValuePair<Segment, ParcableCalculations>> oCalcs = oHeaterSetSegments
                    .SelectMany(hss => hss.SegmentCalcs)
                    .Where(sc => sc.Key.Equals(oTempSegment));

                Double dAverageInputVoltage = oCalcs.Average(sc => sc.Value.InputVoltage);

                foreach (ParcableCalculations pc in oCalcs.Select(sc => sc.Value))
                {
                    // A fresh list per calc replaces the previous one, so repeated cable trials do
                    // not pile up heat sink entries.
                    List<SegmentHeatSinkOutputDesign> oHeatSinkOutputDesignList = new List<SegmentHeatSinkOutputDesign>();

                    foreach (SegmentHeatSink shs in pc.Segment.SegmentHeatSinks)
                    {
                        SegmentHeatSinkOutputDesign shsOutputDesign 
                            = heatsink.GetHeatSinkOutputDesign(shs, pc.InputVoltage, pc);

                        oHeatSinkOutputDesignList.Add(shsOutputDesign);
                    }

                    // The allowance is only computed for a positive AdditionalPowerRequired;
                    // otherwise the calc keeps its existing allowance value.
                    if (pc.Segment.AdditionalPowerRequired.HasValue && pc.Segment.AdditionalPowerRequired.Value > 0)
                    {
                        pc.AdditionalPowerAllowanceImperial 
                            = heatsink.CalculateAllowanceForAdditionalPowerRequiredImperial(pc.Segment, pc.InputVoltage, pc);
                    }

                    pc.HeatSinkOutputDesignList = oHeatSinkOutputDesignList;
                }
            }
        }

        /// <summary>
        /// Chooses cable numbers without changing the heater sets and returns the segments still
        /// short. With one heater for all segments it tries each available cable in ascending
        /// order. Otherwise it starts every segment at the smallest or user-chosen cable and raises
        /// short segments one cable number at a time. It stops when nothing is short or a short
        /// segment cannot go higher.
        /// </summary>
        private List<Segment> ProcessConnectionWithoutAddingHeaterSets(Connection oConn,
            List<HeaterSetSegmentList> oHeaterSetSegments)
        {
            // The cable range comes from the heater sets' family and the circuit, so later passes
            // use the same bounds as ProcessConnection.
            IOrderedEnumerable<Cable> availableCables = CableSelectionProvider.GetAvailableCables(oHeaterSetSegments.GetCableFamily(), oConn.Circuit);
            Int32 minCableNumber = availableCables.First().CableNumber;
            Int32 maxCableNumber = availableCables.Last().CableNumber;

            List<Segment> oInsufficientSegments = null;

            // Shared-heater mode: every calc in every heater set gets the same cable number on
            // each trial.
            if (oConn.UseSameHeaterForAllSegments)
            {
                // Cables are tried smallest first, so the first cable with no short segment is the
                // one kept.
                foreach (Cable c in availableCables)
                {
                    int iCableNumber = c.CableNumber;

                    TracePhysicsHelper.TraceParallel(String.Format(
                        System.Globalization.CultureInfo.InvariantCulture, "{0} using same heater set for all segments, trying with cable number {1}",
                        "EntrancePhysicsProviderParallel.ProcessConnectionWithoutAddingHeaterSets:", iCableNumber));

                    foreach (HeaterSetSegmentList oHeaterSetSegment in oHeaterSetSegments)
                    {
                        foreach (ParcableCalculations oCalcs in oHeaterSetSegment.SegmentCalcs.Values)
                        {
                            oCalcs.CableNumber = iCableNumber;
                        }
                    }

                    CalculateHeatSinkAllowancesForConnection(oConn, oHeaterSetSegments);

                    // Each trial redoes heat sinks and a full convergence on the shared calcs, so
                    // state from a rejected cable is overwritten.
                    oInsufficientSegments = TryToProcessToConvergence(oConn, oHeaterSetSegments);

                    // break if we have  a working set of calculations 
                    if (!oInsufficientSegments.Any()) 
                        break;
                }

                // If no cable works, the short list from the last cable tried, the largest, is
                // returned.
                return oInsufficientSegments;
            }

            //first insure min connection size is forced
            foreach (var hs in oHeaterSetSegments)
            {
                // Each calc starts at the smallest cable unless its segment has a user-chosen
                // cable.
                foreach (var kvp in hs.SegmentCalcs)
                {
                    kvp.Value.CableNumber = (kvp.Key.IsCableUserSelected)
                        ? kvp.Key.Cable.CableNumber
                        : minCableNumber;
                }
            }

            //insure user-selected cables are forced all the way down through the non-user-selected segments
            foreach (Segment oSegment in
                oConn.Segments.Where(s => s.IsCableUserSelected))
            {
                foreach (HeaterSetSegmentList hs in oHeaterSetSegments)
                {
                    if (hs.SegmentCalcs.Keys.Contains(oSegment))
                    {
                        ParcableCalculations c = hs.SegmentCalcs[oSegment];
                        // A user-chosen cable is pushed onto every segment that must use the same
                        // cable, in each heater set that holds it.
                        c.CableNumber = oSegment.Cable.CableNumber;

                        foreach (Segment os in oSegment.SegmentsThatMustUseSameCable)
                        {
                            if (hs.SegmentCalcs.Keys.Contains(os))
                            {
                                c = hs.SegmentCalcs[os];
                                c.CableNumber = oSegment.Cable.CableNumber;
                                TracePhysicsHelper.TraceParallel(String.Format(
                                    System.Globalization.CultureInfo.InvariantCulture, "{0} forcing cable number for {1} on {2} to {3} to match {4}", new object[]{"EntrancePhysicsProviderParallel.ProcessConnectionWithoutAddingHeaterSets:", 
                                                hs.Name, os.DebugString, c.CableNumber, oSegment.DebugString}));

                            }
                        }
                    }
                }
            }

            // threshold entry ...
            do
            {
                // Heat sinks are recomputed on every round, because cable numbers changed in the
                // previous round.
                CalculateHeatSinkAllowancesForConnection(oConn, oHeaterSetSegments);

                // The returned list drives the upsizing below; an empty list ends the do-while.
                oInsufficientSegments = TryToProcessToConvergence(oConn, oHeaterSetSegments);

                // Holds linked segments already set this round, so they are not raised a second
                // time.
                List<Segment> oTestedSegments = new List<Segment>();

                foreach (Segment osegment in oInsufficientSegments)
                {
                    if (!oTestedSegments.Contains(osegment))
                    {
                        foreach (var hss in oHeaterSetSegments)
                        {
                            if (hss.SegmentCalcs.Keys.Contains(osegment))
                            {
                                ParcableCalculations oCalcs = hss.SegmentCalcs[osegment];

                                // A short segment already at the largest cable, or fixed by the
                                // user, ends the search at once; any other short segments are left
                                // as they are for this round.
                                if (oCalcs.CableNumber == maxCableNumber || oCalcs.Segment.IsCableUserSelected)
                                    return oInsufficientSegments; 

                                // The cable number goes up by one in every heater set that holds
                                // the segment.
                                oCalcs.CableNumber++;

                                TracePhysicsHelper.TraceParallel(String.Format(
                                    System.Globalization.CultureInfo.InvariantCulture, "{0} incrementing cable number to {1} on {2}",
                                    "EntrancePhysicsProviderParallel.ProcessConnectionWithoutAddingHeaterSets:",
                                    oCalcs.CableNumber, osegment.DebugString));

                                // Linked segments follow the new cable number. Example: short
                                // segments A and B linked together: A is raised, B is set to A's
                                // new number and marked, and B is then skipped.
                                foreach (Segment os in osegment.SegmentsThatMustUseSameCable)
                                {
                                    if (os.IsCableUserSelected)
                                    {
                                        // A linked segment with a user-chosen cable cannot follow
                                        // the raise; the exception names the segment and the
                                        // catalog number of the cable that was forced.
                                        throw new Galvinia.Common.Base.Exceptions.GalviniaBaseException(
                                            String.Format(
                                                System.Globalization.CultureInfo.CurrentCulture,
                                                Resources.ExternalMessages.EX_SpecifiedCableConflictsWithForcedCable_FORMAT,
                                                os.DebugString, availableCables.Single(c => c.CableNumber == oCalcs.CableNumber).CatalogNumber));
                                    }

                                    // The linked segment is marked even if this heater set lacks
                                    // it, so it is skipped for the rest of the round.
                                    oTestedSegments.Add(os);
                                    if (hss.SegmentCalcs.Keys.Contains(os))
                                    {
                                        hss.SegmentCalcs[os].CableNumber = oCalcs.CableNumber;
                                        TracePhysicsHelper.TraceParallel(String.Format(
                                            System.Globalization.CultureInfo.InvariantCulture, "{0} forcing cable number for {1} on {2} to {3} to match updated cable number on {4}", new object[]{"EntrancePhysicsProviderParallel.ProcessConnectionWithoutAddingHeaterSets:", 
                                            hss.Name, os.DebugString, oCalcs.CableNumber, osegment.DebugString}));
                                    }
                                }
                            }
                        }
                    }
                }
            }
            while (oInsufficientSegments.Count > 0);

            return oInsufficientSegments;
        }

        /// <summary>
        /// Convenience overload that runs the calculation at the circuit's maintenance temperature.
        /// </summary>
        private static void ComputeSingleSegmentSingleHeaterCalculation(ParcableCalculations oCalcs, double dAverageInputVoltage)
        {
            ComputeSingleSegmentSingleHeaterCalculation(oCalcs, oCalcs.Segment.Circuit.MaintenanceTempImperial, dAverageInputVoltage);
        }

        /// <summary>
        /// Fills oCalcs in three steps on a fresh Parcable for the cable family: startup amps and
        /// output at startup ambient, then maintenance values and max-exposure values at the given
        /// temperature. Sheath and conductor temperatures are recomputed before the first two
        /// steps. Every result is written into the calc passed last.
        /// </summary>
        private static void ComputeSingleSegmentSingleHeaterCalculation(ParcableCalculations oCalcs, double dTemperature, double dAverageInputVoltage)
        {
            Trace.Indent();

            // A new instance per call, so no state carries over between segments or heater sets.
            Parcable oParCable = Parcable.GetNewParCableForFamily(oCalcs.CableFamily.EnumValue);

            oParCable.CalcSheathAndConductorTemps(oCalcs.Cable, oCalcs.Segment, oCalcs.InputVoltage);

            oParCable.CalcAmpsAndWftlc(
                oCalcs.Segment,
                oCalcs.Cable,
                e_AmpsCalcFlag.STARTUP_FLAG,
                1,
                oCalcs.Segment.Connection.StartUpAmbientTempImperial,
                oCalcs.InputVoltage,
                dAverageInputVoltage,
                oCalcs.SpiralRatio,
                oCalcs
            );

            // Temperatures are recomputed after the startup pass, so the maintenance pass starts
            // from values that reflect the startup results.
            oParCable.CalcSheathAndConductorTemps(oCalcs.Cable, oCalcs.Segment, oCalcs.InputVoltage);

            oParCable.CalcAmpsAndWftlc(
                oCalcs.Segment,
                oCalcs.Cable,
                e_AmpsCalcFlag.MAINTENANCE_FLAG,
                1,
                dTemperature,
                oCalcs.InputVoltage,
                dAverageInputVoltage,
                oCalcs.SpiralRatio,
                oCalcs
            );

            // Reuses the sheath and conductor temperatures from the maintenance step; no recompute
            // happens between the last two calls.
            oParCable.CalcAmpsAndWftlc(
                oCalcs.Segment,
                oCalcs.Cable,
                e_AmpsCalcFlag.MAX_EXPOSURE_FLAG,
                1,
                dTemperature,
                oCalcs.InputVoltage,
                dAverageInputVoltage,
                oCalcs.SpiralRatio, 
                oCalcs
            );

            Trace.Unindent();
        }

        /// <summary>
        /// Builds one combined calc per segment of the connection by summing outputs, amps and
        /// per-pass power over the heater sets that hold it. Heat loss, heater set count, trace
        /// ratio, spiral ratio and cable are copied from the last heater set holding the segment.
        /// Heat sink designs are merged by reference to their SegmentHeatSink.
        /// </summary>
        private static Dictionary<Segment, ParcableCalculations> AggregateCalculations(Connection oConn, List<HeaterSetSegmentList> oHeaterSetSegments)
        {
            CableFamily enumCableFamily = oHeaterSetSegments.GetCableFamily();
            Dictionary<Segment, ParcableCalculations> oAggregateCalcs = new Dictionary<Segment, ParcableCalculations>();

            foreach (Segment s in oConn.Segments)
            {
                // A new object per call, so the heater sets' own calcs are never modified here.
                ParcableCalculations oCalcs = new ParcableCalculations(enumCableFamily);
                oCalcs.Segment = s;
                List<SegmentHeatSinkOutputDesign> oSegHeatsinkOutputDesigns = new List<SegmentHeatSinkOutputDesign>();

                foreach (var hss in oHeaterSetSegments)
                {
                    if (hss.SegmentCalcs.Keys.Contains(s))
                    {
                        ParcableCalculations c = hss.SegmentCalcs[s];
                        // Copied rather than summed: heat loss is per segment, while outputs from
                        // several heater sets add up. Example: bottom outputs of 6 and 5.5 W/ft
                        // total 11.5 W/ft against one heat loss.
                        oCalcs.HeatLossImperial = c.HeatLossImperial;
                        oCalcs.ActualHeatLossImperial = c.ActualHeatLossImperial;
                        oCalcs.NumberOfHeaterSets = c.NumberOfHeaterSets;
                        oCalcs.TraceRatioPerHeaterSet = c.TraceRatioPerHeaterSet;
                        oCalcs.SpiralRatio = c.SpiralRatio;
                        // Summed values: with two heater sets drawing 3 A each, the segment's
                        // total operating amps are 6 A.
                        oCalcs.PowerMaxPerPass += c.PowerMaxPerPass;
                        oCalcs.Cable = c.Cable;
                        oCalcs.CableOutputBottomOfWindowImperial += c.CableOutputBottomOfWindowImperial;
                        oCalcs.CableOutputEndImperial += c.CableOutputEndImperial;
                        oCalcs.BOW_OperatingAmps += c.BOW_OperatingAmps;
                        oCalcs.TOW_OperatingAmps += c.TOW_OperatingAmps;
                        oCalcs.MaxAmps += c.MaxAmps;

                        foreach (SegmentHeatSinkOutputDesign hs_shsOutputDesign in c.HeatSinkOutputDesigns)
                        {
                            // Matched by reference, so each SegmentHeatSink appears once per
                            // segment no matter how many heater sets carry it.
                            SegmentHeatSinkOutputDesign shsOutputDesign = oSegHeatsinkOutputDesigns.SingleOrDefault(
                                o => object.ReferenceEquals(o.SegmentHeatSink, hs_shsOutputDesign.SegmentHeatSink));

                            if (shsOutputDesign == null)
                            {
                                // The first heater set starts the per-heat-sink totals with its
                                // values, while the per-heater-set fields are zeroed and cleared
                                // on the merged entry.
                                shsOutputDesign = new SegmentHeatSinkOutputDesign(hs_shsOutputDesign.SegmentHeatSink) { AllocationPerHeaterSetImperial = 0 };
                                shsOutputDesign.HeatLossPerHeaterSetImperial = null;
                                shsOutputDesign.AllocationPerHeatSinkImperial = hs_shsOutputDesign.AllocationPerHeaterSetImperial;
                                shsOutputDesign.HeatLossPerHeatSinkImperial = hs_shsOutputDesign.HeatLossPerHeaterSetImperial;
                                oSegHeatsinkOutputDesigns.Add(shsOutputDesign);
                            }
                            else
                            {
                                // Later heater sets add their allocation to the running
                                // per-heat-sink total.
                                shsOutputDesign.AllocationPerHeatSinkImperial += hs_shsOutputDesign.AllocationPerHeaterSetImperial;

                                // Heat loss is only added when this heater set has a value;
                                // without one the running total is left as it was.
                                if (hs_shsOutputDesign.HeatLossPerHeaterSetImperial.HasValue)
                                {
                                    shsOutputDesign.HeatLossPerHeatSinkImperial = shsOutputDesign.HeatLossPerHeatSinkImperial + hs_shsOutputDesign.HeatLossPerHeaterSetImperial;
                                }
                            }
                        }
                    }
                }

                oCalcs.HeatSinkOutputDesignList = oSegHeatsinkOutputDesigns;

                TracePhysicsHelper.TraceParallel(String.Format(
                    System.Globalization.CultureInfo.InvariantCulture, "AggregateCalculations: for {0} computed aggregates of - CableOutputBOW: {1}, CableOutputEnd: {2}, OperatingAmps {3}, MaxAmps {4}", s.DebugString, oCalcs.CableOutputBottomOfWindowImperial, oCalcs.CableOutputEndImperial, oCalcs.OperatingAmps, oCalcs.MaxAmps));

                oAggregateCalcs.Add(s, oCalcs);
            }

            return oAggregateCalcs;
        }

        /// <summary>
        /// Returns the total voltage lost through a segment in one heater set. The bus drop is 2 ×
        /// total cable × bus wire resistance × the operating amps of all downstream segments. The
        /// segment's own drop from input to end voltage is added to it. Negative downstream amps,
        /// or a total above the input voltage, mark the segment's calc
        /// ERR_DANGER_IN_DIV_ONE_ZONE_TWO, which callers check before going on.
        /// </summary>
        protected static double GetVoltageDropThroughParcableSegment(Segment oSegment, HeaterSetSegmentList oHeaterSet)
        {
            // With no downstream segments the sum is 0, leaving only the segment's own drop.
            var dAmpSum = Enumerable.Sum(from s in oHeaterSet.GetDownstreamSegments(oSegment) select oHeaterSet.SegmentCalcs[s].OperatingAmps);
            ParcableCalculations oCalcs = oHeaterSet.SegmentCalcs[oSegment];

            // Example: 100 ft of cable, 0.001 bus resistance and 5 A downstream give 2 × 100 ×
            // 0.001 × 5 = 1.0 V.
            var dVoltageDrop = 2 * oCalcs.TotalCableImperial * oCalcs.BusWireResistance * dAmpSum;
            // Adding a 240 V input with a 238 V end gives 1.0 + 2 = 3 V in total.
            var dVEE = dVoltageDrop + (oHeaterSet.SegmentCalcs[oSegment].InputVoltage - oHeaterSet.SegmentCalcs[oSegment].VoltageEndOfSegment);

            Trace.Indent();

            TracePhysicsHelper.TraceParallel(String.Format(
                System.Globalization.CultureInfo.InvariantCulture, 
                "EntrancePhysicsProviderParallel.GetVoltageDropThroughParcableSegment: found amps total: {0} through {1} downstream segments, calculated voltage drop of {2}, VEoS: {3} for total drop of {4}.", 
                dAmpSum, oHeaterSet.GetDownstreamSegments(oSegment).Count(), dVoltageDrop, oHeaterSet.SegmentCalcs[oSegment].VoltageEndOfSegment, dVEE));

            // bail as soon as we know we have a bad case going
            if (dAmpSum < 0)
            {
                oCalcs.ErrorNumber = e_ErrorNumber.ERR_DANGER_IN_DIV_ONE_ZONE_TWO;
            }

            // A drop larger than the input voltage would leave a negative voltage downstream.
            if (dVEE > oHeaterSet.SegmentCalcs[oSegment].InputVoltage)
            {
                oCalcs.ErrorNumber = e_ErrorNumber.ERR_DANGER_IN_DIV_ONE_ZONE_TWO;
            }

            Trace.Unindent();
            return dVEE;
        }

        /// <summary>
        /// Writes the final design into m_cxnOutputDesign: the heater sets, one segment output
        /// design per segment, and connection totals. Each segment's calcs must agree across heater
        /// sets on heat loss, cable number and heater set count, or it throws. Per-heater-set
        /// outputs and pipe values come from the first matching calc. Currents and heat sinks come
        /// from the summed calc, and cable temperatures are averaged.
        /// </summary>
        private ConnectionOutputDesign GenerateConnectionOutputDesign(List<HeaterSetSegmentList> oHeaterSetSegments)
        {
            CableFamily enumCableFamily = oHeaterSetSegments.GetCableFamily();
            ParallelConnectionOutputDesign oCXNOutputDesign = m_cxnOutputDesign;
            // The heater set list itself is stored, so later changes to these calcs are visible
            // through the output design.
            oCXNOutputDesign.HeaterSetSegments = oHeaterSetSegments;

            Dictionary<Segment, ParcableCalculations> oAggregateCalcs
                = AggregateCalculations(m_cxnOutputDesign.Connection, oHeaterSetSegments);

            foreach (Segment s in m_cxnOutputDesign.Connection.Segments)
            {
                Segment oTempSegment = s;

                SegmentOutputDesign oSegOutputDesign = new SegmentOutputDesign();
                
                ParcableCalculations oSegCalcs = new ParcableCalculations(enumCableFamily);

                IEnumerable<ParcableCalculations> segCalcs =
                        oHeaterSetSegments.SelectMany(hs => hs.SegmentCalcs)
                        .Where(sc => sc.Key.Equals(oTempSegment))
                        .Select(sc => sc.Value);
                        
                // The first matching heater set supplies the per-heater-set values below, such as
                // outputs, pipe temperatures and insulation data.
                ParcableCalculations oCalcs = segCalcs.First();

                // Summed across heater sets; used for the current and heat sink fields.
                ParcableCalculations oCalcsTotal = oAggregateCalcs[s];


                // These three values must agree across heater sets for the same segment, because
                // the output design stores only one of each.
                if (!segCalcs.AllValuesMatch(sc => sc.HeatLossImperial))
                    throw new Galvinia.Common.Base.Exceptions.GalviniaBaseException(
                        String.Format(System.Globalization.CultureInfo.InvariantCulture, 
                            "Non-matching design heat loss values were calculated for {0}", s.DebugString));

                if (!segCalcs.AllValuesMatch(sc => sc.CableNumber))
                    throw new Galvinia.Common.Base.Exceptions.GalviniaBaseException(
                        String.Format(System.Globalization.CultureInfo.InvariantCulture, 
                            "Non-matching cable calculated for {0}", s.DebugString));

                if (!segCalcs.AllValuesMatch(sc => sc.NumberOfHeaterSets))
                    throw new Galvinia.Common.Base.Exceptions.GalviniaBaseException(
                        String.Format(System.Globalization.CultureInfo.InvariantCulture, 
                            "Non-matching number of heater sets calculated for {0}", s.DebugString));
          
                // Loop segments always report 2; others use the connection's trace ratio per
                // heater set, or 1 when none is set.
                oSegCalcs.TraceRatioPerHeaterSet = s.IsLoopSegment ?
                    2 :
                    m_cxnOutputDesign.Connection.TraceRatioPerHeaterSet ?? 1;

                oSegCalcs.SpiralRatio = oCalcs.SpiralRatio;
                oSegCalcs.Segment = s;
                oSegCalcs.HeatLossImperial = oCalcs.HeatLossImperial;
                oSegCalcs.ActualHeatLossImperial = oCalcs.ActualHeatLossImperial;

                // The cable is looked up again from reference data by family and number, not taken
                // from the calc.
                oSegCalcs.Cable = Cable.GetCableByCableFamilyAndCableNumber(enumCableFamily.EnumValue, oCalcs.CableNumber, DataStoreFactory.DefaultReferenceDataStore);
                // Copied into a new list, so the output design does not share the summed calc's
                // list.
                oSegCalcs.HeatSinkOutputDesignList = oCalcsTotal.HeatSinkOutputDesignList.ToList();
                oSegCalcs.MiscellaneousAllowanceImperial = s.MiscAllowanceImperial;
                oSegCalcs.CableOutputBottomOfWindowImperial = oCalcs.CableOutputBottomOfWindowImperial;
                // Power output is the bottom-of-window output of one heater set, not the summed
                // output.
                oSegCalcs.PowerOutputImperial = oCalcs.CableOutputBottomOfWindowImperial;
                oSegCalcs.CableOutputEndImperial = oCalcs.CableOutputEndImperial;
                // Currents are the summed values across heater sets, so a segment with two heater
                // sets of 3 A reports 6 A.
                oSegCalcs.BOW_OperatingAmps = oCalcsTotal.BOW_OperatingAmps;
                oSegCalcs.TOW_OperatingAmps = oCalcsTotal.TOW_OperatingAmps;
                oSegCalcs.MaxAmps = oCalcsTotal.MaxAmps;

                // Averaged across heater sets and rounded half away from zero: 150 and 151 average
                // 150.5, which becomes 151.
                oSegCalcs.OperatingCableTempImperial = Convert.ToInt32(
                    Math.Round(segCalcs.Average(sc => sc.OperatingCableTempImperial), 0, MidpointRounding.AwayFromZero));

                // Stays null when no heater set has a high temperature. Otherwise calcs without
                // one count as 0, so 200 and none average to 100.
                if (!segCalcs.Where(sc => sc.OperatingCableTempHighImperial.HasValue).Any())
                {
                    oSegCalcs.OperatingCableTempHighImperial = null;
                }
                else
                {
                    oSegCalcs.OperatingCableTempHighImperial = Convert.ToInt32(
                        Math.Round(segCalcs.Average(sc => sc.OperatingCableTempHighImperial ?? 0), 0, MidpointRounding.AwayFromZero));
                }
                
                oSegCalcs.MaxCableTempImperial = Convert.ToInt32(
                    Math.Round(segCalcs.Average(sc => sc.MaxCableTempImperial), 0, MidpointRounding.AwayFromZero));

                oSegCalcs.OperatingPipeTempImperial = oCalcs.OperatingPipeTempImperial;
                oSegCalcs.OperatingPipeTempHighImperial = oCalcs.OperatingPipeTempHighImperial;
                oSegCalcs.MaxPipeTempImperial = oCalcs.MaxPipeTempImperial;
                oSegCalcs.HasTemperatureValues = oCalcs.HasTemperatureValues;
                oSegCalcs.NumberOfHeaterSets = oCalcs.NumberOfHeaterSets;
                // Allowances per heater set are multiplied by the segment's heater set count; for
                // example 2 ft per heater set with 3 heater sets gives 6 ft.
                oSegCalcs.TerminationAllowanceImperial = oTempSegment.CalculateTerminationAllowancePerHeaterSetImperial() * oSegCalcs.NumberOfHeaterSets;
                oSegCalcs.ConstructionAllowanceImperial = oTempSegment.CalculateConstructionAllowancePerHeaterSetImperial(oSegCalcs.TraceRatioPerHeaterSet) * oSegCalcs.NumberOfHeaterSets;
                oSegCalcs.CircuitLengthImperial = oCalcs.CircuitLengthImperial;
                // Additional power allowance and total cable are summed across heater sets rather
                // than copied.
                oSegCalcs.AdditionalPowerAllowanceImperial = segCalcs.Sum(sc => sc.AdditionalPowerAllowanceImperial);
                oSegCalcs.TotalCableImperial = segCalcs.Sum(sc => sc.TotalCableImperial);

                // The first failing calc's error and format arguments are copied; the segment only
                // reports Success when every heater set succeeded.
                ParcableCalculations firstCalc = segCalcs.Any(sc => sc.ErrorNumber != e_ErrorNumber.Success)
                    ? segCalcs.First(sc => sc.ErrorNumber != e_ErrorNumber.Success) : null;

                if (firstCalc != null)
                {
                    oSegCalcs.SetFormattedError(firstCalc.ErrorNumber, firstCalc.ErrorFormatArguments.ToArray());
                }
                else
                {
                    oSegCalcs.ErrorNumber = e_ErrorNumber.Success;
                }

                oSegCalcs.ChosenPipeTouchingInsulationDimension = oCalcs.ChosenPipeTouchingInsulationDimension;
                oSegCalcs.ChosenNonPipeTouchingInsulationDimension = oCalcs.ChosenNonPipeTouchingInsulationDimension;
                oSegCalcs.PipeTouchingInsulationMeanTempImperial = oCalcs.PipeTouchingInsulationMeanTempImperial;
                oSegCalcs.PipeTouchingInsulationKValueImperial = oCalcs.PipeTouchingInsulationKValueImperial;
                oSegCalcs.NonPipeTouchingInsulationKValueImperial = oCalcs.NonPipeTouchingInsulationKValueImperial;
                oSegCalcs.NonPipeTouchingInsulationMeanTempImperial = oCalcs.NonPipeTouchingInsulationMeanTempImperial;

                oSegOutputDesign.Calculations = oSegCalcs;

                // Added once per segment per call, so each ProcessConnection exit calls this
                // method once.
                oCXNOutputDesign.SegmentOutputDesigns.Add(s, oSegOutputDesign);
            }

            var clist = oCXNOutputDesign.SegmentOutputDesigns.Values.Select((v) => v.Calculations as ParcableCalculations);

            // Passes are the largest heater set count on any segment; currents add up every
            // segment's summed currents.
            oCXNOutputDesign.NumberOfPasses = clist.Max(c => c.NumberOfHeaterSets);
            oCXNOutputDesign.OperatingCurrentBOW = clist.Sum(c => c.BOW_OperatingAmps);
            oCXNOutputDesign.OperatingCurrentTOW = clist.Sum(c => c.TOW_OperatingAmps);
            oCXNOutputDesign.MaximumCurrent = clist.Sum(c => c.MaxAmps);
            oCXNOutputDesign.OperatingCurrent = clist.Sum(c => c.OperatingAmps);

            return oCXNOutputDesign;
        }

        /// <summary>
        /// Computes the runaway heat loss for a segment at a given temperature, using the first
        /// heater set's count and spiral ratio together with the hazardous-state adjustments. Q
        /// applied is the sum over heater sets of per-pass maximum power × trace ratio per heater
        /// set. As a side effect it writes the adjusted voltage and per-pass power onto each calc.
        /// </summary>
        private static void GetRunawayHeatlossAndQApplied(List<HeaterSetSegmentList> oHeaterSetSegments, Segment oSegment, Double dTemperature, out Double dHeatloss, out Double dQApplied)
        {
            CableFamily cableFamily = oHeaterSetSegments.GetCableFamily();
            Segment oTempSegment = oSegment;

            // get the calculations for the segment across all heater sets
            IEnumerable<ParcableCalculations> oCalcs = oHeaterSetSegments
                .Select(hss => hss.SegmentCalcs)
                .SelectMany(d => d)
                .Where(kvp => kvp.Key.Equals(oTempSegment))
                .Select(kvp => kvp.Value);

            // Heater set count and spiral ratio come from the first matching calc; they match
            // across heater sets once GenerateConnectionOutputDesign's checks hold.
            ParcableCalculations oCalculations = oCalcs.First();

            Double dAdjVoltage = 0.0;
            Double dHazEquilTemp, dMaintenanceTempImperial, dReductionFactor;
            // Only the temperatures and reduction factor from this call are used; the adjusted
            // voltage is recalculated for each calc below.
            CableUtils.CalculateAdjustmentsForHazardousOrEquilibriumStates(oSegment, true, true, ref dAdjVoltage, out dHazEquilTemp, out dMaintenanceTempImperial, out dReductionFactor);

            // A new calc object receives the heat loss working values, so no heater set calc is
            // changed by this call.
            HeatLossValues hlv = Heatloss.CalculateDesignHeatLoss(
                oSegment,
                oCalculations.NumberOfHeaterSets,
                oCalculations.SpiralRatio,
                dTemperature, dMaintenanceTempImperial,
                dHazEquilTemp,
                new ParcableCalculations(cableFamily));

            dHeatloss = hlv.WithSafetyFactor;

            // Example: two heater sets, each with 8 W/ft per pass and a trace ratio of 1, give a Q
            // applied of 16.
            dQApplied = 0;
            foreach (ParcableCalculations parCalcs in oCalcs)
            {
                // Each calc starts again from the circuit voltage before adjustment, so one calc's
                // adjustment does not feed into the next.
                dAdjVoltage = oSegment.Circuit.Voltage;
                CableUtils.CalculateAdjustmentsForHazardousOrEquilibriumStates(oSegment, true, true, ref dAdjVoltage, out dHazEquilTemp, out dMaintenanceTempImperial, out dReductionFactor);

                parCalcs.AdjustedVoltage = dAdjVoltage;

                Double dPowerMaxPerPass = 0;

                dPowerMaxPerPass = Parcable.CalculateParcableQMaxPerPass(dAdjVoltage, dTemperature, parCalcs, dReductionFactor, true);
                parCalcs.PowerMaxPerPass = dPowerMaxPerPass;

                // Per-pass power scales with the trace ratio, since each heater set lays that many
                // passes of cable.
                dQApplied += dPowerMaxPerPass * parCalcs.TraceRatioPerHeaterSet;
            }


        }

        /// <summary>
        /// Works out pipe and cable temperatures for segments that are not temperature-sensed. It
        /// first takes the heat-loss-to-applied-power ratio of the single sensed segment. Then, for
        /// each non-sensed segment, it moves the pipe temperature until that segment's ratio is
        /// within 0.005 of the target. Non-runaway mode writes operating temperatures; runaway mode
        /// writes maximum temperatures.
        /// </summary>
        private static void CalculateNonPipeSensedOperatingTemps(Connection oConn, List<HeaterSetSegmentList> oHeaterSetSegments, Boolean bRunawayCalculation)
        {
            // A single segment is the sensed segment itself, so nothing else needs solving.
            if (oConn.Segments.Count == 1)
                return;

            CableFamily cableFamily = oHeaterSetSegments.GetCableFamily();

            Trace.Indent();

            // Single throws unless exactly one segment is temperature-sensing.
            Segment oSensedSegment = oConn.Segments.Single(s => s.IsTemperatureSensingSegment);

            IEnumerable<Segment> oNonSensedSegments = oConn.Segments.Where(s => !s.IsTemperatureSensingSegment);

            // The sensed segment's calc from the first heater set holding it supplies the pipe
            // temperatures used as references.
            ParcableCalculations oCalcs = oHeaterSetSegments
                .Select(hss => hss.SegmentCalcs)
                .Where(sc => sc.Keys.Contains(oSensedSegment)).First()[oSensedSegment];

            Circuit oCircuit = oConn.Circuit;
            double dCurrentTemp = 0;
            Double dHeatloss;
            double dQApplied;
            // Summed values give the sensed target and each non-sensed segment's starting ratio.
            var oAggregateCalcs = AggregateCalculations(oConn, oHeaterSetSegments);

            if (bRunawayCalculation)
            {
                // The thermostat temperature is the lower of the maximum pipe temperature and the
                // control-limited setpoint; if the setpoint has no value, the lifted comparison is
                // false and the maximum pipe temperature is used.
                double dThermostatTemp = oCalcs.MaxPipeTempImperial > oConn.Circuit.ControlLimitedSetpointImperial ?
                    oConn.Circuit.ControlLimitedSetpointImperial.Value : oCalcs.MaxPipeTempImperial;

                GetRunawayHeatlossAndQApplied(oHeaterSetSegments, oSensedSegment, dThermostatTemp, out dHeatloss, out dQApplied);

                dCurrentTemp = dThermostatTemp;
            }
            else
            {
                // Non-runaway mode starts at the maintenance temperature with the sensed segment's
                // summed heat loss and output.
                dHeatloss = oAggregateCalcs[oSensedSegment].HeatLossImperial;
                dQApplied = oAggregateCalcs[oSensedSegment].CableOutputBottomOfWindowImperial;

                // thermostat location temp (maintenance temp)
                dCurrentTemp = oCircuit.MaintenanceTempImperial;
            }

            // The Heat Loss that we calculate must be compared to Q applied rather than to the power out of the cable. 
            // This is because the HeatLoss (m) in the BTW equation includes the derating factor while Q Out doesn't.
            double dHLoss = dHeatloss / (dQApplied * (bRunawayCalculation ? 1 : oAggregateCalcs[oSensedSegment].TraceRatioPerHeaterSet));

            TracePhysicsHelper.TraceParallel(String.Format(
                System.Globalization.CultureInfo.InvariantCulture, "{0} performing {1} calculation, starting temp: {2}, sensed Q3: {3}, sensed QOut: {4}, target ratio: {5}",
                    "CalculateNonPipeSensedOperatingTemps:", bRunawayCalculation ? "runaway" : "non-runaway", dCurrentTemp, dHeatloss, dQApplied, dHLoss));

            // Target example: sensed heat loss 8 with Q applied 10 and a trace ratio of 1 gives a
            // ratio of 0.8 that every non-sensed segment must match.
            foreach (Segment oCalcSeg in oNonSensedSegments)
            {
                // Summed values for the non-sensed segment give its starting ratio and are used in
                // the runaway temperature calls.
                ParcableCalculations oCalcSegCalcs = oAggregateCalcs[oCalcSeg];

                // Runaway mode starts at 1.0, so the loop always runs at least once; non-runaway
                // starts from the segment's current ratio gap.
                Double dEstimatedPercentage = 1.0;
                double dPipeTempCalculation = dCurrentTemp;

                // Example: heat loss 9 over output 10 × 1 is 0.9, so against a 0.8 target the gap
                // of 0.1 exceeds 0.005 and iteration starts.
                if (!bRunawayCalculation)
                {
                    dEstimatedPercentage = Math.Abs(dHLoss - (oCalcSegCalcs.HeatLossImperial / (oCalcSegCalcs.CableOutputBottomOfWindowImperial * oCalcSegCalcs.TraceRatioPerHeaterSet)));
                }

                // for running partial algorithm to decide what the operating temp is for the cable on a non-sensed segment
                Parcable oPar = Parcable.GetNewParCableForFamily(cableFamily.EnumValue);

                Double dHeatLoss = 0;

                Double dQAppliedPerHeaterSet = 0;
                Int32 iLoopCount = 0;
                // No iteration limit: the loop ends only when the ratio gap falls to 0.005 or
                // below.
                while (dEstimatedPercentage > .005)
                {
                    Double dTempHLoss;

                    if (!bRunawayCalculation)
                    {
                        HeatLossValues newValues 
                            = Heatloss.CalculateDesignHeatLoss(
                                oCalcSeg, oCalcSegCalcs.NumberOfHeaterSets, oCalcSegCalcs.SpiralRatio, dPipeTempCalculation,
                                oCalcSeg.Connection.MinAmbientTempImperial, oCalcSeg.Connection.WindImperial, new ParcableCalculations(cableFamily));

                        // Heat loss is recomputed at the trial pipe temperature with a throwaway
                        // calc.
                        dHeatLoss = newValues.WithSafetyFactor;

                        dQAppliedPerHeaterSet = 0;
                        foreach (var hss in oHeaterSetSegments)
                        {
                            if (hss.SegmentCalcs.Keys.Contains(oCalcSeg))
                            {
                                ParcableCalculations nonSensedCalc = hss.SegmentCalcs[oCalcSeg];
                                oPar.CalcSheathAndConductorTemps(nonSensedCalc.Cable, oCalcSeg, nonSensedCalc.InputVoltage, dPipeTempCalculation);

                                // work on a copy so the heater set calculations are not disturbed between iterations
                                ParcableCalculations srcCalcs = nonSensedCalc.Clone() as ParcableCalculations;

                                ComputeSingleSegmentSingleHeaterCalculation(srcCalcs, dPipeTempCalculation, srcCalcs.InputVoltage);

                                // Applied power sums each heater set's bottom-of-window output ×
                                // its trace ratio, worked out at the trial temperature.
                                dQAppliedPerHeaterSet += srcCalcs.CableOutputBottomOfWindowImperial * srcCalcs.TraceRatioPerHeaterSet;
                            }
                        }
                    }
                    else
                    {
                        GetRunawayHeatlossAndQApplied(oHeaterSetSegments, oCalcSeg, dPipeTempCalculation, out dHeatLoss, out dQAppliedPerHeaterSet);
                    }

                    // The segment's ratio at the trial temperature is compared with the sensed
                    // target below.
                    dTempHLoss = dHeatLoss / (dQAppliedPerHeaterSet);
                    dEstimatedPercentage = Math.Abs(dTempHLoss - dHLoss);

                    if (dEstimatedPercentage > .005)
                    {
                        const Double dDamper = 2.0;
                        // Example: target 0.8 and trial ratio 0.9 move the pipe temperature by
                        // (0.8 − 0.9) × 2 = −0.2 degrees.
                        dPipeTempCalculation += ((dHLoss - dTempHLoss) * dDamper);
                        iLoopCount++;
                    }
                }

                TracePhysicsHelper.TraceParallel(String.Format(System.Globalization.CultureInfo.InvariantCulture,
                    "{0} converged at temp: {1}, Q3: {2}, QOut: {3} for {4} - after {5} loops",
                        "CalculateNonPipeSensedOperatingTemps:", dPipeTempCalculation, dHeatLoss, dQAppliedPerHeaterSet, oCalcSeg.DebugString, iLoopCount));


                // The converged pipe temperature is written to every heater set's calc for this
                // segment.
                foreach (var hss in oHeaterSetSegments)
                {
                    if (hss.SegmentCalcs.Keys.Contains(oCalcSeg))
                    {
                        ParcableCalculations calcs = hss.SegmentCalcs[oCalcSeg];

                        if (bRunawayCalculation)
                        {
                            // if ABOVE t-stat setpoint, normalize and rerun to get cable max oper temps

                            double dExposureTemp = oCalcSeg.Connection.MaxAmbientTempImperial;

                            // When the maximum ambient is above the setpoint, the pipe temperature
                            // is raised to at least the setpoint plus this calc's operating pipe
                            // temperature offset from the sensed segment's. A missing setpoint
                            // makes both the comparison and the offset fall away.
                            if (dExposureTemp > oConn.Circuit.ControlLimitedSetpointImperial)
                            {
                                double? dExposureAmbOffset = oConn.Circuit.ControlLimitedSetpointImperial + calcs.OperatingPipeTempImperial - oCalcs.OperatingPipeTempImperial;
                                // Once raised, the value persists for the remaining heater sets of
                                // this segment, because it changes the shared variable.
                                dPipeTempCalculation = Math.Max((dExposureAmbOffset ?? 0), dPipeTempCalculation);
                            }

                            // The U value ties the per-pass power to the pipe temperature; sheath
                            // and conductor temperatures are derived from it.
                            Double dUValue = Parcable.CalculateUValue(calcs.PowerMaxPerPass, dPipeTempCalculation, oAggregateCalcs[oCalcSeg].Cable, oCalcSeg);
                            Double dAdjustedVoltage = oCalcSeg.Circuit.Voltage;
                            Double dHazEquilTemp;
                            Double dMaintenanceTemp;
                            Double dReductionFactor;

                            CableUtils.CalculateAdjustmentsForHazardousOrEquilibriumStates(oCalcSeg, true, true, ref dAdjustedVoltage, out dHazEquilTemp, out dMaintenanceTemp, out dReductionFactor);

                            // Sheath temperature comes from this calc's per-pass power; the
                            // conductor temperature below uses the summed per-pass power.
                            double dCableTempOperating = oPar.CalcSheathTemp(
                                calcs.PowerMaxPerPass, dUValue, dPipeTempCalculation, oCalcSeg, oAggregateCalcs[oCalcSeg].Cable, dMaintenanceTemp);

                            double dConductorTemp = oPar.CalcConductorTemp(
                                oAggregateCalcs[oCalcSeg].PowerMaxPerPass, dCableTempOperating, dPipeTempCalculation, oAggregateCalcs[oCalcSeg].Cable, oCalcSeg);

                            // The runaway results go into the maximum fields and leave the
                            // operating fields alone.
                            calcs.MaxPipeTempImperial = dPipeTempCalculation;
                            calcs.MaxCableTempImperial = dCableTempOperating;
                            calcs.MaxOperatingConductorTemperatureImperial = dConductorTemp;
                        }
                        else
                        {
                            // Sheath and conductor temperatures are worked out at the converged
                            // pipe temperature on the same Parcable instance that is read next.
                            oPar.CalcSheathAndConductorTemps(
                                calcs.Cable,
                                calcs.Segment,
                                calcs.InputVoltage,
                                dPipeTempCalculation);

                            // The getters return what the call just above computed, so that call
                            // must come first.
                            calcs.OperatingCableTempImperial = oPar.GetSheathTemp();
                            calcs.ConductorTemperatureImperial = oPar.GetCondTemp();
                            calcs.OperatingPipeTempImperial = dPipeTempCalculation;
                        }
                    }
                }
            }

            Trace.Unindent();
        }

        /// <summary>
        /// Resets the error to Success, then applies a sequence of agency-specific sheath,
        /// conductor and margin rules; a later matching rule overwrites an earlier one. Conductor,
        /// pipe and tape checks run only if no error has been set by that point.
        /// </summary>
        private static void CheckCalculationsTemperatureErrors(Calculations oCalcs)
        {
            Double dMaxSheathTempCelcius = 0, dUpperLimit = 0;

            dMaxSheathTempCelcius = oCalcs.MaxCableTempImperial.ConvertTemperatureImperialToCelcius();
            // The reset means any error carried in from earlier steps is discarded before the
            // checks run.
            oCalcs.ErrorNumber = e_ErrorNumber.Success;

            Segment oSegment = oCalcs.Segment; Circuit oCircuit = oSegment.Circuit;
            e_CableFamily eCableFamily = oCalcs.CableFamily.EnumValue;

            // Value throws if the cable family has no maximum hazardous sheath temperature.
            Int32 iSheathTemp = oCalcs.CableFamily.GetMaxHazSheathTempF().Value;
            e_ElectricalStandardsAgency eElectricalStandardsAgency
                = oCircuit.Project.ElectricalStandardsAgency.EnumValue;

            ElectricalStandardsDivisionOrZone oEsdZone = oCircuit.ElectricalStandardsDivisionOrZone;
            Boolean fDivisionOne = false;
            Boolean fDivisionTwo = false;

            if (oEsdZone != null)
            {
                fDivisionOne = oEsdZone.IsDivisionOrZone1;
                fDivisionTwo = oEsdZone.IsDivisionOrZone2;
            }

            // For these two agencies with SpotHeat_HTS, 5 degrees Celsius is added to the sheath
            // temperature before any comparison.
            if (EnumHelper.ValueIn<e_ElectricalStandardsAgency>(eElectricalStandardsAgency, e_ElectricalStandardsAgency.CEC_Divisions, e_ElectricalStandardsAgency.ELEMENT_SIS)
                && eCableFamily == e_CableFamily.SpotHeat_HTS)
                dMaxSheathTempCelcius = dMaxSheathTempCelcius + 5;

            // The upper limit is set only for division or zone 1 and 2; it comes from the T class
            // when one exists, otherwise from the circuit's autoignition temperature in Celsius.
            // Elsewhere it stays 0.
            if ((fDivisionOne || fDivisionTwo))
                dUpperLimit = (oCircuit.TClass == null) ? oCircuit.AutoignitionTempImperial.ConvertTemperatureImperialToCelcius() : oCircuit.TClass.AutoIgnitionTempC;

            // Applied first, so later rules in this method can replace this error.
            if (oCircuit.IsHazardous && eCableFamily == e_CableFamily.HEATING_CABLE_HXL && dMaxSheathTempCelcius > 195)
                oCalcs.ErrorNumber = e_ErrorNumber.SheathTemperature;

            //test the max cable temp
            Func<Circuit, Boolean> fCircuitIsUlOrFm = (oTempCircuit) => {
                // Requires the UL agency setting; the FM class number test is used only when the
                // IsUL lookup yields null.
                return (
                    (oTempCircuit.Project.ElectricalStandardsAgency.EnumValue == e_ElectricalStandardsAgency.ELEMENT_UL122_0207)
                    &&
                    (
                        (oTempCircuit?.ElectricalStandardsClass?.IsUL) ??
                        (oTempCircuit?.ElectricalStandardsClass?.FMClassNo == "3610"
                        || oTempCircuit?.ElectricalStandardsClass?.FMClassNo == "3611"
                        || oTempCircuit?.ElectricalStandardsClass?.FMClassNo == "3615")
                    )
                );
            };

            // Requires the non-hazardous agency setting and IsCanadaUS; a missing standards class
            // gives false.
            Func<Circuit, Boolean> fCircuitIsGeneralLocationCATandUS = (oTempCircuit) => {
                return (
                    (oTempCircuit.Project.ElectricalStandardsAgency.EnumValue == e_ElectricalStandardsAgency.ELEMENT_NON_HAZ)
                    &&
                    (
                        (oTempCircuit?.ElectricalStandardsClass?.IsCanadaUS) ?? false
                ));
            };

            // Rules for these two agencies depend on whether the segment uses a limiter.
            if (eElectricalStandardsAgency == e_ElectricalStandardsAgency.ELEMENT_UL122_0207 ||
                   eElectricalStandardsAgency == e_ElectricalStandardsAgency.ELEMENT_CSA22_2_130_2012)
            {
                if (!oSegment.LimiterUsed)
                {
                    if (oCircuit.IsHazardous || (oCircuit.ElectricalStandardsClass != null && oCircuit.ElectricalStandardsClass.IsOrdinary))
                    {
                        // Margin rules apply unless the class is ordinary; a missing class counts
                        // as not ordinary. Example: an upper limit of 250 fails above 240, while
                        // an upper limit of 180 fails above 175.
                        if (!(oCircuit?.ElectricalStandardsClass?.IsOrdinary ?? false ))
                            if (dUpperLimit > 200)
                            {
                                if (dMaxSheathTempCelcius > (dUpperLimit - 10))
                                    oCalcs.ErrorNumber = e_ErrorNumber.ERR_CIRCUIT_TEMP_WOULD_EXCEED_MAX;
                            }
                            else if (dMaxSheathTempCelcius > (dUpperLimit - 5))
                                oCalcs.ErrorNumber = e_ErrorNumber.ERR_CIRCUIT_TEMP_EXCEED_SAFETY_MARGIN;

                        // Compared in the family's own units, so this uses the imperial maximum
                        // cable temperature.
                        if (oCalcs.MaxCableTempImperial > iSheathTemp)
                            oCalcs.ErrorNumber = e_ErrorNumber.SheathTemperature;

                        // Only these two families also have their maximum conductor temperature
                        // compared with the sheath limit.
                        if ((eCableFamily == e_CableFamily.TSX || eCableFamily == e_CableFamily.SpotHeat_MSSX)
                            && (oCalcs.MaxOperatingConductorTemperatureImperial > iSheathTemp))
                            oCalcs.ErrorNumber = e_ErrorNumber.ConductorTemperature;
                    }
                }
                else
                {
                    // Value throws when no high operating cable temperature was computed.
                    Double dMeanTemp = oCalcs.OperatingCableTempHighImperial.Value.ConvertToImperial(oCircuit.Project.Unit.GetTemperatureUnitsEnum());

                    if (oCircuit.IsHazardous)
                        if (dUpperLimit >= 300)
                        {
                            // With a limiter the margin is wider. Example: an upper limit of 300
                            // fails above 269; an upper limit of 280 fails above 254.
                            if (dMeanTemp > (dUpperLimit - 31))
                                oCalcs.ErrorNumber = e_ErrorNumber.Limiter;
                        }
                        else if (dMeanTemp > (dUpperLimit - 26))
                            oCalcs.ErrorNumber = e_ErrorNumber.Limiter;
                }
            }

            // The non-short-circuit | evaluates both tests; either one makes the rules below
            // apply.
            if (fCircuitIsUlOrFm(oCircuit) | fCircuitIsGeneralLocationCATandUS(oCircuit))
            {
                // Example: an upper limit of 250 fails above 240 with the UL/FM error; an upper
                // limit of 180 fails above 175 with the margin error.
                if (!oCircuit.ElectricalStandardsClass.IsOrdinary)
                    if (dUpperLimit > 200)
                    {
                        if (dMaxSheathTempCelcius > (dUpperLimit - 10))
                            oCalcs.ErrorNumber = e_ErrorNumber.ERR_CIRCUIT_TEMP_WOULD_EXCEED_MAX_UL_FM;
                    }
                    else if (dMaxSheathTempCelcius > (dUpperLimit - 5))
                        oCalcs.ErrorNumber = e_ErrorNumber.ERR_CIRCUIT_TEMP_WOULD_EXCEED_SAFTEY_MARGIN_UL_FM;

                // Division 1 reports the exceed error and division 2 the margin error; division 2
                // without a T class also fails when the temperature equals the limit.
                if ((fDivisionOne || fDivisionTwo))
                {
                    if (dMaxSheathTempCelcius > dUpperLimit || (dMaxSheathTempCelcius >= dUpperLimit && fDivisionTwo && oCircuit.TClass == null))
                        oCalcs.ErrorNumber = fDivisionOne ?
                            e_ErrorNumber.ERR_CIRCUIT_TEMP_WOULD_EXCEED_MAX_UL_FM : e_ErrorNumber.ERR_CIRCUIT_TEMP_WOULD_EXCEED_SAFTEY_MARGIN_UL_FM;
                }

                if (oCalcs.MaxCableTempImperial > iSheathTemp)
                    oCalcs.ErrorNumber = e_ErrorNumber.SheathTemperature;

                if ((eCableFamily == e_CableFamily.TSX || eCableFamily == e_CableFamily.SpotHeat_MSSX)
                    && (oCalcs.MaxOperatingConductorTemperatureImperial > iSheathTemp))
                    oCalcs.ErrorNumber = e_ErrorNumber.ConductorTemperature;
            }

            // For SIS and CEC hazardous circuits the same 10 and 5 degree margins apply, with the
            // non-UL error numbers.
            if (EnumHelper.ValueIn<e_ElectricalStandardsAgency>(eElectricalStandardsAgency, e_ElectricalStandardsAgency.ELEMENT_SIS, e_ElectricalStandardsAgency.CEC_Divisions) && oCircuit.IsHazardous)
            {
                if (dUpperLimit > 200)
                {
                    if (dMaxSheathTempCelcius > (dUpperLimit - 10))
                        oCalcs.ErrorNumber = e_ErrorNumber.ERR_CIRCUIT_TEMP_WOULD_EXCEED_MAX;
                }
                else if (dMaxSheathTempCelcius > (dUpperLimit - 5))
                    oCalcs.ErrorNumber = e_ErrorNumber.ERR_CIRCUIT_TEMP_EXCEED_SAFETY_MARGIN;

                if (oCalcs.MaxCableTempImperial > iSheathTemp)
                    oCalcs.ErrorNumber = e_ErrorNumber.SheathTemperature;

                if ((eCableFamily == e_CableFamily.TSX || eCableFamily == e_CableFamily.SpotHeat_MSSX)
                    && (oCalcs.MaxOperatingConductorTemperatureImperial > iSheathTemp))
                    oCalcs.ErrorNumber = e_ErrorNumber.ConductorTemperature;
            }

            // Compared in the units of MaxCableTemp against the circuit's hazardous temperature,
            // and it overrides any earlier error.
            if (oCircuit.IsHazardous && oCalcs.MaxCableTemp > oCircuit.HazardousTemperature)
            {
                oCalcs.Segment.TraceParallel("Error: cable maximum hazardous sheath temperature exceeded.");
                oCalcs.ErrorNumber = e_ErrorNumber.SheathTemperature;
            }

            //furthermore, test max conductor temperature for hazlocs
            if (!(DesignError.DidErrorOccur(oCalcs.ErrorNumber)))
            {
                // The hazardous conductor limit is checked in the project's temperature unit:
                // Celsius limits for metric projects, Fahrenheit limits otherwise.
                if (oCalcs.Segment.Circuit.IsHazardous)
                {
                    Double dConditorTempMax;

                    if (oCalcs.Segment.Circuit.Project.Unit.TemperatureMetric)
                    {
                        dConditorTempMax = oCalcs.MaxOperatingConductorTemperatureImperial.ConvertTemperatureImperialToCelcius();
                        if (dConditorTempMax > oCalcs.Cable.MaxHazConductorTempC)
                            oCalcs.ErrorNumber = e_ErrorNumber.ConductorTemperature;
                    }
                    else
                    {
                        dConditorTempMax = oCalcs.MaxOperatingConductorTemperatureImperial;
                        if (dConditorTempMax > oCalcs.Cable.MaxHazConductorTempF)
                            oCalcs.ErrorNumber = e_ErrorNumber.ConductorTemperature;
                    }
                }
            }

            //...and operating conductor temperature (minus family SpotHeat_HTSX)
            if (eCableFamily != e_CableFamily.HTSX)
            {
                // HTSX skips the operating conductor check; other families compare it in the
                // project's unit.
                if (!(DesignError.DidErrorOccur(oCalcs.ErrorNumber)))
                {
                    if (oCalcs.Segment.Circuit.Project.Unit.TemperatureMetric)
                    {
                        double dConductorTemp = oCalcs.ConductorTemperatureImperial.ConvertTemperatureImperialToCelcius();

                        if (dConductorTemp > oCalcs.Cable.MaxOpConductorTempC)
                            oCalcs.ErrorNumber = e_ErrorNumber.OperatingConductorTemperature;
                    }
                    else if (oCalcs.ConductorTemperatureImperial > oCalcs.Cable.MaxOpConductorTempF)
                        oCalcs.ErrorNumber = e_ErrorNumber.OperatingConductorTemperature;
                }
            }

            //test min pipe and tape temperature limits
            if (!DesignError.DidErrorOccur(oCalcs.ErrorNumber))
            {
                
                // Pipe and tape temperature limits are only checked when no earlier rule set an
                // error.
                EntrancePhysics<ParallelConnectionOutputDesign>.ValidatePipeTemperatureLimits(oCalcs);
                EntrancePhysics<ParallelConnectionOutputDesign>.ValidateTapeTemperatureLimits(DataStoreFactory.DefaultReferenceDataStore, oCalcs);
            }
        }

        /// <summary>
        /// Stores the per-pass maximum output for one heater set's calc. The output is worked out
        /// at the given temperature with the adjusted voltage, the flag being 1 or 0 from UseQMax,
        /// and is then scaled by the hazardous pipe derating factor. The calc's PowerMax is
        /// returned.
        /// </summary>
        private static double CalculateMaxPowerOut(Segment oSegment, HeaterSetSegmentList oHeaterSetSegment, Parcable oParcable, double dHazEquilTemp, CableFamily cfSelected, Boolean UseQMax = true)
        {
            ParcableCalculations oCalcs = oHeaterSetSegment.SegmentCalcs[oSegment];
            oCalcs.PowerMaxPerPass = oParcable.CalculateQout(dHazEquilTemp, oSegment, oCalcs.Cable, oCalcs.AdjustedVoltage, UseQMax ? 1 : 0);
            // The derating factor is worked out from the undiscounted per-pass power, then applied
            // to it.
            oCalcs.PowerMaxPerPass *= Parcable.CalculatePipeDeratingFactor(oCalcs.PowerMaxPerPass, Defines.HAZARDOUS, oSegment, cfSelected);

            return oCalcs.PowerMax;
        }

        /// <summary>
        /// Caps the recorded maximum cable temperature at a family- and cable-number-specific
        /// ceiling. A cap never goes below the connection's maximum true exposure temperature, and
        /// every capped value is rounded to an integer, halves away from zero. Example:
        /// SpotHeat_HTS at 200 with exposure 150 becomes 185; with exposure 190.4 it becomes 190.
        /// Values at or below the ceiling are left unchanged.
        /// </summary>
        private static void AdjustMaxSheathTemperature(Calculations oCalcs)
        {
            Segment oSegment = oCalcs.Segment;
            e_CableFamily cableFamily = oCalcs.CableFamily.EnumValue;
            Double dMaxCablTempImperial = oCalcs.MaxCableTempImperial;
            Double dExposrTempImperial = oSegment.Connection.MaxTrueExposureTempImperial;

            // DEFAULT family: anything above 392 drops to 392, or to the exposure temperature if
            // that is higher.
            if (cableFamily == e_CableFamily.DEFAULT && oCalcs.MaxCableTempImperial > 392)
                oCalcs.MaxCableTempImperial = Convert.ToInt32(
                    Math.Round((dExposrTempImperial > 392 ? dExposrTempImperial : 392), 0, MidpointRounding.AwayFromZero));

            if (cableFamily == e_CableFamily.SpotHeat_HTS && oCalcs.MaxCableTempImperial > 185)
                oCalcs.MaxCableTempImperial = Convert.ToInt32(
                    Math.Round((dExposrTempImperial > 185 ? dExposrTempImperial : 185), 0, MidpointRounding.AwayFromZero));

            // HTSX: cable number 8 has a ceiling of 212 and every other cable number 185. Example:
            // cable 8 at 200 stays unchanged.
            if (cableFamily == e_CableFamily.HTSX)
            {
                if (oCalcs.MaxCableTempImperial > 185 && oCalcs.CableNumber != 8)
                    oCalcs.MaxCableTempImperial = Convert.ToInt32(
                        Math.Round((dExposrTempImperial > 185 ? dExposrTempImperial : 185), 0, MidpointRounding.AwayFromZero));
                else if (oCalcs.CableNumber == 8 && oCalcs.MaxCableTempImperial > 212)
                    oCalcs.MaxCableTempImperial = Convert.ToInt32(
                        Math.Round((dExposrTempImperial > 212 ? dExposrTempImperial : 212), 0, MidpointRounding.AwayFromZero));
            }

            // PSXC and PSX26J cap above 392 at any cable number; PSX does so only for cables other
            // than 0 and 4.
            if (cableFamily == e_CableFamily.PSX ||
                cableFamily == e_CableFamily.SpotHeat_PSXC ||
                cableFamily == e_CableFamily.POWER_SERIES_PSX26J)
            {
                if ((cableFamily == e_CableFamily.SpotHeat_PSXC && oCalcs.MaxCableTempImperial > 392) ||
                       (cableFamily == e_CableFamily.POWER_SERIES_PSX26J && oCalcs.MaxCableTempImperial > 392) ||
                       (cableFamily == e_CableFamily.PSX && oCalcs.MaxCableTempImperial > 392 &&
                       oCalcs.CableNumber != 0 && oCalcs.CableNumber != 4))
                    oCalcs.MaxCableTempImperial = Convert.ToInt32(
                        Math.Round((dExposrTempImperial > 392 ? dExposrTempImperial : 392), 0, MidpointRounding.AwayFromZero));

                // Cable numbers 0 and 4 use a ceiling of 419. Example: PSX cable 4 at 400 stays
                // 400, and at 430 it drops to 419.
                if ((oCalcs.CableFamily.EnumValue == e_CableFamily.PSX ||
                    oCalcs.CableFamily.EnumValue == e_CableFamily.POWER_SERIES_PSX26J) && oCalcs.MaxCableTempImperial > 419)
                {
                    if (oCalcs.CableNumber == 0 || oCalcs.CableNumber == 4)
                        oCalcs.MaxCableTempImperial = Convert.ToInt32(
                            Math.Round((dExposrTempImperial > 419 ? dExposrTempImperial : 419), 0, MidpointRounding.AwayFromZero));
                }
            }

            // MSS and PSM_520: cable numbers up to 3 and 6 through 10 cap at 392, cable 5 at 419
            // and cable 11 at 446. Cable 4 and cable numbers above 11 are left unchanged.
            if (cableFamily == e_CableFamily.SpotHeat_MSS || cableFamily == e_CableFamily.PSM_520)
            {
                if ((oCalcs.CableNumber <= 3) || ((oCalcs.CableNumber >= 6) && (oCalcs.CableNumber <= 10)))
                {
                    if (oCalcs.MaxCableTempImperial > 392)
                        oCalcs.MaxCableTempImperial = Convert.ToInt32(
                            Math.Round((dExposrTempImperial > 392 ? dExposrTempImperial : 392), 0, MidpointRounding.AwayFromZero));
                }
                else if (((oCalcs.CableNumber > 4) && (oCalcs.CableNumber < 7)) || ((oCalcs.CableNumber >= 5) && (oCalcs.CableNumber <= 6)))
                {
                    if (oCalcs.MaxCableTempImperial > 419)
                        oCalcs.MaxCableTempImperial = Convert.ToInt32(
                            Math.Round((dExposrTempImperial > 419 ? dExposrTempImperial : 419), 0, MidpointRounding.AwayFromZero));
                }
                else if (oCalcs.CableNumber == 11)
                {
                    if (oCalcs.MaxCableTempImperial > 446)
                        oCalcs.MaxCableTempImperial = Convert.ToInt32(
                            Math.Round((dExposrTempImperial > 446 ? dExposrTempImperial : 446), 0, MidpointRounding.AwayFromZero));
                }
            }

            // Both values are traced, so the log shows whether a cap was applied.
            TracePhysicsHelper.TraceParallel(String.Format(
                System.Globalization.CultureInfo.InvariantCulture,
                "AdjustMaxSheathTemperature: cable family: {0}, cable #:{1}, initial max sheath temp: {2}, final max sheath temp: {3}",
                cableFamily, oCalcs.CableNumber, dMaxCablTempImperial, oCalcs.MaxCableTempImperial));
        }

        #endregion
    }
}
