using System;
using System.Linq;
using System.Collections.Generic;

using Galvinia.Common.Base.Units;

namespace Galvinia.Common.DataAccess
{
	public static class UnitSpecifications
	{
		#region Variables
		/// <summary>
		/// Contains all table types in the database that include unit properties. 
		/// </summary>
		private static readonly IEnumerable<CompuTraceTableTypes> _UnitEntities = new List<CompuTraceTableTypes>
		{
			// Please keep table types below ordered in the order they are defined in the enum; thanks!
			CompuTraceTableTypes.Project,
			CompuTraceTableTypes.Circuit,
			CompuTraceTableTypes.Connection,
			CompuTraceTableTypes.Segment,
			CompuTraceTableTypes.SegmentHeatSink,
			CompuTraceTableTypes.HeatSink,
			CompuTraceTableTypes.HeatSinkPipeProperty,
			CompuTraceTableTypes.InsulationType,
			CompuTraceTableTypes.InsulationDimension,
			CompuTraceTableTypes.InsulationKValue,
			CompuTraceTableTypes.PipeType,
			CompuTraceTableTypes.PipeSize,
			CompuTraceTableTypes.ProcessFluid,
			CompuTraceTableTypes.ConnectionMIQSpecification,
			CompuTraceTableTypes.DesignCircuit,
			CompuTraceTableTypes.DesignConnection,
			CompuTraceTableTypes.DesignSegment,
			CompuTraceTableTypes.DesignHeaterSet,
			CompuTraceTableTypes.DesignMIQHeater,
			CompuTraceTableTypes.DesignSegmentHeatUpCoolDownPoint
		};

		/// <summary>
		/// Contains all mappings of table types in the database to mappings of db type result columns to unit specifications. 
		/// </summary>
		private static IDictionary<CompuTraceTableTypes, IDictionary<Enum, UnitSpecification>> _UnitSpecs = _UnitEntities.ToDictionary(eTableType => eTableType, eTableType => (IDictionary<Enum, UnitSpecification>)new Dictionary<Enum, UnitSpecification>());
		#endregion

		#region Constructor
		/// <summary>
		/// Automatically initializes all unit properties for all database tables.
		/// </summary>
		static UnitSpecifications()
		{
			// Initialize unit specs for all database tables that have them.
			InitializeSpecs();
		}
		#endregion

		#region Initializers
		/// <summary>
		/// Builds the cached dictionaries read by GetUnit. Each member of a table's PropertyMembers
		/// and CustomPropertyMembers enums is passed through TryGetUnitSpecification, and only
		/// members that get a non-null specification are kept. Members the switch does not cover
		/// therefore make GetUnit throw rather than return null.
		/// </summary>
		private static void InitializeSpecs()
		{
			/// Function returns a collection of enums and unit specs which any valid db column must be 
			/// convertible to if the enum is the template type for a collection in a class that is mapped 
			/// to a db table.
			var fGetUnitSpecs = Lambda.Func((Type tPropertyMembersEnum) => Enum.GetValues(tPropertyMembersEnum).Cast<Enum>().Select(p => new
			{
				Property = p,
				UnitSpec = TryGetUnitSpecification(p)
			}).Where(pu => pu.UnitSpec != null).Select(pu => new
			{
				Property = pu.Property,
				UnitSpecification = pu.UnitSpec
			}));

			// Tables listed here but not handled by the switch in TryGetUnitSpecification still
			// get an entry, but an empty one, so GetUnit reports the property as undefined instead
			// of the entity.
			foreach (var eTableType in _UnitEntities)
			{
				// The type is found by joining the namespace to the enum member's name, so each
				// listed table type needs a class of exactly that name in this assembly; otherwise
				// GetType returns null and the next line throws inside the static constructor,
				// which makes every member of this class unusable for the rest of the process.
				var tParent = Type.GetType("Galvinia.Common.DataAccess." + eTableType.ToString());
				// Every listed table class must declare a nested enum named PropertyMembers;
				// Enum.GetValues throws on a null type, so a table without it cannot be listed.
				var tPropertyMembersEnum = tParent.GetNestedType("PropertyMembers");
				// The specs here are built with the default imperial system; GetUnit builds a new
				// spec with the requested system on each read, so the system chosen here never reaches a caller.
				var aEnumUnitSpecs = fGetUnitSpecs(tPropertyMembersEnum);

				// Map unit specifications to result column enum member
				_UnitSpecs[eTableType] = aEnumUnitSpecs.ToDictionary(a => a.Property, a => a.UnitSpecification);

				// Define mappings for custom properties if applicable
				var tCustomPropertiesEnum = tParent.GetNestedType("CustomPropertyMembers");

				// Custom members are optional; tables without the nested enum keep only their
				// regular mappings.
				if (tCustomPropertiesEnum != null)
				{
					var aEnumUnitSpecsCustom = fGetUnitSpecs(tCustomPropertiesEnum);
					// Both enums map into one dictionary keyed by Enum. The keys never collide
					// even when member names or values match, because members of different enum
					// types are not equal. A duplicate key would throw from AddRange, assuming it
					// adds entry by entry.
					_UnitSpecs[eTableType].AddRange(aEnumUnitSpecsCustom.ToDictionary(a => a.Property, a => a.UnitSpecification));
				}
			}
		}
		#endregion

		#region Public Methods
		/// <summary>
		/// Returns the specification for one property, or null when the property carries no unit.
		/// The enum's declaring class name must parse as a CompuTraceTableTypes member, since the
		/// table is found from the nested enum's owning class. A new unit property must be added
		/// both to its enum and to the matching case here.
		/// </summary>
		public static UnitSpecification TryGetUnitSpecification(Enum property, UnitSystem unitSystem = UnitSystem.Imperial)
		{
			// Switch on the table type & unit property
			var eTableType = EnumHelper.ParseEnum<CompuTraceTableTypes>(property.GetType().DeclaringType.Name);
			// Regular and custom members share one switch per table, so this flag picks which enum
			// the value is cast to. Casting to the wrong enum would match a different member that
			// has the same underlying number.
			var bIsCustomProperty = property.GetTypeName() == "CustomPropertyMembers";
			// Each case assigns only the helper it uses, which the compiler allows because neither
			// is read before it is set in that branch.
			Func<NumberType, NumberType, UnitType, UnitSystem, UnitSpecification> fGetUnitPropertyLookup;
			Func<NumberType, NumberType, UnitType, UnitSystem, UnitScale, UnitSpecification> fGetUnitPropertyLookupWithScale;

			switch (eTableType)
			{
				case CompuTraceTableTypes.Project:
					// Define function to ease lookup of available unit specs
					fGetUnitPropertyLookup = GetUnitPropertyLookup(property);

					// 	Switch on each valid unit property in this table type, initialize and return its unit spec if it's not null/unresolvable
					switch ((Project.PropertyMembers) property)
					{
						case Project.PropertyMembers.WarningLabelInterval:
							return fGetUnitPropertyLookup(NumberType.DecimalVariable2, NumberType.DecimalVariable2, UnitType.Length, unitSystem);
						case Project.PropertyMembers.MaxSpiralRatio:
							return fGetUnitPropertyLookup(NumberType.DecimalVariable2, NumberType.DecimalVariable2, UnitType.None, unitSystem);
						case Project.PropertyMembers.DefaultTerminationAllowance:
							return fGetUnitPropertyLookup(NumberType.DecimalVariable1, NumberType.DecimalVariable1, UnitType.Length, unitSystem);
						case Project.PropertyMembers.POAmount:
							return fGetUnitPropertyLookup(NumberType.DecimalVariable2, NumberType.DecimalVariable2, UnitType.Percentage, unitSystem);
					}
					break;

				// Circuit and the other tables with custom members check the custom enum first.
				// Any table that gains a CustomPropertyMembers enum needs the same guard, or its
				// custom values get cast to PropertyMembers.
				case CompuTraceTableTypes.Circuit:
					if (bIsCustomProperty)
					{
						fGetUnitPropertyLookup = GetUnitPropertyLookup((Circuit.CustomPropertyMembers) property);
						switch ((Circuit.CustomPropertyMembers) property)
						{
							case Circuit.CustomPropertyMembers.HeaterVoltage:
								return fGetUnitPropertyLookup(NumberType.DecimalVariable1, NumberType.DecimalVariable1, UnitType.VoltageAC, unitSystem);
						}
						// Custom members that are not listed carry no unit. Returning here stops
						// them from falling through to the PropertyMembers switch, where their
						// numeric value could match an unrelated member.
						return null;
					}
					fGetUnitPropertyLookup = GetUnitPropertyLookup(property);
					switch ((Circuit.PropertyMembers) property)
					{
						case Circuit.PropertyMembers.AmbientSensingSetpoint:
						case Circuit.PropertyMembers.ControlLimitedSetpoint:
						case Circuit.PropertyMembers.MaintenanceTemp:
						case Circuit.PropertyMembers.AutoignitionTemp:
						case Circuit.PropertyMembers.HeatUpInitialTemp:
						case Circuit.PropertyMembers.HeatUpFinalTemp:
						case Circuit.PropertyMembers.CoolDownInitialTemp:
						case Circuit.PropertyMembers.CoolDownFinalTemp:
							return fGetUnitPropertyLookup(NumberType.DecimalVariable1, NumberType.DecimalVariable1, UnitType.Temperature, unitSystem);
						case Circuit.PropertyMembers.CircuitBreakerSize:
							return fGetUnitPropertyLookup(NumberType.DecimalVariable1, NumberType.DecimalVariable1, UnitType.Current, unitSystem);
						case Circuit.PropertyMembers.Voltage:
							return fGetUnitPropertyLookup(NumberType.DecimalVariable1, NumberType.DecimalVariable1, UnitType.VoltageAC, unitSystem);
						case Circuit.PropertyMembers.ExtraWireFieldFactor:
							return fGetUnitPropertyLookup(NumberType.DecimalVariable1, NumberType.DecimalVariable1, UnitType.Percentage, unitSystem);
					}
					break;

				case CompuTraceTableTypes.Connection:
					// Define function to ease lookup of available unit specs
					fGetUnitPropertyLookup = GetUnitPropertyLookup(property);

					// 	Switch on each valid unit property in this table type, initialize and return its unit spec if it's not null/unresolvable
					switch ((Connection.PropertyMembers) property)
					{
						case Connection.PropertyMembers.NumberOfHeaterSets:
							return fGetUnitPropertyLookup(NumberType.DecimalVariable1, NumberType.DecimalVariable1, UnitType.Count, unitSystem);
						case Connection.PropertyMembers.TraceRatioPerHeaterSet:
							return fGetUnitPropertyLookup(NumberType.DecimalVariable1, NumberType.DecimalVariable1, UnitType.None, unitSystem);
						case Connection.PropertyMembers.MaxExposureTemp:
						case Connection.PropertyMembers.MaxProductTemp:
						case Connection.PropertyMembers.MaxIntermittentExposure:
							return fGetUnitPropertyLookup(NumberType.DecimalVariable1, NumberType.DecimalVariable1, UnitType.Temperature, unitSystem);
					}
					break;

				case CompuTraceTableTypes.Segment:
					if (bIsCustomProperty)
					{
						// Define functions to ease lookup of available unit specs
						fGetUnitPropertyLookup = GetUnitPropertyLookup((Segment.CustomPropertyMembers) property);
						fGetUnitPropertyLookupWithScale = GetUnitPropertyLookupWithScale((Segment.CustomPropertyMembers) property);

						// 	Switch on each valid unit property in this table & enum type, initialize and return its unit spec if it's not null/unresolvable
						switch ((Segment.CustomPropertyMembers) property)
						{
							case Segment.CustomPropertyMembers.SpiralPitch:
								// Spiral pitch is stored in tenths, unlike other lengths, which
								// default to a whole-unit scale.
								return fGetUnitPropertyLookupWithScale(NumberType.DecimalVariable1, NumberType.DecimalVariable1, UnitType.Length, unitSystem, UnitScale.Tenth);
						}
						return null;
					}
					// Define function to ease lookup of available unit specs
					fGetUnitPropertyLookup = GetUnitPropertyLookup(property);

					// 	Switch on each valid unit property in this table type, initialize and return its unit spec if it's not null/unresolvable
					switch ((Segment.PropertyMembers) property)
					{
						case Segment.PropertyMembers.MinAmbientTemp:
						case Segment.PropertyMembers.MaxAmbientTemp:
						case Segment.PropertyMembers.CalculatedMaxTemp:
							return fGetUnitPropertyLookup(NumberType.DecimalVariable1, NumberType.DecimalVariable1, UnitType.Temperature, unitSystem);
						case Segment.PropertyMembers.PipeLength:
							// The two number types differ here: the imperial format allows null,
							// while the metric format is a plain decimal. Keep the order imperial
							// first, metric second.
							return fGetUnitPropertyLookup(NumberType.DecimalVariable1, NumberType.DecimalVariable2, UnitType.Length, unitSystem);
						case Segment.PropertyMembers.Wind:
							return fGetUnitPropertyLookup(NumberType.DecimalVariable1, NumberType.DecimalVariable1, UnitType.Speed, unitSystem);
						case Segment.PropertyMembers.SafetyFactor:
							return fGetUnitPropertyLookup(NumberType.DecimalVariable1, NumberType.DecimalVariable1, UnitType.Percentage, unitSystem);
						case Segment.PropertyMembers.TerminationAllowance:
							return fGetUnitPropertyLookup(NumberType.DecimalVariable2, NumberType.DecimalVariable2, UnitType.Length, unitSystem);
						case Segment.PropertyMembers.MiscAllowance:
							return fGetUnitPropertyLookup(NumberType.DecimalVariable1, NumberType.DecimalVariable1, UnitType.Length, unitSystem);
						case Segment.PropertyMembers.AdditionalPowerRequired:
							return fGetUnitPropertyLookup(NumberType.DecimalVariable1, NumberType.DecimalVariable1, UnitType.Power, unitSystem);
					}
					break;

				case CompuTraceTableTypes.SegmentHeatSink:
					// Define function to ease lookup of available unit specs
					fGetUnitPropertyLookup = GetUnitPropertyLookup(property);

					// 	Switch on each valid unit property in this table type, initialize and return its unit spec if it's not null/unresolvable
					switch ((SegmentHeatSink.PropertyMembers) property)
					{
						case SegmentHeatSink.PropertyMembers.Quantity:
							return fGetUnitPropertyLookup(NumberType.DecimalVariable1, NumberType.DecimalVariable1, UnitType.Count, unitSystem);
						case SegmentHeatSink.PropertyMembers.SupportSpacing:
							return fGetUnitPropertyLookup(NumberType.DecimalVariable1, NumberType.DecimalVariable1, UnitType.Length, unitSystem);
					}
					break;

				case CompuTraceTableTypes.DesignHeaterSet:
					// Define function to ease lookup of available unit specs
					fGetUnitPropertyLookup = GetUnitPropertyLookup(property);

					// 	Switch on each valid unit property in this table type, initialize and return its unit spec if it's not null/unresolvable
					switch ((DesignHeaterSet.PropertyMembers) property)
					{
						case DesignHeaterSet.PropertyMembers.OperatingCurrent:
						case DesignHeaterSet.PropertyMembers.MaximumCurrent:
							return fGetUnitPropertyLookup(NumberType.DecimalVariable1, NumberType.DecimalVariable1, UnitType.Current, unitSystem);
						case DesignHeaterSet.PropertyMembers.OperatingWatts:
							return fGetUnitPropertyLookup(NumberType.Integer, NumberType.Integer, UnitType.Power, unitSystem);
						case DesignHeaterSet.PropertyMembers.Length:
							// The value is shown as a whole number in imperial and as a nullable
							// imperial-style number in metric. The same pattern is used for other
							// lengths and temperatures below.
							return fGetUnitPropertyLookup(NumberType.Integer, NumberType.DecimalVariable1, UnitType.Length, unitSystem);
					}
					break;

				case CompuTraceTableTypes.DesignCircuit:
					if (bIsCustomProperty)
					{
						// Define function to ease lookup of available unit specs
						fGetUnitPropertyLookup = GetUnitPropertyLookup((DesignCircuit.CustomPropertyMembers) property);

						// 	Switch on each valid unit property in this table & enum type, initialize and return its unit spec if it's not null/unresolvable
						switch ((DesignCircuit.CustomPropertyMembers) property)
						{
							case DesignCircuit.CustomPropertyMembers.OperatingCurrent:
							case DesignCircuit.CustomPropertyMembers.MaximumCurrent:
								return fGetUnitPropertyLookup(NumberType.DecimalVariable1, NumberType.DecimalVariable1, UnitType.Current, unitSystem);
							case DesignCircuit.CustomPropertyMembers.TotalCircuitHeaterLength:
								return fGetUnitPropertyLookup(NumberType.Integer, NumberType.DecimalVariable1, UnitType.Length, unitSystem);
						}
						return null;
					}
					// Define function to ease lookup of available unit specs
					fGetUnitPropertyLookup = GetUnitPropertyLookup(property);

					// 	Switch on each valid unit property in this table type, initialize and return its unit spec if it's not null/unresolvable
					switch ((DesignCircuit.PropertyMembers) property)
					{
						case DesignCircuit.PropertyMembers.CircuitOperatingLoad:
							return fGetUnitPropertyLookup(NumberType.Integer, NumberType.Integer, UnitType.Power, unitSystem);
					}
					break;

				case CompuTraceTableTypes.DesignConnection:
					// Define function to ease lookup of available unit specs
					fGetUnitPropertyLookup = GetUnitPropertyLookup(property);

					// 	Switch on each valid unit property in this table type, initialize and return its unit spec if it's not null/unresolvable
					switch ((DesignConnection.PropertyMembers) property)
					{
						case DesignConnection.PropertyMembers.OperatingCurrent:
						case DesignConnection.PropertyMembers.MaximumCurrent:
							return fGetUnitPropertyLookup(NumberType.DecimalVariable1, NumberType.DecimalVariable1, UnitType.Current, unitSystem);
					}
					break;

				case CompuTraceTableTypes.DesignSegment:
					if (bIsCustomProperty)
					{
						// Define function to ease lookup of available unit specs
						fGetUnitPropertyLookup = GetUnitPropertyLookup((DesignSegment.CustomPropertyMembers) property);

						// 	Switch on each valid unit property in this table & enum type, initialize and return its unit spec if it's not null/unresolvable
						switch ((DesignSegment.CustomPropertyMembers) property)
						{
							case DesignSegment.CustomPropertyMembers.TotalCableForPipeOnly:
								return fGetUnitPropertyLookup(NumberType.DecimalVariable1, NumberType.DecimalVariable1, UnitType.Length, unitSystem);
							case DesignSegment.CustomPropertyMembers.MaintainTemp:
							case DesignSegment.CustomPropertyMembers.MinAmbientTemp:
							case DesignSegment.CustomPropertyMembers.MaxAmbientTemp:
							case DesignSegment.CustomPropertyMembers.MaxExposureTemp:
								return fGetUnitPropertyLookup(NumberType.Integer, NumberType.Integer, UnitType.Temperature, unitSystem);
						}
						return null;
					}
					// Define function to ease lookup of available unit specs
					fGetUnitPropertyLookup = GetUnitPropertyLookup(property);

					// 	Switch on each valid unit property in this table type, initialize and return its unit spec if it's not null/unresolvable
					switch ((DesignSegment.PropertyMembers) property)
					{
						case DesignSegment.PropertyMembers.HeatLoss:
						case DesignSegment.PropertyMembers.PowerOutput:
							return fGetUnitPropertyLookup(NumberType.DecimalVariable1, NumberType.DecimalVariable1, UnitType.PowerPerUnitLength, unitSystem);
						case DesignSegment.PropertyMembers.TotalCable:
						case DesignSegment.PropertyMembers.ValveAllowance:
						case DesignSegment.PropertyMembers.SupportAllowance:
						case DesignSegment.PropertyMembers.FlangeAllowance:
						case DesignSegment.PropertyMembers.PumpAllowance:
						case DesignSegment.PropertyMembers.MiscellaneousAllowance:
						case DesignSegment.PropertyMembers.TerminationAllowance:
							return fGetUnitPropertyLookup(NumberType.DecimalVariable1, NumberType.DecimalVariable1, UnitType.Length, unitSystem);
						case DesignSegment.PropertyMembers.AdditionalPowerAllowance:
							return fGetUnitPropertyLookup(NumberType.DecimalVariable1, NumberType.DecimalVariable1, UnitType.Power, unitSystem);
						case DesignSegment.PropertyMembers.OperatingCableTemp:
						case DesignSegment.PropertyMembers.OperatingCableTempHigh:
						case DesignSegment.PropertyMembers.OperatingPipeTemp:
						case DesignSegment.PropertyMembers.OperatingPipeTempHigh:
						case DesignSegment.PropertyMembers.MaxPipeTemp:
						case DesignSegment.PropertyMembers.MaxCableTemp:
						case DesignSegment.PropertyMembers.PipeTouchingInsulationMeanTemp:
						case DesignSegment.PropertyMembers.NonPipeTouchingInsulationMeanTemp:
							return fGetUnitPropertyLookup(NumberType.Integer, NumberType.Integer, UnitType.Temperature, unitSystem);
						case DesignSegment.PropertyMembers.PipeTouchingInsulationKValue:
						case DesignSegment.PropertyMembers.NonPipeTouchingInsulationKValue:
							return fGetUnitPropertyLookup(NumberType.Integer, NumberType.Integer, UnitType.ThermalConductivity, unitSystem);
					}
					break;

				// This case only has an effect through direct calls; DesignSegmentHeatSink is not
				// in the list of tables, so GetUnit has no dictionary for it.
				case CompuTraceTableTypes.DesignSegmentHeatSink:
					// Define function to ease lookup of available unit specs
					fGetUnitPropertyLookup = GetUnitPropertyLookup(property);

					// 	Switch on each valid unit property in this table type, initialize and return its unit spec if it's not null/unresolvable
					switch ((DesignSegmentHeatSink.PropertyMembers) property)
					{
						case DesignSegmentHeatSink.PropertyMembers.HeatLossPerHeatSink:
							return fGetUnitPropertyLookup(NumberType.DecimalVariable2, NumberType.DecimalVariable2, UnitType.Power, unitSystem);
						case DesignSegmentHeatSink.PropertyMembers.AllocationPerHeatSink:
							return fGetUnitPropertyLookup(NumberType.DecimalVariable2, NumberType.DecimalVariable2, UnitType.Length, unitSystem);
					}
					break;

				case CompuTraceTableTypes.HeatSinkPipeProperty:
					// Define functions to ease lookup of available unit specs
					fGetUnitPropertyLookup = GetUnitPropertyLookup(property);
					fGetUnitPropertyLookupWithScale = GetUnitPropertyLookupWithScale(property);

					// 	Switch on each valid unit property in this table type, initialize and return its unit spec if it's not null/unresolvable
					switch ((HeatSinkPipeProperty.PropertyMembers) property)
					{
						case HeatSinkPipeProperty.PropertyMembers.HeaterLength:
							return fGetUnitPropertyLookup(NumberType.DecimalVariable1, NumberType.DecimalVariable1, UnitType.Length, unitSystem);
						case HeatSinkPipeProperty.PropertyMembers.EquivalentPipeLength:
						case HeatSinkPipeProperty.PropertyMembers.MaxRecommendedLength:
							return fGetUnitPropertyLookup(NumberType.DecimalVariable2, NumberType.DecimalVariable2, UnitType.Length, unitSystem);
						case HeatSinkPipeProperty.PropertyMembers.TotalWatts:
							return fGetUnitPropertyLookup(NumberType.DecimalVariable1, NumberType.DecimalVariable1, UnitType.Power, unitSystem);
						case HeatSinkPipeProperty.PropertyMembers.FinThermalConductivity:
							return fGetUnitPropertyLookup(NumberType.DecimalVariable2, NumberType.DecimalVariable2, UnitType.ThermalConductivity, unitSystem);
						case HeatSinkPipeProperty.PropertyMembers.PipeSize:
						case HeatSinkPipeProperty.PropertyMembers.FaceToFaceDimension:
						case HeatSinkPipeProperty.PropertyMembers.FlangeDiameter:
						case HeatSinkPipeProperty.PropertyMembers.StemDiameter:
						case HeatSinkPipeProperty.PropertyMembers.SupportLength:
						case HeatSinkPipeProperty.PropertyMembers.SupportThickness:
						case HeatSinkPipeProperty.PropertyMembers.NotchLength:
						case HeatSinkPipeProperty.PropertyMembers.NotchDepth:
							// These pipe and fitting dimensions use a hundredth scale, so small
							// diameters and thicknesses keep two places of precision.
							return fGetUnitPropertyLookupWithScale(NumberType.DecimalVariable2, NumberType.DecimalVariable2, UnitType.Length, unitSystem, UnitScale.Hundredth);
					}
					break;

				case CompuTraceTableTypes.InsulationType:
					// Define function to ease lookup of available unit specs
					fGetUnitPropertyLookup = GetUnitPropertyLookup(property);

					// 	Switch on each valid unit property in this table type, initialize and return its unit spec if it's not null/unresolvable
					switch ((InsulationType.PropertyMembers) property)
					{
						case InsulationType.PropertyMembers.MinTemp:
						case InsulationType.PropertyMembers.MaxTemp:
							return fGetUnitPropertyLookup(NumberType.DecimalVariable1, NumberType.DecimalVariable1, UnitType.Temperature, unitSystem);
					}
					break;

				case CompuTraceTableTypes.InsulationKValue:
					// Define function to ease lookup of available unit specs
					fGetUnitPropertyLookup = GetUnitPropertyLookup(property);

					// 	Switch on each valid unit property in this table type, initialize and return its unit spec if it's not null/unresolvable
					switch ((InsulationKValue.PropertyMembers) property)
					{
						case InsulationKValue.PropertyMembers.KValueTemp:
							return fGetUnitPropertyLookup(NumberType.DecimalVariable1, NumberType.DecimalVariable1, UnitType.Temperature, unitSystem);
						case InsulationKValue.PropertyMembers.ThermalConductivity:
							return fGetUnitPropertyLookup(NumberType.Integer, NumberType.Integer, UnitType.ThermalConductivity, unitSystem);
					}
					break;

				// Only the scaled helper is assigned because every unit property in this table is
				// a scaled length.
				case CompuTraceTableTypes.InsulationDimension:
					// Define functions to ease lookup of available unit specs
					fGetUnitPropertyLookupWithScale = GetUnitPropertyLookupWithScale(property);

					// 	Switch on each valid unit property in this table type, initialize and return its unit spec if it's not null/unresolvable
					switch ((InsulationDimension.PropertyMembers) property)
					{
						case InsulationDimension.PropertyMembers.InsulationThickness:
						case InsulationDimension.PropertyMembers.TouchingPipe1:
						case InsulationDimension.PropertyMembers.InnerDimension:
						case InsulationDimension.PropertyMembers.OuterDimension:
							return fGetUnitPropertyLookupWithScale(NumberType.DecimalVariable2, NumberType.DecimalVariable2, UnitType.Length, unitSystem, UnitScale.Hundredth);
					}
					break;

				case CompuTraceTableTypes.PipeType:
					// Define function to ease lookup of available unit specs
					fGetUnitPropertyLookup = GetUnitPropertyLookup(property);

					// 	Switch on each valid unit property in this table type, initialize and return its unit spec if it's not null/unresolvable
					switch ((PipeType.PropertyMembers) property)
					{
						case PipeType.PropertyMembers.Density:
							return fGetUnitPropertyLookup(NumberType.Integer, NumberType.Integer, UnitType.Density, unitSystem);
						case PipeType.PropertyMembers.SpecificHeat:
							return fGetUnitPropertyLookup(NumberType.DecimalVariable2, NumberType.DecimalVariable2, UnitType.SpecificHeat, unitSystem);
						case PipeType.PropertyMembers.MaxTemp:
							return fGetUnitPropertyLookup(NumberType.DecimalVariable1, NumberType.DecimalVariable1, UnitType.Temperature, unitSystem);
						case PipeType.PropertyMembers.ThermalConductivity:
							return fGetUnitPropertyLookup(NumberType.DecimalVariable2, NumberType.DecimalVariable2, UnitType.ThermalConductivity, unitSystem);
					}
					break;

				case CompuTraceTableTypes.PipeSize:
					// Define functions to ease lookup of available unit specs
					fGetUnitPropertyLookupWithScale = GetUnitPropertyLookupWithScale(property);

					// 	Switch on each valid unit property in this table type, initialize and return its unit spec if it's not null/unresolvable
					switch ((PipeSize.PropertyMembers) property)
					{
						case PipeSize.PropertyMembers.OuterDiameter:
						case PipeSize.PropertyMembers.WallThickness:
						case PipeSize.PropertyMembers.Perimeter:
							return fGetUnitPropertyLookupWithScale(NumberType.DecimalVariable2, NumberType.DecimalVariable2, UnitType.Length, unitSystem, UnitScale.Hundredth);
					}
					break;

				case CompuTraceTableTypes.ProcessFluid:
					// Define function to ease lookup of available unit specs
					fGetUnitPropertyLookup = GetUnitPropertyLookup(property);

					// 	Switch on each valid unit property in this table type, initialize and return its unit spec if it's not null/unresolvable
					switch ((ProcessFluid.PropertyMembers) property)
					{
						case ProcessFluid.PropertyMembers.MeltingPoint:
						case ProcessFluid.PropertyMembers.BoilingPoint:
						case ProcessFluid.PropertyMembers.MaxTemp:
							return fGetUnitPropertyLookup(NumberType.Integer, NumberType.DecimalVariable1, UnitType.Temperature, unitSystem);
						case ProcessFluid.PropertyMembers.Density:
							return fGetUnitPropertyLookup(NumberType.DecimalVariable2, NumberType.DecimalVariable2, UnitType.Density, unitSystem);
						case ProcessFluid.PropertyMembers.SpecificHeat:
							return fGetUnitPropertyLookup(NumberType.DecimalVariable2, NumberType.DecimalVariable2, UnitType.SpecificHeat, unitSystem);
						case ProcessFluid.PropertyMembers.HeatOfFusion:
						case ProcessFluid.PropertyMembers.HeatOfVaporization:
							return fGetUnitPropertyLookup(NumberType.DecimalVariable1, NumberType.DecimalVariable1, UnitType.HeatFlux, unitSystem);
					}
					break;

				case CompuTraceTableTypes.ConnectionMIQSpecification:
					// Define function to ease lookup of available unit specs
					fGetUnitPropertyLookup = GetUnitPropertyLookup(property);

					// 	Switch on each valid unit property in this table type, initialize and return its unit spec if it's not null/unresolvable
					switch ((ConnectionMIQSpecification.PropertyMembers) property)
					{
						case ConnectionMIQSpecification.PropertyMembers.ColdLeadLength:
							return fGetUnitPropertyLookup(NumberType.Integer, NumberType.DecimalVariable1, UnitType.Length, unitSystem);
					}
					break;
			}

			// Return result for an unresolvable property in the table type
			return null;
		}

		/// <summary>
		/// Returns the cached specification with its system set as requested. It throws
		/// ArgumentOutOfRangeException when the table has no dictionary or the property has no
		/// unit; use TryGetUnitSpecification when null is the wanted result.
		/// </summary>
		public static UnitSpecification GetUnit(Enum property, UnitSystem unitSystem = UnitSystem.Imperial)
		{
			// Attempt to resolve the table's unit dictionary, which maps unit properties to their unit specifications
			var eTableType = EnumHelper.ParseEnum<CompuTraceTableTypes>(property.GetType().DeclaringType.Name);

			if (_UnitSpecs.ContainsKey(eTableType))
			{
				UnitSpecification UnitSpec;

				// Attempt to resolve unit specification for the specified unit property
				if (_UnitSpecs[eTableType].TryGetValue(property, out UnitSpec))
				{
					// A new specification is built for each call with the requested system, so
					// callers never share an instance that another call could change.
					return TryGetUnitSpecification(property, unitSystem);
				}

				// Throw exception if unit property cannot be resolved
				throw new ArgumentOutOfRangeException(nameof(property), property, "No unit specification is defined for this property.");
			}

			// Throw exception if unresolvable table is used as arguement
			throw new ArgumentOutOfRangeException(nameof(property), property, "No unit specifications are defined for this entity type.");
		}

		/// <summary>
		/// The symbol follows the unit's system for the specification's preference category, not
		/// the specification's own UnitSystem, and is scaled by the specification's scale.
		/// </summary>
		public static string GetUnitSymbol(this UnitSpecification eUnitSpecification, Unit unit)
		{
			// Attempt to retrieve the unit symbol type for the unit specification
			return UnitUtilities.GetUnitSymbol(eUnitSpecification.UnitType, unit.GetUnitSystem(eUnitSpecification.UnitProjectPreference), eUnitSpecification.UnitScale);
		}
		#endregion

		#region Utilities
		/// <summary>
		/// Binds the property member so each switch case passes only the number types, unit type
		/// and system; the scale defaults to whole.
		/// </summary>
		private static Func<NumberType, NumberType, UnitType, UnitSystem, UnitSpecification> GetUnitPropertyLookup(Enum ePropertyMember)
		{
			return new Func<NumberType, NumberType, UnitType, UnitSystem, UnitSpecification>((eNumberTypeImperial, eNumberTypeMetric, eUnitType, eUnitSystem) =>
				GetUnitSpecification(eNumberTypeImperial, eNumberTypeMetric, eUnitType, eUnitSystem, ePropertyMember));
		}
		/// <summary>
		/// Same binding as above, for properties whose display scale is not whole.
		/// </summary>
		private static Func<NumberType, NumberType, UnitType, UnitSystem, UnitScale, UnitSpecification> GetUnitPropertyLookupWithScale(Enum ePropertyMember)
		{
			return new Func<NumberType, NumberType, UnitType, UnitSystem, UnitScale, UnitSpecification>((eNumberTypeImperial, eNumberTypeMet, eUnitType, eUnitSystem, eUnitScale) =>
				GetUnitSpecification(eNumberTypeImperial, eNumberTypeMet, eUnitType, eUnitSystem, ePropertyMember, eUnitScale));
		}

		/// <summary>
		/// A category set per member takes precedence. Otherwise every length falls into the
		/// Default category rather than the category of its unit type, so lengths without an
		/// explicit member category share one project preference.
		/// </summary>
		private static UnitSpecification GetUnitSpecification(NumberType eNumberTypeImperial, NumberType eNumberTypeMetric, UnitType eUnitType, UnitSystem eUnitSystem, Enum ePropertyMember, UnitScale eUnitScale = UnitScale.Whole)
		{
			var eProjectPreferenceUnitCategory = ePropertyMember.GetProjectPreferenceCategoryForPropertyMember() ??
			                                     (eUnitType == UnitType.Length ? ProjectPreferenceCategory.General : eUnitType.GetUnitTypeCategory());

			// Create and return specification used by numeric string data type
			return new UnitSpecification(eNumberTypeImperial, eNumberTypeMetric, eUnitType, eProjectPreferenceUnitCategory, eUnitScale) { UnitSystem = eUnitSystem };
		}
		#endregion
	}
}
