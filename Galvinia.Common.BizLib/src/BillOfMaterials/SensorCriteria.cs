/*
 * Filters catalog sensors for one heater connection. Each constructor derives the base part
 * criteria from a design connection or a connection output design: the connection, its cable
 * family, the highest segment pipe temperature rounded up, whether a power-output-limited
 * terminator is allowed, and the highest heater-set current. The constructor then keeps the
 * project configuration and the parallel-heater flag for later matching. GetValidSensors picks
 * controller-based or controller-free matching depending on whether a controller part was
 * selected, then traces the count. Sensor lists can be held in a process-wide cache keyed by a
 * four-int tuple.
 */
using SystemDiagnostics = System.Diagnostics;
using System.Diagnostics;
using System;
using System.Collections.Generic;
using Galvinia.Common.Base;
using Galvinia.Common.DomainObjects.DataObjects;
using Galvinia.Common.DomainObjects.DataObjects.Interfaces;
using System.Linq;
using Galvinia.Common.DomainObjects.DataStores;
using Galvinia.Common.BizLib.PhysicsProvider;
using e_CableFamily = Galvinia.Common.Base.e_CableFamily;

namespace Galvinia.Common.BizLib.BillOfMaterials
{
    public partial class SensorCriteria : ACatalogPartCriteria
    {
        /// <summary>
        /// Cache of sensor lists shared by every instance, keyed by a tuple of two nullable and two
        /// plain ints; it is static, so entries persist for the process lifetime. Made by the static
        /// initializer, so the threads that lock on it all get this one dictionary.
        /// </summary>
        private static Dictionary<Tuple<int?, int, int, int?>, List<CatalogPartSensor>> _cachedList = new Dictionary<Tuple<int?, int, int, int?>, List<CatalogPartSensor>>();
        public ProjectConfiguration ProjectConfiguration { get; set; }
        public bool IsParallelConfiguration { get; set; }
        #region CTORS

        public SensorCriteria(DesignConnection designConnection) :
            base(designConnection.Connection, designConnection.SelectedCableFamily,
                (int) Math.Ceiling(designConnection.Connection.Segments.Max(s => s.DesignSegment.MaxPipeTemp)),
                designConnection.Connection.Segments.All(s => s.DesignSegment.CanUsePowerOutputLimitedTerminator.IsTrue()),
                (int)Math.Ceiling(designConnection.DesignHeaterSets.Max(dhs => dhs.CurrentTOW ?? dhs.MaximumCurrent)))
        {
            ProjectConfiguration = designConnection.Connection.Circuit.Project.ProjectConfiguration;
            IsParallelConfiguration = designConnection.Connection.IsParallelHeater;
        }

        /// <summary>
        /// This constructor always allows the limited terminator, and it casts each heater-set
        /// current to int before taking the maximum rather than rounding the maximum up as the
        /// other constructor does.
        /// </summary>
        public SensorCriteria(ConnectionOutputDesign cxnOutput, CableFamily cableFamily) :
            base(cxnOutput.Connection, cableFamily,
                (int) Math.Ceiling(cxnOutput.SegmentOutputDesigns.Max(s => s.Value.Calculations.MaxPipeTemp)), true,
                cxnOutput.GetHeaterSetOutputDesigns().Max(hsod => (int) (hsod.CurrentTOW ?? hsod.MaximumCurrent)))
        {
            ProjectConfiguration = cxnOutput.Connection.Circuit.Project.ProjectConfiguration;
            IsParallelConfiguration = cxnOutput.Connection.IsParallelHeater;
        }
        #endregion

        public IList<SelectableCatalogPart> GetValidSensors(IReferenceDataStore referenceDataStore, IProjectDataStore projectDataStore,
            SelectableCatalogPart selectableElectronicController, bool bTraceOutput, out e_ErrorNumber errorCode)
        {
            // Null-conditional access sends a missing selection, a missing catalog part or a part
            // without local-control data to the controller-free search.
            var electronicController = selectableElectronicController?.CatalogPart?.CatalogPartLocalControl;
            var candidates = electronicController != null
                ? GetMatchingSensors(referenceDataStore, electronicController, CatalogPartCriteriaPredicate, out errorCode)
                : GetMatchingSensorsWithoutController(referenceDataStore, projectDataStore, CatalogPartCriteriaPredicate, out errorCode);

            // Written only when bTraceOutput is set; the reported count may be zero.
            System.Diagnostics.TraceHelper.WriteLineIf(bTraceOutput, DebugMessageCategory.Sensor, 
                "Sensors Matching: Count = {0}", candidates.Count);

            return candidates;
        }

        /// <summary>
        /// The dictionary the static initializer made.
        /// </summary>
        static Dictionary<Tuple<int?, int, int, int?>, List<CatalogPartSensor>> cachedList
        {
            get
            {
                // If the setter was given null, an empty dictionary is rebuilt here, assigned
                // through the setter so the backing field holds it.
                if (_cachedList == null)
                {
                    cachedList = new Dictionary<Tuple<int?, int, int, int?>, List<CatalogPartSensor>>();
                }
                return _cachedList;
            }
            set { _cachedList = value; }
        }

        /// <summary>
        /// Calls to this method are dropped at compile time unless TRACE is defined, and even then
        /// it prints only when bTraceOutput is true.
        /// </summary>
        [Conditional("TRACE")]
        private static void TraceSensorCandidatesIf(bool bTraceOutput,
            IList<SelectableCatalogPart> candidates)
        {
            if (!bTraceOutput) return;

            System.Diagnostics.TraceHelper.WriteLine(DebugMessageCategory.Sensor, 
                "Sensor Candidates (Count = {0})", candidates.Count);
            // Indents the per-part lines under the header; the Unindent below restores the level,
            // so the two calls must stay paired.
            System.Diagnostics.Trace.Indent();
            foreach (SelectableCatalogPart sp in candidates)
            {
                System.Diagnostics.TraceHelper.WriteLine(DebugMessageCategory.Sensor,
                    "{0}: {1}", sp.CatalogPart?.ID, sp.CatalogNumber);
            }
            System.Diagnostics.Trace.Unindent();
        }
    } // end of class definition

} // namespace Galvinia.Common.BizLib.BillOfMaterials
