/*
 * Holds a unit-preference record: an integer ID plus four metric/imperial flags for pipe,
 * insulation, temperature and general values. It turns those flags into UnitSystem values, unit
 * enums and display strings. Instances are built from a UnitModel, and each flag setter raises
 * changing and changed notifications through the base class only when the value really changes.
 * GetUnitSystem is the central lookup: callers pass either a preference category or a property
 * enum that UnitSpecifications maps to a category. Equality and hashing rest on UnitID alone, so
 * two instances with the same ID but different flags compare equal.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using Galvinia.Common.DomainObjects.DataHelpers;
using Galvinia.Common.Resources;
using Galvinia.Common.DomainObjects.DataModels.Reference;
using Galvinia.Common.Base.Units;
using Galvinia.Common.Base;
using System.Globalization;

namespace Galvinia.Common.DomainObjects.DataObjects
{
	public class Unit : DataObjectsPropertyEvents<Unit>, IEquatable<Unit>
	{
		#region CreateFromModel
		/// <summary>
		/// Returns null for a null model, where the model constructor would throw a
		/// NullReferenceException on reading other.GeneralMetric.
		/// </summary>
		public static Unit CreateFromModel(UnitModel other)
		{
			if (other != null)
				return new Unit(other);

			return null;
		}
		#endregion

		#region Constructor - Default
		public Unit()
		{
		}
		#endregion

		#region Constructor - Model
		/// <summary>
		/// Writes straight into the backing fields, so no change notifications fire while the
		/// object is being built.
		/// </summary>
		public Unit(UnitModel other)
		{
			this._GeneralMetric = other.GeneralMetric;
			this._InsulationMetric = other.InsulationMetric;
			this._PipeMetric = other.PipeMetric;
			this._TemperatureMetric = other.TemperatureMetric;
			this._UnitID = other.UnitID;
		}
		#endregion

		#region Properties

		private int _UnitID;
		public int UnitID
		{
			get { return this._UnitID; }
			set
			{
				// Unchanged values raise nothing, and SendPropertyChanging runs before the write
				// so listeners still see the old value; the four flag setters below follow the
				// same pattern.
				if (this._UnitID != value)
				{
					this.SendPropertyChanging();
					this._UnitID = value;
					this.SendPropertyChanged("UnitID");
				}
			}
		}

		private bool _PipeMetric;
		public bool PipeMetric
		{
			get { return this._PipeMetric; }
			set
			{
				if (this._PipeMetric != value)
				{
					this.SendPropertyChanging();
					this._PipeMetric = value;
					this.SendPropertyChanged("PipeMetric");
				}
			}
		}

		private bool _InsulationMetric;
		public bool InsulationMetric
		{
			get { return this._InsulationMetric; }
			set
			{
				if (this._InsulationMetric != value)
				{
					this.SendPropertyChanging();
					this._InsulationMetric = value;
					this.SendPropertyChanged("InsulationMetric");
				}
			}
		}

		private bool _TemperatureMetric;
		public bool TemperatureMetric
		{
			get { return this._TemperatureMetric; }
			set
			{
				if (this._TemperatureMetric != value)
				{
					this.SendPropertyChanging();
					this._TemperatureMetric = value;
					this.SendPropertyChanged("TemperatureMetric");
				}
			}
		}

		private bool _GeneralMetric;
		public bool GeneralMetric
		{
			get { return this._GeneralMetric; }
			set
			{
				if (this._GeneralMetric != value)
				{
					this.SendPropertyChanging();
					this._GeneralMetric = value;
					this.SendPropertyChanged("GeneralMetric");
				}
			}
		}

		/// <summary>
		/// Starts empty; the public setter swaps the whole list without any notification and
		/// accepts null.
		/// </summary>
		private List<HeatSink> _HeatSinks_UnitID = new List<HeatSink>();
		public List<HeatSink> HeatSinks_UnitID { get { return this._HeatSinks_UnitID; } set { this._HeatSinks_UnitID = value; } }
		/// <summary>
		/// Raises a changing notification on this unit, then points the child's Unit back here; the
		/// child is not added to the list. The detach helpers and the matching pairs for the other
		/// collections work the same way.
		/// </summary>
		private void attach_HeatSinks_UnitID(HeatSink entity)
		{
			this.SendPropertyChanging();
			entity.Unit = this;
		}
		private void detach_HeatSinks_UnitID(HeatSink entity)
		{
			this.SendPropertyChanging();
			entity.Unit = null;
		}

		private List<InsulationType> _InsulationTypes_UnitID = new List<InsulationType>();
		public List<InsulationType> InsulationTypes_UnitID { get { return this._InsulationTypes_UnitID; } set { this._InsulationTypes_UnitID = value; } }
		private void attach_InsulationTypes_UnitID(InsulationType entity)
		{
			this.SendPropertyChanging();
			entity.Unit = this;
		}
		private void detach_InsulationTypes_UnitID(InsulationType entity)
		{
			this.SendPropertyChanging();
			entity.Unit = null;
		}

		private List<PipeType> _PipeTypes_UnitID = new List<PipeType>();
		public List<PipeType> PipeTypes_UnitID { get { return this._PipeTypes_UnitID; } set { this._PipeTypes_UnitID = value; } }
		private void attach_PipeTypes_UnitID(PipeType entity)
		{
			this.SendPropertyChanging();
			entity.Unit = this;
		}
		private void detach_PipeTypes_UnitID(PipeType entity)
		{
			this.SendPropertyChanging();
			entity.Unit = null;
		}

		private List<ProcessFluid> _ProcessFluids_UnitID = new List<ProcessFluid>();
		public List<ProcessFluid> ProcessFluids_UnitID { get { return this._ProcessFluids_UnitID; } set { this._ProcessFluids_UnitID = value; } }
		private void attach_ProcessFluids_UnitID(ProcessFluid entity)
		{
			this.SendPropertyChanging();
			entity.Unit = this;
		}
		private void detach_ProcessFluids_UnitID(ProcessFluid entity)
		{
			this.SendPropertyChanging();
			entity.Unit = null;
		}

		private List<Project> _Projects_UnitID = new List<Project>();
		public List<Project> Projects_UnitID { get { return this._Projects_UnitID; } set { this._Projects_UnitID = value; } }
		private void attach_Projects_UnitID(Project entity)
		{
			this.SendPropertyChanging();
			entity.Unit = this;
		}
		private void detach_Projects_UnitID(Project entity)
		{
			this.SendPropertyChanging();
			entity.Unit = null;
		}

        #endregion

        #region Members

        /// <summary>
        /// Casts UnitID directly, so an ID with no matching e_Unit member gives an unnamed enum
        /// value rather than an error.
        /// </summary>
        public e_Unit EnumValue
        {
            get { return (e_Unit)this.UnitID; }
        }

        public UnitSystem PipeUnitSystem
        {
            get
            {
                return this.PipeMetric ? UnitSystem.Metric : UnitSystem.Imperial;
            }
        }

        public UnitSystem InsulationUnitSystem
        {
            get
            {
                return this.InsulationMetric ? UnitSystem.Metric : UnitSystem.Imperial;
            }
        }

        public UnitSystem TemperatureUnitSystem
        {
            get
            {
                return this.TemperatureMetric ? UnitSystem.Metric : UnitSystem.Imperial;
            }
        }

        public UnitSystem GeneralUnitSystem
        {
            get
            {
                return this.GeneralMetric ? UnitSystem.Metric : UnitSystem.Imperial;
            }
        }

        /// <summary>
        /// Always Metric whatever the flags, so values in the Invariant category keep one fixed
        /// system.
        /// </summary>
        public UnitSystem InvariantUnitSystem
        {
            get
            {
                return UnitSystem.Metric;
            }
        }

        /// <summary>
        /// Defaults to General. For example, Pipe with PipeMetric true returns Metric. Any value
        /// outside the five listed categories throws InvalidEnumArgumentException.
        /// </summary>
        public UnitSystem GetUnitSystem(ProjectPreferenceCategory eProjectPreferenceCategory = ProjectPreferenceCategory.General)
        {
            switch (eProjectPreferenceCategory)
            {
                case ProjectPreferenceCategory.Pipe: return this.PipeUnitSystem;
                case ProjectPreferenceCategory.Insulation: return this.InsulationUnitSystem;
                case ProjectPreferenceCategory.Temperature: return this.TemperatureUnitSystem;
                case ProjectPreferenceCategory.General: return this.GeneralUnitSystem;
                case ProjectPreferenceCategory.Invariant: return this.InvariantUnitSystem;
                default: throw new InvalidEnumArgumentException("eProjectPreferenceCategory", (int)eProjectPreferenceCategory, typeof(ProjectPreferenceCategory));
            }
        }

        /// <summary>
        /// Looks up the property's unit specification and uses its UnitProjectPreference as the
        /// category for the overload above.
        /// </summary>
        public UnitSystem GetUnitSystem(Enum ePropertyMember)
        {
            return this.GetUnitSystem(UnitSpecifications.GetUnit(ePropertyMember).UnitProjectPreference);
        }

        /// <summary>
        /// Delegates to the e_Unit extension for this record's EnumValue.
        /// </summary>
        public e_Unit[] GetEquivalentUnits(e_ApplicableUnitCategories eDistinguishingCategories)
        {
            return this.EnumValue.GetEquivalentUnits(eDistinguishingCategories);
        }

        public string PipeAndInsulationUnitSystemDisplay
        {
            get
            {
                // Pipe comes first and insulation second, joined by " / ", each as its localized
                // UnitSystem description.
                return string.Format(CultureInfo.CurrentCulture, "{0} / {1}", this.PipeUnitSystem.GetLocalizedDescription(), this.InsulationUnitSystem.GetLocalizedDescription());
            }
        }

        public string TemperatureUnitSystemDisplay
        {
            get
            {
                // The letter comes straight from TemperatureMetric and is not localized, giving
                // "°C" or "°F".
                return string.Format(CultureInfo.CurrentCulture, "°{0}", this.TemperatureMetric ? "C" : "F");
            }
        }

        public string GeneralUnitSystemDisplay
        {
            get
            {
                return string.Format(CultureInfo.CurrentCulture, "{0}", this.GeneralUnitSystem.GetLocalizedDescription());
            }
        }

        /// <summary>
        /// Encodes the two flags as one number: 0 means both imperial, 1 means imperial pipe with
        /// metric insulation, and 2 means both metric. Metric pipe with imperial insulation has no
        /// code. It reads as 0, and writing that 0 back sets PipeMetric to false.
        /// </summary>
        public decimal PipeAndInsulationUnits
        {
            get
            {
                if (this.InsulationMetric)
                {
                    return this.PipeMetric ? 2 : 1;
                }
                else
                {
                    return 0;
                }
            }
            set
            {
                // The decimal is truncated toward zero, so 1.7 selects case 1 and -0.5 selects
                // case 0. Anything outside 0 to 2 after truncation throws
                // ArgumentOutOfRangeException.
                switch ((int)value)
                {
                    // PipeMetric is set before InsulationMetric, so listeners get a separate
                    // notification pair for each flag that actually changes.
                    case 0: this.PipeMetric = false; this.InsulationMetric = false; break;
                    case 1: this.PipeMetric = false; this.InsulationMetric = true; break;
                    case 2: this.PipeMetric = true; this.InsulationMetric = true; break;
                    default: throw new ArgumentOutOfRangeException("value");
                }
            }
        }

        /// <summary>
        /// Gives the same result as GetMillimetersOrInchesEnumForInsulation.
        /// </summary>
        public e_MillimetersOrInchesUnit InsulationUnitEnum
        {
            get
            {
                return this.InsulationMetric ? e_MillimetersOrInchesUnit.Millimeters : e_MillimetersOrInchesUnit.Inches;
            }
        }

        /// <summary>
        /// Reads the category flags that the e_Unit value reports for this ID.
        /// </summary>
        public e_ApplicableUnitCategories UnitCategories
        {
            get
            {
                return this.EnumValue.GetMetricCategoryFlags();
            }
        }

        /// <summary>
        /// A bitwise AND: requested categories this unit does not carry are dropped, and the result
        /// is zero when nothing overlaps.
        /// </summary>
        public e_ApplicableUnitCategories GetApplicableUnitCategories(e_ApplicableUnitCategories eApplicableCategories)
        {
            return eApplicableCategories & this.UnitCategories;
        }
        #endregion

        #region Enums
        public enum PropertyMembers
        {
            UnitID,
            PipeMetric,
            InsulationMetric,
            TemperatureMetric,
            GeneralMetric,
        }
#endregion    

        #region IEquatable<Unit> Members

        /// <summary>
        /// Same reference is equal at once; null is never equal; otherwise only UnitID is compared.
        /// </summary>
        public bool Equals(Unit other)
        {
            if (object.ReferenceEquals (this, other))
                return true;

            if (object.ReferenceEquals(other, null))
                return false;

            return (this.UnitID == other.UnitID);
        }

        #endregion

        #region "Object overrides"

        /// <summary>
        /// An object of any other type becomes null through the as cast, so it compares unequal.
        /// </summary>
        public override bool Equals(object obj)
        {
            return this.Equals(obj as Unit);
        }

        /// <summary>
        /// Matches Equals by hashing only UnitID. Because UnitID has a public setter, changing it
        /// after the object is placed in a hash-based collection makes it unfindable there.
        /// </summary>
        public override int GetHashCode()
        {
            return this.UnitID.GetHashCode();
        }

        public override string ToString()
        {
            // Uses the invariant culture so the ID formats the same everywhere; the categories
            // print through the enum's ToString.
            return string.Format(CultureInfo.InvariantCulture, "Unit: ID = {0}, {1}"
                , this.UnitID
                ,this.UnitCategories
                );
        }

        #endregion

    #region new memmbers
        /// <summary>
        /// Covers all four pipe/insulation combinations, including metric pipe with imperial
        /// insulation, which PipeAndInsulationUnits cannot express.
        /// </summary>
        public e_PipeAndInsulationsUnits GetPipeAndInsulationUnitsEnum()
        {
            if (this.PipeMetric == true)
            {
                if (this.InsulationMetric == true)
                    return e_PipeAndInsulationsUnits.MetricMetric;
                else
                    return e_PipeAndInsulationsUnits.MetricImperial;
            }
            else if (this.InsulationMetric == true)
                return e_PipeAndInsulationsUnits.ImperialMetric;
            else
                return e_PipeAndInsulationsUnits.ImperialImperial;
        }
        /// <summary>
        /// Celsius when TemperatureMetric is set, Fahrenheit otherwise.
        /// </summary>
        public e_TemperatureUnits GetTemperatureUnitsEnum()
        {
            if(this.TemperatureMetric == true)
                return e_TemperatureUnits.Celsius;
            else
                return e_TemperatureUnits.Fahrenheit;
        }
        /// <summary>
        /// Driven by GeneralMetric, not by the pipe or insulation flags.
        /// </summary>
        public e_MetersOrFeetUnit GetMetersOrFeetUnitEnum()
        {
            if (this.GeneralMetric == true)
                return e_MetersOrFeetUnit.Meters;
            else
                return e_MetersOrFeetUnit.Feet;
        }
        /// <summary>
        /// Also reads GeneralMetric; the pipe and insulation variants below read their own flags.
        /// </summary>
        public e_MillimetersOrInchesUnit GetMillimetersOrInchesEnum()
        {
            if (this.GeneralMetric == true)
                return e_MillimetersOrInchesUnit.Millimeters;
            else
                return e_MillimetersOrInchesUnit.Inches;
        }
        /// <summary>
        /// Follows PipeMetric, so pipe sizes can be millimetres while general lengths stay in
        /// inches.
        /// </summary>
        public e_MillimetersOrInchesUnit GetMillimetersOrInchesEnumForPipe()
        {
            if (this.PipeMetric == true)
                return e_MillimetersOrInchesUnit.Millimeters;
            else
                return e_MillimetersOrInchesUnit.Inches;
        }
        public e_MillimetersOrInchesUnit GetMillimetersOrInchesEnumForInsulation()
        {
            if (this.InsulationMetric == true)
                return e_MillimetersOrInchesUnit.Millimeters;
            else
                return e_MillimetersOrInchesUnit.Inches;
        }
        /// <summary>
        /// Uses PipeMetric instead of GeneralMetric, so pipe lengths can differ from
        /// GetMetersOrFeetUnitEnum.
        /// </summary>
        public e_MetersOrFeetUnit GetMetersOrFeetEnumForPipe()
        {
            if (this.PipeMetric == true)
                return e_MetersOrFeetUnit.Meters;
            else
                return e_MetersOrFeetUnit.Feet;
        }

        /// <summary>
        /// Kilometres when GeneralMetric is set, miles otherwise.
        /// </summary>
        public e_KilometersOrMilesUnit GetKilometersOrMilesEnum()
        {
            if (this.GeneralMetric == true)
                return e_KilometersOrMilesUnit.Kilometers;
            else
                return e_KilometersOrMilesUnit.Miles;
        }
        #endregion "new members"
    }
}
