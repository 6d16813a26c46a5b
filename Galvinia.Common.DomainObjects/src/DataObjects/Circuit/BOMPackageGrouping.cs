/*
 * Describes a package grouping for a catalog part: the part as a string, a group size, an optional
 * unit override, an inverted-size flag and the original unit. Values come from the reference model
 * into backing fields, with no change events. Four properties have change-notifying setters that
 * fire only when the value differs. OriginalUnit is read-only and is set only by the model
 * constructor.
 */
using System;
using System.Data.Linq;
using Galvinia.Common.DomainObjects.DataModels.Reference;

namespace Galvinia.Common.DomainObjects.DataObjects
{
    public class BOMPackageGrouping : DataObjectsPropertyEvents<BOMPackageGrouping>
    {
        #region Private Member Variable Declaration

        /// <summary>
        /// The catalog part is held as a string, not as an ID or an object reference.
        /// </summary>
        private String _CatalogPart;
        private Int32 _GroupSize;
        private String _UnitOverride;
        private String _OriginalUnit;
        private Boolean _InvertedGroupSize;

        #endregion

        #region Public Properties

        public string CatalogPart
        {
            get
            {
                return _CatalogPart;
            }
            set
            {
                // Strings compare by value here, so assigning an equal string raises no events. A
                // change from null to text, or back, counts as a change.
                if (this._CatalogPart != value)
                {
                    Boolean suppressChangeEvents = PropertyChangeEventsEnabled;
                    SendPropertyChanging();
                    this._CatalogPart = value;
                    SendPropertyChanged("CatalogPart");
                    suppressChangeEvents = PropertyChangeEventsEnabled;
                }
            }
        }
        public Int32 GroupSize
        {
            get
            {
                return _GroupSize;
            }
            set
            {
                // Any integer is accepted, including zero or a negative number; no range is
                // enforced here.
                if (this._GroupSize != value)
                {
                    Boolean suppressChangeEvents = PropertyChangeEventsEnabled;
                    SendPropertyChanging();
                    this._GroupSize = value;
                    SendPropertyChanged("GroupSize");
                    suppressChangeEvents = PropertyChangeEventsEnabled;
                }
            }
        }
        public string UnitOverride
        {
            get
            {
                return _UnitOverride;
            }
            set
            {
                if (this._UnitOverride != value)
                {
                    Boolean suppressChangeEvents = PropertyChangeEventsEnabled;
                    SendPropertyChanging();
                    this._UnitOverride = value;
                    SendPropertyChanged("UnitOverride");
                    suppressChangeEvents = PropertyChangeEventsEnabled;
                }
            }
        }
        public bool InvertedGroupSize
        {
            get
            {
                return _InvertedGroupSize;
            }
            set
            {
                if (this._InvertedGroupSize != value)
                {
                    Boolean suppressChangeEvents = PropertyChangeEventsEnabled;
                    SendPropertyChanging();
                    this._InvertedGroupSize = value;
                    SendPropertyChanged("InvertedGroupSize");
                    suppressChangeEvents = PropertyChangeEventsEnabled;
                }
            }
        }
        /// <summary>
        /// Has no setter. It keeps the model's value, or null on a default-constructed instance.
        /// </summary>
        public string OriginalUnit
        {
            get
            {
                return _OriginalUnit;
            }
        }

        #endregion

        #region Constructor
        /// <summary>
        /// Leaves every field at its default: null strings, zero group size and a false flag.
        /// </summary>
        public BOMPackageGrouping() { }

        public static BOMPackageGrouping CreateFromModel(BOMPackageGroupingModel other)
        {
            if (other == null)
                return null;

            return new BOMPackageGrouping(other);
        }
        /// <summary>
        /// Writes backing fields directly, so building from a model raises no change events.
        /// </summary>
        public BOMPackageGrouping(BOMPackageGroupingModel other)
        {
            _CatalogPart = other.CatalogPart;
            _GroupSize = other.GroupSize;
            _InvertedGroupSize = other.InvertedGroupSize;
            _UnitOverride = other.UnitOverride;
            _OriginalUnit = other.OriginalUnit;
        }
        #endregion

        #region Common Methods
        /// <summary>
        /// Lists the four settable properties. OriginalUnit is read-only and is left out.
        /// </summary>
        public enum PropertyMembers
        {
            CatalogPart,
            GroupSize,
            UnitOverride,
            InvertedGroupSize,
        }
        #endregion
    }
}
