using System.Globalization;
using System.Linq;
using Galvinia.Common.Base;
using Galvinia.Common.BizLib.PhysicsProvider;
using Galvinia.Common.DomainObjects.DataObjects;

namespace Galvinia.Common.PhysicsProvider
{
    public partial class EntrancePhysicsProvider
    {
        /// <summary>
        /// Designs every connection of the circuit for its maintenance temperature and keeps the
        /// chosen design in the output (auto-selection builds a design of its own). A successful
        /// connection design then gets the spool length and heat sink checks and is handed to
        /// PostDesignCallback. The circuit error code names failed connections first, else failed
        /// segments.
        /// </summary>
        void ProcessTemperatureMaintenanceDesign()
        {
            foreach (Connection oConnection in m_oCircuit.Connections)
            {
                TracePhysicsHelper.TraceInvariant("Designing connection " + oConnection.ConnectionName + " for maintenance temperature " + m_oCircuit.MaintenanceTempImperial.ToString(CultureInfo.InvariantCulture));

                ConnectionOutputDesign oConnectionOutputDesign = ProcessConnectionDesign(oConnection);
                m_oCalculationsOutput.ConnectionOutputDesigns[oConnection] = oConnectionOutputDesign;

                // A segment without the sensor follows the sensed one and may sit below the
                // maintenance temperature by the tolerance at most.
                foreach (Calculations oCalcs in oConnectionOutputDesign.SegmentOutputDesigns.Values.Select(sod => sod.Calculations))
                {
                    if (oCalcs.HasTemperatureValues && !oCalcs.ErrorOccurred && !oCalcs.Segment.IsTemperatureSensingSegment &&
                        oCalcs.OperatingPipeTempImperial < m_oCircuit.MaintenanceTempImperial - NON_SENSOR_SEGMENT_MINIMUM_MAINTENANCE_TEMPERATURE_TOLERANCE_IMPERIAL)
                    {
                        oCalcs.Segment.TraceParallel("Error: segment without the sensor is below the maintenance temperature.");
                        oCalcs.ErrorNumber = e_ErrorNumber.NonSensorSegmentIsBelowMaintenanceTemperature;
                    }
                }

                if (!oConnectionOutputDesign.ErrorOccurred)
                {
                    oConnectionOutputDesign.CheckMaximumSpoolLength();
                    oConnectionOutputDesign.CheckHeatSinkMaxRecommendedLength();
                }

                if (!oConnectionOutputDesign.ErrorOccurred && PostDesignCallback != null)
                {
                    PostDesignCallback(oConnectionOutputDesign);
                }
            }

            if (m_oCalculationsOutput.ConnectionOutputDesigns.Values.Any(cod => DesignError.DidErrorOccur(cod.ErrorCode)))
            {
                m_oCalculationsOutput.ErrorCode = e_ErrorNumber.ConnectionLevelErrorOccurred;
            }
            else if (m_oCalculationsOutput.ConnectionOutputDesigns.Values.Any(cod => cod.ErrorOccurred))
            {
                m_oCalculationsOutput.ErrorCode = e_ErrorNumber.SegmentLevelErrorOccurred;
            }
        }
    }
}
