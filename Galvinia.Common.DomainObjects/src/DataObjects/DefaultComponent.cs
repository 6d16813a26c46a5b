/*
 * Holds one set of default catalog part choices (end, tee, power, splice, sensor, local control)
 * plus a control type selection, and converts it to and from DefaultComponentModel. A model
 * supplies only nullable IDs, which are kept in backing fields. Attached objects, set through the
 * notifying properties or the internal Set methods, take precedence when IDs are read. The import
 * constructor instead resolves each ID against an IReferenceDataStore and attaches the matching
 * objects. Two lists hold the link objects that point at this component from connections and
 * projects.
 */
using System;
using System.Collections.Generic;
using System.Linq;

using Galvinia.Common.DomainObjects.Attributes;
using Galvinia.Common.DomainObjects.DataModels.Project;
using Galvinia.Common.DomainObjects.DataStores;

namespace Galvinia.Common.DomainObjects.DataObjects
{
    public class DefaultComponent
        : DataObjectsPropertyEvents<DefaultComponent>
    {
        #region Data Model
        // The backing fields for foreign key properties
        private System.Nullable<System.Guid> _endComponentCatalogPartID;
        private System.Nullable<System.Guid> _localControlID;
        private System.Nullable<int> _localControlTypeSelectionID;
        private System.Nullable<System.Guid> _powerComponentCatalogPartID;
        private System.Nullable<System.Guid> _sensorID;
        private System.Nullable<System.Guid> _spliceComponentCatalogPartID;
        private System.Nullable<System.Guid> _teeComponentCatalogPartID;

        private System.Guid _DefaultComponentID;
        /// <summary>
        /// Attached objects; when one is non-null its ID overrides the matching nullable ID field
        /// above.
        /// </summary>
        private SelectableCatalogPart _CatalogPartLocalControl;
        private SelectableCatalogPart _CatalogPartSensor;
        private SelectableCatalogPart _EndComponentCatalogPart;
        private SelectableCatalogPart _PowerComponentCatalogPart;
        private SelectableCatalogPart _SpliceComponentCatalogPart;
        private SelectableCatalogPart _TeeComponentCatalogPart;
        private ComponentControlTypeSelection _ComponentControlTypeSelection;

        /// <summary>
        /// Each ID comes from the attached object when there is one, else from the field copied
        /// from a model. Example: built from a model with SensorID S, this writes S; after
        /// CatalogPartSensor is set to a part with ID P, it writes P; if CatalogPartSensor is later
        /// set back to null, it writes S again rather than null.
        /// </summary>
        public DefaultComponentModel ToDataModel()
        {
            return new DefaultComponentModel
            {
                DefaultComponentID = _DefaultComponentID,
                EndComponentCatalogPartID
                     = _EndComponentCatalogPart?.SelectableCatalogPartID ?? _endComponentCatalogPartID,
                LocalControlID
                     = _CatalogPartLocalControl?.SelectableCatalogPartID ?? _localControlID,
                LocalControlTypeSelectionID
                     = _ComponentControlTypeSelection?.ComponentControlTypeSelectionID ?? _localControlTypeSelectionID,
                PowerComponentCatalogPartID
                     = _PowerComponentCatalogPart?.SelectableCatalogPartID ?? _powerComponentCatalogPartID,
                SensorID
                     = _CatalogPartSensor?.SelectableCatalogPartID ?? _sensorID,
                SpliceComponentCatalogPartID
                     = _SpliceComponentCatalogPart?.SelectableCatalogPartID ?? _spliceComponentCatalogPartID,
                TeeComponentCatalogPartID
                     = _TeeComponentCatalogPart?.SelectableCatalogPartID ?? _teeComponentCatalogPartID
            };
        }

        /// <summary>
        /// Returns null for a null model; the model constructor dereferences its argument and would
        /// throw NullReferenceException.
        /// </summary>
        public static DefaultComponent CreateFromModel(DefaultComponentModel other) => other == null ? null : new DefaultComponent(other);
        #endregion

        #region Constructors
        public DefaultComponent()
        {
        }

        /// <summary>
        /// Only IDs are copied, straight into the fields, so no change notifications fire and every
        /// object reference stays null until it is assigned.
        /// </summary>
        public DefaultComponent(DefaultComponentModel other)
        {
            this._DefaultComponentID = other.DefaultComponentID;
            this._endComponentCatalogPartID = other.EndComponentCatalogPartID;
            this._localControlID = other.LocalControlID;
            this._localControlTypeSelectionID = other.LocalControlTypeSelectionID;
            this._powerComponentCatalogPartID = other.PowerComponentCatalogPartID;
            this._sensorID = other.SensorID;
            this._spliceComponentCatalogPartID = other.SpliceComponentCatalogPartID;
            this._teeComponentCatalogPartID = other.TeeComponentCatalogPartID;
        }

        /// <summary>
        /// A null df leaves every member at its default, and dataStore is then never touched.
        /// Otherwise every assignment goes through a notifying property. SingleOrDefault gives null
        /// when no entry matches, so that slot stays empty and its ID reads as null, and it throws
        /// InvalidOperationException when two entries share the ID.
        /// </summary>
        public DefaultComponent(ImportExportObjects.Models.DefaultComponent df, IReferenceDataStore dataStore)
        {
            if (df != null)
            {
                this.DefaultComponentID = df.DefaultComponentID;

                this.EndComponentCatalogPart
                    = dataStore.DefaultSelectableCatalogParts.SingleOrDefault(x => x.SelectableCatalogPartID == df.EndComponentCatalogPartID);

                this.TeeComponentCatalogPart
                    = dataStore.DefaultSelectableCatalogParts.SingleOrDefault(x => x.SelectableCatalogPartID == df.TeeComponentCatalogPartID);

                this.PowerComponentCatalogPart
                    = dataStore.DefaultSelectableCatalogParts.SingleOrDefault(x => x.SelectableCatalogPartID == df.PowerComponentCatalogPartID);

                this.SpliceComponentCatalogPart
                    = dataStore.DefaultSelectableCatalogParts.SingleOrDefault(x => x.SelectableCatalogPartID == df.SpliceComponentCatalogPartID);

                // Sensor and local control parts are looked up in the same
                // DefaultSelectableCatalogParts collection as the end, tee, power and splice
                // parts.
                this.CatalogPartSensor
                    = dataStore.DefaultSelectableCatalogParts.SingleOrDefault(x => x.SelectableCatalogPartID == df.SensorID);

                this.CatalogPartLocalControl
                    = dataStore.DefaultSelectableCatalogParts.SingleOrDefault(x => x.SelectableCatalogPartID == df.LocalControlID);

                // The control type comes from a separate ComponentControlTypeSelections collection
                // and is matched on its int ID.
                this.ComponentControlTypeSelection
                    = dataStore.ComponentControlTypeSelections.SingleOrDefault(x => x.ComponentControlTypeSelectionID == df.LocalControlTypeSelectionID);
            }
        }
        #endregion

        #region Foreign Key Models
        /// <summary>
        /// These read-only IDs apply the same fallback as ToDataModel: the attached object's ID
        /// first, else the ID stored from a model, else null.
        /// </summary>
        public System.Nullable<System.Guid> EndComponentCatalogPartID => EndComponentCatalogPart?.SelectableCatalogPartID ?? this._endComponentCatalogPartID;

        public System.Nullable<System.Guid> LocalControlID => CatalogPartLocalControl?.SelectableCatalogPartID ?? this._localControlID;

        public System.Nullable<int> LocalControlTypeSelectionID => ComponentControlTypeSelection?.ComponentControlTypeSelectionID ?? this._localControlTypeSelectionID;

        public System.Nullable<System.Guid> PowerComponentCatalogPartID => PowerComponentCatalogPart?.SelectableCatalogPartID ?? this._powerComponentCatalogPartID;

        public System.Nullable<System.Guid> SensorID => CatalogPartSensor?.SelectableCatalogPartID ?? this._sensorID;

        public System.Nullable<System.Guid> SpliceComponentCatalogPartID => SpliceComponentCatalogPart?.SelectableCatalogPartID ?? this._spliceComponentCatalogPartID;

        public System.Nullable<System.Guid> TeeComponentCatalogPartID => TeeComponentCatalogPart?.SelectableCatalogPartID ?? this._teeComponentCatalogPartID;
        #endregion

        /// <summary>
        /// These assign the fields directly, bypassing the change notifications that the matching
        /// public properties raise.
        /// </summary>
        internal void SetComponentControlTypeSelection(ComponentControlTypeSelection componentControlTypeSelection)
            => _ComponentControlTypeSelection = componentControlTypeSelection;
        internal void SetCatalogPartLocalControl(SelectableCatalogPart catalogPartLocalControl)
            => _CatalogPartLocalControl = catalogPartLocalControl;
        internal void SetEndComponentCatalogPart(SelectableCatalogPart endComponentCatalogPart)
            => _EndComponentCatalogPart = endComponentCatalogPart;
        internal void SetPowerComponentCatalogPart(SelectableCatalogPart powerComponentCatalogPart)
            => _PowerComponentCatalogPart = powerComponentCatalogPart;
        internal void SetSpliceComponentCatalogPart(SelectableCatalogPart spliceComponentCatalogPart)
            => _SpliceComponentCatalogPart = spliceComponentCatalogPart;
        internal void SetTeeComponentCatalogPart(SelectableCatalogPart teeComponentCatalogPart)
            => _TeeComponentCatalogPart = teeComponentCatalogPart;
        internal void SetCatalogPartSensor(SelectableCatalogPart catalogPartSensor)
            => _CatalogPartSensor = catalogPartSensor;

        /// <summary>
        /// Notifications are raised only when the new ID differs from the current one.
        /// </summary>
        public System.Guid DefaultComponentID { get { return _DefaultComponentID; } set { if (_DefaultComponentID != value) { SendPropertyChanging(); _DefaultComponentID = value; SendPropertyChanged("DefaultComponentID"); } } }

        /// <summary>
        /// The getter returns the live list, so callers can add and remove entries without any
        /// notification. The setter swaps in a new list silently and accepts null.
        /// </summary>
        [Parent] public System.Collections.Generic.List<ConnectionDefaultComponent> ConnectionDefaultComponents
        {
            get => _ConnectionDefaultComponents;
            set => this._ConnectionDefaultComponents = value;
        }

        /// <summary>
        /// Starts as an empty list, so the getter returns null only after null has been assigned.
        /// </summary>
        private System.Collections.Generic.List<ConnectionDefaultComponent> _ConnectionDefaultComponents = new System.Collections.Generic.List<ConnectionDefaultComponent>();

        /// <summary>
        /// Signals a pending change on this object, then points the link entity back at this
        /// component.
        /// </summary>
        private void attach_ConnectionDefaultComponents_DefaultComponentID(ConnectionDefaultComponent entity)
        {
            this.SendPropertyChanging();
            entity.DefaultComponent = this;
        }

        /// <summary>
        /// Signals a pending change, then clears the link entity's reference to this component.
        /// </summary>
        private void detach_ConnectionDefaultComponents_DefaultComponentID(ConnectionDefaultComponent entity)
        {
            this.SendPropertyChanging();
            entity.DefaultComponent = null;
        }

        [Parent] public System.Collections.Generic.List<ProjectDefaultComponent> ProjectDefaultComponents
        {
            get => _ProjectDefaultComponents;
            set => this._ProjectDefaultComponents = value;
        }

        private System.Collections.Generic.List<ProjectDefaultComponent> _ProjectDefaultComponents = new System.Collections.Generic.List<ProjectDefaultComponent>();

        /// <summary>
        /// Same attach pattern as for the connection links, applied to ProjectDefaultComponent
        /// entities.
        /// </summary>
        private void attach_ProjectDefaultComponents_DefaultComponentID(ProjectDefaultComponent entity)
        {
            this.SendPropertyChanging();
            entity.DefaultComponent = this;
        }

        private void detach_ProjectDefaultComponents_DefaultComponentID(ProjectDefaultComponent entity)
        {
            this.SendPropertyChanging();
            entity.DefaultComponent = null;
        }

        /// <summary>
        /// Each setter compares by reference: assigning the instance already held raises nothing,
        /// while any other value, null included, raises the changing and changed notifications. The
        /// notifications for the end, power, splice and tee parts pass names of the form
        /// ComponentCatalogPart_…ID rather than the property name, so listeners have to match on
        /// those strings.
        /// </summary>
        public SelectableCatalogPart CatalogPartLocalControl { get { return _CatalogPartLocalControl; } set { if (!ReferenceEquals(_CatalogPartLocalControl, value)) { SendPropertyChanging(); _CatalogPartLocalControl = value; SendPropertyChanged("CatalogPartLocalControl"); } } }
        public SelectableCatalogPart CatalogPartSensor { get { return _CatalogPartSensor; } set { if (!ReferenceEquals(_CatalogPartSensor, value)) { SendPropertyChanging(); _CatalogPartSensor = value; SendPropertyChanged("CatalogPartSensor"); } } }
        public SelectableCatalogPart EndComponentCatalogPart { get { return _EndComponentCatalogPart; } set { if (!ReferenceEquals(_EndComponentCatalogPart, value)) { SendPropertyChanging(); _EndComponentCatalogPart = value; SendPropertyChanged("ComponentCatalogPart_EndComponentCatalogPartID"); } } }
        public SelectableCatalogPart PowerComponentCatalogPart { get { return _PowerComponentCatalogPart; } set { if (!ReferenceEquals(_PowerComponentCatalogPart, value)) { SendPropertyChanging(); _PowerComponentCatalogPart = value; SendPropertyChanged("ComponentCatalogPart_PowerComponentCatalogPartID"); } } }
        public SelectableCatalogPart SpliceComponentCatalogPart { get { return _SpliceComponentCatalogPart; } set { if (!ReferenceEquals(_SpliceComponentCatalogPart, value)) { SendPropertyChanging(); _SpliceComponentCatalogPart = value; SendPropertyChanged("ComponentCatalogPart_SpliceComponentCatalogPartID"); } } }
        public SelectableCatalogPart TeeComponentCatalogPart { get { return _TeeComponentCatalogPart; } set { if (!ReferenceEquals(_TeeComponentCatalogPart, value)) { SendPropertyChanging(); _TeeComponentCatalogPart = value; SendPropertyChanged("ComponentCatalogPart_TeeComponentCatalogPartID"); } } }
        public ComponentControlTypeSelection ComponentControlTypeSelection { get { return _ComponentControlTypeSelection; } set { if (!ReferenceEquals(_ComponentControlTypeSelection, value)) { SendPropertyChanging(); _ComponentControlTypeSelection = value; SendPropertyChanged("ComponentControlTypeSelection"); } } }

        /// <summary>
        /// No part and no CatalogPart is checked for null, so reading this without a power part
        /// attached throws NullReferenceException.
        /// </summary>
        public string PowerKitName => PowerComponentCatalogPart.CatalogPart.CatalogNumber;

        /// <summary>
        /// Single throws InvalidOperationException unless exactly one selection has a
        /// CatalogPartControlType whose ID is 2. The result goes through the notifying property, so
        /// listeners are told only if it replaces a different instance.
        /// </summary>
        public void SetDefaults(IReferenceDataStore dataContext)
        {
            this.ComponentControlTypeSelection
                    = dataContext.ComponentControlTypeSelections.Single(ccts => ccts.CatalogPartControlType != null && ccts.CatalogPartControlType.ID == 2);
        }

        /// <summary>
        /// Numbers the eight properties 0 to 7 in declaration order.
        /// </summary>
        public enum PropertyMembers
        {
            DefaultComponentID = 0,
            CatalogPartLocalControl = 1,
            CatalogPartSensor = 2,
            EndComponentCatalogPart = 3,
            PowerComponentCatalogPart = 4,
            SpliceComponentCatalogPart = 5,
            TeeComponentCatalogPart = 6,
            ComponentControlTypeSelection = 7,
        }
    }
}
