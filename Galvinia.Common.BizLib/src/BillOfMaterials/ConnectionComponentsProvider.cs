/*
 * Counts the power connections, splices, tees and end seals that a heating-cable connection needs,
 * with their termination kits, and fills a design connection's candidate lists and defaults for
 * those components, its local controllers and its sensors. The counting methods walk the
 * connection's end, tee, loop and power nodes, turn heater sets or trace ratios into cable
 * connections, split them into boxes, and pass both figures to DetermineKitQuantityForComponent.
 * InitializeAllConnectionComponentDefaults drives setup and runs local controllers before sensors,
 * because sensor setup reads the controller lists and defaults. Results are written onto the
 * DesignConnection and ConnectionComponent passed in; the class keeps no state.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
using System.Globalization;
using System.Linq;
using Galvinia.Common.Base;
using Galvinia.Common.DomainObjects;
using Galvinia.Common.DomainObjects.CompatibilityFramework;
using Galvinia.Common.DomainObjects.DataObjects;
using Galvinia.Common.DomainObjects.DataStores;
using Galvinia.Common.DomainObjects.Interfaces;
using Galvinia.Common.Resources;
using TraceHelper = System.Diagnostics.TraceHelper;
using Component = Galvinia.Common.DomainObjects.DataObjects.Component;

namespace Galvinia.Common.BizLib.BillOfMaterials {
  public static class ConnectionComponentsProvider {
    /// <summary>
    /// Threshold in DetermineKitQuantityForComponent: outside ordinary electrical standards, TESH
    /// kits are counted per cable pass only when the highest watts per length of any design heater
    /// set is above this value.
    /// </summary>
    private const double TESH_TERMINATOR_MAX_POWER_OUTPUT_PER_HEATER_METRIC = 0;
    private const int NUMBER_OF_CONDUCTORS_FOR_3_PHASE_CIRCUIT_POWER_CONNECTION = 1;
    private const int NUMBER_OF_CABLES_IN_A_TEE_SPLICE = 3;

    /// <summary>
    /// Obtains the count for a particular component type, depending on the cable connection guideline for the specified cable family and circuit and heaterset config
    /// </summary>
    /// <param name="designConnection">the cable family to calculate for</param>
    /// <param name="component">The component to use for guidelines checks and counting component</param>
    /// <param name="bIsLocalControlProvidingPowerConnection">True if Mechanically controlled component</param>
    /// <param name="iTotalKitQuantity">The number of component kits required for the passes of cables through component.</param>
    /// <param name="iControllerSpecificKitQuantity">Number of component kits required for the power connection(s) to the controller if mechanical</param>
    private static int DetermineNumberOfComponents(DesignConnection designConnection, Component component, bool bIsLocalControlProvidingPowerConnection, out int iTotalKitQuantity, out int iControllerSpecificKitQuantity) {
      // Counting dispatch for one candidate component, used by InitializeComponentDefaults; the
      // component's type picks the connection-level counter.
      var cxn = designConnection.Connection;
      // A segment whose design a failed run removed has none; it adds no component.
      var calcs = designConnection.DesignSegments.Where(designSegment => designSegment != null);
      var cType = component.ComponentType.EnumValue;

      // Only the power branch uses the local-control flag and fills the controller kit count from
      // its own calculation.
      switch (cType) {
        case e_ComponentType.PowerConnection:
          return DetermineNumberOfPowerConnections(cxn, calcs, component, bIsLocalControlProvidingPowerConnection, out iTotalKitQuantity, out iControllerSpecificKitQuantity);

        case e_ComponentType.Splice:
          // will always be 0, just implement to cover possibility of other states
          iControllerSpecificKitQuantity = 0;
          return DetermineNumberOfSplices(cxn, calcs, component, out iTotalKitQuantity);

        case e_ComponentType.Tee:
          // will always be 0, just implement to cover possibility of other states
          iControllerSpecificKitQuantity = 0;
          return DetermineNumberOfTees(cxn, calcs, component, out iTotalKitQuantity);

        case e_ComponentType.EndSeal:
          // will always be 0, just implement to cover possibility of other states
          iControllerSpecificKitQuantity = 0;
          return DetermineNumberOfEndTerminations(cxn, calcs, component, out iTotalKitQuantity);

        // Any other component type, such as an unknown enum value, throws NotSupportedException
        // with a culture-formatted resource message naming the type.
        default:
          throw new NotSupportedException(string.Format(CultureInfo.CurrentCulture, ExternalMessages.EX_ComponentTypeNotSupported, cType));
      }
    }


    /// <summary>
    /// Replaces the custom-connector bill of materials entries held on the connection's first
    /// segment: every entry flagged CustomConnector is removed, and when custom components are
    /// selected one new entry is added whose quantity is the power connection count plus, if
    /// splices apply, the splice count.
    /// </summary>
    public static void UpdateCustomProvidedComponents(IReferenceDataStore referenceDataStore, ConnectionComponent connectionComponent) {
      //Remove any existing custom
      IBoMOwner oBoMOwner = connectionComponent.Connection.FirstSegment;

      // Every owned BoM is cast to BillOfMaterialsSpecialEntry, so another type would throw.
      // ToList takes a snapshot first, so RemoveBoM does not change the collection being
      // enumerated.
      oBoMOwner.OwnedBoMs.Where(p => ((BillOfMaterialsSpecialEntry) p).CustomConnector).ToList().ForEach(p => { oBoMOwner.RemoveBoM(p); });

      // Counts as mechanically controlled only when both the local control and its catalog part
      // are set; the power count is reduced for the controller only when, in addition, the local
      // control provides the power connection.
      var bIsMechCtlled = ((connectionComponent.CatalogPartLocalControl != null) && (connectionComponent.CatalogPartLocalControl.CatalogPart != null));
      // add new if selected
      if (connectionComponent.UseCustomProvidedComponents) {
        var oBoM = (BillOfMaterialsSpecialEntry) oBoMOwner.AddNewBoM();
        oBoM.Description = ExternalMessages.ResourceManager.GetString("UI_Property_Connection_CustomConnectionDescription");
        oBoM.CatalogNumber = ExternalMessages.ResourceManager.GetString("UI_Property_Connection_CustomConnectionCatalog");
        int iTotalKitQuantity;
        int iControllerSpecificKitQuantity;
        // Only the number of power boxes goes into the entry; the kit counts returned through the
        // out parameters are not used.
        oBoM.Quantity = DetermineNumberOfPowerConnections(connectionComponent.Connection, connectionComponent.Connection.DesignConnection.DesignSegments, connectionComponent.PowerComponentCatalogPart.PowerComponent, (bIsMechCtlled && connectionComponent.IsLocalControlProvidingPowerConnection), out iTotalKitQuantity, out iControllerSpecificKitQuantity);

        if (connectionComponent.IsSpliceKitApplicable) {
          // The splice count is added to the same entry, so one custom entry carries both counts.
          // The kit count returned here overwrites the earlier one and is not read.
          oBoM.Quantity += DetermineNumberOfSplices(connectionComponent.Connection, connectionComponent.Connection.DesignConnection.DesignSegments, connectionComponent.Connection.DesignConnection.DefaultSpliceComponent.SpliceComponent, out iTotalKitQuantity);
        }

        // The flag is what the removal step above matches, so the next call replaces this entry
        // instead of adding a second one.
        oBoM.CustomConnector = true;
      }
    }


    /// <summary>
    /// Returns the number of power connection boxes, with the total kit count (box kits plus
    /// controller kits) and the controller-only kit count as out values. Gives 0 when no segment in
    /// oCalcs starts at the power node or when no design connection or cable family is selected.
    /// Gives 1 box and no kits when component is null.
    /// </summary>
    internal static int DetermineNumberOfPowerConnections(Connection oConnection, IEnumerable<DesignSegment> oCalcs, Component component, bool bIsLocalControlProvidingPowerConnection, out int iTotalKitQuantity, out int iControllerSpecificKitQuantity) {
      if (!oCalcs.Any(c => { return (c.Segment.NodeStart.NodeID == oConnection.PowerNode.NodeID); }) || oConnection.DesignConnection == null || oConnection.DesignConnection.SelectedCableFamily == null) {
        iTotalKitQuantity = 0;
      	iControllerSpecificKitQuantity = 0;
        return 0;
      }

      if (component == null) {
        iTotalKitQuantity = 0;
      	iControllerSpecificKitQuantity = 0;
        return 1;
      }

			// A circuit whose heater sets are not all on one breaker allows no sharing, so each
			// box takes one cable connection; otherwise a box takes up to the component's
			// MaxCableConnections.
			bool bIsNoSharingOnPowerConnection = !oConnection.Circuit.AllHeaterSetsOnSingleBreaker;
      var iCableConnectionsPerBox = bIsNoSharingOnPowerConnection ? 1 : component.MaxCableConnections;

      // Every segment the power node lists adds its heater sets. Example: segments with 3 and 2
      // heater sets give 5 cable connections.
      var iTotalCableConnections = oConnection.PowerNode.Segments.Sum(s => s.DesignSegment.NumberOfHeaterSets);

      if (oConnection.DesignConnection.SelectedCableFamily.NumberOfConductors == 1 && oConnection.Circuit.CircuitConfiguration.IsThreePhase) {
        // A single-conductor three-phase cable groups three connections; integer division
        // truncates, so 5 becomes 1 and 2 becomes 0.
        iTotalCableConnections /= 3;
      }

      // A single-conductor single-phase cable needs two connections per heater set, and a box then
      // must hold at least 2. With sharing and MaxCableConnections 4 the box size stays 4; with no
      // sharing it becomes 2.
      if ((oConnection.DesignConnection.SelectedCableFamily.NumberOfConductors == 1 && !(oConnection.Circuit.CircuitConfiguration.IsThreePhase))) {
        iTotalCableConnections *= 2;

        if (bIsNoSharingOnPowerConnection || iCableConnectionsPerBox < 2) {
          iCableConnectionsPerBox = 2;
        }
      }

      var iTotalCableConnectionsOut = iTotalCableConnections;

      //Reduce the count if required for local control connections
      if (bIsLocalControlProvidingPowerConnection) {
        // The controller takes one connection when nothing is shared and two when it is.
        var iNumControllerConnections = (bIsNoSharingOnPowerConnection ? 1 : 2);
        // When there are fewer connections than the controller needs, the controller takes them
        // all and none remain for boxes. Example: 10 connections and a controller needing 2 leave
        // 8 for boxes and 2 controller kits.
        iTotalCableConnectionsOut = (iTotalCableConnections < iNumControllerConnections) ? 0 : iTotalCableConnections - iNumControllerConnections;
        iControllerSpecificKitQuantity = (iTotalCableConnections < iNumControllerConnections) ? iTotalCableConnections : iNumControllerConnections;
      }
      else {
        iControllerSpecificKitQuantity = 0;
      }

      // Ceiling division, so a part-filled box still counts and 0 connections give 0 boxes.
      // Example: 8 connections at 4 per box give 2 boxes, 9 give 3.
      var iNumComponenentssOut = (int) Math.Ceiling((double) iTotalCableConnectionsOut / iCableConnectionsPerBox);
      var iKitQuantity = DetermineKitQuantityForComponent(oConnection, component, iTotalCableConnectionsOut, iNumComponenentssOut);
      // Each controller connection adds one kit on top of the kits for the boxes.
      iTotalKitQuantity = iKitQuantity + iControllerSpecificKitQuantity;
      return iNumComponenentssOut;
    }

    /// <summary>
    /// Counts end-termination boxes from three sources: end nodes, the power node when its trace
    /// ratio is even, and tee nodes whose branches carry fewer traces than the incoming run. Each
    /// node is rounded up on its own, so boxes are never shared between nodes. A null component
    /// gives 1 connection per box and 0 kits.
    /// </summary>
    internal static int DetermineNumberOfEndTerminations(Connection oConnection, IEnumerable<DesignSegment> oCalcs, Component component, out int iKitQuantity) {
  		bool bIsNoSharingOnEndTermination = !oConnection.Circuit.AllHeaterSetsOnSingleBreaker;
      var iCableConnectionsPerBox = bIsNoSharingOnEndTermination ? 1 : (component != null ? component.MaxCableConnections : 1);
      var iNumBoxes = 0;
      var iTotalCableConnections = 0;

      // The first loop counts end nodes entered by a segment in oCalcs, but only when that
      // segment's trace ratio per heater set is odd. Example: 3 heater sets with 2 connections per
      // box give 2 boxes and 3 connections.
      var oSegments = oCalcs.Select(c => { return c.Segment; });
      // start with end nodes
      foreach (var node in oConnection.Nodes.Where(n => n.NodeType.ID == (int) e_NodeType.End && n.IsAnySegmentConnectedIncoming(oSegments))) {
        // Do not include if not odd trace ratio
        if (!node.IncomingSegment.DesignSegment.TraceRatioPerHeaterSet.IsOdd()) {
          continue;
        }

        var iIncomingHeaterSetCount = node.IncomingSegment.DesignSegment.NumberOfHeaterSets;
        iNumBoxes += (int) Math.Ceiling((double) iIncomingHeaterSetCount / iCableConnectionsPerBox);
        iTotalCableConnections += iIncomingHeaterSetCount;
      }

      // Start Node with an even trace ratio
      var oStartSegment = oConnection.PowerNode.Segments.First().DesignSegment;
      // Even trace ratios end back at the power node, so that node needs terminations, one set per
      // outgoing segment.
      if (oCalcs.Any(c => { return (c.Segment.NodeStart.NodeID == oConnection.PowerNode.NodeID); }) && oStartSegment.TraceRatioPerHeaterSet.IsEven()) {
        // When no cable is selected, the lifted comparison null != 1 is true, so the segment is
        // handled as multi-conductor and counted.
        if (oStartSegment.SelectedCable?.CableFamily.NumberOfConductors != 1) {
          iNumBoxes += oConnection.PowerNode.OutgoingSegments.Sum(s => (int) Math.Ceiling((double) s.DesignSegment.NumberOfHeaterSets / iCableConnectionsPerBox));
          iTotalCableConnections += oConnection.PowerNode.OutgoingSegments.Sum(s => s.DesignSegment.NumberOfHeaterSets);
        }
      }

      // Always T Nodes
      foreach (var node in oConnection.Nodes.Where(n => (n.NodeType.ID == (int) e_NodeType.TSplice || n.NodeType.ID == (int) e_NodeType.TeeNegative) && n.IsAnySegmentConnectedIncoming(oSegments) && (n.OutgoingSegments.First().DesignSegment.PipeTraceRatio + n.OutgoingSegments.Last().DesignSegment.PipeTraceRatio < n.IncomingSegment.DesignSegment.PipeTraceRatio))) {
        // Heater sets that continue down neither branch are terminated here. Example: 5 incoming
        // and branches of 3 and 2 give 5 - 3 = 2 connections, which is 2 boxes at 1 per box.
        var iOutT = node.OutgoingSegments.Max(s => s.DesignSegment.NumberOfHeaterSets);
        var iIn = node.IncomingSegment.DesignSegment.NumberOfHeaterSets;
        var iDiffBetweenInAndOutT = iIn - iOutT;
        iNumBoxes += (int) Math.Ceiling((double) iDiffBetweenInAndOutT / iCableConnectionsPerBox);
        iTotalCableConnections += iDiffBetweenInAndOutT;
      }

      iKitQuantity = DetermineKitQuantityForComponent(oConnection, component, iTotalCableConnections, iNumBoxes);
      return iNumBoxes;
    }

    /// <summary>
    /// Counts only what this segment adds, for use per segment: the End node at its far end, itself
    /// when it leaves the power node, and a tee node at its far end. Unlike the connection
    /// overload, only this segment is counted at the power node, and no check is made that the
    /// segment belongs to a design set.
    /// </summary>
    internal static int DetermineNumberOfEndTerminations(Segment oSegment, Component component, out int iKitQuantity) {
      var oConnection = oSegment.Connection;
      // The same rules as the connection overload, for the nodes at this segment's two ends only.
      var iCableConnectionsPerBox = !oConnection.Circuit.AllHeaterSetsOnSingleBreaker ? 1 : (component != null ? component.MaxCableConnections : 1);
      var iNumBoxes = 0;
      var iTotalCableConnections = 0;
      var oDesignSegment = oSegment.DesignSegment;

      // Rounding is per segment here, matching the per-node rounding of the connection overload.
      if (oSegment.NodeEnd.NodeType.ID == (int) e_NodeType.End && oDesignSegment.TraceRatioPerHeaterSet.IsOdd()) {
        iNumBoxes += (int) Math.Ceiling((double) oDesignSegment.NumberOfHeaterSets / iCableConnectionsPerBox);
        iTotalCableConnections += oDesignSegment.NumberOfHeaterSets;
      }

      if (oSegment.NodeStart.NodeID == oConnection.PowerNode.NodeID && oDesignSegment.TraceRatioPerHeaterSet.IsEven() && oDesignSegment.SelectedCable?.CableFamily.NumberOfConductors != 1) {
        iNumBoxes += (int) Math.Ceiling((double) oDesignSegment.NumberOfHeaterSets / iCableConnectionsPerBox);
        iTotalCableConnections += oDesignSegment.NumberOfHeaterSets;
      }

      var node = oSegment.NodeEnd;
      // For a tee node, oSegment is taken to be the node's incoming segment, and its pipe trace
      // ratio is compared with the two branches.
      if ((node.NodeType.ID == (int) e_NodeType.TSplice || node.NodeType.ID == (int) e_NodeType.TeeNegative) && (node.OutgoingSegments.First().DesignSegment.PipeTraceRatio + node.OutgoingSegments.Last().DesignSegment.PipeTraceRatio < oDesignSegment.PipeTraceRatio)) {
        var iDiffBetweenInAndOutT = oDesignSegment.NumberOfHeaterSets - node.OutgoingSegments.Max(s => s.DesignSegment.NumberOfHeaterSets);
        iNumBoxes += (int) Math.Ceiling((double) iDiffBetweenInAndOutT / iCableConnectionsPerBox);
        iTotalCableConnections += iDiffBetweenInAndOutT;
      }

      iKitQuantity = DetermineKitQuantityForComponent(oConnection, component, iTotalCableConnections, iNumBoxes);
      return iNumBoxes;
    }

    /// <summary>
    /// Counts splice boxes at TSplice, TeeNegative and Loop nodes entered by a segment in oCalcs.
    /// Cable connections build up through the ref argument across all nodes, while boxes are
    /// rounded up per segment pair or loop node. With a shared breaker the component must not be
    /// null; with no sharing the box size is 2.
    /// </summary>
    internal static int DetermineNumberOfSplices(Connection oConnection, IEnumerable<DesignSegment> oCalcs, Component component, out int iKitQuantity) {
      var iTotalCableConnections = 0;
      var iNumSpliceBoxes = 0;
			var iNumCableConnectionsPerBox = (oConnection.Circuit.AllHeaterSetsOnSingleBreaker) ? component.MaxCableConnections : 2;

      var oSegments = oCalcs.Select(c => { return c.Segment; });

			//Entering T or TN nodes determine splices
  		foreach (var node in oConnection.Nodes.Where(n => n.NodeType.ID == (int) e_NodeType.TSplice && n.IsAnySegmentConnectedIncoming(oSegments))) {
  		  // A TSplice always splices its single outgoing segment to the incoming one.
  		  iNumSpliceBoxes += CalculateNumberOfSpliceBoxesForSegmentPair(node, node.IncomingSegment, node.OutgoingSegment, iNumCableConnectionsPerBox, ref iTotalCableConnections);
  		}

  		// A TeeNegative is only considered when its branches differ in pipe trace ratio; each
  		// branch is then paired with the incoming segment, and the helper only adds boxes where
  		// the cable changes.
  		foreach (var node in oConnection.Nodes.Where(n => n.NodeType.ID == (int) e_NodeType.TeeNegative && n.IsAnySegmentConnectedIncoming(oSegments) && n.OutgoingSegments.First().DesignSegment.PipeTraceRatio != n.OutgoingSegments.Last().DesignSegment.PipeTraceRatio)) {
  		  iNumSpliceBoxes += CalculateNumberOfSpliceBoxesForSegmentPair(node, node.IncomingSegment, node.OutgoingSegments.First(), iNumCableConnectionsPerBox, ref iTotalCableConnections);
  		  iNumSpliceBoxes += CalculateNumberOfSpliceBoxesForSegmentPair(node, node.IncomingSegment, node.OutgoingSegments.Last(), iNumCableConnectionsPerBox, ref iTotalCableConnections);
  		}

  		//Entering loop node, determines splice count
  		foreach (var node in oConnection.Nodes.Where(n => n.NodeType.ID == (int) e_NodeType.Loop && n.IsAnySegmentConnectedIncoming(oSegments))) {
  		  // Loop nodes splice the loop segment and any change of cable across the node.
  		  iNumSpliceBoxes += CalculateNumberOfSpliceBoxesForLoopNode(node, iNumCableConnectionsPerBox, ref iTotalCableConnections);
  		}

    	// Kits use the unrounded connection total and the sum of the rounded box counts.
    	iKitQuantity = DetermineKitQuantityForComponent(oConnection, component, iTotalCableConnections, iNumSpliceBoxes);
    	return iNumSpliceBoxes;
    }

    /// <summary>
    /// Per-segment version that looks only at the node at this segment's end. A null component
    /// falls back to 1 connection per box when the breaker is shared.
    /// </summary>
    internal static int DetermineNumberOfSplices(Segment oSegment, Component component, out int iKitQuantity) {
      var iTotalCableConnections = 0;
      var iNumSpliceBoxes = 0;
      var iNumCableConnectionsPerBox = (oSegment.Connection.Circuit.AllHeaterSetsOnSingleBreaker) ? component?.MaxCableConnections ?? 1 : 2;

      if (oSegment.NodeEnd.NodeType.ID == (int) e_NodeType.TSplice) {
        iNumSpliceBoxes += CalculateNumberOfSpliceBoxesForSegmentPair(oSegment.NodeEnd, oSegment, oSegment.NodeEnd.OutgoingSegment, iNumCableConnectionsPerBox, ref iTotalCableConnections);
      }

      if (oSegment.NodeEnd.NodeType.ID == (int) e_NodeType.TeeNegative && oSegment.NodeEnd.OutgoingSegments.First().DesignSegment.PipeTraceRatio != oSegment.NodeEnd.OutgoingSegments.Last().DesignSegment.PipeTraceRatio) {
        iNumSpliceBoxes += CalculateNumberOfSpliceBoxesForSegmentPair(oSegment.NodeEnd, oSegment, oSegment.NodeEnd.OutgoingSegments.First(), iNumCableConnectionsPerBox, ref iTotalCableConnections);
        iNumSpliceBoxes += CalculateNumberOfSpliceBoxesForSegmentPair(oSegment.NodeEnd, oSegment, oSegment.NodeEnd.OutgoingSegments.Last(), iNumCableConnectionsPerBox, ref iTotalCableConnections);
      }

      if (oSegment.NodeEnd.NodeType.ID == (int) e_NodeType.Loop) {
        iNumSpliceBoxes += CalculateNumberOfSpliceBoxesForLoopNode(oSegment.NodeEnd, iNumCableConnectionsPerBox, ref iTotalCableConnections);
      }

      iKitQuantity = DetermineKitQuantityForComponent(oSegment.Connection, component, iTotalCableConnections, iNumSpliceBoxes);
      return iNumSpliceBoxes;
    }


    /// <summary>
    /// Returns splice boxes for one incoming/outgoing pair and adds the unrounded cable connections
    /// to the running total. Returns 0 unless the node is a TSplice or the selected cable IDs
    /// differ; two unselected cables compare equal, one unselected and one selected compare
    /// different.
    /// </summary>
    private static int CalculateNumberOfSpliceBoxesForSegmentPair(Node oSpliceNode, Segment oIncomingSegment, Segment oOutgoingSegment, int iCableConnectionsPerBox, ref int iTotalNumberOfCableConnectionsToHandle) {
      var iNumSpliceBoxes = 0;

      var bIsDifferentCableFamilyCrossingASplice = oIncomingSegment.DesignSegment.SelectedCable?.ID != oOutgoingSegment.DesignSegment.SelectedCable?.ID;

      //Handle Tee Splices and "Cable Transitions" Splices
      if (oSpliceNode.NodeType.EnumValue == e_NodeType.TSplice || bIsDifferentCableFamilyCrossingASplice) {
        // The outgoing segment's pipe trace ratio sets the number of heater sets spliced.
        var iTotalHeaterSetsSpliced = oOutgoingSegment.DesignSegment.PipeTraceRatio;

        // Three-phase divides by 3 with truncation. Example: ratio 6 gives 2, then 4 connections;
        // at 2 per box that is 2 boxes.
        if (oIncomingSegment.Circuit.CircuitConfiguration.IsThreePhase) {
          iTotalHeaterSetsSpliced /= 3;
        }

        // Powered from Either Pos. Odd or Neg. Even - need to value of even cond * 2
        iNumSpliceBoxes = iTotalHeaterSetsSpliced * 2;
        // The total gets the count before rounding into boxes, so the kit calculation sees
        // connections and not boxes.
        iTotalNumberOfCableConnectionsToHandle += iNumSpliceBoxes;
        iNumSpliceBoxes = (int) Math.Ceiling((double) iNumSpliceBoxes / iCableConnectionsPerBox);
      }

      return iNumSpliceBoxes;
    }


    /// <summary>
    /// Returns splice boxes at a loop node and adds its cable connections to the running total; any
    /// other node type throws InvalidOperationException. The incoming, outgoing and loop segments
    /// must all have a selected cable, because their IDs are read without null checks.
    /// </summary>
    private static int CalculateNumberOfSpliceBoxesForLoopNode(Node oLoopNode, int iCableConnectionsPerBox, ref int iTotalNumberOfCableConnectionsToHandle) {
      if (oLoopNode.NodeType.EnumValue != e_NodeType.Loop) {
        throw new InvalidOperationException("Cannot call CalculateNumberOfSpliceBoxesForLoopNode on a node type: " + oLoopNode.NodeType.EnumValue);
      }

      var iNumSpliceBoxes = 0;

      // True when the cable changes between the segment entering the loop node and the one leaving
      // it.
      var bIsDifferentCableFamilyCrossingASplice = oLoopNode.IncomingSegment.DesignSegment.SelectedCable.ID != oLoopNode.OutgoingSegment.DesignSegment.SelectedCable.ID;

      //Always 4 cond splices when not a different family warming change within the loop
      if (oLoopNode.IncomingSegment.DesignSegment.SelectedCable.ID != oLoopNode.LoopSegment.DesignSegment.SelectedCable.ID || bIsDifferentCableFamilyCrossingASplice) {
        // Four connections per loop heater set. Example: 2 loop heater sets give 16 connections.
        iNumSpliceBoxes += (oLoopNode.LoopSegment.DesignSegment.NumberOfHeaterSets * 2 * 2);
      }

      // Powered from Either Pos. Odd or Neg. Even
      if (bIsDifferentCableFamilyCrossingASplice) {
        // Adds two connections for each trace beyond the first on the outgoing segment. Example:
        // outgoing ratio 3 adds 4, so with 16 from the loop the node has 20 connections, which is
        // 5 boxes at 4 per box.
        var iIncomingPipeTraceRatio = oLoopNode.OutgoingSegment.DesignSegment.PipeTraceRatio - 1;
        iNumSpliceBoxes += iIncomingPipeTraceRatio * 2;
      }

      // When neither condition holds, 0 connections are added and 0 boxes returned.
      iTotalNumberOfCableConnectionsToHandle += iNumSpliceBoxes;
      return (int) Math.Ceiling((double) iNumSpliceBoxes / iCableConnectionsPerBox);
    }

    /// <summary>
    /// Each TeeNegative entered by a segment in oCalcs needs one tee per heater set shared by both
    /// branches, i.e. the smaller heater-set count of its first and last outgoing segments.
    /// Example: branches of 4 and 2 heater sets need 2 tees.
    /// </summary>
    internal static int DetermineNumberOfTees(Connection oConnection, IEnumerable<DesignSegment> oCalcs, Component component, out int iKitQuantity) {
      var iNumTeeComponentsNeeded = 0;
      var oSegments = oCalcs.Select(c => { return c.Segment; });

      foreach (var node in oConnection.Nodes.Where(n => n.NodeType.ID == (int) e_NodeType.TeeNegative && n.IsAnySegmentConnectedIncoming(oSegments))) {
        iNumTeeComponentsNeeded += Math.Min(node.OutgoingSegments.First().DesignSegment.NumberOfHeaterSets, node.OutgoingSegments.Last().DesignSegment.NumberOfHeaterSets);
      }

      // Each tee joins three cables, so 2 tees mean 6 cable connections for the kit count.
      iKitQuantity = DetermineKitQuantityForComponent(oConnection, component, iNumTeeComponentsNeeded * 3, iNumTeeComponentsNeeded);
      return iNumTeeComponentsNeeded;
    }

    /// <summary>
    /// Per-segment version: counts tees only when this segment ends at a TeeNegative node.
    /// </summary>
    internal static int DetermineNumberOfTees(Segment oSegment, Component component, out int iKitQuantity) {
      var iNumTeeComponentsNeeded = 0;

      if (oSegment.NodeEnd.NodeType.ID == (int) e_NodeType.TeeNegative) {
        iNumTeeComponentsNeeded += Math.Min(oSegment.NodeEnd.OutgoingSegments.First().DesignSegment.NumberOfHeaterSets, oSegment.NodeEnd.OutgoingSegments.Last().DesignSegment.NumberOfHeaterSets);
      }

      iKitQuantity = DetermineKitQuantityForComponent(oSegment.Connection, component, iNumTeeComponentsNeeded * 3, iNumTeeComponentsNeeded);
      return iNumTeeComponentsNeeded;
    }

    /// <summary>
    /// Turns a connection count and a component count into a kit count; returns 0 for a null
    /// component and for any kit setup it cannot read, logging a warning for the latter. TESH
    /// families are counted per cable pass; others use PETK, SCTK and ET, the kits per box or per
    /// pass.
    /// </summary>
    private static int DetermineKitQuantityForComponent(Connection cxn, Component component, int iNumberOfCableConnectionsToHandle, int iNumberOfComponents) {
      if (component == null) {
        return 0;
      }

      // determine kits/component
      if (cxn.IsTESHCableFamilySelected) {
        // Highest operating watts per length over the design heater sets, with lengths in metric
        // units. Max throws when DesignHeaterSets is empty, so TESH connections need at least one
        // design heater set.
        var TESH_TERMINATOR_MAX_POWER_OUTPUT_PER_HEATER_PER_ORDINARY_METRIC = cxn.DesignConnection.DesignHeaterSets.Max(dhs => dhs.OperatingWatts / dhs.Length.ConvertToMetric(cxn.Unit.GetMetersOrFeetUnitEnum()));

        // Forced cold leads skip the wattage and standards test. Integer division drops any
        // remainder: 7 connections at 2 per pass give 3 kits.
        if ((!cxn.Circuit.ElectricalStandardsClass.IsOrdinary && TESH_TERMINATOR_MAX_POWER_OUTPUT_PER_HEATER_PER_ORDINARY_METRIC > TESH_TERMINATOR_MAX_POWER_OUTPUT_PER_HEATER_METRIC) || cxn.ForceTESHColdLeads) {
          if (component.ComponentType.CableConnectionsPerCablePass != null) {
            return iNumberOfCableConnectionsToHandle / component.ComponentType.CableConnectionsPerCablePass.Value;
          }
        }

        return 0;
      }

      // Kits of all three kinds per box or per pass; the checks below accept only a setup with a
      // single kind present.
      var iNumKitsPerBox = component.PETK + component.SCTK + component.ET;

      // AreKitsPerCablePass property may not yet be set to deal with legacy termination kits;
      var bIsAreKitsPerCablePassAcceptable = true;
      // With AreKitsPerCablePass unset, only a component with no kits at all is accepted, and it
      // gives 0 kits.
      if (component.AreKitsPerCablePass==null) {
        bIsAreKitsPerCablePassAcceptable &= (iNumKitsPerBox == 0);
        // A setup with kits but no AreKitsPerCablePass falls through to the warning and gives 0.
        if (bIsAreKitsPerCablePassAcceptable) {
          // so that we don't break legacy stuff (before AreKitsPerCablePass was even thought of), will look just like before - equal to defaults
          return iNumKitsPerBox;
        }
      }
      else {
        // unknown do not handle case, cannot check current required without information
        bIsAreKitsPerCablePassAcceptable &= (iNumKitsPerBox > 0);
        // interpreting possible issue, then everything one and the same
        bIsAreKitsPerCablePassAcceptable &= (component.PETK >= 0 && component.SCTK >= 0 && component.ET >= 0 && (iNumKitsPerBox == component.PETK || iNumKitsPerBox == component.SCTK || iNumKitsPerBox == component.ET));

        // The earlier checks need a positive sum with every value non-negative and the sum equal
        // to one of them, so at most one kind is non-zero. PETK 1 and SCTK 1 sum to 2, which
        // matches neither, so that setup is rejected.
        if (component.AreKitsPerCablePass.Value) {
          // Per cable pass, exactly one kit per pass is allowed.
          bIsAreKitsPerCablePassAcceptable &= (iNumKitsPerBox == 1);
          if(component.ComponentType.CableConnectionsPerCablePass!= null) {
            var iPassesPerCablePass = component.ComponentType.CableConnectionsPerCablePass.Value;

            // Connections must split evenly into passes. Example: 8 connections at 2 per pass give
            // 4 kits; 7 connections are rejected.
            bIsAreKitsPerCablePassAcceptable &= (iNumberOfCableConnectionsToHandle % iPassesPerCablePass == 0);
            if (bIsAreKitsPerCablePassAcceptable) {
              return iNumberOfCableConnectionsToHandle / iPassesPerCablePass;
            }
          }
          else {
            bIsAreKitsPerCablePassAcceptable = false;
          }
        }
        else {
          // Per component the kits scale with boxes. Example: PETK 2 and 3 boxes give 6 kits.
          if (bIsAreKitsPerCablePassAcceptable) {
            return iNumberOfComponents * iNumKitsPerBox;
          }
        }
      }



      // Reached for every rejected setup; the message names the component, its type, the kit basis
      // and the three kit values.
      TraceHelper.WriteLine(String.Format(CultureInfo.InvariantCulture, "Unsupported termination selection guidelines for component: {0} ({1}, kits per {2}: {3} PETK, {4} SCTK, {5} ET).", 
        component.CompatibilityEntry.EntryName, component.ComponentType.EnumValue, (component.AreKitsPerCablePass ?? false) ? "cable pass" : "component", component.PETK, component.SCTK, component.ET), DebugMessageCategory.Warning);       
      return 0;
    }


    /// <summary>
    /// Looks up the quantity record for one component type from the design connection, using the
    /// component of the selected catalog part of that type. A null connection throws; a connection
    /// with no design or no component selection gives an empty non-controller ComponentQuantity
    /// instead.
    /// </summary>
    public static ComponentQuantity GetComponentQuantity(Connection connection, e_ComponentType eComponentType) {
      if (connection == null) {
        throw new ArgumentNullException(nameof(connection));
      }

      var oDesignConnection = connection.DesignConnection;
      var oConnectionComponent = connection.ConnectionComponent;

      if (oDesignConnection == null || oConnectionComponent == null) {
        return new ComponentQuantity(eComponentType, false);
      }

      // A type outside the four handled ones throws InvalidEnumArgumentException with the raw
      // value.
      switch (eComponentType) {
        case e_ComponentType.PowerConnection:
          return oDesignConnection.GetComponentQuantity(e_ComponentType.PowerConnection, oConnectionComponent.PowerComponentCatalogPart.PowerComponent);

        case e_ComponentType.Splice:
          return oDesignConnection.GetComponentQuantity(e_ComponentType.Splice, oConnectionComponent.SpliceComponentCatalogPart.SpliceComponent);

        case e_ComponentType.Tee:
          return oDesignConnection.GetComponentQuantity(e_ComponentType.Tee, oConnectionComponent.TeeComponentCatalogPart.TeeComponent);

        case e_ComponentType.EndSeal:

          return oDesignConnection.GetComponentQuantity(e_ComponentType.EndSeal, oConnectionComponent.EndComponentCatalogPart.EndComponent);

        default:
          throw new InvalidEnumArgumentException(nameof(eComponentType), (int) eComponentType, typeof(e_ComponentType));
      }
    }

    /// <summary>
    /// Rebuilds the termination kit criteria chain (criteria, adapter, then terminal-block
    /// decorator) and reruns the parallel termination kit lookup, the same steps that end
    /// InitializeAllConnectionComponentDefaults.
    /// </summary>
    public static void ReassignTerminationKit(IReferenceDataStore referenceDataStore, DesignConnection designConnection) {
      var oTKC = new TerminationKitCriteriaAdapter(new TerminationKitCriteria(designConnection), referenceDataStore, designConnection);
      var oTerminationKitDecorator = new TerminalBlockKitDecorator(oTKC, referenceDataStore);

      InitializeParallelTerminationKits(referenceDataStore, designConnection, oTerminationKitDecorator);
    }

    /// <summary>
    /// Rebuilds every candidate list and default for a design connection. Local controls come
    /// before sensors, because InitializeSensorDefault reads the controller lists and the
    /// electronic default set there. The four component types share one ComponentCriteria, and the
    /// error numbers they return are not kept.
    /// </summary>
    public static void InitializeAllConnectionComponentDefaults(IReferenceDataStore referenceDataStore, IProjectDataStore projectDataStore, DesignConnection designConnection) {
      var oConnectionComponent = designConnection.Connection.ConnectionComponent;
      var oComponentCriteria = new ComponentCriteria(designConnection, designConnection.SelectedCableFamily);

      // The trace lines written by the steps below are indented under this header until the
      // Unindent at the end.
      TraceHelper.WriteLine(DebugMessageCategory.Warning, "Component Compatibilities for {0}, {1}:", designConnection.Connection.CircuitName, designConnection.Connection.ConnectionName);
      Trace.Indent();

      #region Local Controller

      var oLocalControlCriteria = new ControllerCriteria(designConnection);
      InitializeLocalControlDefault(referenceDataStore, designConnection, oConnectionComponent.IsLocalControlApplicable, oLocalControlCriteria);

      #endregion Local Controller

      #region Sensor

      var oSensorCriteria = new SensorCriteria(designConnection);
      designConnection.ValidSensorsByControllerID = InitializeSensorDefault(referenceDataStore, projectDataStore, designConnection, oConnectionComponent.IsLocalControlApplicable, oSensorCriteria);
      #endregion Sensor

      #region Components
      // Each call both returns the candidate list stored here and writes the matching default
      // component onto the design connection.
      var validPowerComponents = InitializeComponentDefaults(referenceDataStore, designConnection.Connection, oConnectionComponent.IsPowerKitApplicable, oComponentCriteria, e_ComponentType.PowerConnection);
      designConnection.ValidPowerComponents = validPowerComponents.Item1;

      var validSpliceComponents = InitializeComponentDefaults(referenceDataStore, designConnection.Connection, oConnectionComponent.IsSpliceKitApplicable, oComponentCriteria, e_ComponentType.Splice);
      designConnection.ValidSpliceComponents = validSpliceComponents.Item1;

      var validTeeComponents = InitializeComponentDefaults(referenceDataStore, designConnection.Connection, oConnectionComponent.IsTeeKitApplicable, oComponentCriteria, e_ComponentType.Tee);
      designConnection.ValidTeeComponents = validTeeComponents.Item1;

      var validEndComponents = InitializeComponentDefaults(referenceDataStore, designConnection.Connection, oConnectionComponent.IsEndSealKitApplicable, oComponentCriteria, e_ComponentType.EndSeal);
      designConnection.ValidEndComponents = validEndComponents.Item1;

      var teKC = new TerminationKitCriteria(designConnection);
      var oTKC = new TerminationKitCriteriaAdapter(teKC, referenceDataStore, designConnection);
      var oTerminationKitDecorator = new TerminalBlockKitDecorator(oTKC, referenceDataStore);

      InitializeParallelTerminationKits(referenceDataStore, designConnection, oTerminationKitDecorator);

      // For TESH, the cold lead kit is the catalog part of the cable's only compatibility entry;
      // Single throws when there are none or several.
      if (designConnection.CableSelectCable != null && designConnection.SelectedCableFamily.IsTESH) {
        new CompatibilityFramework();
        designConnection.ValidTESHColdLeadKit = designConnection.CableSelectCable.CompatibilityCableSelectEntries.Single().CatalogPart;
      }
      else {
        designConnection.ValidTESHColdLeadKit = null;
      }
      #endregion

      Trace.Unindent();
    }

    /// <summary>
    /// Initializes the component defaults.
    /// </summary>
    /// <param name="referenceDataStore">The reference data store.</param>
    /// <param name="connection">The connection.</param>
    /// <param name="bIsComponentApplicable">if set to <c>true</c> [b is component applicable].</param>
    /// <param name="criteria">The criteria.</param>
    /// <param name="eComponentType">Type of the component.</param>
    /// <param name="skipDefaults">if set to <c>true</c> [skip defaults].</param>
    /// <returns>System.Tuple&lt;IList&lt;ComponentQuantity&gt;, e_ErrorNumber&gt;.</returns>
    public static Tuple<IList<ComponentQuantity>, e_ErrorNumber> InitializeComponentDefaults(IReferenceDataStore referenceDataStore, Connection connection, bool bIsComponentApplicable, ComponentCriteria criteria, e_ComponentType eComponentType, bool skipDefaults = false) {
      var oConnectionComponent = connection.ConnectionComponent;
      var validComponents = new List<ComponentQuantity>();
      SelectableCatalogPart oDefaultComponent = null;
      var iFoundCompatibilityError = e_ErrorNumber.Success;
      var isLegacy = connection.CableFamily != null && connection.CableFamily.IsTEKorHTEK;

      var oConnection = connection.DesignConnection;
      skipDefaults = skipDefaults || oConnection == null;

      // Three-phase end seals, unless the cable family is TEK or HTEK, are looked up among power
      // connection candidates but still recorded as EndSeal.
      var actualComponentType = connection.Circuit.CircuitConfiguration.IsThreePhase && eComponentType == e_ComponentType.EndSeal && !isLegacy ? e_ComponentType.PowerConnection : eComponentType;

      // When the type does not apply, the list stays empty and the default becomes null.
      if (bIsComponentApplicable) {
        var componentCriteria = criteria.GetValidComponents(DataStoreFactory.DefaultReferenceDataStore, actualComponentType, true, out iFoundCompatibilityError);
        var validPriComponents = new List<ComponentQuantity>();

        for (var i = 0; i < componentCriteria.Count; i++) {
          var selectableComponent = componentCriteria[i];
          var component = selectableComponent.GetComponent(eComponentType);

          if (component == null) {
            var comp = new Component() {
              PETK = 0,
              SCTK = 0,
              ET = 0,
              ComponentType = referenceDataStore.ComponentTypes.First(ct => ct.ID == selectableComponent.ComponentField.ComponentFieldID)
            };

            component = comp;
          }

          var iQuantityKitsByPETK = 0;
          var iQuantityKitsBySCTK = 0;

          // Called only when not skipping, since counting reads the design connection, which may
          // be null when skipping.
          var iQuantity = skipDefaults ? 1 : DetermineNumberOfComponents(oConnection, component, false, out iQuantityKitsByPETK, out iQuantityKitsBySCTK);

          // Inserting at index i appends, because each pass adds exactly one entry in order.
          validComponents.Insert(i,
            new ComponentQuantity(eComponentType, false) {
              Order = i,
              SelectableCatalogPart = selectableComponent,
              Quantity = iQuantity,
              KitQuantity_PETK = (component.PETK > 0) ? iQuantityKitsByPETK : 0,
              KitQuantity_SCTK = (component.SCTK > 0) ? iQuantityKitsByPETK : 0,
              KitQuantity_ET = (component.ET > 0) ? iQuantityKitsByPETK : 0,
              KitQuantity_ControllerSpecific_PETK = 0
            });

          if (eComponentType == e_ComponentType.PowerConnection) {
            
            var iQuantityControllerKitsByPETK = 0;
            var iQuantityControllerKitsBySCTK = 0;
            // The controller variant passes true, so the power count is reduced for the
            // controller; its controller-only kit count is stored as
            // KitQuantity_ControllerSpecific_PETK.
            var iControllerQuantity = skipDefaults ? 1 : DetermineNumberOfComponents(oConnection, component, true, out iQuantityControllerKitsByPETK, out iQuantityControllerKitsBySCTK);

            validPriComponents.Insert(i,
              new ComponentQuantity(eComponentType, true) {
                Order = i,
                SelectableCatalogPart = selectableComponent,
                Quantity = iControllerQuantity,
                KitQuantity_PETK = (component.PETK > 0) ? iQuantityControllerKitsByPETK : 0,
                KitQuantity_SCTK = (component.SCTK > 0) ? iQuantityControllerKitsByPETK : 0,
                KitQuantity_ET = (component.ET > 0) ? iQuantityControllerKitsByPETK : 0,
                KitQuantity_ControllerSpecific_PETK = iQuantityControllerKitsBySCTK
              });
          }
        }

        // Controller entries always follow all normal entries in the returned list.
        validComponents.AddRange(validPriComponents);

        // Preference: the connection-level default, then the project default, then the first
        // candidate; null when there are no candidates.
        oDefaultComponent = OrderedDefault(
          connection.DefaultComponentCatalogPart(eComponentType, e_ComponentDefaultsType.ConnectionDefault_ExcludedComponent),
          connection.DefaultComponentCatalogPart(eComponentType, e_ComponentDefaultsType.ProjectDefault_ExcludedComponent),
          componentCriteria);
      }

      // Any type outside the four handled ones throws here, but only when defaults are written.
      if (!skipDefaults) {
        switch (eComponentType) {
          case e_ComponentType.PowerConnection:
            oConnection.DefaultPowerComponent = oDefaultComponent;
            break;

          case e_ComponentType.Splice:
            oConnection.DefaultSpliceComponent = oDefaultComponent;
            break;

          case e_ComponentType.Tee:
            oConnection.DefaultTeeComponent = oDefaultComponent;
            break;

          case e_ComponentType.EndSeal:
            oConnection.DefaultEndSealComponent = oDefaultComponent;
            break;

          default:
            throw new Exception("invalid Component Type");
        }
      }

      // Runs even when the type does not apply; an empty list gives a maximum of 0.
      SetMaxComponentTags(referenceDataStore, oConnectionComponent, validComponents, eComponentType);     
      return Tuple.Create((IList<ComponentQuantity>) validComponents, iFoundCompatibilityError);
    }

    /// <summary>
    /// Sets the max component tags.
    /// </summary>
    /// <param name="referenceDataStore">The reference data store.</param>
    /// <param name="cc">The cc.</param>
    /// <param name="componentQuantities">The component quantities.</param>
    /// <param name="eComponentType">Type of the component.</param>
    private static void SetMaxComponentTags(IReferenceDataStore referenceDataStore, ConnectionComponent cc, IList<ComponentQuantity> componentQuantities, e_ComponentType eComponentType) {
      var numMaxNeeded = componentQuantities.MaxOrDefault(cq => cq.Quantity, 0);
      // ToList takes a snapshot, so removing tags below does not change the sequence being
      // enumerated.
      var ctags = cc.ConnectionComponentTags.Where(cct => cct.ComponentType.ID == (int) eComponentType).ToList();

      if (ctags.Count != numMaxNeeded) {
        if (ctags.Any()) {
          foreach (var tag in ctags) {
            cc.ConnectionComponentTags.Remove(tag);
          }
        }

        for (var i = 1; i <= numMaxNeeded; i++) {
          var tag = new ConnectionComponentTag();

          tag.ConnectionComponentTagID = Guid.NewGuid();
          tag.ConnectionComponent = cc;
          // Single throws unless the reference data holds exactly one matching component type.
          tag.ComponentType = referenceDataStore.ComponentTypes.Single(ct => ct.ID == (int) eComponentType);
          tag.TagNumber = i;
          tag.Tag = string.Empty;
        }
      }
    }

    /// <summary>
    /// Parallel heaters get one valid kit per kind (PETK, SCTK, ET); other heaters get null for all
    /// three.
    /// </summary>
    private static void InitializeParallelTerminationKits(IReferenceDataStore referenceDataStore, DesignConnection designConnection, TerminationKitCriteria criteria) {
      if (designConnection.Connection.IsParallelHeater) {
        designConnection.ValidTerminationKit_PETK = criteria.GetValidTerminationKit(referenceDataStore, e_CatalogPartType.TerminationKit_Parallel_PETK, true);
        designConnection.ValidTerminationKit_SCTK = criteria.GetValidTerminationKit(referenceDataStore, e_CatalogPartType.TerminationKit_Parallel_SCTK, true);
        designConnection.ValidTerminationKit_ET = criteria.GetValidTerminationKit(referenceDataStore, e_CatalogPartType.TerminationKit_Parallel_ET, true);
      }
      else {
        designConnection.ValidTerminationKit_PETK = null;
        designConnection.ValidTerminationKit_SCTK = null;
        designConnection.ValidTerminationKit_ET = null;
      }

      // The under-insulation end seal always mirrors the ET kit, so it is null for non-parallel
      // heaters.
      designConnection.Connection.ConnectionComponent.UnderTheInsulationEndSeal = designConnection.ValidTerminationKit_ET;

    }

    /// <summary>
    /// Forwards to the criteria's combined electronic controller lookup; the out value tells why
    /// controllers were eliminated.
    /// </summary>
    private static IList<SelectableCatalogPart> GetElectronicLocalControlDefaults(
      IReferenceDataStore referenceDataStore, e_CircuitConfiguration circuitConfiguration, ControllerCriteria criteria, double voltage,
    out e_DesignControllerSelectionResult? eElectronicEliminatingCriterion) {

      return criteria.GetCombinedElectronicControllers(
                 referenceDataStore,
                 circuitConfiguration,
                 voltage, out eElectronicEliminatingCriterion);

    }

    /// <summary>
    /// Fills the mechanical and electronic controller lists, their selection results and their
    /// defaults, and returns both lists joined, mechanical first. When local control does not
    /// apply, every result is NotApplicable, defaults are null and the lists are empty, so sensor
    /// setup can still iterate them.
    /// </summary>
    private static IList<SelectableCatalogPart> InitializeLocalControlDefault(IReferenceDataStore referenceDataStore, DesignConnection designConnection, bool bIsLocalControlApplicable, ControllerCriteria criteria) {

      // A null selection result maps to Success; Single throws unless exactly one reference row
      // has that ID.
      Func<e_DesignControllerSelectionResult?, DesignControllerSelectionResult> getDesignControllerSelectionResult =
          eDesignControllerSelectionResult => referenceDataStore.DesignControllerSelectionResults.Single(dcsr => dcsr.ID == (int) (eDesignControllerSelectionResult ?? e_DesignControllerSelectionResult.Success));

      designConnection.ControllerResultsNotApplicable =
              getDesignControllerSelectionResult(e_DesignControllerSelectionResult.NotApplicable);

      if (bIsLocalControlApplicable) {
        // A missing connection or circuit gives configuration 0.
        var circuitConfiguration = designConnection.Connection?.Circuit?.CircuitConfiguration.EnumValue ?? 0;

        // A missing connection, circuit or voltage throws ArgumentNullException instead of
        // searching.
        var voltage = designConnection.Connection?.Circuit?.Voltage ?? throw new ArgumentNullException("designConnection.Connection?.Circuit?.Voltage");

        // The out result of this mechanical search becomes the Mechanical entry of
        // ControllerResultsByControlType below.
        designConnection.ValidLocalControlsMechanical =
          criteria.GetValidControllers(
              referenceDataStore,
              e_CatalogPartControlType.Mechanical,
              voltage,
             out e_DesignControllerSelectionResult? eElectronicEliminatingCriterion);

        TraceHelper.WriteLine(DebugMessageCategory.Debug, "*** {0} Controller Selection {1}",
          e_CatalogPartControlType.Mechanical, designConnection.ValidLocalControlsMechanical.Any() ? "Successful" : "Failed");

        designConnection.ValidLocalControlsElectronic =
            GetElectronicLocalControlDefaults(DataStoreFactory.DefaultReferenceDataStore,
              circuitConfiguration,
              criteria,
              voltage,
              out e_DesignControllerSelectionResult? eElectronicControllerResult);

        TraceHelper.WriteLine(DebugMessageCategory.Debug, "*** {0} Controller Selection {1}",
          e_CatalogPartControlType.Electronic, designConnection.ValidLocalControlsElectronic.Any() ? "Successful" : "Failed");

        // ElectronicMechanical is always NotApplicable, even when local control applies.
        designConnection.ControllerResultsByControlType = new Dictionary<e_ComponentControlTypeSelection, DesignControllerSelectionResult> {
          {e_ComponentControlTypeSelection.Mechanical, getDesignControllerSelectionResult(eElectronicEliminatingCriterion)},
          {e_ComponentControlTypeSelection.Electronic, getDesignControllerSelectionResult(eElectronicControllerResult)},
          {e_ComponentControlTypeSelection.ElectronicMechanical, getDesignControllerSelectionResult( e_DesignControllerSelectionResult.NotApplicable) }
        };

        // Both defaults use the same preference IDs (connection first, then project) against their
        // own lists, falling back to each list's first entry.
        designConnection.DefaultLocalControlMechanical = OrderedDefault(
          designConnection.DefaultConnectionLocalControlID,
          designConnection.DefaultProjectLocalControlID,
          designConnection.ValidLocalControlsMechanical);

        designConnection.DefaultLocalControlElectronic = OrderedDefault(
          designConnection.DefaultConnectionLocalControlID,
          designConnection.DefaultProjectLocalControlID,
          designConnection.ValidLocalControlsElectronic);
      }
      else {
        designConnection.ControllerResultsByControlType = new Dictionary<e_ComponentControlTypeSelection, DesignControllerSelectionResult> {
          {e_ComponentControlTypeSelection.Mechanical, designConnection.ControllerResultsNotApplicable},
          {e_ComponentControlTypeSelection.Electronic, designConnection.ControllerResultsNotApplicable},
          {e_ComponentControlTypeSelection.ElectronicMechanical, designConnection.ControllerResultsNotApplicable}
        };

        designConnection.DefaultLocalControlMechanical = null;
        designConnection.DefaultLocalControlElectronic = null;
        designConnection.ValidLocalControlsMechanical = new List<SelectableCatalogPart>();
        designConnection.ValidLocalControlsElectronic = new List<SelectableCatalogPart>();
      }

      var combinedLocalControl = new List<SelectableCatalogPart>();
      combinedLocalControl.AddRange(designConnection.ValidLocalControlsMechanical);
      combinedLocalControl.AddRange(designConnection.ValidLocalControlsElectronic);

      return combinedLocalControl;
    }

    /// <summary>
    /// Maps each valid controller's catalog part ID to the sensors valid with it, with key 0 for
    /// "no controller", and sets the design connection's default sensor. Mechanical controllers get
    /// empty lists. A controller with no catalog part also maps to 0 and is overwritten by the
    /// final entry for key 0. With two controllers of the same ID, the later assignment wins.
    /// </summary>
    private static IDictionary<int, IList<SelectableCatalogPart>> InitializeSensorDefault(IReferenceDataStore referenceDataStore, IProjectDataStore projectDataStore, DesignConnection designConnection, bool bIsLocalControlApplicable, SensorCriteria criteria) {
      var eFound = e_ErrorNumber.Success;
      var sensorsForController = new Dictionary<int, IList<SelectableCatalogPart>>();

      // get mechanical controller sensors - ignore result
      foreach (var mechController in designConnection.ValidLocalControlsMechanical) {
        sensorsForController[mechController.CatalogPart?.ID ?? 0] = new List<SelectableCatalogPart>();
      }

      foreach (var electController in designConnection.ValidLocalControlsElectronic) {
        sensorsForController[electController.CatalogPart?.ID ?? 0] = criteria.GetValidSensors(referenceDataStore, projectDataStore, electController, true, out eFound);
      }

      // keep null as a valid key as it is used as the default
      sensorsForController[0] = criteria.GetValidSensors(referenceDataStore, projectDataStore, null, true, out eFound);

      // No sensors valid without a controller sets the error value to NoSensors; that value is not
      // returned.
      if (sensorsForController[0].Count == 0) {
        eFound = e_ErrorNumber.NoSensors;
      }

      //Set current default sensor
      var sensorProjectDefault = designConnection.DefaultProjectSensor;
      var sensorConnectionDefault = designConnection.DefaultConnectionSensor;
      // A default sensor is chosen only for an applicable local control with an electronic
      // default: connection sensor first, then project sensor, else the first sensor for that
      // controller, falling back to the key 0 list when the controller has no entry.
      if (bIsLocalControlApplicable && designConnection.DefaultLocalControlElectronic != null) {
        designConnection.DefaultSensor = OrderedDefault(sensorConnectionDefault, sensorProjectDefault,
          sensorsForController.TryGetValue(designConnection.DefaultLocalControlElectronic.CatalogPart?.ID ?? 0, out var validSensors) ? validSensors : sensorsForController[0]);
      }
      else {
        designConnection.DefaultSensor = null;
      }

      return sensorsForController;
    }

    /// <summary>
    /// Each OrderedDefault overload picks from components the item matching first, then the one
    /// matching second, then the first item; a null or empty list gives null. This one matches by
    /// SelectableCatalogPartID.
    /// </summary>
    private static SelectableCatalogPart OrderedDefault(SelectableCatalogPart first, SelectableCatalogPart second, IList<SelectableCatalogPart> components) {
      if (components == null || components.Count == 0) {
        return null;
      }

      return components.FirstOrDefault(c => c.SelectableCatalogPartID == (first?.SelectableCatalogPartID)) ??
          components.FirstOrDefault(c => c.SelectableCatalogPartID == (second?.SelectableCatalogPartID)) ??
          components.FirstOrDefault();
    }

    /// <summary>
    /// Same preference order, matching SelectableCatalogPartID against the two optional IDs.
    /// </summary>
    private static SelectableCatalogPart OrderedDefault(Guid? first, Guid? second, IList<SelectableCatalogPart> components) {
      if (components == null || components.Count == 0) {
        return null;
      }

      return components.FirstOrDefault(c => c.SelectableCatalogPartID == first) ??
          components.FirstOrDefault(c => c.SelectableCatalogPartID == second) ??
          components.FirstOrDefault();
    }

    /// <summary>
    /// Same preference order, matching by Equals.
    /// </summary>
    private static ComponentCatalogPart OrderedDefault(ComponentCatalogPart first, ComponentCatalogPart second, IList<ComponentCatalogPart> components) {
      if (components == null || components.Count == 0) {
        return null;
      }

      return components.FirstOrDefault(c => c.Equals(first)) ??
          components.FirstOrDefault(c => c.Equals(second)) ??
          components.FirstOrDefault();
    }

    /// <summary>
    /// Same preference order by catalog part ID; each item's CatalogPart is read without a null
    /// check.
    /// </summary>
    private static CatalogPartLocalControl OrderedDefault(int? first, int? second, IList<CatalogPartLocalControl> components) {
      if (components == null || components.Count == 0) {
        return null;
      }

      return components.FirstOrDefault(c => c.CatalogPart.ID == first) ??
        components.FirstOrDefault(c => c.CatalogPart.ID == second) ??
        components.FirstOrDefault();
    }

    /// <summary>
    /// Same preference order for sensors, matching by Equals.
    /// </summary>
    private static CatalogPartSensor OrderedDefault(CatalogPartSensor first, CatalogPartSensor second, IList<CatalogPartSensor> components) {
      if (components == null || components.Count == 0) {
        return null;
      }

      return components.FirstOrDefault(c => c.Equals(first)) ??
             components.FirstOrDefault(c => c.Equals(second)) ??
             components.FirstOrDefault();
    }
  }
}
