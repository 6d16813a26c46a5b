/*
 * Describes a node type by a short name, a description and in and out segment counts, with a Nodes
 * list. The copy constructor copies those columns from any INodeType. It sets Nodes from
 * AddToList, given the source's nodes and this object's empty starting list.
 */
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using Galvinia.CompuTrace.Data.DTO.Interface;
using Galvinia.CompuTrace.Repository.DataModel;

namespace Galvinia.CompuTrace.Data.DTO
{
    public class NodeType : DomainKeyEntity, INodeType
    {
        #region Constructors

        public NodeType()
            : base()
        { }

        public NodeType(INodeType source)
            : base()
        {
            // A null source leaves the ID and both segment counts at 0, both strings null and
            // Nodes empty.
            if (source == null) { return; }
            this.NodeTypeID = source.NodeTypeID;
            this.NodeTypeName = source.NodeTypeName;
            this.Description = source.Description;
            this.InSegments = source.InSegments;
            this.OutSegments = source.OutSegments;
            this.Nodes = AddToList<Node, Node>(source?.Nodes, Nodes);
        }

        #endregion

        #region Columns

        [Required]

        public virtual int NodeTypeID { get; set; }

        /// <summary>
        /// NodeTypeName must be non-blank and is capped at 2 characters.
        /// </summary>
        [Required]
        [MaxLength(2)]
        public virtual string NodeTypeName { get; set; }

        [Required]
        [MaxLength(100)]
        public virtual string Description { get; set; }

        [Required]

        public virtual int InSegments { get; set; }

        [Required]

        public virtual int OutSegments { get; set; }



        #endregion

        #region Foreign Key Entities


        public virtual List<Node> Nodes { get; set; } = new List<Node>();

        #endregion
    }
}
