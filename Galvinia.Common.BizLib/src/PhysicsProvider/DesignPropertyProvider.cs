/*
 * Decides whether a property change on a circuit, connection or segment should invalidate the
 * design. The property arrives as a string name, which is compared with the names of the enum
 * members listed for that entity type. Only listed members return true. Segments are checked
 * against both their standard and their custom property lists, and any other entity type never
 * triggers a redesign.
 */
using System.Collections.Generic;
using System.Linq;

using Galvinia.Common.Base;
using Galvinia.Common.DomainObjects.DataObjects;

namespace Galvinia.Common.BizLib.PhysicsProvider
{
    public static class DesignPropertyProvider
    {
        #region List Initializations
        /// <summary>
        /// Circuit properties whose change requires a redesign. Adding a member here is enough to
        /// make changes to that property trigger one.
        /// </summary>
        private static List<Circuit.PropertyMembers> s_listCircuitPropertiesAffectingDesign = new List<Circuit.PropertyMembers>()
        {
            Circuit.PropertyMembers.Longitude,
            Circuit.PropertyMembers.Latitude,
            Circuit.PropertyMembers.MinimumAmbient,
            Circuit.PropertyMembers.WindSpeed,
            Circuit.PropertyMembers.FrostLine,
            Circuit.PropertyMembers.WesternOffset,
            Circuit.PropertyMembers.Elevation,
            Circuit.PropertyMembers.Location,
            Circuit.PropertyMembers.AreaClassification,
            Circuit.PropertyMembers.ProjectTempMaxAmbient,
            Circuit.PropertyMembers.MaintenanceTemp,
            Circuit.PropertyMembers.ProjectTempMinMaintain,
            Circuit.PropertyMembers.ProjectTempMinMaxExposure,
            Circuit.PropertyMembers.ProjectTempThresholdTemp,
            Circuit.PropertyMembers.CodeTempMaxAmbient,
            Circuit.PropertyMembers.CodeTempMaxMaintain,
            Circuit.PropertyMembers.CodeTempMinMaintain,
            Circuit.PropertyMembers.CodeTempMinMaxExposure,
            Circuit.PropertyMembers.CodeTempThresholdTemp,
            Circuit.PropertyMembers.ReedCheck        
        };

        /// <summary>
        /// Connection properties that affect the design, including the parallel-or-series flag,
        /// which also selects the connection result subclass.
        /// </summary>
        private static List<Connection.PropertyMembers> s_listConnectionPropertiesAffectingDesign = new List<Connection.PropertyMembers>()
        {
            Connection.PropertyMembers.PowerConnectionID,
            Connection.PropertyMembers.Source,
            Connection.PropertyMembers.MinAmbientTemp,
            Connection.PropertyMembers.TemperatureMinMaxExposure,
            Connection.PropertyMembers.TemperatureMaintain,
            Connection.PropertyMembers.MaxExposureTemp,
            Connection.PropertyMembers.StartUpAmbientTemp,
            Connection.PropertyMembers.WorkingPower,
            Connection.PropertyMembers.WorkingPowerIsImported,
            Connection.PropertyMembers.WorkingPowerPerUnitLength,
            Connection.PropertyMembers.WorkingPowerPerUnitLengthIsImported,
            Connection.PropertyMembers.WorkingPowerPerUnitArea,
            Connection.PropertyMembers.WorkingPowerPerUnitAreaIsImported,
            Connection.PropertyMembers.WorkingPowerIsCalculated,
            Connection.PropertyMembers.NumberOfPasses,
            Connection.PropertyMembers.IsParallelHeater
        };

        /// <summary>
        /// Standard segment properties that affect the design. Segment properties missing from this
        /// list and from the custom list are ignored.
        /// </summary>
        private static List<Segment.PropertyMembers> s_listSegmentPropertiesAffectingDesign = new List<Segment.PropertyMembers>()
        {
            Segment.PropertyMembers.BaseModelID,
            Segment.PropertyMembers.SupplyVoltage,
            Segment.PropertyMembers.Length,
            Segment.PropertyMembers.TraceInsideRadius,
            Segment.PropertyMembers.TraceOutsideRadius,
            Segment.PropertyMembers.PipeTouchingInsulationDimension,
            Segment.PropertyMembers.SchedID,
            Segment.PropertyMembers.CircuitBreakerID,
            Segment.PropertyMembers.PipeSize,
            Segment.PropertyMembers.HeaterMaximumPower,
            Segment.PropertyMembers.WorkingPower,
            Segment.PropertyMembers.PipeType,
            Segment.PropertyMembers.PipeTouchingInsulationType,
            Segment.PropertyMembers.InsulationMaterial,
            Segment.PropertyMembers.Orientation,
            Segment.PropertyMembers.TracerCount,
            Segment.PropertyMembers.Multiplier
        };

        /// <summary>
        /// Custom segment properties are a separate enum, so they need their own list. Heat sink
        /// changes must be caught here because they drive the recommended-length check.
        /// </summary>
        private static List<Segment.CustomPropertyMembers> s_listSegmentCustomPropertiesAffectingDesign = new List<Segment.CustomPropertyMembers>()
        {
            Segment.CustomPropertyMembers.SegmentHeatSink
        };
        #endregion

        #region Methods
        /// <summary>
        /// Compares each member's `ToString()` with the given name using `==`, which is an ordinal,
        /// case-sensitive comparison. For example, "Length" on a segment returns true while
        /// "length" returns false. A null name never matches, so it returns false. Each call scans
        /// the list linearly.
        /// </summary>
        public static bool IsDesignAffectedByPropertyChange(CompuTraceEntityType eEntityType, string strChangedPropertyName)
        {
            switch (eEntityType)
            {
                case CompuTraceEntityType.Circuit:
                    return s_listCircuitPropertiesAffectingDesign.Any(p => p.ToString() == strChangedPropertyName);
                case CompuTraceEntityType.Connection:
                    return s_listConnectionPropertiesAffectingDesign.Any(p => p.ToString() == strChangedPropertyName);
                case CompuTraceEntityType.Segment:
                    // A segment name matches if it appears in either list. For example,
                    // "SegmentHeatSink" is found only in the custom list.
                    return s_listSegmentPropertiesAffectingDesign.Any(p => p.ToString() == strChangedPropertyName)
                           || s_listSegmentCustomPropertiesAffectingDesign.Any(p => p.ToString() == strChangedPropertyName);
                // Entity types without a list, such as any value other than circuit, connection or
                // segment, never mark the design as affected.
                default:
                    return false;
            }
        }
        #endregion
    }
}
