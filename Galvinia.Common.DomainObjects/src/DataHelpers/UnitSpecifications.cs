/*
 * Builds and serves a table, for each domain entity, that maps each property enum member to its
 * unit specification. A specification holds an imperial number type, a metric number type, a unit
 * type, a preference category and a scale. The static constructor lists the entities, and
 * InitializeSpecs uses reflection to read each entity's nested PropertyMembers enum and optional
 * CustomPropertyMembers enum. It runs every member through TryGetUnitSpecification and keeps only
 * the members that get a specification back. TryGetUnitSpecification holds the hard-coded mapping
 * as a two-level switch on entity and member, and builds each result through small closures that
 * end in GetUnitSpecification. GetUnit reads the cached table and applies the requested unit
 * system, while GetUnitSymbol turns a specification and a Unit into a display symbol.
 */
#region Using Directives

using Galvinia.Common.Base.Units;
using Projects = Galvinia.Common.DomainObjects.DataObjects;
using System;
using System.Linq;
using System.Collections.Generic;
using Galvinia.Common.DomainObjects.DataObjects;

#endregion

namespace Galvinia.Common.DomainObjects.DataHelpers
{
	using DataObjectUtilities = Galvinia.Common.DomainObjects.DataObjects.DataObjectUtilities;

	public static class UnitSpecifications
	{
		#region Class Members
		/// <summary>
		/// Entities whose property enums are scanned at startup. An entity missing from this list
		/// gets no cached table, so GetUnit rejects its properties even when
		/// TryGetUnitSpecification has a case for it, as it does for DesignSegmentHeatSink.
		/// </summary>
		private static readonly IEnumerable<DataObjectUtilities.DomainModelEnum> _UnitEntities;
		/// <summary>
		/// Cache keyed first by entity, then by the boxed property enum value. Boxed enums are
		/// equal only when both enum type and value match, so a CustomPropertyMembers value and a
		/// PropertyMembers value with the same underlying number stay distinct keys in one table.
		/// </summary>
		private static IDictionary<DataObjectUtilities.DomainModelEnum, IDictionary<Enum, UnitSpecification>> _UnitSpecs;
		#endregion

		#region Constructor
		/// <summary>
		/// Runs once, before the class is first used. An exception here, for example from the
		/// reflection in InitializeSpecs, surfaces as a TypeInitializationException and leaves
		/// every member of the class unusable for the rest of the application domain.
		/// </summary>
		static UnitSpecifications()
		{
			// Each value's ToString() must match a class name in the DataObjects namespace,
			// because InitializeSpecs builds type names from it. Listed entities with no case in
			// TryGetUnitSpecification, such as HeatSink, DesignMIQHeater and
			// DesignSegmentHeatUpCoolDownPoint, end up with an empty table.
			_UnitEntities = new List<DataObjectUtilities.DomainModelEnum>
			{
				DataObjectUtilities.DomainModelEnum.Project
				, DataObjectUtilities.DomainModelEnum.Circuit
				, DataObjectUtilities.DomainModelEnum.Connection
				, DataObjectUtilities.DomainModelEnum.Segment
				, DataObjectUtilities.DomainModelEnum.SegmentHeatSink
				, DataObjectUtilities.DomainModelEnum.HeatSink
				, DataObjectUtilities.DomainModelEnum.HeatSinkPipeProperty
				, DataObjectUtilities.DomainModelEnum.InsulationType
				, DataObjectUtilities.DomainModelEnum.InsulationDimension
				, DataObjectUtilities.DomainModelEnum.InsulationKValue
				, DataObjectUtilities.DomainModelEnum.PipeType
				, DataObjectUtilities.DomainModelEnum.PipeSize
				, DataObjectUtilities.DomainModelEnum.ProcessFluid
				, DataObjectUtilities.DomainModelEnum.ConnectionMIQSpecification
				, DataObjectUtilities.DomainModelEnum.DesignCircuit
				, DataObjectUtilities.DomainModelEnum.DesignConnection
				, DataObjectUtilities.DomainModelEnum.DesignSegment
				, DataObjectUtilities.DomainModelEnum.DesignHeaterSet
				, DataObjectUtilities.DomainModelEnum.DesignMIQHeater
				,DataObjectUtilities.DomainModelEnum.DesignSegmentHeatUpCoolDownPoint
			};
			// Seeds an empty table for every listed entity, so each entity has a key before
			// InitializeSpecs runs; InitializeSpecs then replaces each table wholesale.
			_UnitSpecs = _UnitEntities.ToDictionary(eTableType => eTableType, eTableType => (IDictionary<Enum, UnitSpecification>) new Dictionary<Enum, UnitSpecification>());
			// Must come after both assignments above, since InitializeSpecs iterates _UnitEntities
			// and writes into _UnitSpecs.
			InitializeSpecs();
		}

		#endregion

		#region Class Methods
		/// <summary>
		/// Fills the cache by asking TryGetUnitSpecification about every member of each entity's
		/// property enums, always with its default imperial system. A null answer means the member
		/// has no unit, and that member is dropped. The local function returns a lazy query, so the
		/// lookups run only when ToDictionary or ForEach consumes it.
		/// </summary>
		private static void InitializeSpecs()
		{
			// Define a function that returns the collection of property-unitSpecification KeyValuePairs for a given property members enum
			Func<Type, IEnumerable<KeyValuePair<Enum, UnitSpecification>>> GetPropertyUnits = tPropertyMembersEnum =>
				Enum.GetValues(tPropertyMembersEnum)
					.Cast<Enum>()
					.Select(p => new { Property = p, UnitSpec = TryGetUnitSpecification(p) })
					.Where(pu => pu.UnitSpec != null)
					.Select(pu => new KeyValuePair<Enum, UnitSpecification>(pu.Property, pu.UnitSpec));

			
			// For each entity defined, initialize the property units dictionary for all regular and custom properties
			foreach (DataObjectUtilities.DomainModelEnum eEntity in _UnitEntities)
			{
				// Type.GetType with a name that is namespace-qualified but not assembly-qualified
				// searches only the calling assembly and the core library, so each listed entity
				// class must live in this assembly under that namespace. DomainModelEnum.Segment,
				// for example, resolves to Galvinia.Common.DomainObjects.DataObjects.Segment.
				Type tEntity = Type.GetType("Galvinia.Common.DomainObjects.DataObjects." + eEntity.ToString());

				// This GetNestedType overload finds only public nested types, so each entity's
				// PropertyMembers enum has to be public to be scanned.
				Type tPropertyMembersEnum = tEntity.GetNestedType("PropertyMembers");
				var icolPropertyUnits = GetPropertyUnits(tPropertyMembersEnum);
				// If an enum gives two names the same value, Enum.GetValues returns that value
				// twice, ToDictionary throws on the repeated key, and type initialization fails.
				// Member values within one enum therefore have to stay distinct.
				_UnitSpecs[eEntity] = icolPropertyUnits.ToDictionary(a => a.Key, a => a.Value);

				// Custom members are optional; an entity without a nested CustomPropertyMembers
				// enum keeps only its regular table.
				Type tCustomPropertyMembersEnum = tEntity.GetNestedType("CustomPropertyMembers");
				if (tCustomPropertyMembersEnum != null)
				{
					var icolCustomPropertyUnits = GetPropertyUnits(tCustomPropertyMembersEnum);
					// Merges the custom members into the same table as the regular ones. Add
					// throws on a repeated key, but a custom member never equals a regular member,
					// because their enum types differ.
					icolCustomPropertyUnits.ForEach(a => _UnitSpecs[eEntity].Add(a.Key, a.Value));					
				}
			}
		}

		/// <summary>
		/// Maps one property enum member to its unit specification, or returns null when neither
		/// the member nor its entity has a case below. In each lookup call the first argument is
		/// the imperial number type and the second the metric one. Segment.PipeLength, for example,
		/// yields Decimal2 for imperial and Decimal3 for metric, with a Length unit type. The
		/// method runs during type initialization as well as for direct callers, so it must not
		/// read _UnitSpecs, which may still be half filled.
		/// </summary>
		public static UnitSpecification TryGetUnitSpecification(Enum property, UnitSystem unitSystem = UnitSystem.Imperial)
		{
			//Determine which entity type the property belongs to, and if it is a custom member or not
			DataObjectUtilities.DomainModelEnum eEntityType = EnumHelper.ParseEnum<DataObjectUtilities.DomainModelEnum>(property.GetType().DeclaringType.Name);

			// The entity comes from the name of the class that declares the enum, so a property
			// must be an enum nested inside its entity class. Circuit.CustomPropertyMembers, for
			// example, has the declaring type name Circuit, which parses to
			// DomainModelEnum.Circuit. The custom flag then decides which of that entity's two
			// enums the value is cast to below.
			bool bIsCustomMember = property.GetTypeName() == "CustomPropertyMembers";

			#region Switch for entity type and custom member, defining the lookup methods and unit specifications for a given UnitNumberType, UnitType and UnitSystem
      // Each closure is bound to the property being resolved, so the cases below supply only
      // number types, the unit type and, for the scaled variant, a scale. A case needs to assign
      // only the variant it calls, which is why some entities set just one of the two.
      Func<NumberType, NumberType, UnitType, UnitSystem, UnitSpecification> GetPropertyUnits;
			Func<NumberType, NumberType, UnitType, UnitSystem, UnitScale, UnitSpecification> GetPropertyUnitsWithScale;
			// Every inner switch returns on all paths, so no entity case falls into the next one;
			// a member with no unit reaches an inner default and yields null.
			switch (eEntityType)
			{
				#region Project
				case DataObjectUtilities.DomainModelEnum.Project:
					GetPropertyUnits = GetUnitPropertyLookup((Projects.Project.PropertyMembers)property);
					switch ((Projects.Project.PropertyMembers)property)
					{
            case Projects.Project.PropertyMembers.WarningLabelInterval:
              return GetPropertyUnits(NumberType.Decimal4, NumberType.Decimal4, UnitType.Length, unitSystem);
						case Projects.Project.PropertyMembers.MaxSpiralRatio:
							return GetPropertyUnits(NumberType.Decimal3, NumberType.Decimal3, UnitType.Ratio, unitSystem);
						case Projects.Project.PropertyMembers.DefaultTerminationAllowance:
							return GetPropertyUnits(NumberType.Decimal4, NumberType.Decimal4, UnitType.Length, unitSystem);
						case Projects.Project.PropertyMembers.DefaultConstructionAllowance:
							return GetPropertyUnits(NumberType.Decimal4, NumberType.Decimal4, UnitType.Percentage, unitSystem);
						case Projects.Project.PropertyMembers.POAmount:
							return GetPropertyUnits(NumberType.Decimal5, NumberType.Decimal5, UnitType.Currency, unitSystem);
                        default:
							return null;
					}
				#endregion

				#region Circuit
				case DataObjectUtilities.DomainModelEnum.Circuit:
					// Custom members are resolved inside this block, which always returns; only
					// regular PropertyMembers values reach the code after it. Segment,
					// DesignCircuit and DesignSegment follow the same pattern.
					if (bIsCustomMember)
					{
						GetPropertyUnits = GetUnitPropertyLookup((Circuit.CustomPropertyMembers)property);
						switch ((Circuit.CustomPropertyMembers)property)
						{
							case Circuit.CustomPropertyMembers.HeaterVoltage:
								return GetPropertyUnits(NumberType.Integer, NumberType.Integer, UnitType.VoltageAC, unitSystem);							
							default:
								return null;
						}
					}
					GetPropertyUnits = GetUnitPropertyLookup((Circuit.PropertyMembers)property);
					switch ((Circuit.PropertyMembers)property)
					{
						case Circuit.PropertyMembers.AmbientSensingSetpoint:
						case Circuit.PropertyMembers.ControlLimitedSetpoint:
						case Circuit.PropertyMembers.MaintenanceTemp:
						case Circuit.PropertyMembers.AutoignitionTemp:
						case Circuit.PropertyMembers.HeatUpInitialTemp:
						case Circuit.PropertyMembers.HeatUpFinalTemp:
						case Circuit.PropertyMembers.CoolDownInitialTemp:
						case Circuit.PropertyMembers.CoolDownFinalTemp:
							return GetPropertyUnits(NumberType.Decimal1, NumberType.Decimal1, UnitType.Temperature, unitSystem);
						case Circuit.PropertyMembers.CircuitBreakerSize:
							return GetPropertyUnits(NumberType.Decimal1, NumberType.Decimal1, UnitType.Current, unitSystem);
						case Circuit.PropertyMembers.Voltage:						
							return GetPropertyUnits(NumberType.Integer, NumberType.Integer, UnitType.VoltageAC, unitSystem);
						case Circuit.PropertyMembers.ExtraWireFieldFactor:
							return GetPropertyUnits(NumberType.Decimal1, NumberType.Decimal1, UnitType.Percentage, unitSystem);				
						case Circuit.PropertyMembers.DesiredTimeToTemp:
							return GetPropertyUnits(NumberType.Decimal2, NumberType.Decimal2, UnitType.TimeMinute, unitSystem);
						default:
							return null;
					}
				#endregion

				#region Connection
				case DataObjectUtilities.DomainModelEnum.Connection:
					GetPropertyUnits = GetUnitPropertyLookup((Connection.PropertyMembers)property);
					switch ((Connection.PropertyMembers)property)
					{
						case Connection.PropertyMembers.NumberOfHeaterSets:
							return GetPropertyUnits(NumberType.Decimal1, NumberType.Decimal1, UnitType.Count, unitSystem);
						case Connection.PropertyMembers.TraceRatioPerHeaterSet:
							return GetPropertyUnits(NumberType.Decimal1, NumberType.Decimal1, UnitType.Ratio, unitSystem);
						case Connection.PropertyMembers.HighestContinuousTemperature:
						case Connection.PropertyMembers.MaxExposureTemp:
						case Connection.PropertyMembers.MaxProductTemp:
						case Connection.PropertyMembers.MaxIntermittentExposure:
							return GetPropertyUnits(NumberType.Decimal1, NumberType.Decimal1, UnitType.Temperature, unitSystem);
						case Connection.PropertyMembers.MinAmbientTemp:
						case Connection.PropertyMembers.MaxAmbientTemp:
						case Connection.PropertyMembers.StartUpAmbientTemp:
							return GetPropertyUnits(NumberType.Decimal1, NumberType.Decimal1, UnitType.Temperature, unitSystem);
						case Connection.PropertyMembers.Wind:
							return GetPropertyUnits(NumberType.Decimal1, NumberType.Decimal1, UnitType.Speed, unitSystem);
						default:
							return null;
					}
				#endregion

				#region Segment
				case DataObjectUtilities.DomainModelEnum.Segment:
					if (bIsCustomMember)
					{
						GetPropertyUnits = GetUnitPropertyLookup((Segment.CustomPropertyMembers)property);
						// Both variants are bound because this entity's custom members mix a
						// scaled length with an unscaled percentage.
						GetPropertyUnitsWithScale = GetUnitPropertyLookupWithScale((Segment.CustomPropertyMembers)property);
						switch ((Segment.CustomPropertyMembers)property)
						{
							case Segment.CustomPropertyMembers.SpiralPitch:
								// Integer number types with a Centi scale. The scale is stored on
								// the specification and later passed to the symbol lookup in
								// GetUnitSymbol.
								return GetPropertyUnitsWithScale(NumberType.Integer, NumberType.Integer, UnitType.Length, unitSystem, UnitScale.Centi);
							case Segment.CustomPropertyMembers.ActualSafetyFactor:
								return GetPropertyUnits(NumberType.Decimal3, NumberType.Decimal3, UnitType.Percentage, unitSystem);
							default:
								return null;
						}
					}
					GetPropertyUnits = GetUnitPropertyLookup((Segment.PropertyMembers)property);
					switch ((Segment.PropertyMembers)property)
					{
						case Segment.PropertyMembers.PipeLength:
							// The imperial and metric number types differ here, Decimal2 then
							// Decimal3, so the same length can be formatted differently in each
							// system.
							return GetPropertyUnits(NumberType.Decimal2, NumberType.Decimal3, UnitType.Length, unitSystem);
						case Segment.PropertyMembers.SafetyFactor:
							return GetPropertyUnits(NumberType.Decimal1, NumberType.Decimal1, UnitType.Percentage, unitSystem);
						case Segment.PropertyMembers.TerminationAllowance:
							return GetPropertyUnits(NumberType.Decimal3, NumberType.Decimal3, UnitType.Length, unitSystem);
						case Segment.PropertyMembers.ConstructionAllowance:
							return GetPropertyUnits(NumberType.Decimal3, NumberType.Decimal3, UnitType.Percentage, unitSystem);
						case Segment.PropertyMembers.MiscAllowance:
							return GetPropertyUnits(NumberType.Decimal2, NumberType.Decimal2, UnitType.Length, unitSystem);
						case Segment.PropertyMembers.AdditionalPowerRequired:
							return GetPropertyUnits(NumberType.Decimal1, NumberType.Decimal1, UnitType.PowerPerUnitLength, unitSystem);
						default:
							return null;
					}
				#endregion

				#region Segment Heat Sink
				case DataObjectUtilities.DomainModelEnum.SegmentHeatSink:
					GetPropertyUnits = GetUnitPropertyLookup((SegmentHeatSink.PropertyMembers)property);
					switch ((SegmentHeatSink.PropertyMembers)property)
					{
						case SegmentHeatSink.PropertyMembers.Quantity:
							return GetPropertyUnits(NumberType.Decimal1, NumberType.Decimal1, UnitType.Count, unitSystem);
						case SegmentHeatSink.PropertyMembers.SupportSpacing:
							return GetPropertyUnits(NumberType.Decimal1, NumberType.Decimal1, UnitType.Length, unitSystem);
						default:
							return null;
					}
				#endregion

				#region Design Heater Set
				case DataObjectUtilities.DomainModelEnum.DesignHeaterSet:
					GetPropertyUnits = GetUnitPropertyLookup((DesignHeaterSet.PropertyMembers)property);
					switch ((DesignHeaterSet.PropertyMembers)property)
					{
						case DesignHeaterSet.PropertyMembers.OperatingCurrent:
						case DesignHeaterSet.PropertyMembers.MaximumCurrent:
							return GetPropertyUnits(NumberType.Decimal3, NumberType.Decimal3, UnitType.Current, unitSystem);
						case DesignHeaterSet.PropertyMembers.OperatingWatts:
							return GetPropertyUnits(NumberType.Decimal2, NumberType.Decimal2, UnitType.PowerPerUnitLength, unitSystem);
						case DesignHeaterSet.PropertyMembers.Length:
							return GetPropertyUnits(NumberType.Decimal2, NumberType.Decimal3, UnitType.Length, unitSystem);
						default:
							return null;
					}
				#endregion

				#region Design Circuit
				case DataObjectUtilities.DomainModelEnum.DesignCircuit:
					if (bIsCustomMember)
					{
						GetPropertyUnits = GetUnitPropertyLookup((DesignCircuit.CustomPropertyMembers)property);
						switch ((DesignCircuit.CustomPropertyMembers)property)
						{
							case DesignCircuit.CustomPropertyMembers.CircuitMaximumCurrent:
							case DesignCircuit.CustomPropertyMembers.CircuitOperatingCurrent:
							case DesignCircuit.CustomPropertyMembers.TotalCircuitCurrent:
							case DesignCircuit.CustomPropertyMembers.TotalCircuitBreakerSize:
								return GetPropertyUnits(NumberType.Decimal3, NumberType.Decimal3, UnitType.Current, unitSystem);
							case DesignCircuit.CustomPropertyMembers.TotalCircuitHeaterLength:
								return GetPropertyUnits(NumberType.Decimal2, NumberType.Decimal3, UnitType.Length, unitSystem);
							default:
								return null;
						}
					}
					GetPropertyUnits = GetUnitPropertyLookup((DesignCircuit.PropertyMembers)property);
					switch ((DesignCircuit.PropertyMembers)property)
					{
						case DesignCircuit.PropertyMembers.CircuitOperatingLoad:
							return GetPropertyUnits(NumberType.Decimal2, NumberType.Decimal2, UnitType.PowerPerUnitLength, unitSystem);
						default:
							return null;
					}
				#endregion

				#region Design Connection
				case DataObjectUtilities.DomainModelEnum.DesignConnection:
					GetPropertyUnits = GetUnitPropertyLookup((DesignConnection.PropertyMembers)property);
					switch ((DesignConnection.PropertyMembers)property)
					{
						case DesignConnection.PropertyMembers.TotalCurrent:
						case DesignConnection.PropertyMembers.CircuitBreakerSize:
							return GetPropertyUnits(NumberType.Decimal3, NumberType.Decimal3, UnitType.Current, unitSystem);
						default:
							return null;
					}
				#endregion

				#region Design Segment
				case DataObjectUtilities.DomainModelEnum.DesignSegment:
					if (bIsCustomMember)
					{
						GetPropertyUnits = GetUnitPropertyLookup((DesignSegment.CustomPropertyMembers)property);
						switch ((DesignSegment.CustomPropertyMembers)property)
						{
							case DesignSegment.CustomPropertyMembers.TotalCableForPipeOnly:
								return GetPropertyUnits(NumberType.Decimal3, NumberType.Decimal3, UnitType.Length, unitSystem);
							case DesignSegment.CustomPropertyMembers.ActualOperatingCableTemp:
							case DesignSegment.CustomPropertyMembers.ActualOperatingCableTempForHt:
							case DesignSegment.CustomPropertyMembers.ActualOperatingPipeTemp:
							case DesignSegment.CustomPropertyMembers.ActualOperatingPipeTempForHt:
								return GetPropertyUnits(NumberType.Decimal2, NumberType.Decimal2, UnitType.Temperature, unitSystem);
							default:
								return null;
						}
					}
					GetPropertyUnits = GetUnitPropertyLookup((DesignSegment.PropertyMembers)property);
					switch ((DesignSegment.PropertyMembers)property)
					{
						case DesignSegment.PropertyMembers.HeatLoss:
						case DesignSegment.PropertyMembers.PowerOutput:
						case DesignSegment.PropertyMembers.UnitHeatOutput:
							return GetPropertyUnits(NumberType.Decimal3, NumberType.Decimal3, UnitType.PowerPerUnitLength, unitSystem);
						case DesignSegment.PropertyMembers.PipeLength:
						case DesignSegment.PropertyMembers.TotalCable:
						case DesignSegment.PropertyMembers.ValveAllowance:
						case DesignSegment.PropertyMembers.SupportAllowance:
						case DesignSegment.PropertyMembers.FlangeAllowance:
						case DesignSegment.PropertyMembers.PumpAllowance:
						case DesignSegment.PropertyMembers.MiscellaneousAllowance:
						case DesignSegment.PropertyMembers.TerminationAllowance:
						case DesignSegment.PropertyMembers.ConstructionAllowance:
							return GetPropertyUnits(NumberType.Decimal5, NumberType.Decimal5, UnitType.Length, unitSystem);
						case DesignSegment.PropertyMembers.AdditionalPowerAllowance:
							return GetPropertyUnits(NumberType.Decimal3, NumberType.Decimal3, UnitType.PowerPerUnitLength, unitSystem);
						case DesignSegment.PropertyMembers.OperatingCableTemp:
						case DesignSegment.PropertyMembers.OperatingCableTempHigh:
						case DesignSegment.PropertyMembers.OperatingPipeTemp:
						case DesignSegment.PropertyMembers.OperatingPipeTempHigh:
						case DesignSegment.PropertyMembers.MaxPipeTemp:
						case DesignSegment.PropertyMembers.MaxCableTemp:
						case DesignSegment.PropertyMembers.PipeTouchingInsulationMeanTemp:
						case DesignSegment.PropertyMembers.NonPipeTouchingInsulationMeanTemp:
							return GetPropertyUnits(NumberType.Decimal2, NumberType.Decimal2, UnitType.Temperature, unitSystem);
						case DesignSegment.PropertyMembers.PipeTouchingInsulationKValue:
						case DesignSegment.PropertyMembers.NonPipeTouchingInsulationKValue:
							return GetPropertyUnits(NumberType.Decimal5, NumberType.Decimal5, UnitType.ThermalConductivity, unitSystem);
						default:
							return null;
					}
				#endregion

				#region Design Segment HeatSink
				case DataObjectUtilities.DomainModelEnum.DesignSegmentHeatSink:
					GetPropertyUnits = GetUnitPropertyLookup((DesignSegmentHeatSink.PropertyMembers)property);
					switch ((DesignSegmentHeatSink.PropertyMembers)property)
					{
						case DesignSegmentHeatSink.PropertyMembers.HeatLossPerHeatSink:
							return GetPropertyUnits(NumberType.Decimal3, NumberType.Decimal3, UnitType.PowerPerUnitLength, unitSystem);
						case DesignSegmentHeatSink.PropertyMembers.AllocationPerHeatSink:
							return GetPropertyUnits(NumberType.Decimal3, NumberType.Decimal3, UnitType.Length, unitSystem);
						default:
							return null;
					}
				#endregion

				#region Heatsink Pipe Property
				case DataObjectUtilities.DomainModelEnum.HeatSinkPipeProperty:
					GetPropertyUnits = GetUnitPropertyLookup((HeatSinkPipeProperty.PropertyMembers)property);
					// HeaterLength and the other lengths above the dimension group use the
					// unscaled lookup, while the dimension group further down uses the
					// Milli-scaled one.
					GetPropertyUnitsWithScale = GetUnitPropertyLookupWithScale((HeatSinkPipeProperty.PropertyMembers)property);
					switch ((HeatSinkPipeProperty.PropertyMembers)property)
					{
						case HeatSinkPipeProperty.PropertyMembers.HeaterLength:
							return GetPropertyUnits(NumberType.Decimal2, NumberType.Decimal2, UnitType.Length, unitSystem);
						case HeatSinkPipeProperty.PropertyMembers.EquivalentPipeLength:
						case HeatSinkPipeProperty.PropertyMembers.MaxRecommendedLength:
							return GetPropertyUnits(NumberType.Decimal3, NumberType.Decimal3, UnitType.Length, unitSystem);
						case HeatSinkPipeProperty.PropertyMembers.TotalWatts:
							return GetPropertyUnits(NumberType.Decimal1, NumberType.Decimal1, UnitType.PowerPerUnitLength, unitSystem);
						case HeatSinkPipeProperty.PropertyMembers.FinThermalConductivity:
							return GetPropertyUnits(NumberType.Decimal3, NumberType.Decimal3, UnitType.ThermalConductivity, unitSystem);
						case HeatSinkPipeProperty.PropertyMembers.FaceToFaceDimension:
						case HeatSinkPipeProperty.PropertyMembers.FlangeDiameter:
						case HeatSinkPipeProperty.PropertyMembers.StemDiameter:
						case HeatSinkPipeProperty.PropertyMembers.SupportLength:
						case HeatSinkPipeProperty.PropertyMembers.SupportThickness:
						case HeatSinkPipeProperty.PropertyMembers.NotchLength:
						case HeatSinkPipeProperty.PropertyMembers.NotchDepth:
						case HeatSinkPipeProperty.PropertyMembers.PipeSize:
							// These dimensions go through the scaled lookup with UnitScale.Milli;
							// through the unscaled lookup they would get UnitScale.None from
							// GetUnitSpecification's default.
							return GetPropertyUnitsWithScale(NumberType.Decimal4, NumberType.Decimal4, UnitType.Length, unitSystem, UnitScale.Milli);
						default:
							return null;
					}
				#endregion

				#region Insulation Type
				case DataObjectUtilities.DomainModelEnum.InsulationType:
					GetPropertyUnits = GetUnitPropertyLookup((InsulationType.PropertyMembers)property);
					switch ((InsulationType.PropertyMembers)property)
					{
						case InsulationType.PropertyMembers.MaximumInsulationThickness:
						case InsulationType.PropertyMembers.MaximumOperatingTemperature:
							return GetPropertyUnits(NumberType.Decimal1, NumberType.Decimal1, UnitType.Temperature, unitSystem);
						default:
							return null;
					}
				#endregion

				#region Insulation K Value
				case DataObjectUtilities.DomainModelEnum.InsulationKValue:
					GetPropertyUnits = GetUnitPropertyLookup((InsulationKValue.PropertyMembers)property);
					switch ((InsulationKValue.PropertyMembers)property)
					{
						case InsulationKValue.PropertyMembers.KValueTemp:
						case InsulationKValue.PropertyMembers.MeanTemp:
							return GetPropertyUnits(NumberType.Decimal1, NumberType.Decimal1, UnitType.Temperature, unitSystem);
						case InsulationKValue.PropertyMembers.ThermalConductivity:
						case InsulationKValue.PropertyMembers.KValue:
							return GetPropertyUnits(NumberType.Decimal5, NumberType.Decimal5, UnitType.ThermalConductivity, unitSystem);
						default:
							return null;
					}
				#endregion

				#region Insulation Dimension
				case DataObjectUtilities.DomainModelEnum.InsulationDimension:
					// Only the scaled lookup is assigned, because every unit-bearing member of
					// this entity is a Milli-scaled length; PipeSize below follows the same
					// pattern.
					GetPropertyUnitsWithScale = GetUnitPropertyLookupWithScale((InsulationDimension.PropertyMembers)property);
					switch ((InsulationDimension.PropertyMembers)property)
					{
						case InsulationDimension.PropertyMembers.MinimumSize:
						case InsulationDimension.PropertyMembers.MaximumSize:
						case InsulationDimension.PropertyMembers.SizeStep:
						case InsulationDimension.PropertyMembers.ThicknessStep:
						case InsulationDimension.PropertyMembers.NominalInsulationSize:
						case InsulationDimension.PropertyMembers.Thickness:
							return GetPropertyUnitsWithScale(NumberType.Decimal3, NumberType.Decimal3, UnitType.Length, unitSystem, UnitScale.Milli);
						default:
							return null;
					}
				#endregion

				#region Pipe Type
				case DataObjectUtilities.DomainModelEnum.PipeType:
					GetPropertyUnits = GetUnitPropertyLookup((PipeType.PropertyMembers)property);
					switch ((PipeType.PropertyMembers)property)
					{
						case PipeType.PropertyMembers.Density:
							return GetPropertyUnits(NumberType.Decimal5, NumberType.Decimal5, UnitType.Density, unitSystem);
						case PipeType.PropertyMembers.SpecificHeat:
							return GetPropertyUnits(NumberType.Decimal3, NumberType.Decimal3, UnitType.SpecificHeat, unitSystem);
						case PipeType.PropertyMembers.MaxTemp:
							return GetPropertyUnits(NumberType.Decimal1, NumberType.Decimal1, UnitType.Temperature, unitSystem);
						case PipeType.PropertyMembers.ThermalConductivity:
							return GetPropertyUnits(NumberType.Decimal3, NumberType.Decimal3, UnitType.ThermalConductivity, unitSystem);
						default:
							return null;
					}
				#endregion

				#region Pipe Size
				case DataObjectUtilities.DomainModelEnum.PipeSize:
					GetPropertyUnitsWithScale = GetUnitPropertyLookupWithScale((PipeSize.PropertyMembers)property);
					switch ((PipeSize.PropertyMembers)property)
					{
						case PipeSize.PropertyMembers.ActualInnerDiameter:
						case PipeSize.PropertyMembers.ActualOuterDiameter:
						case PipeSize.PropertyMembers.WallThickness:
						case PipeSize.PropertyMembers.NominalDiameter:
							return GetPropertyUnitsWithScale(NumberType.Decimal4, NumberType.Decimal4, UnitType.Length, unitSystem, UnitScale.Milli);
						default:
							return null;
					}
				#endregion

				#region Process Fluid
				case DataObjectUtilities.DomainModelEnum.ProcessFluid:
					GetPropertyUnits = GetUnitPropertyLookup((ProcessFluid.PropertyMembers)property);
					switch ((ProcessFluid.PropertyMembers)property)
					{
						case ProcessFluid.PropertyMembers.MeltingPoint:
						case ProcessFluid.PropertyMembers.BoilingPoint:
						case ProcessFluid.PropertyMembers.MaxTemp:
							// These temperatures use different imperial and metric number types,
							// Decimal2 then Decimal3, while most temperature cases elsewhere pass
							// the same type twice.
							return GetPropertyUnits(NumberType.Decimal2, NumberType.Decimal3, UnitType.Temperature, unitSystem);
						case ProcessFluid.PropertyMembers.Density:
							return GetPropertyUnits(NumberType.Decimal3, NumberType.Decimal3, UnitType.Density, unitSystem);
						case ProcessFluid.PropertyMembers.SpecificHeat:
							// The imperial type differs from the metric one here as well, with
							// Decimal4 first and Decimal3 second.
							return GetPropertyUnits(NumberType.Decimal4, NumberType.Decimal3, UnitType.SpecificHeat, unitSystem);
						case ProcessFluid.PropertyMembers.HeatOfFusion:
						case ProcessFluid.PropertyMembers.HeatOfVaporization:
							return GetPropertyUnits(NumberType.Decimal2, NumberType.Decimal2, UnitType.LatentHeat, unitSystem);
						default:
							return null;
					}
				#endregion	

				#region Connection MIQ Specification
				case DataObjectUtilities.DomainModelEnum.ConnectionMIQSpecification:
					GetPropertyUnits = GetUnitPropertyLookup((ConnectionMIQSpecification.PropertyMembers)property);
					switch ((ConnectionMIQSpecification.PropertyMembers)property)
					{
						case ConnectionMIQSpecification.PropertyMembers.ColdLeadLength:
							return GetPropertyUnits(NumberType.Decimal2, NumberType.Decimal2, UnitType.Length, unitSystem);
						case ConnectionMIQSpecification.PropertyMembers.MIQColdLeadSize:
							return GetPropertyUnits(NumberType.Decimal1, NumberType.Decimal1, UnitType.WireGauge, unitSystem);
						default:
							return null;
					}
				#endregion
				// Entities with no case here, including listed ones such as HeatSink and
				// DesignMIQHeater, return null for every member, so their cached tables stay
				// empty.
				default:
                    return null;
			}
            #endregion
		}

		/// <summary>
		/// The cached counterpart of TryGetUnitSpecification. Instead of returning null it throws
		/// ArgumentOutOfRangeException, with one message when the entity has no table and another
		/// when the entity is known but the member has no unit.
		/// </summary>
		public static UnitSpecification GetUnit(Enum property, UnitSystem unitSystem = UnitSystem.Imperial)
		{		
			//Check if the property already has a defined unit specification initialized
			DataObjectUtilities.DomainModelEnum eEntityType = EnumHelper.ParseEnum<DataObjectUtilities.DomainModelEnum>(property.GetType().DeclaringType.Name);
			// The entity is derived from the declaring class name exactly as in
			// TryGetUnitSpecification, so both methods agree on which table a property belongs to.
			if (_UnitSpecs.ContainsKey(eEntityType))
			{
				UnitSpecification eUnit;
				// A miss here means the entity is known but InitializeSpecs dropped this member,
				// because TryGetUnitSpecification returned null for it.
				if (_UnitSpecs[eEntityType].TryGetValue(property, out eUnit))
				{
					// During initialization the cached specifications were requested with the
					// imperial default; the requested system is applied here on every call, before
					// the value is returned.
					eUnit.UnitSystem = unitSystem;
					return eUnit;
				}
				else
				{
					throw new ArgumentOutOfRangeException("property", property, "No unit specification is defined for this property.");
				}
			}
			else
			{
				throw new ArgumentOutOfRangeException("property", property, "No unit specifications are defined for this entity type.");
			}			
		}

		/// <summary>
		/// Extension method. The Unit chooses a unit system through the specification's project
		/// preference category, and that system, the unit type and the scale together pick the
		/// symbol. A Milli-scaled Length specification and an unscaled one can therefore give
		/// different symbols for the same Unit.
		/// </summary>
		public static string GetUnitSymbol(this UnitSpecification eUnitSpecification, Unit unit)
		{
			return UnitUtilities.GetUnitSymbol(eUnitSpecification.UnitType, unit.GetUnitSystem(eUnitSpecification.UnitProjectPreference), eUnitSpecification.UnitScale);
		}

		/// <summary>
		/// Returns a closure that captures the property member, so the cases in
		/// TryGetUnitSpecification need not repeat it. Specifications built through this closure
		/// always carry UnitScale.None.
		/// </summary>
		private static Func<NumberType, NumberType, UnitType, UnitSystem, UnitSpecification> GetUnitPropertyLookup(Enum ePropertyMember)
		{
			return delegate(NumberType eNumberTypeImperial, NumberType eNumberTypeMetric,
						UnitType eUnitType, UnitSystem eUnitSystem) { return GetUnitSpecification(eNumberTypeImperial, eNumberTypeMetric, eUnitType, eUnitSystem, ePropertyMember); };
		}

		/// <summary>
		/// Same as GetUnitPropertyLookup, except the caller supplies a scale; the cases above use
		/// it for Centi and Milli lengths.
		/// </summary>
		private static Func<NumberType, NumberType, UnitType, UnitSystem, UnitScale, UnitSpecification> GetUnitPropertyLookupWithScale(Enum ePropertyMember)
		{
			return delegate(NumberType eNumberTypeImperial, NumberType eNumberTypeMet,
						UnitType eUnitType, UnitSystem eUnitSystem, UnitScale eUnitScale) { return GetUnitSpecification(eNumberTypeImperial, eNumberTypeMet, eUnitType, eUnitSystem, ePropertyMember, eUnitScale); };
		}

		/// <summary>
		/// Creates a new specification on every call. The category comes from a per-member override
		/// when UnitPropertyDefinitions returns one. Otherwise Length falls back to General, and
		/// every other unit type falls back to the category UnitUtilities assigns to that type. For
		/// example, a PipeSize.WallThickness length with no override gets General, while a
		/// Temperature member with no override gets the Temperature type's category.
		/// </summary>
		private static UnitSpecification GetUnitSpecification(NumberType eNumberTypeImperial, NumberType eNumberTypeMetric,
			UnitType eUnitType, UnitSystem eUnitSystem, Enum ePropertyMember, UnitScale eUnitScale = UnitScale.None)
		{
			return new UnitSpecification(
				eNumberTypeImperial,
				eNumberTypeMetric, 
				eUnitType,
				UnitPropertyDefinitions.GetProjectPreferenceCategoryForPropertyMember(ePropertyMember) ?? (eUnitType == UnitType.Length ? ProjectPreferenceCategory.General : UnitUtilities.GetUnitTypeCategory(eUnitType)),
				eUnitScale);
		}
		#endregion
	}
}
