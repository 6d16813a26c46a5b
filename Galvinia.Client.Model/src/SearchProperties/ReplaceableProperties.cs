/*
 * Decides, for circuits, connections, segments, reference drawings, breakers, equipment
 * coordinates and panels, which properties can be searched and replaced. The static constructor
 * turns each group's member list into property definitions once, by looking each member up in that
 * entity's default definitions. Lookups that give null are dropped, and then the groups are copied
 * in a fixed order into one combined list. The accessors hand out these same mutable lists, so
 * every caller sees the same instances. RequiresOwnershipToReplace separates the one custom
 * circuit property from all the others.
 */
using Galvinia.Common.BizLib.EntityProperties;
using Galvinia.Common.DomainObjects.DataObjects;
using System.Collections.Generic;
using Galvinia.Common.BizLib.EntityProperties.Definitions;

namespace Galvinia.Client.Model.SearchProperties
{
    public static class ReplaceableProperties
    {
        // Build searchable circuit properties definition
        private static readonly List<Circuit.PropertyMembers> s_SearchableCircuitPropertyMembers = new List<Circuit.PropertyMembers>
        {
            Circuit.PropertyMembers.ConductorSize,
            Circuit.PropertyMembers.CableType,
            Circuit.PropertyMembers.CircuitType,
            Circuit.PropertyMembers.MaximumControlSetpoint,
            Circuit.PropertyMembers.BEJubTemp,
            Circuit.PropertyMembers.TppMaximumInService,
            Circuit.PropertyMembers.TppMinimumInService,
            Circuit.PropertyMembers.AmbientTemperatureCode,
            Circuit.PropertyMembers.ServiceConditionCode,
            Circuit.PropertyMembers.HazardousMaximumExposure,
            Circuit.PropertyMembers.HazardousMaximumOffState,
            Circuit.PropertyMembers.HazardousFaultingMaintenance,
            Circuit.PropertyMembers.CircuitLength,
            Circuit.PropertyMembers.BoilingPointExposureMargin,
            Circuit.PropertyMembers.BoilingPointOffStateMargin,
            Circuit.PropertyMembers.MinimumInstallationTemperature,
            Circuit.PropertyMembers.OnOffControlledTemperatureRange,
            Circuit.PropertyMembers.SupplyVoltage,
            Circuit.PropertyMembers.MaximumLoadAmpsPerSection,
            Circuit.PropertyMembers.ProposedInstalledTemperature,
            Circuit.PropertyMembers.CalculateProposedInstalledTemperature
        };
        /// <summary>
        /// Custom members use a separate indexer overload from the regular members, so they are
        /// kept in their own list but land in the same circuit group as the regular ones.
        /// </summary>
        private static readonly List<Circuit.CustomPropertyMembers> s_SearchableCircuitCustomPropertyMembers = new List<Circuit.CustomPropertyMembers>
        {
            Circuit.CustomPropertyMembers.PowerPerUnitLength
        };

        // Build searchable connection properties definition
        private static readonly List<Connection.PropertyMembers> s_SearchableConnectionPropertyMembers = new List<Connection.PropertyMembers>
        {
            Connection.PropertyMembers.PccCommand,
            Connection.PropertyMembers.MaximumFeederLoadAmps,
            Connection.PropertyMembers.Description,
            Connection.PropertyMembers.MonitoringTemperature,
            Connection.PropertyMembers.ThermostatSetpoint,
            Connection.PropertyMembers.PccOneHz,
            Connection.PropertyMembers.PilotWireChecking,
            Connection.PropertyMembers.FaultCurrentTemperature,
            Connection.PropertyMembers.FaultDuration,
            Connection.PropertyMembers.GFPAmps,
            Connection.PropertyMembers.ControlFailTemperatureSetpoint,
            Connection.PropertyMembers.PccScada,
            Connection.PropertyMembers.ThermostatBreakInterval,
            Connection.PropertyMembers.CableType,
            Connection.PropertyMembers.LowerSetpointRange
        };

        // Build searchable segment properties definition
        private static readonly List<Segment.PropertyMembers> s_SearchableSegmentPropertyMembers = new List<Segment.PropertyMembers>
        {
            Segment.PropertyMembers.Area,
            Segment.PropertyMembers.CableInsulationOption2,
            Segment.PropertyMembers.CableInsulationOption1,
            Segment.PropertyMembers.Description,
            Segment.PropertyMembers.ElcScopeOfWork,
            Segment.PropertyMembers.InsulationType2,
            Segment.PropertyMembers.Module,
            Segment.PropertyMembers.OuterLayerMaterial,
            Segment.PropertyMembers.RcmLocation,
            Segment.PropertyMembers.SectionName,
            Segment.PropertyMembers.Selected4,
            Segment.PropertyMembers.SteamTracingInstructions,
            Segment.PropertyMembers.SteamTraceMethod,
            Segment.PropertyMembers.WorkPackage
        };

        // Build searchable circuit reference drawing properties definition
        private static readonly List<CircuitReferenceDrawing.PropertyMembers> s_SearchableCircuitReferenceDrawingPropertyMembers = new List<CircuitReferenceDrawing.PropertyMembers>
        {
            CircuitReferenceDrawing.PropertyMembers.CircuitName,
            CircuitReferenceDrawing.PropertyMembers.SheetNumber,
            CircuitReferenceDrawing.PropertyMembers.DrawingPath,
            CircuitReferenceDrawing.PropertyMembers.Type
        };

        // Build searchable breaker properties definition
        private static readonly List<Breaker.PropertyMembers> s_SearchableBreakerPropertyMembers = new List<Breaker.PropertyMembers>
        {
            Breaker.PropertyMembers.Rating,
            Breaker.PropertyMembers.BreakerType
        };

        // Build searchable circuit equipment coordinate properties definition
        private static readonly List<CircuitEquipmentCoordinate.PropertyMembers > s_SearchableCircuitEquipmentCoordinatePropertyMembers = new List<CircuitEquipmentCoordinate.PropertyMembers>
        {
            CircuitEquipmentCoordinate.PropertyMembers.Label
        };

        // Build searchable panel properties definition
        private static readonly List<Panel.PropertyMembers> s_SearchablePanelPropertyMembers = new List<Panel.PropertyMembers>
        {
            Panel.PropertyMembers.Barcode
        };

        // Build searchable circuit properties
        private static readonly List<SearchableProperty> s_SearchableCircuitProperties = new List<SearchableProperty>();
        // Build searchable connection properties
        private static readonly List<SearchableProperty> s_SearchableConnectionProperties = new List<SearchableProperty>();
        // Build searchable segment properties
        private static readonly List<SearchableProperty> s_SearchableSegmentProperties = new List<SearchableProperty>();
        // Build searchable circuit reference drawing properties
        private static readonly List<SearchableProperty> s_SearchableCircuitReferenceDrawingProperties = new List<SearchableProperty>();
        // Build searchable breaker properties
        private static readonly List<SearchableProperty> s_SearchableBreakerProperties = new List<SearchableProperty>();
        // Build searchable circuit equipment coordinate properties
        private static readonly List<SearchableProperty> s_SearchableCircuitEquipmentCoordinateProperties = new List<SearchableProperty>();
        // Build searchable panel properties
        private static readonly List<SearchableProperty> s_SearchablePanelProperties = new List<SearchableProperty>();
        // Build all searchable properties list
        private static readonly List<SearchableProperty> s_AllSearchableProperties = new List<SearchableProperty>();

        /// <summary>
        /// C# runs the static field initializers before this body, so the member lists and the
        /// empty target lists already exist here; the body runs once, before the first use of any
        /// member of the class.
        /// </summary>
        static ReplaceableProperties()
        {
            // Custom members are added first, so the circuit group starts with PowerPerUnitLength,
            // followed by the 21 regular members in listed order. That is 22 entries before null
            // removal.
            foreach (Circuit.CustomPropertyMembers customCircuitPropertyMember in s_SearchableCircuitCustomPropertyMembers)
            {
                s_SearchableCircuitProperties.Add(CircuitProperties.Default[customCircuitPropertyMember]);
            }

            foreach (Circuit.PropertyMembers circuitPropertyMember in s_SearchableCircuitPropertyMembers)
            {
                // Each group keeps the order of its member list, which is the order callers will
                // see.
                s_SearchableCircuitProperties.Add(CircuitProperties.Default[circuitPropertyMember]);
            }

            foreach (Connection.PropertyMembers connectionPropertyMember in s_SearchableConnectionPropertyMembers)
            {
                // Connection members are looked up in the connection definitions only; Description
                // and CableType exist on other entities too but resolve to separate definitions
                // there.
                s_SearchableConnectionProperties.Add(ConnectionProperties.Default[connectionPropertyMember]);
            }

            foreach (Segment.PropertyMembers segmentPropertyMember in s_SearchableSegmentPropertyMembers)
            {
                // Area, Module and WorkPackage are among these, the same segment fields the report
                // filters read.
                s_SearchableSegmentProperties.Add(SegmentProperties.Default[segmentPropertyMember]);
            }

            foreach (CircuitReferenceDrawing.PropertyMembers circuitReferenceDrawingPropertyMember in s_SearchableCircuitReferenceDrawingPropertyMembers)
            {
                // Reference drawing members use the enum-keyed indexer, like circuits,
                // connections, segments and breakers.
                s_SearchableCircuitReferenceDrawingProperties.Add(CircuitReferenceDrawingProperties.Default[circuitReferenceDrawingPropertyMember]);
            }

            foreach (Breaker.PropertyMembers breakerPropertyMember in s_SearchableBreakerPropertyMembers)
            {
                // Breaker members use the enum-keyed indexer.
                s_SearchableBreakerProperties.Add(BreakerProperties.Default[breakerPropertyMember]);
            }

            foreach (CircuitEquipmentCoordinate.PropertyMembers circuitEquipmentCoordinatePropertyMember in s_SearchableCircuitEquipmentCoordinatePropertyMembers)
            {
                // This lookup is keyed by the enum member's name string rather than the enum
                // value, so renaming the enum member changes the key that is looked up.
                s_SearchableCircuitEquipmentCoordinateProperties.Add(CircuitEquipmentCoordinateProperties.Default[circuitEquipmentCoordinatePropertyMember.ToString()]);
            }

            foreach (Panel.PropertyMembers panelPropertyMember in s_SearchablePanelPropertyMembers)
            {
                // Panel lookups are also keyed by name, so Barcode must match the key used in the
                // panel definitions.
                s_SearchablePanelProperties.Add(PanelProperties.Default[panelPropertyMember.ToString()]);
            }

            // A member the entity's property definitions don't hold has no searchable property to
            // offer (its indexer gives null): it is left out of its group.
            foreach (var list in new[] { s_SearchableCircuitProperties, s_SearchableConnectionProperties, s_SearchableSegmentProperties, s_SearchableCircuitReferenceDrawingProperties, s_SearchableBreakerProperties, s_SearchableCircuitEquipmentCoordinateProperties, s_SearchablePanelProperties })
                list.RemoveAll(p => p == null);

            // The combined list is built after nulls are removed, so it holds none. The order is
            // circuit, connection, segment, drawing, breaker, coordinate, then panel. It copies
            // references only at this point, so later edits to a group list do not reach it.
            s_AllSearchableProperties.AddRange(s_SearchableCircuitProperties);
            s_AllSearchableProperties.AddRange(s_SearchableConnectionProperties);
            s_AllSearchableProperties.AddRange(s_SearchableSegmentProperties);
            s_AllSearchableProperties.AddRange(s_SearchableCircuitReferenceDrawingProperties);
            s_AllSearchableProperties.AddRange(s_SearchableBreakerProperties);
            s_AllSearchableProperties.AddRange(s_SearchableCircuitEquipmentCoordinateProperties);
            s_AllSearchableProperties.AddRange(s_SearchablePanelProperties);
        }

        /// <summary>
        /// Returns the shared list itself, not a copy; adding or removing here changes the list for
        /// every other caller of this accessor.
        /// </summary>
        public static List<SearchableProperty> SearchableCircuitProperties
        {
            get { return s_SearchableCircuitProperties; }
        }

        /// <summary>
        /// Shared, mutable reference drawing group; edits are not mirrored in
        /// AllSearchableProperties.
        /// </summary>
        public static List<SearchableProperty> SearchableCircuitReferenceDrawingProperties
        {
            get { return s_SearchableCircuitReferenceDrawingProperties; }
        }

        /// <summary>
        /// Shared, mutable connection group.
        /// </summary>
        public static List<SearchableProperty> SearchableConnectionProperties
        {
            get { return s_SearchableConnectionProperties; }
        }

        /// <summary>
        /// Shared, mutable segment group.
        /// </summary>
        public static List<SearchableProperty> SearchableSegmentProperties
        {
            get { return s_SearchableSegmentProperties; }
        }

        /// <summary>
        /// Shared, mutable breaker group.
        /// </summary>
        public static List<SearchableProperty> SearchableBreakerProperties
        {
            get { return s_SearchableBreakerProperties; }
        }

        /// <summary>
        /// Shared, mutable equipment coordinate group.
        /// </summary>
        public static List<SearchableProperty> SearchableCircuitEquipmentCoordinateProperties
        {
            get { return s_SearchableCircuitEquipmentCoordinateProperties; }
        }

        /// <summary>
        /// Shared, mutable panel group.
        /// </summary>
        public static List<SearchableProperty> SearchablePanelProperties
        {
            get { return s_SearchablePanelProperties; }
        }

        /// <summary>
        /// Holds its own copy of the group entries taken in the static constructor. Changes made
        /// through the per-group accessors do not show here, and changes made here do not show
        /// there.
        /// </summary>
        public static List<SearchableProperty> AllSearchableProperties
        {
            get { return s_AllSearchableProperties; } 
        }

        /// <summary>
        /// Extension method for any searchable property. Because the left operand is typed as the
        /// interface, the comparison below is a reference identity test, so only the very
        /// definition instance held by the circuit defaults counts as the exception.
        /// </summary>
        public static bool RequiresOwnershipToReplace(this ISearchableProperty property)
        {
            // The definition is fetched from the circuit defaults on every call, so the answer
            // follows whatever instance that indexer returns.
            var powerPerUnitLengthProperty = CircuitProperties.Default[Circuit.CustomPropertyMembers.PowerPerUnitLength];

            // For example, the PowerPerUnitLength entry at the head of SearchableCircuitProperties
            // gives false, while ConductorSize, or any connection or segment property, gives true.
            // A null argument also gives true whenever the lookup is not null.
            return property != powerPerUnitLengthProperty;
        }
    }
}
