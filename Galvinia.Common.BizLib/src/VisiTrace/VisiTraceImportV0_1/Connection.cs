namespace Galvinia.Common.BizLib.VisiTrace.VisiTraceImportV0_1
{
    using System.Linq;
    using System.Xml.Serialization;
    using EntityFactory;
    using DomainObjects.DataObjects;
    using DomainObjects.DataStores;
    using ExceptionHandling;

    /// <summary>
    /// <para>Represents a VisiTrace connection from the power segment to the end node, i.e. Circuit &gt; ConnectionName &gt; ... &gt; Node1 &gt; Branch1 &gt; ... &gt; Node2 &gt; LoopBranch.</para>
    /// </summary>
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.18020")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/VisiTraceImport.xsd")]
    public class Connection : IConnection {
        /// <summary>
        /// Converts this VisiTrace connection into a ProTrace connection and adds it to the specified circuit.
        /// </summary>
        /// <param name="activeProject">The active project.</param>
        /// <param name="circuit">The circuit.</param>
        /// <param name="referenceDataStore">The reference data store.</param>
        /// <returns>The VisiTrace exceptions that occurred (if any)</returns>
        public VisiTraceExceptionList Convert(DomainObjects.DataObjects.Project activeProject, DomainObjects.DataObjects.Circuit circuit, IReferenceDataStore referenceDataStore)
        {
            var tvcone = new VisiTraceExceptionList();
            var connection = ConnectionFactory.AddConnection(circuit, referenceDataStore, true, false);
            connection.ConnectionName = ConnectionName;
            connection.Circuit = circuit;
            connection.IsCableFamilyUserSelected = connection.DefaultConnection().IsCableFamilyUserSelected;
            connection.CableFamily = connection.DefaultConnection().CableFamily;

            var firstNode = DomainObjects.DataObjects.Node.GetNewNodeOfNodeType(PowerNode.e_NodeType, referenceDataStore);
            var k = 1;
            foreach (var segment in PowerNode.ChildSegments)
            {
                tvcone.Add(segment.Convert(activeProject, connection, referenceDataStore, firstNode, ref k, false));
                k++;
            }

            return tvcone;
        }

        /// <summary>
        /// Gets or sets the connection name.
        /// </summary>
        /// <value>The connection name.</value>
        public string ConnectionName { get; set; }

        /// <summary>
        /// Gets or sets the power node.
        /// </summary>
        /// <value>The power node.</value>
        public Node PowerNode { get; set; }
    }
}
