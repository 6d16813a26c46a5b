/*
 * Change-tracked reference object for a node type: its ID, name, description and segment-in and
 * segment-out counts. It is built empty or copied from a reference model without events. The model
 * copy leaves the node list as the empty list the field starts with. The boolean helpers convert
 * NodeTypeID to e_NodeType and test it against fixed sets of members, so their answers depend on
 * the stored IDs matching that enum.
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
    /// Kind of node (power, end, splice, ...) with the number of segments that may enter and leave it.
    /// </summary>
    public class NodeType : DataObjectsPropertyEvents<NodeType>, IKeyEntity<Int32>
    {
        #region Private Member Variable Declaration

        private Int32 _NodeTypeID;
        private String _NodeTypeName;
        private String _Description;
        private Int32 _InSegments;
        private Int32 _OutSegments;
        /// <summary>
        /// Starts as an empty list, so readers get an empty list rather than null until something
        /// replaces it.
        /// </summary>
        private List<Node> _Nodes_NodeTypeID = new List<Node>();

        #endregion

        #region Constructor
        public NodeType() { }

        /// <summary>
        /// A null model gives null rather than an exception.
        /// </summary>
        public static NodeType CreateFromModel(NodeTypeModel other)
        {
            if (other == null)
                return null;

            return new NodeType(other);
        }

        /// <summary>
        /// Writes fields directly, so the new object raises no events and stays clean.
        /// </summary>
        public NodeType(NodeTypeModel other)
        {
            _NodeTypeID = other.NodeTypeID;
            _NodeTypeName = other.NodeTypeName;
            _Description = other.Description;
            _InSegments = other.InSegments;
            _OutSegments = other.OutSegments;
        }
        #endregion

        public Int32 NodeTypeID
        {
            get
            {
                return _NodeTypeID;
            }
            set
            {
                if (this._NodeTypeID != value)
                {
                    SendPropertyChanging();
                    this._NodeTypeID = value;
                    SendPropertyChanged("NodeTypeID");
                }
            }
        }
        public String NodeTypeName
        {
            get
            {
                return _NodeTypeName;
            }
            set
            {
                if (this._NodeTypeName != value)
                {
                    SendPropertyChanging();
                    this._NodeTypeName = value;
                    SendPropertyChanged("NodeTypeName");
                }
            }
        }
        public String Description
        {
            get
            {
                return _Description;
            }
            set
            {
                if (this._Description != value)
                {
                    SendPropertyChanging();
                    this._Description = value;
                    SendPropertyChanged("Description");
                }
            }
        }
        /// <summary>
        /// Plain counts with change events; nothing here checks them against any node's actual
        /// segments.
        /// </summary>
        public Int32 InSegments
        {
            get
            {
                return _InSegments;
            }
            set
            {
                if (this._InSegments != value)
                {
                    SendPropertyChanging();
                    this._InSegments = value;
                    SendPropertyChanged("InSegments");
                }
            }
        }
        public Int32 OutSegments
        {
            get
            {
                return _OutSegments;
            }
            set
            {
                if (this._OutSegments != value)
                {
                    SendPropertyChanging();
                    this._OutSegments = value;
                    SendPropertyChanged("OutSegments");
                }
            }
        }

        /// <summary>
        /// Filled when the reference data is loaded; replacing the list raises no change events.
        /// </summary>
        public List<Node> Nodes_NodeTypeID
        {
            get
            {
                return this._Nodes_NodeTypeID;
            }
            set
            {
                // Stores the caller's list itself, so later changes to that list show here. Null
                // can also be stored, which replaces the empty default.
                this._Nodes_NodeTypeID = value;
            }
        }

        /// <summary>
        /// The ID as its enum member.
        /// </summary>
        public e_NodeType EnumValue => this.NodeTypeID.ToEnum<e_NodeType>();

        /// <summary>
        /// Satisfies IKeyEntity by returning the NodeTypeID.
        /// </summary>
        public int ID
        {
            get { return NodeTypeID; }
        }

        /// <summary>
        /// Power is fed into the circuit at this node.
        /// </summary>
        public bool Powered => EnumValue.ValueIn(e_NodeType.Power, e_NodeType.PowerSplice, e_NodeType.PowerTSplice, e_NodeType.ParallelPower);

        /// <summary>
        /// Cable is spliced at this node (inline or tee, with or without power).
        /// </summary>
        public bool IsSplice => EnumValue.ValueIn(e_NodeType.Splice, e_NodeType.TSplice, e_NodeType.PowerSplice, e_NodeType.PowerTSplice);

        /// <summary>
        /// For example, PowerTSplice makes Powered, IsSplice, IsPowerSpliceNode and IsTeeSpliceNode
        /// all true, while plain Splice makes only IsSplice true.
        /// </summary>
        public bool IsPowerSpliceNode => EnumValue.ValueIn(e_NodeType.PowerSplice, e_NodeType.PowerTSplice);

        /// <summary>
        /// True for tee splices with or without power.
        /// </summary>
        public bool IsTeeSpliceNode => EnumValue.ValueIn(e_NodeType.TSplice, e_NodeType.PowerTSplice);

        /// <summary>
        /// A splice node, or a loop, needs a splice kit.
        /// </summary>
        public bool IsSpliceKitApplicable => IsSplice || EnumValue == e_NodeType.Loop;

        /// <summary>
        /// Same set as IsSpliceKitApplicable except Loop: a Loop node gives true there and false
        /// here.
        /// </summary>
        public bool IsSpliceKitApplicableWithoutLoops => IsSplice;

        #region Common Methods
        /// <summary>
        /// Lists the five properties that raise change events. The node list and the computed flags
        /// are left out because they raise none.
        /// </summary>
        public enum PropertyMembers
        {
            NodeTypeID,
            NodeTypeName,
            Description,
            InSegments,
            OutSegments,
        }
        #endregion
    }
}
