using System.Collections.Generic;

using Galvinia.Common.BizLib.EntityProperties;
using Galvinia.Common.BizLib.EntityProperties.Definitions;
using Galvinia.Common.DomainObjects.DataObjects;

namespace Galvinia.Common.BizLib.Integration
{
    /// <summary>
    /// This static class provides convenient access to the properties used when
    /// importing data from various external sources.  The properties should be
    /// deemed read-only because this class maintains the reference to the properties
    /// retreived from the SearchablePropertyCollection and we don't want bad code 
    /// to break things for the "good" code.
    /// </summary>
    public static class LineListImportProperties
    {
        #region Circuit

        #region Static Fields

        /// <summary>
        /// The list order sets the column order of the export used as an import template, so
        /// reordering it changes template layout.
        /// </summary>
        static readonly List<Circuit.PropertyMembers> s_ImportCircuitPropertyMembers = new List<Circuit.PropertyMembers>
        {
            // There is a specific order which is why there is duplication
            // below.  This determines the order in which the columns show
            // up in the excel export being used as import templates
            Circuit.PropertyMembers.GeneralDescription,
            Circuit.PropertyMembers.USESCCategory2Area,
            Circuit.PropertyMembers.GeneralTag,
            Circuit.PropertyMembers.GeneralFunctionalLocation,
            Circuit.PropertyMembers.ElectricalLoad_kW,
            Circuit.PropertyMembers.ElectricalMaintainTemperature_C,
            Circuit.PropertyMembers.ElectricalMinAmbientTemperature_C,
            Circuit.PropertyMembers.ElectricalMaxAmbientTemperature_C,
            Circuit.PropertyMembers.ElectricalNominalVoltage_VAC,
            Circuit.PropertyMembers.ElectricalMaterial,
            Circuit.PropertyMembers.ElectricalPipeSize,
            Circuit.PropertyMembers.ElectricalPipeWall_mm,
            Circuit.PropertyMembers.ElectricalSafetyFactor_Percent,
            Circuit.PropertyMembers.ElectricalTracing,
            Circuit.PropertyMembers.ElectricalConstructionReinsulatedPipe,
            Circuit.PropertyMembers.ElectricalConstructionValveSupport,
            Circuit.PropertyMembers.ElectricalConstructionPipeSupport,
            Circuit.PropertyMembers.ElectricalConstructionExpansionLoop,
            Circuit.PropertyMembers.ElectricalConstructionVent,
            Circuit.PropertyMembers.ElectricalConstructionDrain,
            Circuit.PropertyMembers.ElectricalPowerAreaVaporBarrier,
            Circuit.PropertyMembers.InspectionClearanceCertificateTag,
            Circuit.PropertyMembers.InspectionClearanceCertificateNumber,
            Circuit.PropertyMembers.InspectionAuthorityHavingJurisdiction,
            Circuit.PropertyMembers.ControlControllerType,
        };
        
        /// <summary>
        /// Location entries come first. ComponentConnectionWireSize and
        /// ComponentConnectionWireMaterial appear twice, so the resulting property list holds each
        /// of them twice, in both positions.
        /// </summary>
        static readonly List<Connection.PropertyMembers> s_ImportConnectionPropertyMembers = new List<Connection.PropertyMembers>
        {
            // There is a specific order which is why there is duplication
            // below.  This determines the order in which the columns show
            // up in the excel export being used as import templates
            Connection.PropertyMembers.Location1,
            Connection.PropertyMembers.Location2,
            Connection.PropertyMembers.ComponentConnectionWireSize,
            Connection.PropertyMembers.ComponentConnectionWireMaterial,
            Connection.PropertyMembers.Plug,
            Connection.PropertyMembers.ComponentConnectionPlugQty,
            Connection.PropertyMembers.Terminate,
            Connection.PropertyMembers.ComponentConnectionTerminateType,
            Connection.PropertyMembers.ComponentConnectionTerminateLocation,
            Connection.PropertyMembers.ComponentConnectionTerminateInWhatArea,
            Connection.PropertyMembers.ComponentConnectionTerminateQty,
            Connection.PropertyMembers.ComponentConnectionFittings,
            Connection.PropertyMembers.ComponentConnectionWireSize,
            Connection.PropertyMembers.ComponentConnectionWireMaterial,
            Connection.PropertyMembers.ComponentConnectionLengthEstimate,
            Connection.PropertyMembers.ComponentConnectionAmbientTemperatureAtInstallation,
            Connection.PropertyMembers.ComponentConnectionDefinableField1,
            Connection.PropertyMembers.ComponentConnectionDefinableField2,
            Connection.PropertyMembers.ComponentConnectionDefinableField3,
        };
        
        /// <summary>
        /// Segment columns start with the ID and end with the notes. As with the other lists, the
        /// position of each entry fixes its column.
        /// </summary>
        static readonly List<Segment.PropertyMembers> s_ImportSegmentPropertyMembers = new List<Segment.PropertyMembers>
        {
            // There is a specific order which is why there is duplication
            // below.  This determines the order in which the columns show
            // up in the excel export being used as import templates
            Segment.PropertyMembers.ID,
            Segment.PropertyMembers.SegmentDescription,
            Segment.PropertyMembers.SegmentType,
            Segment.PropertyMembers.SegmentTag,
            Segment.PropertyMembers.SegmentFunctionalLocation,
            Segment.PropertyMembers.SegmentLength,
            Segment.PropertyMembers.SegmentStatus,
            Segment.PropertyMembers.SegmentMaterial,
            Segment.PropertyMembers.SegmentMaterialType,
            Segment.PropertyMembers.SegmentMaterialDescription,
            Segment.PropertyMembers.SegmentMaterialSize,
            Segment.PropertyMembers.SegmentQty,
            Segment.PropertyMembers.SegmentWallThickness_mm,
            Segment.PropertyMembers.SegmentInsulationType,
            Segment.PropertyMembers.SegmentInsulationThickness_mm,
            Segment.PropertyMembers.SegmentWindSpeed_m_sec,
            Segment.PropertyMembers.SegmentCalculatedHeatLoss_W_m,
            Segment.PropertyMembers.SegmentElectricalMinimumInstallationTemperature_C,
            Segment.PropertyMembers.SegmentRequiredSetPoint_Temperature,
            Segment.PropertyMembers.SegmentDefinableField1,
            Segment.PropertyMembers.SegmentDefinableField2,
            Segment.PropertyMembers.SegmentDefinableField3,
            Segment.PropertyMembers.SegmentDefinableField4,
            Segment.PropertyMembers.SegmentNotes
        };

        #endregion

        #region Static Immutable Fields

        /// <summary>
        /// These are filled once in the static constructor and handed out by reference. Callers get
        /// the same list objects, so adding to or removing from them changes what every other
        /// caller sees.
        /// </summary>
        static readonly List<SearchableProperty> s_ImportCircuitProperties;
        static readonly List<SearchableProperty> s_ImportConnectionProperties;
        static readonly List<SearchableProperty> s_ImportSegmentProperties;
        static readonly List<SearchableProperty> s_AllImportProperties;

        #endregion

        public static List<SearchableProperty> ImportCircuitProperties
        {
            get { return s_ImportCircuitProperties; }
        }

        public static List<SearchableProperty> ImportConnectionProperties
        {
            get { return s_ImportConnectionProperties; }
        }

        public static List<SearchableProperty> ImportSegmentProperties
        {
            get { return s_ImportSegmentProperties; }
        }

        public static List<SearchableProperty> AllImportProperties
        {
            get { return s_AllImportProperties; }
        }

        /// <summary>
        /// Each member is looked up in its Default property collection in list order, so the
        /// property lists keep the template column order. A lookup that throws during this
        /// constructor makes the whole type unusable for the rest of the process.
        /// </summary>
        static LineListImportProperties()
        {
            s_ImportCircuitProperties = new List<SearchableProperty>();
            foreach (Circuit.PropertyMembers pm in s_ImportCircuitPropertyMembers)
            {
                s_ImportCircuitProperties.Add(CircuitProperties.Default[pm]);
            }

            s_ImportConnectionProperties = new List<SearchableProperty>();
            foreach (Connection.PropertyMembers pm in s_ImportConnectionPropertyMembers)
            {
                s_ImportConnectionProperties.Add(ConnectionProperties.Default[pm]);
            }

            s_ImportSegmentProperties = new List<SearchableProperty>();
            foreach (Segment.PropertyMembers pm in s_ImportSegmentPropertyMembers)
            {
                s_ImportSegmentProperties.Add(SegmentProperties.Default[pm]);
            }

            // In lieu of adding another Dictionary of properties to each Property Set just create 
            // a new list of all import properties here
            s_AllImportProperties = new List<SearchableProperty>();
            // The combined list is circuit, then connection, then segment. It is a separate copy
            // of the references, so it does not follow later changes to the three lists.
            s_AllImportProperties.AddRange(s_ImportCircuitProperties);
            s_AllImportProperties.AddRange(s_ImportConnectionProperties);
            s_AllImportProperties.AddRange(s_ImportSegmentProperties);
            
        }

        #endregion
    }
}
