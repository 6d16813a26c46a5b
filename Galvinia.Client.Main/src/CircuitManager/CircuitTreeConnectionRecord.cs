/*
 * Presents a Connection as a tree row directly beneath its circuit, with name and order passed
 * through to the connection. Ownership and conflict coloring come from the circuit's owner.
 * Connection name and order change notifications are forwarded under the record's property names.
 */
using System;
using System.Drawing;
using System.Linq;
using System.ComponentModel;

using Galvinia.Common.DomainObjects.DataObjects;
using Galvinia.Common.DomainObjects.Interfaces;
using Galvinia.Common.Resources;
using Galvinia.Client.Model;
using Galvinia.Common.DomainObjects.DataObjects.Interfaces;
using Galvinia.Common.BizLib.EntityValidation;
using Galvinia.Common;

namespace Galvinia.Client.Main.CircuitManager
{
    public class CircuitTreeConnectionRecord : ACircuitTreeRecord<Connection>
    {
        #region Properties

        public override Guid ParentID
        {
            // A connection's parent row is the row of its circuit, reached through the
            // connection's Circuit reference.
            get { return Entity.Circuit.CircuitID; }
        }

        public override Guid ID
        {
            get { return Entity.ConnectionID; }
        }

        public override string Name
        {
            get { return Entity.ConnectionName; }
            set {Entity.ConnectionName = value; }
        }

        public override int Order
        {
            get { return Entity.ConnectionOrder; }
        }

        /// <summary>
        /// is the user able to modify the model
        /// </summary>
        public override bool IsCurrentUserOwner
        {
            get
            {
                // True when the SID of the circuit's owner user matches the current user's, or
                // when that owner's UserID is Guid.Empty, which opens the circuit to every user.
                return Entity.Circuit.CircuitOwnerUser.WindowsUserSecurityIdentifier == ProjectContext.Agent.CurrentUser.WindowsUserSecurityIdentifier 
                       || Entity.Circuit.CircuitOwnerUser.UserID == Guid.Empty;
            }
        }

        public override Color FontColor
        {
            get
            {
                // Red marks a conflict on the owner of the connection's circuit, so the connection
                // turns red together with its circuit.
                if (Entity.Circuit.CircuitOwner != null && Entity.Circuit.CircuitOwner.IsConflict == true) return Color.Red;
                return Color.Black;
            }
        }

        #endregion

        #region Constructor

        public CircuitTreeConnectionRecord(Connection connection, IHeatTraceContext projectContext)
            : base(connection, projectContext)
        {
            Entity.PropertyChanged += Entity_PropertyChanged;
        }

        private void Entity_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            // Only ConnectionName and ConnectionOrder are forwarded; other connection changes
            // raise nothing on this record.
            if (EnumHelper.TryParseEnum<Connection.PropertyMembers>(e.PropertyName) == Connection.PropertyMembers.ConnectionName)
            {
                SendPropertyChanged(PropertyMembers.Name);
            }
            else if (EnumHelper.TryParseEnum<Connection.PropertyMembers>(e.PropertyName) == Connection.PropertyMembers.ConnectionOrder)
            {
                SendPropertyChanged(PropertyMembers.Order);
            }        
        }

        #endregion
    }
}
