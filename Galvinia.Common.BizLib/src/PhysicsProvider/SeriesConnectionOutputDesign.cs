/*
 * Builds the output design of a series-connected heating cable circuit: the currents, lengths and
 * watts for each heater set, plus a check on spool length. GetHeaterSetOutputDesigns lazily yields
 * one design per heater set. For MIQ and BTV families it first walks each power-node branch with
 * GetBranchSeriesHeaterSets and GetNextDesignSegment, cutting the cable into separate heaters
 * wherever the cable changes or the route ends. For other families each set covers all connection
 * segments. Every design takes its currents from the BranchCalcs entry whose root matches its
 * segments, so BranchCalcs must be filled before enumeration. CheckMaximumSpoolLength reuses the
 * same heater grouping to flag heaters that are too long.
 */
using System.Collections.Generic;
using System.Diagnostics;
using System.Globalization;
using System.Linq;
using Galvinia.Common.Base;
using Galvinia.Common.DomainObjects.DataObjects;
using Galvinia.Common.DomainObjects.DataObjects.Interfaces;

namespace Galvinia.Common.BizLib.PhysicsProvider
{
	public class SeriesConnectionOutputDesign : ConnectionOutputDesign
	{
		#region -- Constructor(s) --

		 public SeriesConnectionOutputDesign( Connection cxn ):base(cxn)
		{
		}
		#endregion

        #region -- Methods --

        /// <summary>
        /// Returns the design to its initial state: it removes every per-segment design, sets the
        /// error code to success and zeroes every current figure.
        /// </summary>
        public void Reset()
        {
            SegmentOutputDesigns.Clear();
            ErrorCode = e_ErrorNumber.Success;
            OperatingCurrent = 0.0;
            OperatingCurrentBOW = 0.0;
            OperatingCurrentTOW = 0.0;
            MaximumCurrent = 0.0;
            TestMaximumCurrent = 0.0;
            TestOperatingCurrent = 0.0;
        }

        /// <summary>
        /// Heater voltage times operating current, tripled for a wye circuit; for example 480 V at
        /// 10 A gives 4800 W, or 14400 W in wye.
        /// </summary>
        public override double OperatingLoad
        {
            get
            {
                double result = Connection.Circuit.HeaterVoltage * OperatingCurrent;
                if (Connection.Circuit.CircuitConfiguration.EnumValue == e_CircuitConfiguration.Wye)
                    result *= 3;
                return result;
            }
        }

        /// <summary>
        /// Runs only for MIQ and BTV families. It flags every segment of a heater whose length
        /// exceeds its cable's maximum spool length. At least one segment design must exist,
        /// because First throws on an empty collection.
        /// </summary>
        public override void CheckMaximumSpoolLength()
        {
            var anySegment = SegmentOutputDesigns.Values.First();
            var family = anySegment.Calculations.CableFamily;
            if (family.IsMIQ || family.EnumValue == e_CableFamily.BTV)
            {
                foreach (var heaterSetOutputDesign in GetHeaterSetOutputDesigns())
                {
                    var seriesHeaters = ((ISeriesHeaterSetOutputDesign) heaterSetOutputDesign).Heaters
                                                                              .Where (seriesHeater =>
                                                                                        {
                                                                                            // The heater length is converted to feet to compare
                                                                                            // with MaxLengthFt, and a cable with no maximum is
                                                                                            // never flagged; for example a 1200 ft heater on a
                                                                                            // cable with a 1000 ft maximum is flagged.
                                                                                            double feet = seriesHeater.Length.ConvertToImperial(MetersOrFeetUnit);
                                                                                            double? maxFeet = seriesHeater.Cable.MaxLengthFt;
                                                                                            return feet > maxFeet.GetValueOrDefault() && maxFeet != null;
                                                                                        })
                                                                              .OrderByDescending (seriesHeater => seriesHeater.Length);
                    if (seriesHeaters.Any())
                    {
                        foreach (var seriesHeater in seriesHeaters)
                        {
                            // Segment names are ordered outward from the power node and joined, so
                            // the message on each flagged segment names the whole heater.
                            var segmentNames = seriesHeater.Segments.OrderBy(s => s.SegmentDepthFromNearestPowerNode).Select(s => s.SegmentName);
                            string cables = string.Join(", ", segmentNames);
                            // The maximum is converted back to the user's unit of measure for the
                            // message.
                            double v = ((double) seriesHeater.Cable.MaxLengthFt).ConvertImperialToProperUnitOfMeasure(MetersOrFeetUnit);
                            foreach (var s in seriesHeater.Segments.OrderBy(s2 => s2.SegmentDepthFromNearestPowerNode))
                            {
                                var calcs = this[s];
                                // A segment that already carries this error keeps its first
                                // message, so a segment reached by several overlong heaters is
                                // reported once.
                                if (calcs.ErrorNumber != e_ErrorNumber.MaximumSpoolLengthExceeded)
                                {
                                    calcs.SetFormattedError(e_ErrorNumber.MaximumSpoolLengthExceeded, seriesHeater.Cable.CatalogNumber, seriesHeater.Length.ToString("0.##"), v.ToString("0.##"), MetersOrFeetUnit == e_MetersOrFeetUnit.Feet ? "ft" : "m", cables);
                                    TracePhysicsHelper.TraceInvariant(calcs.ErrorNumberDescription);
                                }
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// One segment's share of a heater's cable, held together with that segment's calculations.
        /// </summary>
        [DebuggerDisplay ("SeriesHeaterSegmentLength: {Length,nq} on {Segment.Segment.SegmentName}")]
        private class SeriesHeaterSegmentLength
        {
            public Calculations Segment { get; set; }
            public double Length { get; set; }
        }

        /// <summary>
        /// A run of a single cable built while walking a branch. Length is the running total taken
        /// when the heater closes, and it matches LengthSum over the segment shares.
        /// </summary>
        [DebuggerDisplay("SeriesHeater: Order = {HeaterOrder,nq} Cable = {Cable.CatalogNumber,nq}, Length = {Length,nq}")]
        class SeriesHeater
        {
            public double LengthSum
            {
                get { return SegmentLengths.Sum(sl => sl.Length); }
            }
            public double Length { get; set; }
            public int HeaterOrder { get; set; }
            public List<SeriesHeaterSegmentLength> SegmentLengths { get; set; }
            public Cable Cable { get; set; }
        }

        /// <summary>
        /// A named heater set with its heaters in walk order.
        /// </summary>
        [DebuggerDisplay("SeriesHeaterSet: {HeaterSetName}, Count = {Heaters.Count,nq}")]
        class SeriesHeaterSet
        {
            public string HeaterSetName { get; set; }
            public List<SeriesHeater> Heaters { get; set; }
        }

        /// <summary>
        /// Per-branch calculations. Each heater set design reads its currents from the entry whose
        /// RootSegment matches its branch, and the lookup throws if no entry matches.
        /// </summary>
        public List<SeriesCableBranchCalculations> BranchCalcs { get; set; }

        /// <summary>
        /// Iterator: nothing is computed until the result is enumerated, and each enumeration
        /// rebuilds every design. The set count is the largest NumberOfHeaterSets over all
        /// segments, and the wye adjustment applies only to single-conductor families.
        /// </summary>
        public override IEnumerable<IHeaterSetOutputDesign> GetHeaterSetOutputDesigns()
        {
            int iMaxNumberOfHeaterSets = SegmentOutputDesigns.Values.Max (sod => sod.Calculations.NumberOfHeaterSets);
            var anySegment = SegmentOutputDesigns.Values.First();
            var family = anySegment.Calculations.CableFamily;
            bool bAdjustCurrentForThreePhaseWye = Connection.Circuit.CircuitConfiguration.EnumValue == e_CircuitConfiguration.Wye && family.NumberOfConductors == 1;
            if (family.IsMIQ || family.EnumValue == e_CableFamily.BTV)
            {
                // Sometimes MIQ will have three of the "same" cable adjacent to each other. Because of this the 
                // current should be twice as much, but because these three wires should be grouped as a single
                // heaterset there are some steps to group the wires in the correct fashion.
                var miqCalcs =  GetConnectionSeriesHeaterSets();
                foreach (var seriesHeaterSet in miqCalcs)
                {
                    var heaterSet = GetSeriesHeaterSetOutputDesign(seriesHeaterSet, iMaxNumberOfHeaterSets, bAdjustCurrentForThreePhaseWye);
                    yield return heaterSet;
                }
            }
            else
            {
                // Each design here spans all connection segments and gets the same share of the
                // branch totals.
                for (var iHeaterSetNumber = 1; iHeaterSetNumber <= iMaxNumberOfHeaterSets; iHeaterSetNumber++)
                {
                    var heaterSetOutputDesign = new HeaterSetOutputDesign(Connection.Segments);
                    CalculateHeaterSetOutputDesignForSeriesCable(heaterSetOutputDesign, iMaxNumberOfHeaterSets, bAdjustCurrentForThreePhaseWye);
                    yield return heaterSetOutputDesign;
                }
            }
        }

        /// <summary>
        /// Distinct drops repeats, because a segment walked out and back shows up in two segment
        /// shares of the same heater.
        /// </summary>
        static ISeriesHeaterOutputDesign GetSeriesHeaterOutputDesign (SeriesHeater heater)
        {
            return new SeriesHeaterOutputDesign(heater.SegmentLengths.Select(sl => sl.Segment.Segment).Distinct())
                       {
                           Cable = heater.Cable,
                           Length = heater.Length,
                           HeaterOrder = heater.HeaterOrder,
                       };
        }

        ISeriesHeaterSetOutputDesign GetSeriesHeaterSetOutputDesign(SeriesHeaterSet heaterSet, int iMaxNumberOfHeaterSets, bool bAdjustCurrentForThreePhaseWye)
        {
            var seriesHeaterSetOutputDesign = new SeriesHeaterSetOutputDesign(heaterSet.Heaters.Select(h => GetSeriesHeaterOutputDesign(h)))
            {
                HeaterSetName = heaterSet.HeaterSetName
            };
            CalculateHeaterSetOutputDesignForSeriesCable(seriesHeaterSetOutputDesign, iMaxNumberOfHeaterSets, bAdjustCurrentForThreePhaseWye);
            // This is set after the shared calculation, so the sum of heater lengths replaces the
            // TotalCable share that the calculation assigned.
            seriesHeaterSetOutputDesign.Length = heaterSet.Heaters.Sum(h => h.Length);
            return seriesHeaterSetOutputDesign;
        }

        /// <summary>
        /// Fills in the currents, length and watts of one heater set by dividing its branch totals
        /// evenly among the sets.
        /// </summary>
        private void CalculateHeaterSetOutputDesignForSeriesCable(HeaterSetOutputDesign oHeaterSetOutputDesign, int iMaxNumberOfHeaterSets, bool bAdjustCurrentForThreePhaseWye)
        {
            // In the case of a wye circuit with a single conductor, the line current for each conductor is multiplied by 3.
            int iMultiplier = bAdjustCurrentForThreePhaseWye ? 3 : 1;

            // Starts at the design's shallowest segment and follows PreviousSegment up to the
            // branch root; the root's SegmentID selects the BranchCalcs entry.
            Segment branchRoot = oHeaterSetOutputDesign.Segments.OrderBy(s => s.SegmentDepthFromNearestPowerNode).First();
            while (branchRoot.PreviousSegment != null)
            {
                branchRoot = branchRoot.PreviousSegment;
            }

            var bc = BranchCalcs.First(scbc => scbc.RootSegment.SegmentID == branchRoot.SegmentID);

            // Example: a 12 A branch current over 2 sets in a single-conductor wye circuit gives
            // 12 / 2 * 3 = 18 A.
            oHeaterSetOutputDesign.CurrentBOW = bc.BranchOperatingCurrentBOW / iMaxNumberOfHeaterSets * iMultiplier;
            oHeaterSetOutputDesign.CurrentTOW = bc.BranchOperatingCurrentTOW / iMaxNumberOfHeaterSets * iMultiplier;
            oHeaterSetOutputDesign.Length = TotalCable / iMaxNumberOfHeaterSets;
            oHeaterSetOutputDesign.MaximumCurrent = bc.BranchMaximumCurrent / iMaxNumberOfHeaterSets * iMultiplier;
            oHeaterSetOutputDesign.OperatingCurrent  = bc.BranchOperatingCurrent / iMaxNumberOfHeaterSets * iMultiplier;
            oHeaterSetOutputDesign.OperatingWatts = OperatingLoad / iMaxNumberOfHeaterSets;

            // Resistance is the sum of OperatingResistancePerHeaterSet over the segment
            // calculations, from any branch, whose segment ID belongs to this design.
            var segmentCalcs = BranchCalcs.SelectMany(bc2 => bc2.SegmentCalculations);
            var calcSegments = segmentCalcs.Select(sc => sc.Segment).Select(scs => scs.ID);
            var designSegments = oHeaterSetOutputDesign.Segments.Select(s => s.ID);
            var intersection = calcSegments.Intersect (designSegments);
            var resistance = segmentCalcs.Where(sc => intersection.Contains(sc.Segment.ID))
                                         .Sum(sc => sc.OperatingResistancePerHeaterSet);
            // Watts are current squared times resistance; for example 5 ohms at 18 A gives 1620 W.
            oHeaterSetOutputDesign.OperatingWatts = resistance * oHeaterSetOutputDesign.OperatingCurrent * oHeaterSetOutputDesign.OperatingCurrent;
        }
        /// <summary>
        /// Gathers the heater sets of each outgoing branch of the power node into one flat list,
        /// taking the branches in order.
        /// </summary>
        private List<SeriesHeaterSet> GetConnectionSeriesHeaterSets()
        {
            // Since there could be two heater sets with conductors adjacent to eachother in a single heaterset, we get a heaterset grouped
            // by each power node branch and output that as a list of lists.
            // IE: {branch, {heaterset}}
            List<List<SeriesHeaterSet>> heaterSetsPerBranch = new List<List<SeriesHeaterSet>>();
            List<SeriesHeaterSet> branchHeaterSets = new List<SeriesHeaterSet>();
            foreach (var branch in Connection.PowerNode.OutgoingSegments)
            {
                var pseg = this[branch];
                var iter = GetBranchSeriesHeaterSets(pseg);
                heaterSetsPerBranch.Add(iter);
                branchHeaterSets.AddRange(iter);
            }
            return branchHeaterSets;
        }

        /// <summary>
        /// Walks one branch once per heater set. Each walk starts at the power segment, moves on
        /// through GetNextDesignSegment, and cuts the route into heaters.
        /// </summary>
        private List<SeriesHeaterSet> GetBranchSeriesHeaterSets(Calculations powerSegmentCalcs)
        {
            int iSetsPerConnection = powerSegmentCalcs.NumberOfHeaterSets;
            int iMaxTracesPerHeaterSet = powerSegmentCalcs.TraceRatioPerHeaterSet;

            var heaterSets = new List<SeriesHeaterSet>();

            for (int iHeaterSetNum = 1; iHeaterSetNum <= iSetsPerConnection; ++iHeaterSetNum)
            {
                // The pass counter starts at 1 (outward) for each heater set, and
                // GetNextDesignSegment raises it by reference at each turnaround.
                int iTraceRatioPerHeaterSect = 1;
                List<SeriesHeater> lstHeater = new List<SeriesHeater>();
                List<SeriesHeaterSegmentLength> seriesHeaterSegmentLengths = new List<SeriesHeaterSegmentLength>();
                var branchCalcs = powerSegmentCalcs;
                // The name is formatted with the invariant culture as the family name followed by
                // "Heater Set #" and the set number.
                string sHeaterSetName = string.Format(CultureInfo.InvariantCulture, "{1} Heater Set #{0}", iHeaterSetNum, branchCalcs.CableFamily.CableFamilyName);
                int iHeaterNumber = 1;
                double totalCablePerHeater = 0;
                while (branchCalcs != null)
                {
                    var cable = branchCalcs.Cable;
                    // A segment with no cable stops this set's walk. Lengths gathered since the
                    // last closed heater are not turned into a heater.
                    if (cable == null)
                    {
                        TraceHelper.WriteLine(DebugMessageCategory.Design,
                                              "{0} Cable Family: No cable selected -- cannot generate heaterset object",
                                              branchCalcs.CableFamily.CableFamilyName);
                        break;
                    }

                    var lengthPerPass = branchCalcs.TotalCablePerPass;
                    // Loop segments carry the cable both ways, so their per-pass length counts
                    // twice.
                    if (branchCalcs.Segment.IsLoopSegment) lengthPerPass *= 2;
                    totalCablePerHeater += lengthPerPass;

                    TraceHelper.WriteLine(DebugMessageCategory.Design, 
                        cable.CableFamilyName + " Cable: Adding " + lengthPerPass + " of " + branchCalcs.Cable.CatalogNumber + " for Segment " + branchCalcs.Segment.SegmentName);
                    seriesHeaterSegmentLengths.Add(new SeriesHeaterSegmentLength
                                                        {
                                                            Segment = branchCalcs,
                                                            Length = lengthPerPass
                                                        });
                    var nextSegment = GetNextDesignSegment(branchCalcs.Segment, ref iTraceRatioPerHeaterSect, iMaxTracesPerHeaterSet, iHeaterSetNum);

                    // we need to determine if we are making a leg turn without diverter/and 3 wire traces, if so then we need a new heater to go around
                    var commonNode = (Node) null;
                    if (nextSegment != null)
                    {
                        var seg = branchCalcs.Segment;
                        // Picks the node that the current segment shares with the next one. On
                        // even passes NodeEnd is checked first; on odd passes NodeStart is checked
                        // first.
                        commonNode = iTraceRatioPerHeaterSect.IsEven()
                                         ? (seg.NodeEnd.Segments.Contains(nextSegment) ? seg.NodeEnd : seg.NodeStart)
                                         : (seg.NodeStart.Segments.Contains(nextSegment) ? seg.NodeStart : seg.NodeEnd);
                    }

                    var nextCalcs = this[nextSegment];
                    // The current heater closes when the walk ends, when the next segment has no
                    // cable or a different cable ID, or when the shared node has node type ID 3.
                    // Otherwise the next segment extends the same heater.
                    if (nextCalcs == null || nextCalcs.Cable == null || cable.CableID != nextCalcs.Cable.CableID || (commonNode != null && commonNode.NodeType.ID == 3))
                    {
                        var heater = new SeriesHeater
                        {
                            Cable = cable,
                            Length = totalCablePerHeater,
                            HeaterOrder = iHeaterNumber++,
                            SegmentLengths = seriesHeaterSegmentLengths
                        };
                        lstHeater.Add(heater);
                        totalCablePerHeater = 0;
                        // A new list is needed because the closed heater keeps a reference to the
                        // old one.
                        seriesHeaterSegmentLengths = new List<SeriesHeaterSegmentLength>();
                    }
                    branchCalcs = nextCalcs;
                }

                var heaterSet = new SeriesHeaterSet
                {
                    HeaterSetName = sHeaterSetName,
                    Heaters = lstHeater
                };
                heaterSets.Add(heaterSet);
            }

            return heaterSets;
        }

        /// <summary>
        /// Returns the segment the cable runs through after the current one. Odd passes move away
        /// from the power node and even passes move back toward it.
        /// </summary>
        private static Segment GetNextDesignSegment (Segment oCurrentSegment, ref int iTraceRatioPerHeaterSet, int iMaxTraceRatioPerHeaterSet, int iNumberOfHeaterSets)
        {
            // (odd = traveling away from power node)  -- (even = traveling back to power node)

            Segment oNextSegment;
            if (iTraceRatioPerHeaterSet.IsOdd())
            {	//Forward
                if (oCurrentSegment.IsLoopSegment) //next segment should be from the parent of the parallel cable
                {
                    // Going forward from a loop segment leads to its sibling at the same depth on
                    // the same start node; Single throws unless exactly one such sibling exists.
                    oNextSegment = oCurrentSegment.NodeStart.Segments.Where(s => s.SegmentDepthFromNearestPowerNode == oCurrentSegment.SegmentDepthFromNearestPowerNode && s.SegmentID != oCurrentSegment.SegmentID).Single();
                }
                else
                {
                    Node oNextNode = oCurrentSegment.NodeEnd;
                    if (oNextNode.NodeType.EnumValue == e_NodeType.LegTurn)
                    {
                        oNextSegment = oNextNode.Segments.Where(s => s.IsLoopSegment).Single();
                    }
                    else
                    {
                        oNextSegment = oNextNode.OutgoingSegment;
                    }
                }
            }
            else
            {	//Backward
                if (oCurrentSegment.IsLoopSegment)
                {
                    // Going backward from a loop segment leads to the shallower segment at its
                    // start node.
                    oNextSegment = oCurrentSegment.NodeStart.Segments.Where(s => s.SegmentDepthFromNearestPowerNode < oCurrentSegment.SegmentDepthFromNearestPowerNode).Single();
                }
                else
                {
                    var oNextNode = oCurrentSegment.NodeStart;
                    if (oNextNode.NodeType.EnumValue == e_NodeType.LegTurn)
                    {
                        oNextSegment = oNextNode.Segments.Where(s => s.IsLoopSegment).Single();
                    }
                    else
                    {
                        oNextSegment = oNextNode.IncomingSegment;
                    }
                }
            }

            // At the end of the route, if passes remain, the pass count rises and the same segment
            // comes back, so the cable turns and runs back along it. With no passes left, null
            // ends the walk. For example, with a maximum of 2 the walk goes out, turns at the far
            // end, and stops when no next segment is found on the way back.
            if (oNextSegment == null)
            {
                if (iTraceRatioPerHeaterSet < iMaxTraceRatioPerHeaterSet)
                {
                    ++iTraceRatioPerHeaterSet;
                    oNextSegment = oCurrentSegment;
                }
            }
            else
            {
                if (oNextSegment.IsLoopSegment)
                {
                    // The caller passes the current heater-set number here. So on any return pass,
                    // or for any heater set after the first, the walk recurses past a loop segment
                    // instead of returning it.
                    if (iTraceRatioPerHeaterSet > 1 || iNumberOfHeaterSets > 1)
                    {
                        return GetNextDesignSegment(oNextSegment, ref iTraceRatioPerHeaterSet, iMaxTraceRatioPerHeaterSet, iNumberOfHeaterSets);
                    }
                }
            }
            return oNextSegment;
        }
        #endregion

    }
}
