/*
 * Links one Connection, its parent, to one DefaultComponent, its child, and turns that link into a
 * ConnectionDefaultComponentModel that carries only the two IDs. A link is built either from a
 * model, which stores only IDs, or from live objects, which are attached through the notifying
 * setters. ConnectionID prefers the attached Connection's ID over the stored one, while
 * DefaultComponentID is a value of its own.
 */
using System.Collections.Generic;

using Galvinia.Common.DomainObjects.Attributes;
using Galvinia.Common.DomainObjects.DataModels.Project;

namespace Galvinia.Common.DomainObjects.DataObjects
{
    public class ConnectionDefaultComponent
        : DataObjectsPropertyEvents<ConnectionDefaultComponent>
    {
        private DefaultComponent _DefaultComponent;
        private Connection _Connection;

        #region Data Model
        /// <summary>
        /// ConnectionID is read through its fallback rule, so an attached Connection's ID wins over
        /// the one that came from a model.
        /// </summary>
        public ConnectionDefaultComponentModel ToDataModel()
        {
            return new ConnectionDefaultComponentModel
            {
                ConnectionID = ConnectionID,
                DefaultComponentID = DefaultComponentID
            };
        }
        #endregion

        #region Constructors
        public ConnectionDefaultComponent()
        {

        }
        private System.Guid _connectionID;

        /// <summary>
        /// Returns null for a null model; the model constructor dereferences its argument directly
        /// and would throw NullReferenceException.
        /// </summary>
        public static ConnectionDefaultComponent CreateFromModel(ConnectionDefaultComponentModel other)
            => other == null ? null : new ConnectionDefaultComponent(other);

        public ConnectionDefaultComponent(ConnectionDefaultComponentModel other)
        {
            this._connectionID = other.ConnectionID;
            this.DefaultComponentID = other.DefaultComponentID;
        }

        #region Foreign Key Models
        /// <summary>
        /// Example: built from a model with ConnectionID A and no Connection attached, this returns
        /// A; once a Connection with ID B is attached, it returns B.
        /// </summary>
        public System.Guid ConnectionID => Connection?.ConnectionID ?? this._connectionID;
        #endregion

        #endregion

        /// <summary>
        /// These assign the fields directly, so they raise no change notifications and skip the
        /// detach step in the Connection setter.
        /// </summary>
        internal void SetDefaultComponent(DefaultComponent defaultComponent)
            => _DefaultComponent = defaultComponent;
        internal void SetConnection(Connection connection)
            => _Connection = connection;

        public ConnectionDefaultComponent(Connection connection, DefaultComponent defaultComponent)
        {
            this.Connection = connection;
            this.DefaultComponent = defaultComponent;
            // A null defaultComponent leaves this at Guid.Empty, and later changes to
            // DefaultComponent do not update it.
            this.DefaultComponentID = defaultComponent?.DefaultComponentID ?? default(System.Guid);
        }

        public System.Guid DefaultComponentID { get; set; }

        [Child] public DefaultComponent DefaultComponent
        {
            get => _DefaultComponent;
            set
            {
                var prev = _DefaultComponent;
                if (!ReferenceEquals(prev, value))
                {
                        SendPropertyChanging();
                    
                    //Detatch old property
                    if (prev != null)
                        _DefaultComponent = null;
                    
                    _DefaultComponent = value;
                    
                        SendPropertyChanged("DefaultComponent");
                }
            }
        }

        [Parent] public Connection Connection
        {
            get => _Connection;
            set
            {
                var prev = _Connection;
                if (!ReferenceEquals(prev, value))
                {
                    SendPropertyChanging();
                    //Detatch old property
                    if (prev != null)
                    {
                        // The field is cleared before the old parent is told, so any call back
                        // into this setter with null finds no change and returns.
                        _Connection = null;
                        prev.ConnectionDefaultComponent = null;
                    }
                    _Connection = value;
                    SendPropertyChanged("Connection");
                }
            }
        }

        /// <summary>
        /// The list always holds exactly one entry, which is null when no DefaultComponent is
        /// attached.
        /// </summary>
        protected override IEnumerable<IDataObjectsPropertyEvents> GetFlattenedListOfChildDomainObjects()
            => new List<IDataObjectsPropertyEvents> { this.DefaultComponent };

        public enum PropertyMembers
        {
            DefaultComponent = 0,
            Connection = 1,
        }
    }
}
