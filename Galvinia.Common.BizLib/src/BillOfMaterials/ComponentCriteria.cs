/*
 * Builds criteria for choosing components (caps, contactors, circuit breakers, power outlet
 * connectors) for a heater connection and returns the parts that match. Each constructor reduces
 * the connection's segments and heater sets to the base criteria's inputs, namely the highest pipe
 * temperature and highest current, each rounded up. It also records the parallel flag, the project
 * configuration and a single cable ID where one applies. GetValidComponents hands the base
 * predicate to GetMatchingComponents and traces the count. A static dictionary keyed by a six-part
 * tuple holds component lists shared by all instances.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Linq;
using Galvinia.Common.Base;
using Galvinia.Common.BizLib.PhysicsProvider;
using Galvinia.Common.DomainObjects.DataObjects;
using Galvinia.Common.DomainObjects.DataObjects.Interfaces;
using Galvinia.Common.DomainObjects.DataStores;

namespace Galvinia.Common.BizLib.BillOfMaterials
{
    /// <summary>
    /// A class used to get components matching the specified criteria.
    /// </summary>
    public partial class ComponentCriteria : ACatalogPartCriteria
    {
        /// <summary>
        /// Shared across all instances and never cleared in this class; the key pairs three
        /// integers, a flag, an optional integer and a compatibility type. Made by the static
        /// initializer, so the threads that lock on it all get this one dictionary.
        /// </summary>
        private static Dictionary<Tuple<int, int, int?, bool, int?, e_CompatibilityType>, List<ComponentCatalogPart>> _cachedList = new Dictionary<Tuple<int, int, int?, bool, int?, e_CompatibilityType>, List<ComponentCatalogPart>>();

        public Boolean IsParallelConfiguration { get; set; }

        public int? CableSelectCableID { get; set; }

        public ProjectConfiguration ProjectConfiguration { get; set; }

        // needed to grab applicable available components

        /// <summary>
        /// Initialize this component criteria from a design connection
        /// </summary>
        /// <param name="designConnection"></param>
        /// <param name="cableFamily"></param>
        public ComponentCriteria(DesignConnection designConnection, CableFamily cableFamily)
            : base
            (
                designConnection.Connection,
                cableFamily,
                (int)Math.Ceiling(designConnection.Connection.Segments.Max(s => s.DesignSegment.MaxPipeTemp)),
                designConnection.Connection.Segments.All(s => s.DesignSegment.CanUsePowerOutputLimitedTerminator.IsTrue()),
                (int)Math.Ceiling(designConnection.DesignHeaterSets.Max(dhs => dhs.CurrentTOW ?? dhs.MaximumCurrent))
            )
        {
            // The base received the highest segment MaxPipeTemp and the highest heater-set current
            // (CurrentTOW, else MaximumCurrent), each rounded up, so 149.2 becomes 150;
            // power-output-limited terminators are allowed only if every segment allows them.
            IsParallelConfiguration = designConnection.Connection.IsParallelHeater;
            ProjectConfiguration = designConnection.Connection.Circuit.Project.ProjectConfiguration;
            // Null when the connection has no cable-select cable.
            CableSelectCableID = designConnection.CableSelectCable?.CableID;
        }

        /// <summary>
        /// Initialize this component criteria from a connection output design
        /// </summary>
        /// <param name="cxnOutput"></param>
        /// <param name="cableFamily"></param>
        public ComponentCriteria(ConnectionOutputDesign cxnOutput, CableFamily cableFamily)
            : base
            (
                cxnOutput.Connection,
                cableFamily,
                (int)Math.Ceiling(cxnOutput.SegmentOutputDesigns.Max(s => s.Value.Calculations.MaxPipeTemp)),
                true,
                cxnOutput.GetHeaterSetOutputDesigns().Max(hsod => (int)Math.Ceiling(hsod.CurrentTOW ?? hsod.MaximumCurrent))
            )
        {
            // Here the terminator flag is always true, and current is rounded per heater set
            // before taking the maximum, which gives the same result as rounding the maximum.
            IsParallelConfiguration = cxnOutput.Connection.IsParallelHeater;
            ProjectConfiguration = cxnOutput.Connection.Circuit.Project.ProjectConfiguration;
            // A cable ID is kept only when AllValuesMatch holds for the segments' cable IDs, taken
            // from the first segment; otherwise it stays null.
            CableSelectCableID =
                cxnOutput.SegmentOutputDesigns.AllValuesMatch(sod => sod.Value.Calculations.Cable.CableID)
                    ? cxnOutput.SegmentOutputDesigns.First().Value.Calculations.Cable.CableID
                    : null;
        }

        /// <summary>
        /// Matches with the base's CatalogPartCriteriaPredicate; errorCode comes straight from
        /// GetMatchingComponents, and the count is traced only when bTraceOutput is set.
        /// </summary>
        public IList<SelectableCatalogPart> GetValidComponents(IReferenceDataStore referenceDataStore,
                                                               e_ComponentType eComponentType, Boolean bTraceOutput, out e_ErrorNumber errorCode)
        {
            var candidates = GetMatchingComponents(referenceDataStore, eComponentType, CatalogPartCriteriaPredicate,
                                                   out errorCode);

            TraceHelper.WriteLineIf(bTraceOutput, DebugMessageCategory.COMRecipeCreation, "{0} Matching: Count = {1}",
                                    eComponentType, candidates.Count);

            return candidates;
        }

        /// <summary>
        /// Maps the four component types that have a compatibility counterpart; any other type
        /// yields None.
        /// </summary>
        private static e_CompatibilityType GetCompatibilityType(e_ComponentType eComponentType)
        {
            switch (eComponentType)
            {
                case e_ComponentType.Cap:
                    return e_CompatibilityType.Cap;
                case e_ComponentType.CircuitBreaker:
                    return e_CompatibilityType.CircuitBreaker;
                case e_ComponentType.Contactor:
                    return e_CompatibilityType.Contactor;
                case e_ComponentType.PowerOutletConnector:
                    return e_CompatibilityType.PowerOutletConnector;
                default:
                    return e_CompatibilityType.None;
            }
        }

        /// <summary>
        /// Recreates the dictionary if the field was set to null, so readers get a dictionary
        /// rather than null; the getter assigns through the setter.
        /// </summary>
        private static Dictionary<Tuple<int, int, int?, bool, int?, e_CompatibilityType>, List<ComponentCatalogPart>> cachedList
        {
            get
            {
                if (_cachedList == null)
                    cachedList = new Dictionary<Tuple<int, int, int?, bool, int?, e_CompatibilityType>, List<ComponentCatalogPart>>();
                return _cachedList;
            }
            set
            {
                _cachedList = value;
            }
        }

        /// <summary>
        /// Translates the component type to its field type, leaving Undefined for unmapped types,
        /// then asks the project configuration for components available for this parallel or
        /// non-parallel setting. ProjectConfiguration must be set first; both constructors take it
        /// from the connection's circuit project.
        /// </summary>
        private IEnumerable<AvailableComponent> GetSelectedList(e_ComponentType eComponentType)
        {
            // Type for system
            var eFieldType = e_ComponentFieldType.Undefined;
            switch (eComponentType)
            {
                case e_ComponentType.Cap:
                    eFieldType = e_ComponentFieldType.Cap;
                    break;
                case e_ComponentType.Contactor:
                    eFieldType = e_ComponentFieldType.Contactor;
                    break;
                case e_ComponentType.CircuitBreaker:
                    eFieldType = e_ComponentFieldType.CircuitBreaker;
                    break;
                case e_ComponentType.PowerOutletConnector:
                    eFieldType = e_ComponentFieldType.PowerOutletConnector;
                    break;
            }

            return ProjectConfiguration.GetAvailableComponents(IsParallelConfiguration, eFieldType);
        }

        /// <summary>
        /// With Conditional("TRACE"), calls are dropped unless TRACE is defined when the calling
        /// code is compiled; null candidates are skipped in the listing.
        /// </summary>
        [Conditional("TRACE")]
        private static void TraceComponentCandidatesIf(Boolean bTraceOutput, e_ComponentType eComponentType,
                                                       IList<SelectableCatalogPart> candidates)
        {
            if (!bTraceOutput) return;

            TraceHelper.WriteLine(DebugMessageCategory.COMRecipeCreation, "{0} Candidates (Count = {1})", eComponentType, candidates.Count);
            // Pairs with the Unindent below so later trace output is not left indented.
            Trace.Indent();

            foreach (var c in candidates)
            {
                if (c != null)
                    TraceHelper.WriteLine(DebugMessageCategory.COMRecipeCreation, "{0}: {1}", c.SelectableCatalogPartID, c.CatalogNumber);
            }

            Trace.Unindent();
        }
    }
}
