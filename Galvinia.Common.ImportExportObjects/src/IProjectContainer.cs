using System;
using System.Collections.Generic;
using System.Xml;
using System.Xml.Serialization;

namespace Galvinia.Common.ImportExportObjects.Models
{
    /// <summary>
    /// Interface IProjectContainer
    /// </summary>
    public interface IProjectContainer : IXmlSerializable
    {
        #region Methods

        /// <summary>
        /// Generates a Project Container object from an XMLDocument.
        /// </summary>
        /// <param name="sXml">The xml.</param>
        /// <returns>Guid.</returns>
        Guid Import(XmlDocument sXml);

        /// <summary>
        /// Sets all fields based on the passed XmlReader.
        /// </summary>
        /// <param name="reader">XmlReader</param>
        void ReadXml(XmlReader reader);

        /// <summary>
        /// Writes all current field values to XmlWriter.
        /// </summary>
        /// <param name="writer">XmlWriter</param>
        void WriteXml(XmlWriter writer);

        /// <summary>
        /// Sets all fields based on the passed XmlDocument.
        /// </summary>
        /// <param name="xml">The xml.</param>
        /// <returns>IProjectContainer.</returns>
        IProjectContainer ImportXml(XmlDocument xml);
        #endregion


        /// <summary>
        /// Gets or sets the design circuits.
        /// </summary>
        /// <value>The design circuits.</value>
        List<DesignCircuit> DesignCircuits { get; set; }
        /// <summary>
        /// Gets or sets the design connections.
        /// </summary>
        /// <value>The design connections.</value>
        List<DesignConnection> DesignConnections { get; set; }
        /// <summary>
        /// Gets or sets the design segment heat sinks.
        /// </summary>
        /// <value>The design segment heat sinks.</value>
        List<DesignSegmentHeatSink> DesignSegmentHeatSinks { get; set; }
        /// <summary>
        /// Gets or sets the design segment heat up cool down points.
        /// </summary>
        /// <value>The design segment heat up cool down points.</value>
        List<DesignSegmentHeatUpCoolDownPoint> DesignSegmentHeatUpCoolDownPoints { get; set; }
        /// <summary>
        /// Gets or sets the design segments.
        /// </summary>
        /// <value>The design segments.</value>
        List<DesignSegment> DesignSegments { get; set; }
        /// <summary>
        /// Gets or sets the heat sinks.
        /// </summary>
        /// <value>The heat sinks.</value>
        List<HeatSink> HeatSinks { get; set; }
        /// <summary>
        /// Gets or sets the insulation types.
        /// </summary>
        /// <value>The insulation types.</value>
        List<InsulationType> InsulationTypes { get; set; }
        /// <summary>
        /// Gets or sets the nodes.
        /// </summary>
        /// <value>The nodes.</value>
        List<Node> Nodes { get; set; }
        /// <summary>
        /// Gets or sets the pipe types.
        /// </summary>
        /// <value>The pipe types.</value>
        List<PipeType> PipeTypes { get; set; }
        /// <summary>
        /// Gets or sets the process fluids.
        /// </summary>
        /// <value>The process fluids.</value>
        List<ProcessFluid> ProcessFluids { get; set; }
        /// <summary>
        /// Gets or sets the project.
        /// </summary>
        /// <value>The project.</value>
        Project Project { get; set; }
        /// <summary>
        /// Gets or sets the project owner user identifier.
        /// </summary>
        /// <value>The project owner user identifier.</value>
        Guid ProjectOwnerUserId { get; set; }
        /// <summary>
        /// Gets or sets a value indicating whether [use invariant date].
        /// </summary>
        /// <value><c>true</c> if [use invariant date]; otherwise, <c>false</c>.</value>
        bool UseInvariantDate { get; set; }
        /// <summary>
        /// Gets or sets the identifier.
        /// </summary>
        /// <value>The identifier.</value>
        Guid id { get; set; }
        /// <summary>
        /// Gets or sets the ver.
        /// </summary>
        /// <value>The ver.</value>
        int ver { get; set; }
    }
}
