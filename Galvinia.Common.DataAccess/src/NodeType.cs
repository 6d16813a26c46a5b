/*
 * Maps one row of the NodeType table, which names a node type and stores its InSegments and
 * OutSegments counts, together with the Node rows that use it. Scalar setters notify around each
 * real change. The Nodes_NodeTypeID set keeps each Node's NodeType reference matched to its
 * membership through attach and detach callbacks. EnumValue turns the row's key into an
 * e_NodeType.
 */
namespace Galvinia.Common.DataAccess
{
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Data.Linq;
    using System.Data.Linq.Mapping;
    using System.Linq;
    using Galvinia.Common.Base;
    using Galvinia.Common.DataAccess.Interfaces;

    /// <summary>
    /// Row of the NodeType table.
    /// </summary>
    [Table(Name = "NodeType")]
    public partial class NodeType : IKeyEntity<int>, IKeyEntity, INotifyPropertyChanging, INotifyPropertyChanged, ICompuTraceEntity
    {
        private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);

        private int _NodeTypeID;
        private string _NodeTypeName;
        private string _Description;
        private int _InSegments;
        private int _OutSegments;

        /// <summary>
        /// Built once in the constructor; new contents go through Assign, so the callbacks still
        /// fire.
        /// </summary>
        private EntitySet<Node> _Nodes_NodeTypeID;

        public bool PropertyChangeEventsEnabled { get; set; }

        public event PropertyChangingEventHandler PropertyChanging;
        public event PropertyChangedEventHandler PropertyChanged;

        public virtual void SendPropertyChanging()
        {
            if (PropertyChanging != null && PropertyChangeEventsEnabled)
            {
                this.PropertyChanging(this, emptyChangingEventArgs);
            }
        }

        public virtual void SendPropertyChanged(String propertyName)
        {
            if (PropertyChanged != null && PropertyChangeEventsEnabled)
            {
                this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }

        public NodeType()
        {
            this.PropertyChangeEventsEnabled = true;
            // Binds the attach and detach handlers, so every change of membership updates that
            // Node's NodeType.
            this._Nodes_NodeTypeID = new EntitySet<Node>(new Action<Node>(this.attach_Nodes_NodeTypeID), new Action<Node>(this.detach_Nodes_NodeTypeID));
        }

        public enum PropertyMembers
        {
            NodeTypeID, NodeTypeName, Description, InSegments, OutSegments
        };

        /// <summary>
        /// Database-generated key; EnumValue relies on this number lining up with the e_NodeType
        /// values.
        /// </summary>
        [Column(Storage = "_NodeTypeID", AutoSync = AutoSync.OnInsert, DbType = "Int NOT NULL IDENTITY", IsPrimaryKey = true, IsDbGenerated = true, UpdateCheck = UpdateCheck.Never)]
        public int NodeTypeID
        {
            get { return this._NodeTypeID; }
            set { if (this._NodeTypeID != value) { this.SendPropertyChanging(); this._NodeTypeID = value; this.SendPropertyChanged("NodeTypeID"); } }
        }

        /// <summary>
        /// At most two characters.
        /// </summary>
        [Column(Storage = "_NodeTypeName", DbType = "VarChar(2) NOT NULL", CanBeNull = false)]
        public string NodeTypeName
        {
            get { return this._NodeTypeName; }
            set { if (this._NodeTypeName != value) { this.SendPropertyChanging(); this._NodeTypeName = value; this.SendPropertyChanged("NodeTypeName"); } }
        }

        [Column(Storage = "_Description", DbType = "NVarChar(100) NOT NULL", CanBeNull = false)]
        public string Description
        {
            get { return this._Description; }
            set { if (this._Description != value) { this.SendPropertyChanging(); this._Description = value; this.SendPropertyChanged("Description"); } }
        }

        /// <summary>
        /// InSegments and OutSegments are stored counts only; this class never checks them against
        /// a Node's actual segments.
        /// </summary>
        [Column(Storage = "_InSegments", DbType = "Int NOT NULL")]
        public int InSegments
        {
            get { return this._InSegments; }
            set { if (this._InSegments != value) { this.SendPropertyChanging(); this._InSegments = value; this.SendPropertyChanged("InSegments"); } }
        }

        [Column(Storage = "_OutSegments", DbType = "Int NOT NULL")]
        public int OutSegments
        {
            get { return this._OutSegments; }
            set { if (this._OutSegments != value) { this.SendPropertyChanging(); this._OutSegments = value; this.SendPropertyChanged("OutSegments"); } }
        }

        /// <summary>
        /// A Node is in this set when its NodeTypeID equals this row's key.
        /// </summary>
        [Association(Name = "NodeType_Node", Storage = "_Nodes_NodeTypeID", ThisKey = "NodeTypeID", OtherKey = "NodeTypeID")]
        public EntitySet<Node> Nodes_NodeTypeID
        {
            get { return this._Nodes_NodeTypeID; }
            set { this._Nodes_NodeTypeID.Assign(value); }
        }

        /// <summary>
        /// Raises this type's PropertyChanging before pointing the node at this type.
        /// </summary>
        private void attach_Nodes_NodeTypeID(Node entity) { this.SendPropertyChanging(); entity.NodeType = this; }

        /// <summary>
        /// Removal only clears the node's type reference; the node itself stays.
        /// </summary>
        private void detach_Nodes_NodeTypeID(Node entity) { this.SendPropertyChanging(); entity.NodeType = null; }

        #region This part is manually maintained, not code generated
        /// <summary>
        /// Converts NodeTypeID through EnumHelper.ToEnum on every read, so it always follows the
        /// current key and has no setter; before insert it converts the default id of 0.
        /// </summary>
        public e_NodeType EnumValue
        {
            get { return EnumHelper.ToEnum<e_NodeType>(NodeTypeID); }
        }
        #endregion
    }
}
