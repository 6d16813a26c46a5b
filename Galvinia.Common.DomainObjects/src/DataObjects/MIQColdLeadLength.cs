/*
 * Holds one cold lead length option: an ID, a decimal length, a unit-system flag, a default flag
 * and a standard-option flag, either copied from a reference model or left empty. Each property
 * setter does nothing when the new value equals the old one. Otherwise it calls
 * SendPropertyChanging, stores the value, then calls SendPropertyChanged with the property's name.
 * Equals and GetHashCode ignore the ID and use only length, unit system and the standard-option
 * flag. ToString joins the formatted length with the unit symbol for the length's own system.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Galvinia.Common.Base;
using Galvinia.Common.Base.Units;
using Galvinia.Common.DomainObjects.DataModels.Reference;
using Galvinia.Common.DomainObjects.Interfaces;

namespace Galvinia.Common.DomainObjects.DataObjects
{
    /// <summary>
    /// A cold lead length offered for MIQ heaters, in metric or imperial units.
    /// </summary>
    public class MIQColdLeadLength : DataObjectsPropertyEvents<MIQColdLeadLength>, IKeyEntity<Int32>
    {
        #region Private Member Variable Declaration

        /// <summary>
        /// The ID is left out of Equals and GetHashCode, so two rows with different IDs but the
        /// same length, unit and flag compare equal.
        /// </summary>
        private Int32 _MIQColdLeadLengthID;
        private Decimal _Length;
        private Boolean _IsMetric;
        private Boolean _IsDefault;
        private Boolean _IsStandardOption;
        /// <summary>
        /// Starts as an empty list, so the getter returns a non-null list until a caller assigns
        /// null through the setter.
        /// </summary>
        private List<MIQCircuitOverride> _MIQCircuitOverrides_MIQColdLeadLengthID = new List<MIQCircuitOverride>();

        #endregion

        #region Constructor
        /// <summary>
        /// This constructor leaves IsStandardOption false, unlike the model constructor, so an
        /// empty object given the same length and unit as a loaded one still compares unequal.
        /// </summary>
        public MIQColdLeadLength() { }

        public static MIQColdLeadLength CreateFromModel(MIQColdLeadLengthModel other)
        {
            if (other == null)
                return null;

            return new MIQColdLeadLength(other);
        }

        /// <summary>
        /// Every length in the reference table is a standard option.
        /// </summary>
        public MIQColdLeadLength(MIQColdLeadLengthModel other)
        {
            // Fields are written directly, so construction raises no change events. A null model
            // throws here, which is why CreateFromModel checks first.
            _MIQColdLeadLengthID = other.MIQColdLeadLengthID;
            _Length = other.Length;
            _IsMetric = other.IsMetric;
            _IsDefault = other.IsDefault;
            _IsStandardOption = true;
        }
        #endregion

        public Int32 MIQColdLeadLengthID
        {
            get
            {
                return _MIQColdLeadLengthID;
            }
            set
            {
                // For example, setting 5 when the ID is already 5 raises nothing, while setting 6
                // raises changing, assigns, then raises changed.
                if (this._MIQColdLeadLengthID != value)
                {
                    SendPropertyChanging();
                    this._MIQColdLeadLengthID = value;
                    SendPropertyChanged("MIQColdLeadLengthID");
                }
            }
        }
        public Decimal Length
        {
            get
            {
                return _Length;
            }
            set
            {
                // Decimal comparison is by value, so assigning 7.00 over 7.0 raises no events and
                // keeps the stored 7.0.
                if (this._Length != value)
                {
                    SendPropertyChanging();
                    this._Length = value;
                    SendPropertyChanged("Length");
                }
            }
        }
        public Boolean IsMetric
        {
            get
            {
                return _IsMetric;
            }
            set
            {
                if (this._IsMetric != value)
                {
                    SendPropertyChanging();
                    this._IsMetric = value;
                    SendPropertyChanged("IsMetric");
                }
            }
        }
        public Boolean IsDefault
        {
            get
            {
                return _IsDefault;
            }
            set
            {
                if (this._IsDefault != value)
                {
                    SendPropertyChanging();
                    this._IsDefault = value;
                    SendPropertyChanged("IsDefault");
                }
            }
        }
        public Boolean IsStandardOption
        {
            get
            {
                return _IsStandardOption;
            }
            set
            {
                if (this._IsStandardOption != value)
                {
                    SendPropertyChanging();
                    this._IsStandardOption = value;
                    SendPropertyChanged("IsStandardOption");
                }
            }
        }

        /// <summary>
        /// Filled when the reference data is loaded; replacing the list raises no change events.
        /// </summary>
        public List<MIQCircuitOverride> MIQCircuitOverrides_MIQColdLeadLengthID
        {
            get
            {
                return this._MIQCircuitOverrides_MIQColdLeadLengthID;
            }
            set
            {
                this._MIQCircuitOverrides_MIQColdLeadLengthID = value;
            }
        }

        /// <summary>
        /// Satisfies IKeyEntity by returning the MIQColdLeadLengthID.
        /// </summary>
        public int ID
        {
            get { return MIQColdLeadLengthID; }
        }

        /// <summary>
        /// Two lengths are equal when length, unit system and standard-option flag match, so a
        /// connection's cold lead length compares by value.
        /// </summary>
        public override bool Equals(object obj)
        {
            var other = obj as MIQColdLeadLength;
            // The check is exact: 7 and 7.01 differ, and the same number in metric and imperial
            // also differs.
            return other != null && other.Length == Length && other.IsMetric == IsMetric && other.IsStandardOption == IsStandardOption;
        }

        public override int GetHashCode()
        {
            // Equal objects always hash alike because the same three values feed both methods, and
            // decimal hashing ignores trailing zeros.
            return Length.GetHashCode() ^ IsMetric.GetHashCode() ^ IsStandardOption.GetHashCode();
        }

        /// <summary>
        /// The length in its own unit, e.g. "7 ft", as a list of lengths (the MIQ override form's) shows it.
        /// </summary>
        public override string ToString()
        {
            // The "0.##" format keeps at most two decimals and drops trailing zeros, so 7.000
            // prints as "7" and 7.456 as "7.46".
            return $"{Length:0.##} {UnitUtilities.GetUnitSymbol(UnitType.Length, IsMetric ? UnitSystem.Metric : UnitSystem.Imperial)}";
        }

        #region Common Methods
        /// <summary>
        /// Each name matches the string its property passes to SendPropertyChanged.
        /// </summary>
        public enum PropertyMembers
        {
            MIQColdLeadLengthID,
            Length,
            IsMetric,
            IsDefault,
            IsStandardOption,
        }
        #endregion
    }
}
