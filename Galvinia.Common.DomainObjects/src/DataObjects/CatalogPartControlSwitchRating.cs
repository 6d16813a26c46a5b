/*
 * Wraps one voltage and amperage rating of a local-control switch as a change-notifying object.
 * Values from the reference model go straight into the backing fields, so construction raises no
 * change events. Later writes through the public setters call SendPropertyChanging before the
 * write and SendPropertyChanged after it, and only when the value actually differs. The model
 * gives the parent local control by ID. The parent can be attached as an object through
 * SetCatalogPartLocalControl or the CatalogPartLocalControl setter.
 */
using System;
using System.Data.Linq;
using System.Linq.Expressions;
using Galvinia.Common.DomainObjects.DataModels.Reference;
using Galvinia.Common.DomainObjects.Interfaces;

namespace Galvinia.Common.DomainObjects.DataObjects
{
    public class CatalogPartControlSwitchRating : DataObjectsPropertyEvents<CatalogPartControlSwitchRating>, IKeyEntity<Int32>
    {
        #region Private Member Variable Declaration

        private Int32 _CatalogPartControlSwitchRatingID;
        private Int32 _SwitchRatingVoltage;
        private Int32 _SwitchRatingAmperage;

        private CatalogPartLocalControl _CatalogPartLocalControl;

        #endregion

        #region Constructor
        public CatalogPartControlSwitchRating() { }

        public static CatalogPartControlSwitchRating CreateFromModel(CatalogPartControlSwitchRatingModel other)
        {
            if (other == null)
                return null;

            return new CatalogPartControlSwitchRating(other);
        }
        /// <summary>
        /// Assigns backing fields rather than properties, so building from a model fires no change
        /// notifications. The parent ID goes through its private setter.
        /// </summary>
        public CatalogPartControlSwitchRating(CatalogPartControlSwitchRatingModel other)
        {
            _CatalogPartControlSwitchRatingID = other.CatalogPartControlSwitchRatingID;
            CatalogPartLocalControlID = other.CatalogPartLocalControlID;
            _SwitchRatingAmperage = other.SwitchRatingAmperage;
            _SwitchRatingVoltage = other.SwitchRatingVoltage;
        }
        #endregion

        /// <summary>
        /// Attaches the parent object without raising change events. Being internal, only code in
        /// this assembly can link the parent this way. It does not update
        /// CatalogPartLocalControlID.
        /// </summary>
        internal void SetCatalogPartLocalControl(CatalogPartLocalControl catalogPartLocalControl)
        {
            _CatalogPartLocalControl = catalogPartLocalControl;
        }
        /// <summary>
        /// Set only from the model in the constructor. It is not kept in step with the
        /// CatalogPartLocalControl object reference.
        /// </summary>
        public System.Int32 CatalogPartLocalControlID { get; private set; }

        public Int32 CatalogPartControlSwitchRatingID
        {
            get
            {
                return _CatalogPartControlSwitchRatingID;
            }
            set
            {
                // Setting the current value again does nothing and fires no events. For example,
                // assigning 5 when the ID is already 5 has no effect.
                if (this._CatalogPartControlSwitchRatingID != value)
                {
                    Boolean suppressChangeEvents = PropertyChangeEventsEnabled;
                    SendPropertyChanging();
                    this._CatalogPartControlSwitchRatingID = value;
                    SendPropertyChanged("CatalogPartControlSwitchRatingID");
                    suppressChangeEvents = PropertyChangeEventsEnabled;
                }
            }
        }
        public Int32 SwitchRatingVoltage
        {
            get
            {
                return _SwitchRatingVoltage;
            }
            set
            {
                if (this._SwitchRatingVoltage != value)
                {
                    Boolean suppressChangeEvents = PropertyChangeEventsEnabled;
                    SendPropertyChanging();
                    this._SwitchRatingVoltage = value;
                    SendPropertyChanged("SwitchRatingVoltage");
                    suppressChangeEvents = PropertyChangeEventsEnabled;
                }
            }
        }
        public Int32 SwitchRatingAmperage
        {
            get
            {
                return _SwitchRatingAmperage;
            }
            set
            {
                if (this._SwitchRatingAmperage != value)
                {
                    Boolean suppressChangeEvents = PropertyChangeEventsEnabled;
                    SendPropertyChanging();
                    this._SwitchRatingAmperage = value;
                    SendPropertyChanged("SwitchRatingAmperage");
                    suppressChangeEvents = PropertyChangeEventsEnabled;
                }
            }
        }
        public CatalogPartLocalControl CatalogPartLocalControl
        {
            get
            {
                return _CatalogPartLocalControl;
            }
            set
            {
                CatalogPartLocalControl previousValue = this._CatalogPartLocalControl;
                // Compares references through object casts, so any equality operator on the parent
                // type is bypassed. Only a different instance, or a change to or from null, counts
                // as a change.
                if ((object)previousValue != (object)value)
                {
                    Boolean suppressChangeEvents = PropertyChangeEventsEnabled;
                    SendPropertyChanging();
                    if ((object)previousValue != null)
                    {
                        this._CatalogPartLocalControl = null;
                    }
                    this._CatalogPartLocalControl = value;
                    SendPropertyChanged("CatalogPartLocalControl");
                    suppressChangeEvents = PropertyChangeEventsEnabled;
                }
            }
        }

        /// <summary>
        /// Exposes the rating's key through IKeyEntity&lt;Int32&gt;. It is read-only and always
        /// equals CatalogPartControlSwitchRatingID.
        /// </summary>
        public int ID
        {
            get { return CatalogPartControlSwitchRatingID; }
        }

        #region Common Methods
        /// <summary>
        /// Names the four public change-notifying properties. The parent ID, which has a private
        /// setter, is not listed.
        /// </summary>
        public enum PropertyMembers
        {
            CatalogPartControlSwitchRatingID,
            SwitchRatingVoltage,
            SwitchRatingAmperage,
            CatalogPartLocalControl,
        }
        #endregion
    }
}
