/*
 * Represents a component row with change-notifying counts and flags, built from its reference
 * model. The model constructor copies values into backing fields and ComponentTypeID, so no events
 * are raised. The CompatibilityEntry and ComponentType objects are attached afterwards through
 * their Set methods, which also skip events. From then on each public setter raises
 * SendPropertyChanging, stores the value and raises SendPropertyChanged with a PropertyMembers
 * name, only when the value differs. Catalog part children sit in a list whose attach and detach
 * helpers set or clear each child's Component back reference.
 */
using System.Collections.Generic;

namespace Galvinia.Common.DomainObjects.DataObjects
{
    public class Component : DataObjectsPropertyEvents<Component>
    {
        /// <summary>
        /// A null model yields null rather than an exception.
        /// </summary>
        public static Component CreateFromModel(Galvinia.Common.DomainObjects.DataModels.Reference.ComponentModel other)
        {
            if (other != null)
                return new Component(other);

            return null;
        }

        private int _ComponentID;
        private bool _IsParallelConfiguration;
        private int _PETK;
        private int _SCTK;
        private int _ET;
        private int _MaxCableConnections;
        /// <summary>
        /// Nullable, so null is a third state distinct from false.
        /// </summary>
        private bool? _AreKitsPerCablePass;

        private CompatibilityEntry _CompatibilityEntry;

        /// <summary>
        /// A public field, not a property, so changes to it raise no notifications and do not touch
        /// the CompatibilityEntry object.
        /// </summary>
        public int CompatibilityEntryID;

        /// <summary>
        /// Starts empty, and the model constructor leaves it so.
        /// </summary>
        private List<Galvinia.Common.DomainObjects.DataObjects.ComponentCatalogPart> _ComponentCatalogParts = new List<Galvinia.Common.DomainObjects.DataObjects.ComponentCatalogPart>();

        /// <summary>
        /// A null model throws NullReferenceException on the first read.
        /// </summary>
        public Component(Galvinia.Common.DomainObjects.DataModels.Reference.ComponentModel other)
        {
            this._AreKitsPerCablePass = other.AreKitsPerCablePass;
            this.CompatibilityEntryID = other.CompatibilityEntryID;
            this._ComponentID = other.ComponentID;
            this.ComponentTypeID = other.ComponentTypeID;
            this._ET = other.ET;
            this._IsParallelConfiguration = other.IsParallelConfiguration;
            this._MaxCableConnections = other.MaxCableConnections;
            this._PETK = other.PETK;
            this._SCTK = other.SCTK;
        }

        /// <summary>
        /// Set only in the model constructor; SetComponentType and the ComponentType setter leave
        /// it unchanged.
        /// </summary>
        public int ComponentTypeID
        {
            get;
            private set;
        }

        /// <summary>
        /// Internal, while SetComponentType is public; both store the object directly and raise no
        /// events.
        /// </summary>
        internal void SetCompatibilityEntry(CompatibilityEntry compatibilityEntry)
        {
            this._CompatibilityEntry = compatibilityEntry;
        }

        public void SetComponentType(ComponentType componentType)
        {
            this._ComponentType = componentType;
        }

        public Component()
        {
        }

        public int ComponentID
        {
            get
            {
                return this._ComponentID;
            }
            set
            {
                if ((this._ComponentID != value))
                {
                    this.SendPropertyChanging();

                    this._ComponentID = value;

                    this.SendPropertyChanged(PropertyMembers.ComponentID.ToString());
                }
            }
        }

        public bool IsParallelConfiguration
        {
            get
            {
                return this._IsParallelConfiguration;
            }
            set
            {
                if ((this._IsParallelConfiguration != value))
                {
                    this.SendPropertyChanging();

                    this._IsParallelConfiguration = value;

                    this.SendPropertyChanged(PropertyMembers.IsParallelConfiguration.ToString());
                }
            }
        }

        public int PETK
        {
            get
            {
                return this._PETK;
            }
            set
            {
                if ((this._PETK != value))
                {
                    this.SendPropertyChanging();

                    this._PETK = value;

                    this.SendPropertyChanged(PropertyMembers.PETK.ToString());
                }
            }
        }

        public int SCTK
        {
            get
            {
                return this._SCTK;
            }
            set
            {
                if ((this._SCTK != value))
                {
                    this.SendPropertyChanging();

                    this._SCTK = value;

                    this.SendPropertyChanged(PropertyMembers.SCTK.ToString());
                }
            }
        }

        public int ET
        {
            get
            {
                return this._ET;
            }
            set
            {
                if ((this._ET != value))
                {
                    this.SendPropertyChanging();

                    this._ET = value;

                    this.SendPropertyChanged(PropertyMembers.ET.ToString());
                }
            }
        }

        public int MaxCableConnections
        {
            get
            {
                return this._MaxCableConnections;
            }
            set
            {
                if ((this._MaxCableConnections != value))
                {
                    this.SendPropertyChanging();

                    this._MaxCableConnections = value;

                    this.SendPropertyChanged(PropertyMembers.MaxCableConnections.ToString());
                }
            }
        }

        public bool? AreKitsPerCablePass
        {
            get
            {
                return this._AreKitsPerCablePass;
            }
            set
            {
                // Lifted bool? comparison: null to false or false to null counts as a change and
                // raises both events, while null to null does not.
                if ((this._AreKitsPerCablePass != value))
                {
                    this.SendPropertyChanging();

                    this._AreKitsPerCablePass = value;

                    this.SendPropertyChanged(PropertyMembers.AreKitsPerCablePass.ToString());
                }
            }
        }

        public List<Galvinia.Common.DomainObjects.DataObjects.ComponentCatalogPart> ComponentCatalogParts
        {
            get
            {
                return this._ComponentCatalogParts;
            }
            // Swaps the whole list without notification and accepts null.
            set
            {
                this._ComponentCatalogParts = value;
            }
        }
        /// <summary>
        /// Raises changing on this component, then points the child at it; no changed event
        /// follows, and detach clears the reference the same way.
        /// </summary>
        private void attach_ComponentCatalogParts_ComponentID(Galvinia.Common.DomainObjects.DataObjects.ComponentCatalogPart entity)
        {
            this.SendPropertyChanging();
            entity.Component = this;
        }
        private void detach_ComponentCatalogParts_ComponentID(Galvinia.Common.DomainObjects.DataObjects.ComponentCatalogPart entity)
        {
            this.SendPropertyChanging();
            entity.Component = null;
        }

        /// <summary>
        /// Setting this object leaves the CompatibilityEntryID field as it was, so the two can
        /// differ until the caller updates both.
        /// </summary>
        public CompatibilityEntry CompatibilityEntry
        {
            get
            {
                return _CompatibilityEntry;
            }
            set
            {
                if ((_CompatibilityEntry != value))
                {
                    this.SendPropertyChanging();

                    this._CompatibilityEntry = value;

                    this.SendPropertyChanged(PropertyMembers.CompatibilityEntry.ToString());
                }
            }
        }

        private ComponentType _ComponentType;
        public ComponentType ComponentType
        {
            get
            {
                return _ComponentType;
            }
            set
            {
                // Events fire only when != reports a difference, which for a type without an
                // operator overload means a different instance.
                if ((_ComponentType != value))
                {
                    this.SendPropertyChanging();

                    this._ComponentType = value;

                    this.SendPropertyChanged(PropertyMembers.ComponentType.ToString());
                }
            }
        }

        /// <summary>
        /// Names here become the strings in change notifications, for example
        /// PropertyMembers.PETK.ToString() gives "PETK".
        /// </summary>
        public enum PropertyMembers
        {
            ComponentID
            , IsParallelConfiguration
            , PETK
            , SCTK
            , ET
            , MaxCableConnections
            , AreKitsPerCablePass

            , CompatibilityEntry
            , ComponentType
        }
    }
}
