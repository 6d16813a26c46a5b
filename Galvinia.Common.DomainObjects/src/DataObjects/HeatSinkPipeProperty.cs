/*
 * Holds one pipe-size row of a heat sink's dimensions and ratings as a change-notifying entity,
 * built from a data model, from an import/export model, or by copying another instance. Scalar
 * setters raise changing and changed events only when the value actually differs. The Imperial and
 * Metric getters ask the parent HeatSink's Unit which source unit to convert from, so they expect
 * HeatSink to be set. IsReferenced and CopyUserDefinedDetailEntity walk a project's circuits,
 * connections, segments and segment heat sinks to find uses of this entity by its ID.
 */
using System;
using System.Collections.Generic;
using System.Data.Linq;
using System.Linq;
using Galvinia.Common.Base;
using Galvinia.Common.Base.Units;
using Galvinia.Common.DomainObjects.DataModels.Reference;
using Galvinia.Common.DomainObjects.DataStores;
using Galvinia.Common.DomainObjects.Interfaces;
using Galvinia.Common.ImportExportObjects.Models;
using MDebuggerDisplay = System.Diagnostics.DebuggerDisplayAttribute;

namespace Galvinia.Common.DomainObjects.DataObjects
{
	#region Entity Class
	[MDebuggerDisplay("{DebuggerDisplay,nq}")]
	public class HeatSinkPipeProperty : DataObjectsPropertyEvents<HeatSinkPipeProperty>, IKeyEntity<Guid>, IKeyEntity, IUserDefinableDetailEntity, ICompuTraceDetailEntity, ICompuTraceEntity
	{
		/// <summary>
		/// The FinThermalConductivity member is passed to Unit.GetUnitSystem to decide which unit
		/// system that value is stored in.
		/// </summary>
		public enum PropertyMembers
		{
			HeatSinkPipePropertyID,
			HeaterLength,
			TotalWatts,
			EquivalentPipeLength,
			FaceToFaceDimension,
			FlangeDiameter,
			StemDiameter,
			FinThermalConductivity,
			SupportLength,
			SupportThickness,
			NotchLength,
			NotchDepth,
			MaxRecommendedLength,
			Deprecated,
			PipeSize,
			HeatSink,
            Description
        }

		/// <summary>
		/// Returns null for a null model instead of calling the model constructor, which reads the
		/// model's fields without a null check.
		/// </summary>
		public static HeatSinkPipeProperty CreateFromModel(HeatSinkPipePropertyModel other)
		{
			return other == null
				? null
				: new HeatSinkPipeProperty(other);
		}

		private Guid _HeatSinkPipePropertyID;
		private double _PipeSize;
		private double? _HeaterLength;
		private int? _TotalWatts;
		private double? _EquivalentPipeLength;
		private double? _FaceToFaceDimension;
		private double? _FlangeDiameter;
		private double? _StemDiameter;
		private double? _FinThermalConductivity;
		private double? _SupportLength;
		private double? _SupportThickness;
		private double? _NotchLength;
		private double? _NotchDepth;
		private double _MaxRecommendedLength;
		private bool _Deprecated;

		private HeatSink _HeatSink;
        /// <summary>
        /// Starts as an empty list, so readers see no segment links rather than null unless the
        /// property setter replaces it.
        /// </summary>
        private List<SegmentHeatSink> _SegmentHeatSinks_HeatSinkPipePropertyID = new List<SegmentHeatSink>();

		#region cTor

		/// <summary>
		/// Writes backing fields directly, so no change events fire during construction. Only
		/// HeatSinkID is copied here; the HeatSink reference stays null until SetHeatSink or the
		/// HeatSink setter supplies it.
		/// </summary>
		public HeatSinkPipeProperty(HeatSinkPipePropertyModel other)
		{
			_Deprecated = other.Deprecated;
			_EquivalentPipeLength = other.EquivalentPipeLength;
			_FaceToFaceDimension = other.FaceToFaceDimension;
			_FinThermalConductivity = other.FinThermalConductivity;
			_FlangeDiameter = other.FlangeDiameter;
			_HeaterLength = other.HeaterLength;
			HeatSinkID = other.HeatSinkID;
			_HeatSinkPipePropertyID = other.HeatSinkPipePropertyID;
			_MaxRecommendedLength = other.MaxRecommendedLength;
			_NotchDepth = other.NotchDepth;
			_NotchLength = other.NotchLength;
			_PipeSize = other.PipeSize;
			_StemDiameter = other.StemDiameter;
			_SupportLength = other.SupportLength;
			_SupportThickness = other.SupportThickness;
			_TotalWatts = other.TotalWatts;
		}

		/// <summary>
		/// Set only by the model constructor; assigning the HeatSink property does not update this
		/// value.
		/// </summary>
		public Guid HeatSinkID { get; private set; }

		/// <summary>
		/// Unlike the HeatSink setter, this raises no events and does not add this entity to the
		/// heat sink's HeatSinkPipeProperties_HeatSinkID list.
		/// </summary>
		internal void SetHeatSink(HeatSink heatSink)
		{
			_HeatSink = heatSink;
		}
		public Guid HeatSinkPipePropertyID
		{
			get { return _HeatSinkPipePropertyID; }
			set
			{
				// Every scalar setter follows this pattern: changing fires before the field is
				// written and changed fires after, and only when the value differs. Comparisons on
				// nullable fields are lifted, so null to null counts as no change while null to 0
				// counts as a change.
				if (_HeatSinkPipePropertyID != value)
				{
					var isEnabled = PropertyChangeEventsEnabled;
					SendPropertyChanging();
					_HeatSinkPipePropertyID = value;
					SendPropertyChanged("HeatSinkPipePropertyID");
					isEnabled = PropertyChangeEventsEnabled;
				}
			}
		}

		public double PipeSize
		{
			get { return _PipeSize; }
			set
			{
				if (_PipeSize != value)
				{
					SendPropertyChanging();
					_PipeSize = value;
					SendPropertyChanged("PipeSize");
				}
			}
		}

		public double? HeaterLength
		{
			get { return _HeaterLength; }
			set
			{
				if (_HeaterLength != value)
				{
					SendPropertyChanging();
					_HeaterLength = value;
					SendPropertyChanged("HeaterLength");
				}
			}
		}

		public int? TotalWatts
		{
			get { return _TotalWatts; }
			set
			{
				if (_TotalWatts != value)
				{
					SendPropertyChanging();
					_TotalWatts = value;
					SendPropertyChanged("TotalWatts");
				}
			}
		}

		public double? EquivalentPipeLength
		{
			get { return _EquivalentPipeLength; }
			set
			{
				if (_EquivalentPipeLength != value)
				{
					SendPropertyChanging();
					_EquivalentPipeLength = value;
					SendPropertyChanged("EquivalentPipeLength");
				}
			}
		}

		public double? FaceToFaceDimension
		{
			get { return _FaceToFaceDimension; }
			set
			{
				if (_FaceToFaceDimension != value)
				{
					SendPropertyChanging();
					_FaceToFaceDimension = value;
					SendPropertyChanged("FaceToFaceDimension");
				}
			}
		}

		public double? FlangeDiameter
		{
			get { return _FlangeDiameter; }
			set
			{
				if (_FlangeDiameter != value)
				{
					SendPropertyChanging();
					_FlangeDiameter = value;
					SendPropertyChanged("FlangeDiameter");
				}
			}
		}

		public double? StemDiameter
		{
			get { return _StemDiameter; }
			set
			{
				if (_StemDiameter != value)
				{
					SendPropertyChanging();
					_StemDiameter = value;
					SendPropertyChanged("StemDiameter");
				}
			}
		}

		public double? FinThermalConductivity
		{
			get { return _FinThermalConductivity; }
			set
			{
				if (_FinThermalConductivity != value)
				{
					SendPropertyChanging();
					_FinThermalConductivity = value;
					SendPropertyChanged("FinThermalConductivity");
				}
			}
		}

		public double? SupportLength
		{
			get { return _SupportLength; }
			set
			{
				if (_SupportLength != value)
				{
					SendPropertyChanging();
					_SupportLength = value;
					SendPropertyChanged("SupportLength");
				}
			}
		}

		public double? SupportThickness
		{
			get { return _SupportThickness; }
			set
			{
				if (_SupportThickness != value)
				{
					SendPropertyChanging();
					_SupportThickness = value;
					SendPropertyChanged("SupportThickness");
				}
			}
		}

		public double? NotchLength
		{
			get { return _NotchLength; }
			set
			{
				if (_NotchLength != value)
				{
					SendPropertyChanging();
					_NotchLength = value;
					SendPropertyChanged("NotchLength");
				}
			}
		}

		public double? NotchDepth
		{
			get { return _NotchDepth; }
			set
			{
				if (_NotchDepth != value)
				{
					SendPropertyChanging();
					_NotchDepth = value;
					SendPropertyChanged("NotchDepth");
				}
			}
		}

		public double MaxRecommendedLength
		{
			get { return _MaxRecommendedLength; }
			set
			{
				if (_MaxRecommendedLength != value)
				{
					SendPropertyChanging();
					_MaxRecommendedLength = value;
					SendPropertyChanged("MaxRecommendedLength");
				}
			}
		}

		public bool Deprecated
		{
			get { return _Deprecated; }
			set
			{
				if (_Deprecated != value)
				{
					SendPropertyChanging();
					_Deprecated = value;
					SendPropertyChanged("Deprecated");
				}
			}
		}

		/// <summary>
		/// Replacing the list raises no events and does not run attach or detach on its items.
		/// </summary>
		public List<SegmentHeatSink> SegmentHeatSinks_HeatSinkPipePropertyID
		{
			get { return _SegmentHeatSinks_HeatSinkPipePropertyID; }
			set { _SegmentHeatSinks_HeatSinkPipePropertyID = value; }
		}

		/// <summary>
		/// Raises changing on this entity, then points the segment heat sink back at it; detach
		/// does the same but clears the back-reference.
		/// </summary>
		private void attach_SegmentHeatSinks_HeatSinkPipePropertyID(SegmentHeatSink entity)
		{
			SendPropertyChanging();
			entity.HeatSinkPipeProperty = this;
		}

		private void detach_SegmentHeatSinks_HeatSinkPipePropertyID(SegmentHeatSink entity)
		{
			SendPropertyChanging();
			entity.HeatSinkPipeProperty = null;
		}

		/// <summary>
		/// Keeps both sides of the parent link in step. Moving from heat sink A to B removes this
		/// entity from A's list, adds it to B's list, then raises changed; assigning null only
		/// removes it from the old list.
		/// </summary>
		public HeatSink HeatSink
		{
			get { return _HeatSink; }
			set
			{
				var oldValue = _HeatSink;
				if (oldValue != value)
				{
					SendPropertyChanging();
					if (oldValue != null)
					{
						// The field is cleared before the Remove call, so any code reached through
						// that call already sees this entity detached from the old parent.
						_HeatSink = null;
						oldValue.HeatSinkPipeProperties_HeatSinkID.Remove(this);
					}
					_HeatSink = value;
					if (value != null)
					{
                        value.HeatSinkPipeProperties_HeatSinkID.Add(this);

					}
                    SendPropertyChanged("HeatSink");
				}
			}
		}

		/// <summary>
		/// When true, IsReferenced reports a reference even if no segment heat sink in the project
		/// points here.
		/// </summary>
		public bool _IsReferenced { get; set; }
		#endregion

		#region Finite IO Constructor
		/// <summary>
		/// Used by CopyUserDefinedDetailEntity, which fills the fields through an object
		/// initializer.
		/// </summary>
		public HeatSinkPipeProperty()
		{

		}
		/// <summary>
		/// Goes through the property setters, so each assignment that changes a default value
		/// raises events. The parent is stored straight into the field: this entity is not added to
		/// hs's list and HeatSinkID is not set.
		/// </summary>
		public HeatSinkPipeProperty(Galvinia.Common.ImportExportObjects.Models.HeatSinkPipeProperty ioHeatSinkPipeProperty, HeatSink hs)
		{
			HeatSinkPipePropertyID = ioHeatSinkPipeProperty.HeatSinkPipePropertyID;
			Deprecated = false; //Don't dump these.
			EquivalentPipeLength = ioHeatSinkPipeProperty.EquivalentPipeLength;
			FaceToFaceDimension = ioHeatSinkPipeProperty.FaceToFaceDimension;
			FinThermalConductivity = ioHeatSinkPipeProperty.FinThermalConductivity;
			FlangeDiameter = ioHeatSinkPipeProperty.FlangeDiameter;
			HeaterLength = ioHeatSinkPipeProperty.HeaterLength;
			MaxRecommendedLength = ioHeatSinkPipeProperty.MaxRecommendedLength;
			NotchDepth = ioHeatSinkPipeProperty.NotchDepth;
			NotchLength = ioHeatSinkPipeProperty.NotchLength;
			PipeSize = ioHeatSinkPipeProperty.PipeSize;
			StemDiameter = ioHeatSinkPipeProperty.StemDiameter;
			SupportLength = ioHeatSinkPipeProperty.SupportLength;
			SupportThickness = ioHeatSinkPipeProperty.SupportThickness;
			TotalWatts = ioHeatSinkPipeProperty.TotalWatts;
			_HeatSink = hs;
		}
		#endregion

        #region Debugger Display
        private string DebuggerDisplay
        {
            get
            {
                // Without a parent, the unit shows as "~" and the name as "DeleteOnSubmit". For
                // example, PipeSize 2 on an imperial-pipe heat sink named X gives "HSPP PipeSize =
                // 2in: X"; the invariant culture keeps '.' as the decimal separator.
                var uom = (HeatSink != null) ? HeatSink.Unit.PipeMetric ? "mm" : "in" : "~";
                var hs = (HeatSink != null) ? HeatSink.HeatSinkName : "DeleteOnSubmit";
                return string.Format(System.Globalization.CultureInfo.InvariantCulture, "HSPP PipeSize = {0}{1}: {2}", PipeSize, uom, hs);
            }
        }

        #endregion


		#region More Stuff
		/// <summary>
		/// The length values (MaxRecommendedLength, HeaterLength, EquivalentPipeLength) take their
		/// source unit from the meters-or-feet enum, while the dimensional values below use the
		/// millimeters-or-inches enum.
		/// </summary>
		public double MaxRecommendedLengthImperial
		{
			get
			{
				return MaxRecommendedLength.ConvertToImperial(HeatSink.Unit.GetMetersOrFeetUnitEnum());
			}
		}

		public double MaxRecommendedLengthMetric
		{
			get
			{
				return MaxRecommendedLength.ConvertToMetric(HeatSink.Unit.GetMetersOrFeetUnitEnum());
			}
		}

		public double? HeaterLengthImperial
		{
			get
			{
				// An unset value stays null; otherwise it is converted from whichever unit the
				// parent heat sink reports.
				if (HeaterLength == null) return null;
				return HeaterLength.Value.ConvertToImperial(HeatSink.Unit.GetMetersOrFeetUnitEnum());
			}
		}

		public double? HeaterLengthMetric
		{
			get
			{
				if (HeaterLength == null) return null;
				return HeaterLength.Value.ConvertToMetric(HeatSink.Unit.GetMetersOrFeetUnitEnum());
			}
		}

		public double? EquivalentPipeLengthImperial
		{
			get
			{
				if (EquivalentPipeLength == null) return null;
				return EquivalentPipeLength.Value.ConvertToImperial(HeatSink.Unit.GetMetersOrFeetUnitEnum());
			}
		}

		public double? EquivalentPipeLengthMetric
		{
			get
			{
				if (EquivalentPipeLength == null) return null;
				return EquivalentPipeLength.Value.ConvertToMetric(HeatSink.Unit.GetMetersOrFeetUnitEnum());
			}
		}

		public double? StemDiameterImperial
		{
			get
			{
				if (StemDiameter == null) return null;
				return StemDiameter.Value.ConvertToImperial(HeatSink.Unit.GetMillimetersOrInchesEnum());
			}
		}

		public double? StemDiameterMetric
		{
			get
			{
				if (StemDiameter == null) return null;
				return StemDiameter.Value.ConvertToMetric(HeatSink.Unit.GetMillimetersOrInchesEnum());
			}
		}

		public double? FlangeDiameterImperial
		{
			get
			{
				if (FlangeDiameter == null) return null;
                // Uses the pipe-specific unit lookup, unlike the other dimensions. There is no
                // Metric counterpart for FlangeDiameter.
                return FlangeDiameter.Value.ConvertToImperial(HeatSink.Unit.GetMillimetersOrInchesEnumForPipe());
			}
		}

		public double? FaceToFaceDimensionImperial
		{
			get
			{
				if (FaceToFaceDimension == null) return null;
				return FaceToFaceDimension.Value.ConvertToImperial(HeatSink.Unit.GetMillimetersOrInchesEnum());
			}
		}

		public double? FaceToFaceDimensionMetric
		{
			get
			{
				if (FaceToFaceDimension == null) return null;
				return FaceToFaceDimension.Value.ConvertToMetric(HeatSink.Unit.GetMillimetersOrInchesEnum());
			}
		}

		public double? FinThermalConductivityImperial
		{
			get
			{
                // Reads the parent through ParentEntity, which returns the same HeatSink object,
                // and picks W/m when that member's unit system is metric and W/ft otherwise. The
                // nullable value is passed to the conversion without a null check here.
                var meters = ParentEntity.Unit.GetUnitSystem(PropertyMembers.FinThermalConductivity) == UnitSystem.Metric;
				return FinThermalConductivity.ConvertToImperialFeet(meters ? e_ThermalConductivityUnit.WPerM : e_ThermalConductivityUnit.WPerFt);
			}
		}

		public double? FinThermalConductivityMetric
		{
			get
			{
                var meters = ParentEntity.Unit.GetUnitSystem(PropertyMembers.FinThermalConductivity) == UnitSystem.Metric;
                return FinThermalConductivity.ConvertToMetricMeters(meters ? e_ThermalConductivityUnit.WPerM : e_ThermalConductivityUnit.WPerFt);
			}
		}

		public double? SupportLengthImperial
		{
			get
			{
				if (SupportLength == null) return null;
				return SupportLength.Value.ConvertToImperial(HeatSink.Unit.GetMillimetersOrInchesEnum());
			}
		}

		public double? SupportLengthMetric
		{
			get
			{
				if (SupportLength == null) return null;
				return SupportLength.Value.ConvertToMetric(HeatSink.Unit.GetMillimetersOrInchesEnum());
			}
		}

		public double? SupportThicknessImperial
		{
			get
			{
				if (SupportThickness == null) return null;
				return SupportThickness.Value.ConvertToImperial(HeatSink.Unit.GetMillimetersOrInchesEnum());
			}
		}

		public double? SupportThicknessMetric
		{
			get
			{
				if (SupportThickness == null) return null;
				return SupportThickness.Value.ConvertToMetric(HeatSink.Unit.GetMillimetersOrInchesEnum());
			}
		}

		public double? NotchDepthImperial
		{
			get
			{
				if (NotchDepth == null) return null;
				return NotchDepth.Value.ConvertToImperial(HeatSink.Unit.GetMillimetersOrInchesEnum());
			}
		}

		public double? NotchDepthMetric
		{
			get
			{
				if (NotchDepth == null) return null;
				return NotchDepth.Value.ConvertToMetric(HeatSink.Unit.GetMillimetersOrInchesEnum());
			}
		}

		public double? NotchLengthImperial
		{
			get
			{
				if (NotchLength == null) return null;
				return NotchLength.Value.ConvertToImperial(HeatSink.Unit.GetMillimetersOrInchesEnum());
			}
		}

		public double? NotchLengthMetric
		{
			get
			{
				if (NotchLength == null) return null;
				return NotchLength.Value.ConvertToMetric(HeatSink.Unit.GetMillimetersOrInchesEnum());
			}
		}

        /// <summary>
        /// For a user-defined heat sink, filters the parent's in-memory list to rows with exactly
        /// the same PipeSize, so this entity is included whenever it is in that list. For other
        /// heat sinks the result is always empty.
        /// </summary>
        public IQueryable<HeatSinkPipeProperty> GetSisterHSPPs(IReferenceDataStore dataContext)
        {
            if (HeatSink.UserDefined)
            {
                return HeatSink.HeatSinkPipeProperties_HeatSinkID.Where(hspp => hspp.PipeSize == PipeSize).AsQueryable();
            }
            else
            {
                return Enumerable.Empty<HeatSinkPipeProperty>().AsQueryable();
            }
        }

        /// <summary>
        /// PipeSize and FlangeDiameter are copied without conversion, and TotalWatts is copied
        /// unchanged in both branches.
        /// </summary>
        public void CopyAndConvertHeatSinkPipeProperties(HeatSinkPipeProperty hsppDestination)
        {
            hsppDestination.PipeSize = PipeSize;
            hsppDestination.FlangeDiameter = FlangeDiameter;

            // GeneralMetric only chooses the conversion direction. Each converted getter still
            // reads its own source unit from the parent's Unit.
            if (HeatSink.Unit.GeneralMetric)
            {
                hsppDestination.HeaterLength = HeaterLengthImperial;
                hsppDestination.TotalWatts = TotalWatts;
                hsppDestination.EquivalentPipeLength = EquivalentPipeLengthImperial;
                hsppDestination.FaceToFaceDimension = FaceToFaceDimensionImperial;
                hsppDestination.StemDiameter = StemDiameterImperial;
                // This uses a fixed WPerM source unit, unlike FinThermalConductivityImperial,
                // which reads the unit system from ParentEntity.
                hsppDestination.FinThermalConductivity = FinThermalConductivity.ConvertToImperialFeet(e_ThermalConductivityUnit.WPerM);
                hsppDestination.SupportLength = SupportLengthImperial;
                hsppDestination.SupportThickness = SupportThicknessImperial;
                hsppDestination.NotchLength = NotchLengthImperial;
                hsppDestination.NotchDepth = NotchDepthImperial;
                hsppDestination.MaxRecommendedLength = MaxRecommendedLengthImperial;
            }
            else
            {
                hsppDestination.HeaterLength = HeaterLengthMetric;
                hsppDestination.TotalWatts = TotalWatts;
                hsppDestination.EquivalentPipeLength = EquivalentPipeLengthMetric;
                hsppDestination.FaceToFaceDimension = FaceToFaceDimensionMetric;
                hsppDestination.StemDiameter = StemDiameterMetric;
                // Mirrors the fixed-unit choice above, with W/ft as the assumed source unit.
                hsppDestination.FinThermalConductivity = FinThermalConductivity.ConvertToMetricMeters(e_ThermalConductivityUnit.WPerFt);
                hsppDestination.SupportLength = SupportLengthMetric;
                hsppDestination.SupportThickness = SupportThicknessMetric;
                hsppDestination.NotchLength = NotchLengthMetric;
                hsppDestination.NotchDepth = NotchDepthMetric;
                hsppDestination.MaxRecommendedLength = MaxRecommendedLengthMetric;
            }
        }
        #endregion

        #region IUserDefinableDetailEntity Members

        /// <summary>
        /// This is the key that IsReferenced compares against.
        /// </summary>
        public Guid ID
        {
            get { return HeatSinkPipePropertyID; }
        }

        public IUserDefinableEntity ParentEntity
        {
	        get { return HeatSink; }
	        // Setting a value that is not a HeatSink throws InvalidCastException. Setting null
	        // passes the cast and detaches this entity through the HeatSink setter.
	        set { HeatSink = (HeatSink) value; }
        }

        #endregion

        #region Custom Business Logic
        /// <summary>
        /// Flattens the project's active circuits down to their segment heat sinks and matches any
        /// that hold a non-null property whose ID equals this one. Any stops at the first match,
        /// and _IsReferenced is ORed onto the result afterwards.
        /// </summary>
        public bool IsReferenced(Project activeProject)
        {
            return activeProject.ActiveCircuits(false, null).SelectMany(circuit => circuit.Connections).
                SelectMany(cxn => cxn.Segments, (cxn, segment) => new { cxn,segment }).
                SelectMany(a => a.segment.SegmentHeatSinks, (a, shs) => new { a,shs }).
                Where(a => a.shs.HeatSinkPipeProperty != null && a.shs.HeatSinkPipeProperty.ID == HeatSinkPipePropertyID).
                Select(a => a.shs).Any() || _IsReferenced;
		}


		/// <summary>
		/// Builds a detached copy with a fresh Guid. The copy has no parent and no segment links,
		/// and the HasValue checks give the same result as copying each nullable directly.
		/// </summary>
		public IUserDefinableDetailEntity CopyUserDefinedDetailEntity(Project project, bool bLoadAssociations, bool bUpdateReferencingDataEntitySets)
		{
			var srcEntity = this;
			var dstEntity = new HeatSinkPipeProperty()
			{
				HeatSinkPipePropertyID = Guid.NewGuid(),
				HeaterLength = srcEntity.HeaterLength.HasValue ? srcEntity.HeaterLength.Value : (double?)null,
				TotalWatts = srcEntity.TotalWatts.HasValue ? srcEntity.TotalWatts.Value : (int?)null,
				EquivalentPipeLength = srcEntity.EquivalentPipeLength.HasValue ? srcEntity.EquivalentPipeLength.Value : (double?)null,
				FaceToFaceDimension = srcEntity.FaceToFaceDimension.HasValue ? srcEntity.FaceToFaceDimension.Value : (double?)null,
				FlangeDiameter = srcEntity.FlangeDiameter.HasValue ? srcEntity.FlangeDiameter.Value : (double?)null,
				StemDiameter = srcEntity.StemDiameter.HasValue ? srcEntity.StemDiameter.Value : (double?)null,
				FinThermalConductivity = srcEntity.FinThermalConductivity.HasValue ? srcEntity.FinThermalConductivity.Value : (double?)null,
				SupportLength = srcEntity.SupportLength.HasValue ? srcEntity.SupportLength.Value : (double?)null,
				SupportThickness = srcEntity.SupportThickness.HasValue ? srcEntity.SupportThickness.Value : (double?)null,
				NotchLength = srcEntity.NotchLength.HasValue ? srcEntity.NotchLength.Value : (double?)null,
				NotchDepth = srcEntity.NotchDepth.HasValue ? srcEntity.NotchDepth.Value : (double?)null,
				MaxRecommendedLength = srcEntity.MaxRecommendedLength,
				Deprecated = srcEntity.Deprecated,
				PipeSize = PipeSize
			};

			// When requested, every segment heat sink in all project.Circuits (not only the active
			// ones that IsReferenced checks) that points to the source by ID is re-pointed at the
			// copy. The null-conditional makes segments with no pipe property fail the match
			// instead of throwing.
			if (bUpdateReferencingDataEntitySets)
			{
                foreach (var segshs in from c in project.Circuits from cxn in c.Connections
										from s in cxn.Segments from segshs in s.SegmentHeatSinks
										where segshs.HeatSinkPipeProperty?.HeatSinkPipePropertyID == srcEntity.HeatSinkPipePropertyID
										select segshs)
				{
					segshs.HeatSinkPipeProperty = dstEntity; //Re-associate.
				}
			}
			return dstEntity;
		}
		#endregion
	}
	#endregion
}
