/*
 * Holds one switch amperage rating of a local control, tied to a maximum ambient temperature, as a
 * change-tracked domain object. It is built either empty or from a reference model. The model copy
 * writes the backing fields directly, so no change events fire and the base class does not mark
 * the object self-dirty. Each setter ignores an unchanged value; otherwise it raises
 * PropertyChanging, stores the value and raises PropertyChanged, which marks the object
 * self-dirty. The owning local control is held as an object, and its ID falls back to the key
 * copied from the model when no object is linked.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Galvinia.Common.Base;
using Galvinia.Common.DomainObjects.DataModels.Reference;
using Galvinia.Common.DomainObjects.Interfaces;

namespace Galvinia.Common.DomainObjects.DataObjects
{
    /// <summary>
    /// Switch amperage rating of a local control up to a maximum ambient temperature.
    /// </summary>
    public partial class CatalogPartControlMaxAmbientSwitchRating : DataObjectsPropertyEvents<CatalogPartControlMaxAmbientSwitchRating>, IKeyEntity<Int32>
    {
        #region Private Member Variable Declaration

        private Int32 _CatalogPartControlMaxAmbientSwitchRatingID;
        private Int32 _SwitchRatingMaxAmbientTempC;
        private Int32 _SwitchRatingAmperage;
        /// <summary>
        /// Null until SetCatalogPartLocalControl or the CatalogPartLocalControl setter assigns it.
        /// While it is null, CatalogPartLocalControlID reads the copied key instead.
        /// </summary>
        private CatalogPartLocalControl _CatalogPartLocalControl;

        #endregion

        #region Constructor
        public CatalogPartControlMaxAmbientSwitchRating() { }

        /// <summary>
        /// A null model gives null rather than an exception; the constructor below would throw when
        /// it reads from a null model.
        /// </summary>
        public static CatalogPartControlMaxAmbientSwitchRating CreateFromModel(CatalogPartControlMaxAmbientSwitchRatingModel other)
        {
            if (other == null)
                return null;

            return new CatalogPartControlMaxAmbientSwitchRating(other);
        }

        /// <summary>
        /// Writes fields, not properties, so the new object raises no events and keeps the base
        /// defaults of IsNew true and IsSelfDirty false.
        /// </summary>
        public CatalogPartControlMaxAmbientSwitchRating(CatalogPartControlMaxAmbientSwitchRatingModel other)
        {
            _CatalogPartControlMaxAmbientSwitchRatingID = other.CatalogPartControlMaxAmbientSwitchRatingID;
            _SwitchRatingMaxAmbientTempC = other.SwitchRatingMaxAmbientTempC;
            _SwitchRatingAmperage = other.SwitchRatingAmperage;
            _catalogPartLocalControlID = other.CatalogPartLocalControlID;
        }
        #endregion

        public Int32 CatalogPartControlMaxAmbientSwitchRatingID
        {
            get
            {
                return _CatalogPartControlMaxAmbientSwitchRatingID;
            }
            set
            {
                // Assigning the value already held is a no-op: no events are raised and the object
                // stays clean.
                if (this._CatalogPartControlMaxAmbientSwitchRatingID != value)
                {
                    SendPropertyChanging();
                    this._CatalogPartControlMaxAmbientSwitchRatingID = value;
                    SendPropertyChanged("CatalogPartControlMaxAmbientSwitchRatingID");
                }
            }
        }
        public Int32 SwitchRatingMaxAmbientTempC
        {
            get
            {
                return _SwitchRatingMaxAmbientTempC;
            }
            set
            {
                if (this._SwitchRatingMaxAmbientTempC != value)
                {
                    SendPropertyChanging();
                    this._SwitchRatingMaxAmbientTempC = value;
                    SendPropertyChanged("SwitchRatingMaxAmbientTempC");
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
                    SendPropertyChanging();
                    this._SwitchRatingAmperage = value;
                    SendPropertyChanged("SwitchRatingAmperage");
                }
            }
        }

        /// <summary>
        /// Written only by the model constructor. For example, a model key of 7 with no linked
        /// control reads 7; once a control whose CatalogPartID is 9 is linked, the property reads
        /// 9.
        /// </summary>
        private Int32 _catalogPartLocalControlID;
        /// <summary>
        /// The linked CatalogPartLocalControl's ID wins over the one copied from the model.
        /// </summary>
        public Int32 CatalogPartLocalControlID { get { return _CatalogPartLocalControl?.CatalogPartID ?? _catalogPartLocalControlID; } }

        /// <summary>
        /// Sets the field directly with no change events, for wiring up relations after loading.
        /// </summary>
        internal void SetCatalogPartLocalControl(CatalogPartLocalControl catalogPartLocalControl)
        {
            _CatalogPartLocalControl = catalogPartLocalControl;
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
                // The object casts force a reference comparison. Assigning a different instance,
                // even one that looks equal, raises events and marks this object self-dirty.
                if ((object)previousValue != (object)value)
                {
                    SendPropertyChanging();
                    this._CatalogPartLocalControl = value;
                    SendPropertyChanged("CatalogPartLocalControl");
                }
            }
        }

        /// <summary>
        /// Satisfies IKeyEntity by returning the CatalogPartControlMaxAmbientSwitchRatingID.
        /// </summary>
        public int ID
        {
            get { return CatalogPartControlMaxAmbientSwitchRatingID; }
        }

        #region Common Methods
        /// <summary>
        /// Member names match the property names, so passing a member to the base's
        /// SendPropertyChanged(Enum) raises PropertyChanged with the right name. The read-only
        /// CatalogPartLocalControlID is not listed.
        /// </summary>
        public enum PropertyMembers
        {
            CatalogPartControlMaxAmbientSwitchRatingID,
            SwitchRatingMaxAmbientTempC,
            SwitchRatingAmperage,
            CatalogPartLocalControl,
        }
        #endregion
    }
}
