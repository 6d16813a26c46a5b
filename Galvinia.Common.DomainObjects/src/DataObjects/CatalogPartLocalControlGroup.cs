/*
 * Holds one catalog part local control group as a change-notifying domain object built from its
 * reference model. CreateFromModel or the model constructor copies the scalar values straight into
 * backing fields, so no change events fire while loading. The related control type, switch type,
 * image and compatibility entry ID are attached afterwards through the Set methods, which also
 * raise no events. From then on each public setter raises SendPropertyChanging, stores the value
 * and raises SendPropertyChanged with a PropertyMembers name, but only when the value differs.
 * Child lists start empty and are replaced without notification.
 */
using System;
using System.Collections.Generic;

namespace Galvinia.Common.DomainObjects.DataObjects
{
    public class CatalogPartLocalControlGroup : DataObjectsPropertyEvents<CatalogPartLocalControlGroup>, DomainObjects.Interfaces.IKeyEntity<int>
    {
        /// <summary>
        /// Returns null for a null model instead of throwing, so callers mapping optional rows must
        /// check the result; otherwise it wraps the model through the copying constructor.
        /// </summary>
        public static CatalogPartLocalControlGroup CreateFromModel(Galvinia.Common.DomainObjects.DataModels.Reference.CatalogPartLocalControlGroupModel other)
        {
            if (other != null)
                return new CatalogPartLocalControlGroup(other);

            return null;
        }

        private int _CatalogPartLocalControlGroupID;
        private string _ControlGroupName;
        private int _RequiredSensorQuantity;
        private bool _HasPowerConnection;
        /// <summary>
        /// Stays null after model construction; only SetCompatibilityEntryID or the
        /// CompatibilityEntryID setter fill it.
        /// </summary>
        private int? _CompatibilityEntryID;

        /// <summary>
        /// Both child lists start empty on every instance, including model-built ones, because the
        /// model constructor does not fill them.
        /// </summary>
        private List<Galvinia.Common.DomainObjects.DataObjects.CatalogPartLocalControl> _CatalogPartLocalControls = new List<Galvinia.Common.DomainObjects.DataObjects.CatalogPartLocalControl>();
        private List<Galvinia.Common.DomainObjects.DataObjects.CatalogPartSensorCompatibility> _CatalogPartSensorCompatibilities = new List<Galvinia.Common.DomainObjects.DataObjects.CatalogPartSensorCompatibility>();

        /// <summary>
        /// Reads other without a check, so a null model throws NullReferenceException here;
        /// CreateFromModel is the null-tolerant path. Writes go to backing fields or private
        /// setters, so listeners hear nothing during the copy.
        /// </summary>
        public CatalogPartLocalControlGroup(Galvinia.Common.DomainObjects.DataModels.Reference.CatalogPartLocalControlGroupModel other)
        {
            this.CatalogPartImageID = other.CatalogPartImageID;
            this._CatalogPartLocalControlGroupID = other.CatalogPartLocalControlGroupID;
            this._ControlGroupName = other.ControlGroupName;
            this.ControlSwitchTypeID = other.ControlSwitchTypeID;
            this.ControlTypeID = other.ControlTypeID;
            this._HasPowerConnection = other.HasPowerConnection;
            this._RequiredSensorQuantity = other.RequiredSensorQuantity;
        }

        /// <summary>
        /// Set only by the model constructor; SetCatalogPartImage and the CatalogPartImage setter
        /// do not change this ID, so the two are not kept in step.
        /// </summary>
        public Nullable<int> CatalogPartImageID
        {
            get;
            private set;
        }

        public Nullable<int> ControlSwitchTypeID
        {
            get;
            private set;
        }

        public int ControlTypeID
        {
            get;
            private set;
        }

        /// <summary>
        /// These internal Set methods store the related object directly, without the changing and
        /// changed events that the public properties raise.
        /// </summary>
        internal void SetCatalogPartControlType(CatalogPartControlType catalogPartControlType)
        {
            this._CatalogPartControlType = catalogPartControlType;
        }

        internal void SetCatalogPartControlSwitchType(CatalogPartControlSwitchType catalogPartControlSwitchType)
        {
            this._CatalogPartControlSwitchType = catalogPartControlSwitchType;
        }

        internal void SetCatalogPartImage(CatalogPartImage catalogPartImage)
        {
            this._CatalogPartImage = catalogPartImage;
        }

        /// <summary>
        /// Public, unlike the other Set methods, and likewise raises no events; the
        /// CompatibilityEntryID property setter is the notifying path.
        /// </summary>
        public void SetCompatibilityEntryID(int compatibilityEntryID)
        {
            this._CompatibilityEntryID = compatibilityEntryID;
        }

        public CatalogPartLocalControlGroup()
        {
        }

        public int CatalogPartLocalControlGroupID
        {
            get
            {
                return this._CatalogPartLocalControlGroupID;
            }
            set
            {
                // Equal values return early, so assigning the current ID raises no events; the
                // same guard holds for every notifying setter here.
                if ((this._CatalogPartLocalControlGroupID != value))
                {
                    this.SendPropertyChanging();

                    this._CatalogPartLocalControlGroupID = value;

                    // PropertyMembers.CatalogPartLocalControlGroupID.ToString() yields
                    // "CatalogPartLocalControlGroupID", the same text as the property name.
                    this.SendPropertyChanged(PropertyMembers.CatalogPartLocalControlGroupID.ToString());
                }
            }
        }

        public string ControlGroupName
        {
            get
            {
                return this._ControlGroupName;
            }
            set
            {
                // String != compares contents, so an equal but separate string raises nothing,
                // while null to "" counts as a change.
                if ((this._ControlGroupName != value))
                {
                    this.SendPropertyChanging();

                    this._ControlGroupName = value;

                    this.SendPropertyChanged(PropertyMembers.ControlGroupName.ToString());
                }
            }
        }

        public int RequiredSensorQuantity
        {
            get
            {
                return this._RequiredSensorQuantity;
            }
            set
            {
                if ((this._RequiredSensorQuantity != value))
                {
                    this.SendPropertyChanging();

                    this._RequiredSensorQuantity = value;

                    this.SendPropertyChanged(PropertyMembers.RequiredSensorQuantity.ToString());
                }
            }
        }

        public bool HasPowerConnection
        {
            get
            {
                return this._HasPowerConnection;
            }
            set
            {
                if ((this._HasPowerConnection != value))
                {
                    this.SendPropertyChanging();

                    this._HasPowerConnection = value;

                    this.SendPropertyChanged(PropertyMembers.HasPowerConnection.ToString());
                }
            }
        }

        public List<Galvinia.Common.DomainObjects.DataObjects.CatalogPartLocalControl> CatalogPartLocalControls
        {
            get
            {
                return this._CatalogPartLocalControls;
            }
            // The setter swaps the whole list with no notification and accepts null, after which
            // readers get null instead of an empty list.
            set
            {
                this._CatalogPartLocalControls = value;
            }
        }
        /// <summary>
        /// Raises only the changing notification on this group, then points the control back at it;
        /// no changed event follows.
        /// </summary>
        private void attach_CatalogPartLocalControls_LocalControlGroupID(Galvinia.Common.DomainObjects.DataObjects.CatalogPartLocalControl entity)
        {
            this.SendPropertyChanging();
            entity.CatalogPartLocalControlGroup = this;
        }
        /// <summary>
        /// Mirror of attach: after the changing notification it clears the control's back reference
        /// to this group.
        /// </summary>
        private void detach_CatalogPartLocalControls_LocalControlGroupID(Galvinia.Common.DomainObjects.DataObjects.CatalogPartLocalControl entity)
        {
            this.SendPropertyChanging();
            entity.CatalogPartLocalControlGroup = null;
        }

        public List<Galvinia.Common.DomainObjects.DataObjects.CatalogPartSensorCompatibility> CatalogPartSensorCompatibilities
        {
            get
            {
                return this._CatalogPartSensorCompatibilities;
            }
            set
            {
                this._CatalogPartSensorCompatibilities = value;
            }
        }
        /// <summary>
        /// CatalogPartSensorCompatibility carries only ID fields, so attach and detach here raise
        /// the changing notification and touch nothing on the entity.
        /// </summary>
        private void attach_CatalogPartSensorCompatibilities_CatalogPartLocalControlGroupID(Galvinia.Common.DomainObjects.DataObjects.CatalogPartSensorCompatibility entity)
        {
            this.SendPropertyChanging();
        }
        private void detach_CatalogPartSensorCompatibilities_CatalogPartLocalControlGroupID(Galvinia.Common.DomainObjects.DataObjects.CatalogPartSensorCompatibility entity)
        {
            this.SendPropertyChanging();
        }

        public int? CompatibilityEntryID
        {
            get
            {
                return _CompatibilityEntryID;
            }
            set
            {
                if ((this._CompatibilityEntryID != value))
                {
                    this.SendPropertyChanging();

                    this._CompatibilityEntryID = value;

                    // The name sent here is the literal "CompatibilityEntryID", this property's
                    // name, which is not a PropertyMembers value. Listeners must match that
                    // exact string.
                    this.SendPropertyChanged("CompatibilityEntryID");
                }
            }
        }

        private CatalogPartControlSwitchType _CatalogPartControlSwitchType;
        public CatalogPartControlSwitchType CatalogPartControlSwitchType
        {
            get
            {
                return _CatalogPartControlSwitchType;
            }
            set
            {
                // For these object-typed properties the != operator decides whether events fire;
                // when the type does not overload it, only a different instance counts as a
                // change.
                if ((_CatalogPartControlSwitchType != value))
                {
                    this.SendPropertyChanging();

                    this._CatalogPartControlSwitchType = value;

                    this.SendPropertyChanged(PropertyMembers.CatalogPartControlSwitchType.ToString());
                }
            }
        }

        private CatalogPartControlType _CatalogPartControlType;
        public CatalogPartControlType CatalogPartControlType
        {
            get
            {
                return _CatalogPartControlType;
            }
            set
            {
                if ((_CatalogPartControlType != value))
                {
                    this.SendPropertyChanging();

                    this._CatalogPartControlType = value;

                    this.SendPropertyChanged(PropertyMembers.CatalogPartControlType.ToString());
                }
            }
        }

        private CatalogPartImage _CatalogPartImage;
        public CatalogPartImage CatalogPartImage
        {
            get
            {
                return _CatalogPartImage;
            }
            set
            {
                if ((_CatalogPartImage != value))
                {
                    this.SendPropertyChanging();

                    this._CatalogPartImage = value;

                    this.SendPropertyChanged(PropertyMembers.CatalogPartImage.ToString());
                }
            }
        }
        /// <summary>
        /// Satisfies IKeyEntity&lt;int&gt; by returning the group ID, so keyed lookups use the same
        /// value as CatalogPartLocalControlGroupID.
        /// </summary>
        public int ID
        {
            get { return this.CatalogPartLocalControlGroupID; }
        }

        /// <summary>
        /// Member names double as the property-name strings sent in change notifications, so
        /// renaming a member changes what listeners receive.
        /// </summary>
        public enum PropertyMembers
        {
            CatalogPartLocalControlGroupID
            , ControlGroupName
            , RequiredSensorQuantity
            , HasPowerConnection
            , CompatibilityLocalControlGroupEntry
            , CatalogPartControlSwitchType
            , CatalogPartControlType
            , CatalogPartImage
        }
    }
}
