/*
 * Builds a DesignSegment from an import/export model and adds read-only values computed from its
 * stored design results. The constructor copies the scalar results, looks up the error, cable and
 * insulation dimension by ID in a reference data store, and rebuilds the child collections with
 * this object as their parent. The computed properties combine the stored fields, the child lists
 * and the linked Segment with its Circuit and Project, so many of them need Segment to be set
 * before they are read. The two enums give numbered names to the stored members and the computed
 * members.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations.Schema;
using System.Globalization;
using System.Linq;
using System.Text;
using Galvinia.Common.Base;
using Galvinia.Common.Base.Units;
using Galvinia.Common.DomainObjects.DataStores;
using Galvinia.Common.DomainObjects.Interfaces;
using Galvinia.Common.ImportExportObjects.Models;

using ExternalMessages = Galvinia.Common.Resources.ExternalMessages;

namespace Galvinia.Common.DomainObjects.DataObjects
{
	public partial class DesignSegment
	{

        #region Constructors

        public DesignSegment(ImportExportObjects.Models.DesignSegment ds, IReferenceDataStore dataStore)
        {
            // Switched off for the whole copy and switched back on as the last step of the
            // constructor; what the flag suppresses is handled by the base class.
            PropertyChangeEventsEnabled = false;

            // SingleOrDefault gives null when no error in the store has this ID and throws
            // InvalidOperationException when more than one does.
            DesignError = dataStore.DesignErrors.SingleOrDefault(x => x.DesignErrorID == ds.DesignErrorID);
            HeatLoss = ds.HeatLoss;
            TotalCable = ds.TotalCable;
            ValveAllowance = ds.ValveAllowance;
            SupportAllowance = ds.SupportAllowance;
            FlangeAllowance = ds.FlangeAllowance;
            PumpAllowance = ds.PumpAllowance;
            MiscellaneousAllowance = ds.MiscellaneousAllowance;
            TerminationAllowance = ds.TerminationAllowance;
            ConstructionAllowance = ds.ConstructionAllowance;
            AdditionalPowerAllowance = ds.AdditionalPowerAllowance;
            PowerOutput = ds.PowerOutput;
            SpiralRatio = ds.SpiralRatio;
            TraceRatioPerHeaterSet = ds.TraceRatioPerHeaterSet;
            NumberOfHeaterSets = ds.NumberOfHeaterSets;
            OperatingCableTemp = ds.OperatingCableTemp;
            OperatingCableTempHigh = ds.OperatingCableTempHigh;
            OperatingPipeTemp = ds.OperatingPipeTemp;
            OperatingPipeTempHigh = ds.OperatingPipeTempHigh;
            MaxPipeTemp = ds.MaxPipeTemp;
            MaxCableTemp = ds.MaxCableTemp;
            HasDesignTemperatureValues = ds.HasDesignTemperatureValues;
            CanUsePowerOutputLimitedTerminator = ds.CanUsePowerOutputLimitedTerminator;
            NonPipeTouchingInsulationKValue = ds.NonPipeTouchingInsulationKValue;
            NonPipeTouchingInsulationMeanTemp = ds.NonPipeTouchingInsulationMeanTemp;
            PipeTouchingInsulationKValue = ds.PipeTouchingInsulationKValue;
            PipeTouchingInsulationMeanTemp = ds.PipeTouchingInsulationMeanTemp;

            // Searches the cables of every family and takes the first with a matching ID; a null
            // ID skips the lookup, and an ID with no match also leaves SelectedCable null.
            if (ds.SelectedCableID != null)
                SelectedCable = dataStore.CableFamilies.SelectMany(c => c.Cables)
                    .FirstOrDefault(c => c.CableID == ds.SelectedCableID);
            // A null ID or no matching entry leaves InsulationDimension null, which the composite
            // diameter properties below treat as having no result.
            if (ds.ChosenInsulationDimensionID != null)
                InsulationDimension =
                    dataStore.InsulationDimensions.FirstOrDefault(
                        ID => ID.InsulationDimensionID == ds.ChosenInsulationDimensionID);

            // Each child receives this object in its constructor, so children are linked to their
            // parent as they are built; these arguments later fill the placeholders in
            // ErrorNumberDescription.
            DesignSegmentFormatArguments =
                ds.DesignSegmentFormatArguments.Select(
                    x => new DesignSegmentFormatArgument(x, dataStore, this)).ToList();

            DesignSegmentHeaterSets = new List<DesignSegmentHeaterSet>();
            DesignSegmentHeaterSets =
                ds.DesignSegmentHeaterSets.Select(x => new DesignSegmentHeaterSet(x, dataStore, this)).ToList();

            // MIQ heaters get their parent through an object initializer instead of a constructor
            // argument.
            DesignSegmentMIQHeaters =
                ds.DesignSegmentMIQHeaters.Select(
                    x => new DesignSegmentMIQHeater(x, dataStore) {DesignSegment = this}).ToList();

            PropertyChangeEventsEnabled = true;
        }
        #endregion


		#region Custom Properties

		/// <summary>
		/// True only when the circuit's analysis type is heat-up or cool-down and there are at
		/// least two curve points; it reads Segment.Circuit, so Segment must be linked.
		/// </summary>
		public bool HasHeatUpCoolDownDesign
		{
			get
			{
				return Segment.Circuit.AnalysisType.IsHeatUpOrCoolDown &&
						DesignSegmentHeatUpCoolDownPoints.Count > 1;
			}
		}

		/// <summary>
		/// Largest Time among the heat-up/cool-down points, or 0 when there are fewer than two
		/// points; unlike HasHeatUpCoolDownDesign, it does not check the analysis type.
		/// </summary>
		public double MaxTimeToTemp
		{ 
			get
			{
				if (DesignSegmentHeatUpCoolDownPoints.Count > 1)
				{
					return DesignSegmentHeatUpCoolDownPoints.Select(x => x.Time).Max();
				}
				return 0;
			}
		}

		/// <summary>
		/// No error gives an empty string. Stored format arguments come first; after them come the
		/// two error codes that are checked by number and get values computed here; any other error
		/// returns its description unformatted.
		/// </summary>
		public string ErrorNumberDescription
		{
			get
			{
				if (DesignError == null)
					return string.Empty;
				else if (DesignSegmentFormatArguments.Any())
				{
					// Ordering by FormatPosition puts each argument into its matching {n}
					// placeholder, whatever order the list holds; for example, positions 1 and 0
					// holding "B" and "A" give args ["A", "B"].
					string[] args = (from arg in DesignSegmentFormatArguments
								orderby arg.FormatPosition
								select arg.FormatArgument).ToArray();

					return string.Format(CultureInfo.CurrentCulture, DesignError.ErrorDescription, args);
				}
                else if ((int)DesignError.EnumValue == 100013)
                {
                    // Fills the description with MaxCableTemp and the selected cable's maximum
                    // sheath temperature in the project's unit system; SelectedCable must be
                    // non-null on this path.
                    return string.Format(CultureInfo.CurrentCulture,
                    DesignError.ErrorDescription, MaxCableTemp, Segment.Circuit.Project.Unit.TemperatureMetric ? SelectedCable.MaxSheathTempC : SelectedCable.MaxSheathTempF);
                }
                else if ((int)DesignError.EnumValue == 100016)
                {
                    // Fills the description with a number chosen by the project's temperature unit
                    // system, plus the matching base temperature unit symbol.
                    return string.Format(CultureInfo.CurrentCulture,
                       DesignError.ErrorDescription, Segment.Circuit.Project.Unit.TemperatureMetric ? 3 : 5,
                       UnitUtilities.GetUnitSymbol(UnitType.Temperature, Segment.Circuit.Project.Unit.TemperatureMetric ? UnitSystem.Metric : UnitSystem.Imperial, UnitScale.Base));
                }
                else
					return DesignError.ErrorDescription;
			}
		}

		public bool ErrorOccurred
		{
			get
			{
				// A missing DesignError counts as an error, so only a linked error whose IsSuccess
				// is true reports no error.
				return DesignError == null || !DesignError.IsSuccess;
			}
		}

		public double TotalCableForPipeOnly
		{
			get
			{
				// Leaves the part of TotalCable not covered by any allowance; for example,
				// TotalCable 100 with EquipmentAllowance 10, Miscellaneous 5, Termination 3 and
				// Construction 2 gives 80.
				return TotalCable - EquipmentAllowance - MiscellaneousAllowance - TerminationAllowance - ConstructionAllowance;
			}
		}

		public double EquipmentAllowance
		{
			get
			{
				// The per-item allowances plus AdditionalPowerAllowance; for example, valve 4,
				// support 2, flange 3, pump 1 and additional 0 give 10.
				return ValveAllowance + SupportAllowance + FlangeAllowance + PumpAllowance + AdditionalPowerAllowance;
			}
		}

		public string CableCatalogNumber
		{
			get
			{
                if (SelectedCable != null)
                {
                    // The catalog part depends on the circuit as well as the cable; a null part
                    // yields a null catalog number through the ?. operator.
                    CablePart part = CablePart.DetermineCablePart(Segment.Circuit, SelectedCable);
                    return part?.CatalogNumber;
                }
                return null;
			}
		}

		public double SpiralAdjustedTraceRatioPerHeaterSet
		{
			get
			{
                // For example, a trace ratio of 2 with SpiralRatio 1.5 gives 3.0.
                return ((double)TraceRatioPerHeaterSet) * SpiralRatio;
			}
		}

        /// <summary>
        /// pipe trace ratio for circuits that are pipe-only (ie. no cable-only or self-regulating heaters)
        /// </summary>
		public Int32 PipeTraceRatio
		{
			get
			{
                // Integer product; for example, 3 heater sets at trace ratio 2 give 6.
                // TotalCablePerPass divides by this value.
                return NumberOfHeaterSets * TraceRatioPerHeaterSet;
			}
		}
		public Nullable<TimeSpan> HeatUpCoolDownTime
		{
			get
			{
				if (HasHeatUpCoolDownDesign)
				{
					// Point times are read as hours, so a largest time of 2.5 gives 2 h 30 min;
					// the result is null when there is no heat-up/cool-down design.
					return TimeSpan.FromHours(DesignSegmentHeatUpCoolDownPoints.Max(pt => pt.Time));
				}
				return default(Nullable<TimeSpan>);
			}
		}

		public Nullable<double> HeatUpCoolDownTimeTotalHours
		{
			get
			{
				if (HasHeatUpCoolDownDesign)
				{
					if (HeatUpCoolDownTime.HasValue)
					{
						return HeatUpCoolDownTime.Value.TotalHours;
					}
				}
				return default(Nullable<double>);
			}
		}

        /// <summary>
        /// Use for display purposes ONLY. Does not represent the actual required cable length. 
        /// </summary>
        public double TotalCablePerPass
        {
            get
            {
                // A double is divided by an int, so a PipeTraceRatio of 0 yields infinity or NaN
                // instead of an exception; for example, 120 over a ratio of 6 gives 20.
                return TotalCable / PipeTraceRatio;
            }
        }

        public Nullable<double> NonPipeTouchingCompositeInsulationActualInnerDiameter
        {
            get
            {
                // Only composite insulation with a chosen dimension has an outer layer; otherwise
                // the result is null. The outer layer's inner diameter is the chosen dimension's
                // outer diameter.
                if (Segment.InsulationConfiguration != e_InsulationConfiguration.Composite || InsulationDimension == null)
                    return default(Nullable<double>);

                return InsulationDimension.ActualOuterDiameter;
            }
        }

        public Nullable<double> NonPipeTouchingCompositeInsulationActualOuterDiameter
        {
            get
            {
                if (Segment.InsulationConfiguration != e_InsulationConfiguration.Composite || InsulationDimension == null)
                    return default(Nullable<double>);

                // Adds the outer layer's thickness on both sides; for example, an outer diameter
                // of 200 with thickness 50 gives 300.
                return InsulationDimension.ActualOuterDiameter + (2 * Segment.NonPipeTouchingInsulationDimension.ActualThickness);
            }
        }

        public string DesignResultsText 
        {
            get
            {
              
                // Gives an empty string when the circuit has no design result. Otherwise it holds
                // the circuit line, then the segment line with no trailing break, then the
                // checklist notice on its own line when needed. Only Circuit is null-checked, so
                // Segment must be set.
                StringBuilder builder = new StringBuilder();
                if (Segment.Circuit?.DesignCircuit != null)
                {
                    builder.AppendLine("Circuit:  " + Segment.Circuit.DesignCircuit.ErrorCodeDescription.ToString());
                    // Reads the message through Segment.DesignSegment, which is this object while
                    // the two-way link kept by the Segment setter is in place.
                    builder.Append("Segment:  " + Segment.DesignSegment.ErrorNumberDescription.ToString());
                    if (NeedsDiv1Checklist())
                    {
                        builder.Append(string.Format("\r\n" + ExternalMessages.UI_DesignResults_DesignDiv1Checklist));
                    }
                }
                return builder.ToString();
            }
        }

        private bool NeedsDiv1Checklist()
        {
            // Both names come through null-conditional chains, so a missing segment, circuit or
            // division/zone yields null names, which then go to the IsNullOrEmpty test.
            string agency = Segment?.Circuit?.ElectricalStandardsDivisionOrZone?.AgencyName;
            string zoneName = Segment?.Circuit?.ElectricalStandardsDivisionOrZone?.DivisionOrZoneName;
            if (agency.IsNullOrEmpty() || zoneName.IsNullOrEmpty()) return false;

            // Case-sensitive ordinal substring checks: the zone must contain "Division 1" and the
            // agency "NEC" or "CEC"; for example, agency "NEC" with zone "Class I Division 1"
            // returns true.
            bool div1 = zoneName.Contains("Division 1");
            bool nec = agency.Contains("NEC") || agency.Contains("CEC");
            return div1 && nec;
        }

        public bool IsTapeValid(CatalogPart oTapeCatalogPart)
        {
            // Passes this design's operating cable temperature and its optional high value to the
            // segment's own check.
            return Segment.IsTapeValid(OperatingCableTemp, OperatingCableTempHigh, oTapeCatalogPart);
        }

        #endregion

        #region Extra Properties that need to be instantiated or set after the fact.

        public double? DerivedOperatingPipeTemp
        {
            get
            {
                // The Derived* properties return null unless HasDesignTemperatureValues is set, so
                // callers can tell a missing result from a real 0.
                return HasDesignTemperatureValues ? OperatingPipeTemp : (double?)null;
            }
        }

        public double? ActualSafetyFactor
        {
            get
            {
                // Percentage by which total output exceeds ActualHeatLoss: 10 per unit × 2 sets ×
                // trace ratio 1 = 20 against a loss of 16 gives (1.25 − 1) × 100 = 25. It is never
                // null despite the type, and a zero heat loss gives a non-finite result.
                return (((PowerOutput * NumberOfHeaterSets * TraceRatioPerHeaterSet) / ActualHeatLoss - 1.0 ) * 100.0);
            }
        }

        public double? DerivedMaxPipeTemp
        {
            get
            {
                // Math.Round rounds midpoints to even by default, so 72.5 becomes 72 and 73.5
                // becomes 74.
                return HasDesignTemperatureValues ? Math.Round(MaxPipeTemp, 0) : (double?)null;
            }
        }

        public double? DerivedMaxCableTemp
        {
            get
            {
                return HasDesignTemperatureValues ? MaxCableTemp : (double?)null;
            }
        }

        public double? DerivedOperatingCableTemp
        {
            get
            {
                return HasDesignTemperatureValues ? OperatingCableTemp : (double?)null;
            }
        }

        public double? PumpAllowancePerUnit
        {
            get
            {
                // A null heat-sink count is read as 1, and the next line also replaces zero or a
                // negative count with 1, so the division never uses zero; 12 over 3 pumps gives 4,
                // and over 0 pumps gives 12.
                int pumpCount = Segment.GetHeatSinkCount(e_HeatSinkType.Pump) ?? 1;
                return PumpAllowance/((pumpCount > 0) ? pumpCount : 1); 
            }
        }

        public double? ValveAllowancePerUnit
        {
            get
            {
                int valveCount = Segment.GetHeatSinkCount(e_HeatSinkType.Valve) ?? 1;
                return ValveAllowance / ((valveCount > 0) ? valveCount : 1);
            }
        }

        public double? FlangeAllowancePerUnit
        {
            get
            {
                int flangeCount = Segment.GetHeatSinkCount(e_HeatSinkType.Flange) ?? 1;
                return FlangeAllowance / ((flangeCount > 0) ? flangeCount : 1);
            }
        }

        public double? SupportAllowancePerUnit
        {
            get
            {
                int supportCount = Segment.GetHeatSinkCount(e_HeatSinkType.Support) ?? 1;
                return SupportAllowance / ((supportCount > 0) ? supportCount : 1);
            }
        }
        /// <summary>
        /// Taken from the linked Segment, so reading it with no segment throws
        /// NullReferenceException.
        /// </summary>
        public Guid ID { get { return Segment.ID; } }
        #endregion

        /// <summary>
        /// HeatLoss through Segment have explicit values 0–30; PipeLength and UnitHeatOutput take
        /// 31 and 32 implicitly, so inserting a member before them shifts their numbers.
        /// </summary>
        public enum PropertyMembers
        {
            HeatLoss = 0,
            ActualHeatLoss = 1,
            TotalCable = 2,
            ValveAllowance = 3,
            SupportAllowance = 4,
            FlangeAllowance = 5,
            PumpAllowance = 6,
            MiscellaneousAllowance = 7,
            TerminationAllowance = 8,
            ConstructionAllowance = 9,
            AdditionalPowerAllowance = 10,
            PowerOutput = 11,
            SpiralRatio = 12,
            TraceRatioPerHeaterSet = 13,
            NumberOfHeaterSets = 14,
            OperatingCableTemp = 15,
            OperatingCableTempHigh = 16,
            OperatingPipeTemp = 17,
            OperatingPipeTempHigh = 18,
            MaxPipeTemp = 19,
            MaxCableTemp = 20,
            PipeTouchingInsulationMeanTemp = 21,
            PipeTouchingInsulationKValue = 22,
            NonPipeTouchingInsulationMeanTemp = 23,
            NonPipeTouchingInsulationKValue = 24,
            CanUsePowerOutputLimitedTerminator = 25,
            HasDesignTemperatureValues = 26,
            Cable = 27,
            DesignError = 28,
            InsulationDimension = 29,
            Segment = 30,
            PipeLength,
            UnitHeatOutput
        }

        /// <summary>
        /// Explicit values run from 0 to 15; the four Actual* members take 16–19 implicitly and
        /// shift if a member is inserted before them.
        /// </summary>
        public enum CustomPropertyMembers
        {
            HasHeatUpCoolDownDesign = 0,
            ErrorNumberDescription = 1,
            TotalCableForPipeOnly = 2,
            EquipmentAllowance = 3,
            CableCatalogNumber = 4,
            SpiralAdjustedTraceRatioPerHeaterSet = 5,
            PipeTraceRatio = 6,
            NonPipeTouchingCompositeInsulationActualInnerDiameter = 7,
            NonPipeTouchingCompositeInsulationActualOuterDiameter = 8,
            DerivedOperatingCableTemp = 9, 
            DerivedOperatingPipeTemp = 10,
            DerivedMaxPipeTemp = 11,
            DerivedMaxCableTemp = 12,
            MaxTimeToTemp = 13,
            ActualSafetyFactor = 14,
            DesignResultsText = 15,
            ActualOperatingCableTemp,
            ActualOperatingCableTempForHt,
            ActualOperatingPipeTemp,
            ActualOperatingPipeTempForHt
        }
	}
}
