namespace Galvinia.Common.BizLib.VisiTrace.VisiTraceImportV0_1
{
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using System.Xml.Serialization;
    using Base;

    /// <summary>
    /// <para>Represents a VisiTrace node: Circuit > ... > Node > Branch1 + Branch2 + ChildSegment.</para>
    /// </summary>
    [Serializable]
    [System.CodeDom.Compiler.GeneratedCode("xsd", "4.0.30319.18020")]
    [System.ComponentModel.DesignerCategory("code")]
    [XmlType(Namespace = "http://tempuri.org/VisiTraceImport.xsd")]
    public class Node : INode
    {
        /// <summary>
        /// <para>Gets the segments on this node, including the child and loop segments.</para>
        /// </summary>
        /// <value>The segments.</value>
        public IEnumerable<Segment> Segments
        {
            get
            {
                var segments = new List<Segment>();
                if (this.LoopSegment != null)
                {
                    segments.Add(this.LoopSegment);
                }
                foreach (var segment in this.ChildSegments)
                {
                    segments.Add(segment);
                    if (segment.EndNode != null)
                        segments.AddRange(segment.EndNode.Segments);
                }

                return segments;
            }
        }

        /// <summary>Gets the child segments.</summary>
        /// <value>The child segments.</value>
        public IEnumerable<Segment> ChildSegments
        {
            get
            {
                if (this.ChildSegment != null)
                    return this.ChildSegment;
                return new List<Segment>();
            }
        }

        /// <summary>
        /// Gets the node type.
        /// </summary>
        /// <value>The node type.</value>
        public e_NodeType e_NodeType
        {
            get
            {
                var proTraceType = NodeType;
                switch (proTraceType)
                {
                    case NodeNodeType.Loop:
                            return e_NodeType.Loop;
                    case NodeNodeType.Power:
                        switch (ChildSegments.Count())
                        {
                            case 1:
                                return e_NodeType.Power;
                            case 2:
                                return e_NodeType.ParallelPower;
                            case 3:
                                return e_NodeType.Power;
                        }
                        break;
                    case NodeNodeType.Termination:
                        return e_NodeType.End;
                    case NodeNodeType.Normal:
                        switch (ChildSegments.Count())
                        {
                            case 1:
                                return e_NodeType.TSplice;
                            case 2:
                                return e_NodeType.StandardNode;
                        }
                        break;
                    case NodeNodeType.Continuation:
                        switch (ChildSegments.Count())
                        {
                            case 1:
                                return e_NodeType.Continuation;
                        }
                        break;
                }

                return e_NodeType.Undefined;
            }
        }

        /// <summary>
        /// Gets or sets the type of the node.
        /// </summary>
        /// <value>The type of the node.</value>
        public NodeNodeType NodeType { get; set; }

        /// <summary>
        /// Gets or sets the child segment.
        /// </summary>
        /// <value>The child segment.</value>
        [XmlElement("ChildSegment")]
        public Segment[] ChildSegment { get; set; }

        /// <summary>
        /// Gets or sets the loop segment.
        /// </summary>
        /// <value>The loop segment.</value>
        public Segment LoopSegment { get; set; }
    }
}
