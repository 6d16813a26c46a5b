/*
 * Represents a link between a Component and a CatalogPart. Its key and the two foreign IDs are
 * copied from a ComponentCatalogPartModel, and the related CatalogPart and Component objects are
 * attached afterwards through setters or the internal Set methods. Catalog number, description and
 * picture are read through the attached CatalogPart rather than stored here.
 * ComponentCatalogPartID, CatalogPart and Component raise the base class's changing and changed
 * notifications when assigned a different value. Equality, hashing and the IKeyEntity ID all rest
 * on ComponentCatalogPartID alone.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Drawing;

using Galvinia.Common;
using Galvinia.Common.DomainObjects.Interfaces;

using Galvinia.Common.DomainObjects.DataModels.Reference;

namespace Galvinia.Common.DomainObjects.DataObjects
{
    public class ComponentCatalogPart :
        DataObjectsPropertyEvents<ComponentCatalogPart>,
        IEquatable<ComponentCatalogPart>, IKeyEntity<int>
    {
        #region Properties

        /// <summary>
        /// Only the model constructor assigns this here; the setter is private, so outside code
        /// cannot change it later.
        /// </summary>
        public int ComponentID { get; private set; }

        /// <summary>
        /// Writes the backing field directly, so unlike the Component setter it raises no changing
        /// or changed notification.
        /// </summary>
        internal void SetComponent(Component component)
        {
            _Component = component;
        }
        /// <summary>
        /// Like SetComponent, this bypasses the CatalogPart setter and its notifications.
        /// </summary>
        internal void SetCatalogPart(CatalogPart catalogPart)
        {
            _CatalogPart = catalogPart;
        }
        #endregion Properties

        /// <summary>
        /// A plain public field: assigning it raises no notification. Nothing in this class updates
        /// it when CatalogPart is assigned.
        /// </summary>
        public int CatalogPartID;
        /// <summary>
        /// Each of these three getters dereferences CatalogPart. Neither constructor sets
        /// CatalogPart, so reading them before a catalog part is attached throws
        /// NullReferenceException.
        /// </summary>
        public string CatalogNumber { get { return this.CatalogPart.CatalogNumber; } }
        public string Description { get { return this.CatalogPart.Description; } }

        public Image Picture { get { return this.CatalogPart.Image; } }

        #region Constructors

        public ComponentCatalogPart() { }

        /// <summary>
        /// Returns null for a null model instead of calling the constructor, which would
        /// dereference it and throw.
        /// </summary>
        public static ComponentCatalogPart CreateFromModel(ComponentCatalogPartModel other)
        {
            if (other != null)
            {
                return new ComponentCatalogPart(other);
            }
            return null;
        }

        /// <summary>
        /// Copies only the three integer IDs. CatalogPart and Component stay null and the eight
        /// lists stay empty until the caller attaches them. The key is written to its field rather
        /// than through its property, so construction raises no change notification.
        /// </summary>
        public ComponentCatalogPart(ComponentCatalogPartModel other)
        {
            this.CatalogPartID = other.CatalogPartID;

            this._ComponentCatalogPartID = other.ComponentCatalogPartID;
            this.ComponentID = other.ComponentID;
        }

        #endregion Constructors

        #region Fields

        private int _ComponentCatalogPartID;
        private global::Galvinia.Common.DomainObjects.DataObjects.CatalogPart _CatalogPart;
        private global::Galvinia.Common.DomainObjects.DataObjects.Component _Component;
        /// <summary>
        /// These eight lists start empty, so their getters return a list rather than null unless a
        /// setter later assigns null.
        /// </summary>
        private global::System.Collections.Generic.List<global::Galvinia.Common.DomainObjects.DataObjects.ConnectionComponent> _ConnectionComponents_EndComponentCatalogPartID = new global::System.Collections.Generic.List<global::Galvinia.Common.DomainObjects.DataObjects.ConnectionComponent>();
        private global::System.Collections.Generic.List<global::Galvinia.Common.DomainObjects.DataObjects.ConnectionComponent> _ConnectionComponents_PowerComponentCatalogPartID = new global::System.Collections.Generic.List<global::Galvinia.Common.DomainObjects.DataObjects.ConnectionComponent>();
        private global::System.Collections.Generic.List<global::Galvinia.Common.DomainObjects.DataObjects.ConnectionComponent> _ConnectionComponents_SpliceComponentCatalogPartID = new global::System.Collections.Generic.List<global::Galvinia.Common.DomainObjects.DataObjects.ConnectionComponent>();
        private global::System.Collections.Generic.List<global::Galvinia.Common.DomainObjects.DataObjects.ConnectionComponent> _ConnectionComponents_TeeComponentCatalogPartID = new global::System.Collections.Generic.List<global::Galvinia.Common.DomainObjects.DataObjects.ConnectionComponent>();
        private global::System.Collections.Generic.List<global::Galvinia.Common.DomainObjects.DataObjects.DefaultComponent> _DefaultComponents_EndComponentCatalogPartID = new global::System.Collections.Generic.List<global::Galvinia.Common.DomainObjects.DataObjects.DefaultComponent>();
        private global::System.Collections.Generic.List<global::Galvinia.Common.DomainObjects.DataObjects.DefaultComponent> _DefaultComponents_PowerComponentCatalogPartID = new global::System.Collections.Generic.List<global::Galvinia.Common.DomainObjects.DataObjects.DefaultComponent>();
        private global::System.Collections.Generic.List<global::Galvinia.Common.DomainObjects.DataObjects.DefaultComponent> _DefaultComponents_SpliceComponentCatalogPartID = new global::System.Collections.Generic.List<global::Galvinia.Common.DomainObjects.DataObjects.DefaultComponent>();
        private global::System.Collections.Generic.List<global::Galvinia.Common.DomainObjects.DataObjects.DefaultComponent> _DefaultComponents_TeeComponentCatalogPartID = new global::System.Collections.Generic.List<global::Galvinia.Common.DomainObjects.DataObjects.DefaultComponent>();

        #endregion Fields

        #region Properties

        public int ComponentCatalogPartID
        {
            get { return _ComponentCatalogPartID; }
            set
            {
                // Assigning the current value does nothing. A different value raises
                // SendPropertyChanging before the write and SendPropertyChanged after it. The name
                // passed matches the PropertyMembers entry.
                if (_ComponentCatalogPartID != value)
                {
                    SendPropertyChanging();
                    _ComponentCatalogPartID = value;
                    SendPropertyChanged("ComponentCatalogPartID");
                }
            }
        }
        /// <summary>
        /// These list setters swap the whole list reference without any notification. Adding to or
        /// removing from a list is not tracked here either.
        /// </summary>
        public global::System.Collections.Generic.List<global::Galvinia.Common.DomainObjects.DataObjects.ConnectionComponent> ConnectionComponents_EndComponentCatalogPartID
        {
            get { return _ConnectionComponents_EndComponentCatalogPartID; }
            set { _ConnectionComponents_EndComponentCatalogPartID = value; }
        }
        public global::System.Collections.Generic.List<global::Galvinia.Common.DomainObjects.DataObjects.ConnectionComponent> ConnectionComponents_PowerComponentCatalogPartID
        {
            get { return _ConnectionComponents_PowerComponentCatalogPartID; }
            set { _ConnectionComponents_PowerComponentCatalogPartID = value; }
        }
        public global::System.Collections.Generic.List<global::Galvinia.Common.DomainObjects.DataObjects.ConnectionComponent> ConnectionComponents_SpliceComponentCatalogPartID
        {
            get { return _ConnectionComponents_SpliceComponentCatalogPartID; }
            set { _ConnectionComponents_SpliceComponentCatalogPartID = value; }
        }
        public global::System.Collections.Generic.List<global::Galvinia.Common.DomainObjects.DataObjects.ConnectionComponent> ConnectionComponents_TeeComponentCatalogPartID
        {
            get { return _ConnectionComponents_TeeComponentCatalogPartID; }
            set { _ConnectionComponents_TeeComponentCatalogPartID = value; }
        }
        public global::System.Collections.Generic.List<global::Galvinia.Common.DomainObjects.DataObjects.DefaultComponent> DefaultComponents_EndComponentCatalogPartID
        {
            get { return _DefaultComponents_EndComponentCatalogPartID; }
            set { _DefaultComponents_EndComponentCatalogPartID = value; }
        }
        public global::System.Collections.Generic.List<global::Galvinia.Common.DomainObjects.DataObjects.DefaultComponent> DefaultComponents_PowerComponentCatalogPartID
        {
            get { return _DefaultComponents_PowerComponentCatalogPartID; }
            set { _DefaultComponents_PowerComponentCatalogPartID = value; }
        }
        public global::System.Collections.Generic.List<global::Galvinia.Common.DomainObjects.DataObjects.DefaultComponent> DefaultComponents_SpliceComponentCatalogPartID
        {
            get { return _DefaultComponents_SpliceComponentCatalogPartID; }
            set { _DefaultComponents_SpliceComponentCatalogPartID = value; }
        }
        public global::System.Collections.Generic.List<global::Galvinia.Common.DomainObjects.DataObjects.DefaultComponent> DefaultComponents_TeeComponentCatalogPartID
        {
            get { return _DefaultComponents_TeeComponentCatalogPartID; }
            set { _DefaultComponents_TeeComponentCatalogPartID = value; }
        }

        #endregion Properties

        #region Object and CD Properties

        public global::Galvinia.Common.DomainObjects.DataObjects.CatalogPart CatalogPart
        {
            get { return _CatalogPart; }
            set
            {
                // The comparison uses reference identity, so assigning a separate but equal
                // CatalogPart instance still counts as a change and raises both notifications.
                if (!object.ReferenceEquals(_CatalogPart, value))
                {
                    SendPropertyChanging();
                    _CatalogPart = value;
                    SendPropertyChanged("CatalogPart");
                }
            }
        }

        public global::Galvinia.Common.DomainObjects.DataObjects.Component Component
        {
            get { return _Component; }
            set
            {
                if (!object.ReferenceEquals(_Component, value))
                {
                    SendPropertyChanging();
                    _Component = value;
                    SendPropertyChanged("Component");
                }
            }
        }

        #endregion Object and CD Properties

        #region Methods

        /// <summary>
        /// The cast to object keeps the null check to a plain reference comparison. Two instances
        /// match when their ComponentCatalogPartID values are equal, whatever their other IDs or
        /// references hold. For example, two newly built objects whose key is still 0 compare
        /// equal.
        /// </summary>
        public bool Equals(ComponentCatalogPart other)
        {
            if ((object)other != null)
            {
                return (other.ComponentCatalogPartID == this.ComponentCatalogPartID);
            }
            return false;
        }

        /// <summary>
        /// The "as" cast yields null for any other type, so comparing with a different type or with
        /// null returns false.
        /// </summary>
        public override bool Equals(object obj)
        {
            return this.Equals(obj as ComponentCatalogPart);
        }

        /// <summary>
        /// The hash uses the same single key as Equals, so equal objects hash alike. Changing
        /// ComponentCatalogPartID after the object is placed in a hash-based set or dictionary
        /// leaves it filed under the old hash.
        /// </summary>
        public override int GetHashCode()
        {
            return this.ComponentCatalogPartID.GetHashCode();
        }
        #endregion Methods

        #region Definitions

        /// <summary>
        /// Lists the three members whose setters raise change notifications. The list properties
        /// and CatalogPartID are not included.
        /// </summary>
        public enum PropertyMembers
        {
            ComponentCatalogPartID,
            CatalogPart,
            Component,
        }

        #endregion Definitions

        #region IKeyEntity<int> Members

        /// <summary>
        /// Satisfies IKeyEntity&lt;int&gt; by exposing ComponentCatalogPartID, the same value that
        /// equality uses.
        /// </summary>
        public int ID { get { return this.ComponentCatalogPartID; } }

        #endregion IKeyEntity<int> Members
    }
}
