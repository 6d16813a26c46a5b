namespace Galvinia.Common.BizLib.VisiTrace.VisiTraceImportV0_1
{
    using System;
    using System.Xml.Serialization;
    using System.Collections.Generic;
    using Galvinia.Common.DomainObjects.DataObjects;
    using Galvinia.Common.BizLib.VisiTrace.ExceptionHandling;

    /// <summary>
    /// <para>Represents a project in VisiTrace.</para>
    /// </summary>
    [Serializable]
    [System.CodeDom.Compiler.GeneratedCode("xsd", "4.0.30319.18020")]
    [System.ComponentModel.DesignerCategory("code")]
    [XmlType(Namespace = "http://tempuri.org/VisiTraceImport.xsd")]
    [XmlRoot(Namespace = "http://tempuri.org/VisiTraceImport.xsd", IsNullable = false)]
    public class Project : IProject
    {
        /// <summary>
        /// <para>Gets the circuits in this project.</para>
        /// </summary>
        /// <value>The circuits.</value>
        public IEnumerable<ICircuit> Circuits
        {
            get { return this.Circuit; }
        }

        /// <summary>
        /// <para>Validates this project.</para>
        /// </summary>
        /// <param name="activeProject">The active project.</param>
        /// <returns>Collection of Visitrace Exceptions </returns>
        public VisiTraceExceptionList Validate(DomainObjects.DataObjects.Project activeProject)
        {
            var tvcone = new VisiTraceExceptionList();
            if (GeneralMetric != activeProject.Unit.GeneralMetric)
                tvcone.Add(VisiTraceExceptionFactory.VisiTraceException(e_VisiTraceException.ProjectGeneralMetricMismatch, null, null, null));
            if (PipeMetric != activeProject.Unit.PipeMetric)
                tvcone.Add(VisiTraceExceptionFactory.VisiTraceException(e_VisiTraceException.ProjectPipeMetricMismatch, null, null, null));

            foreach (var visiTraceCircuit in Circuits)
                tvcone.Add(visiTraceCircuit.Validate());
            return tvcone;
        }

        /// <summary>
        /// Gets or sets a value indicating whether [pipe metric].
        /// </summary>
        /// <value><c>true</c> if [pipe metric]; otherwise, <c>false</c>.</value>
        public bool PipeMetric { get; set; }

        /// <summary>
        /// Gets or sets a value indicating whether [general metric].
        /// </summary>
        /// <value><c>true</c> if [general metric]; otherwise, <c>false</c>.</value>
        public bool GeneralMetric { get; set; }

        /// <summary>
        /// Gets or sets the circuit.
        /// </summary>
        /// <value>The circuit.</value>
        [XmlElement("Circuit")]
        public Circuit[] Circuit { get; set; }
    }
}
