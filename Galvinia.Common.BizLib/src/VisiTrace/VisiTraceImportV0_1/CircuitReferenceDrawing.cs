namespace Galvinia.Common.BizLib.VisiTrace.VisiTraceImportV0_1
{
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using System.Xml.Serialization;
    using DomainObjects.DataObjects;
    using Base;
    using DomainObjects.DataHelpers;
    using DomainObjects.DataStores;
    using ExceptionHandling;

    /// <summary>
    /// <para>Represents a drawing for a circuit, imported from VisiTrace, that is referenced by the circuit's design.</para>
    /// </summary>
    [Serializable]
    [System.CodeDom.Compiler.GeneratedCode("xsd", "4.0.30319.18020")]
    [System.ComponentModel.DesignerCategory("code")]
    [XmlType(Namespace = "http://tempuri.org/VisiTraceImport.xsd")]
    public class CircuitReferenceDrawing : ICircuitReferenceDrawing
    {
        /// <summary>
        /// Converts this into a ProTrace CircuitReferenceDrawing.
        /// </summary>
        /// <param name="activeProject">The active project.</param>
        /// <param name="circuit">The parent circuit.</param>
        /// <param name="referenceDataStore">The reference data store.</param>
        /// <returns>The VisiTrace exceptions that occurred (if any)</returns>
        public VisiTraceExceptionList Convert(DomainObjects.DataObjects.Project activeProject, DomainObjects.DataObjects.Circuit circuit, IReferenceDataStore referenceDataStore)
        {
            VisiTraceExceptionList tvcone = new VisiTraceExceptionList();
            
            if (!(Received >= new DateTime(1900, 01, 01) && Received <= new DateTime(2200, 01, 01)))
            {
                tvcone.Add(VisiTraceExceptionFactory.VisiTraceException(e_VisiTraceException.InvalidOrMissingCircuitReferenceDrawingReceivedDate, null, null, new List<string>() { Number }));
                Received = DateTime.UtcNow;
            }

            var crd = new DomainObjects.DataObjects.CircuitReferenceDrawing
            {
                Circuit = circuit,
                CircuitReferenceDrawingID = Guid.NewGuid(),
                Number = this.Number,
                Received = this.Received,
                Revision = this.Revision,
                DerivedCircuitReferenceDrawingType = DerivedCircuitReferenceDrawingType(referenceDataStore)
            };

            return tvcone;
        }

        /// <summary>
        /// Determines the derived circuit reference drawing type.
        /// </summary>
        /// <param name="referenceDataStore">The reference data store.</param>
        /// <returns><para>The circuit reference drawing type corresponding to the reference drawing type description of this reference drawing.</para></returns>
       public CircuitReferenceDrawingType DerivedCircuitReferenceDrawingType(IReferenceDataStore referenceDataStore)
        {
            var userDefinedDrawingType = this.Item as string;
            if (userDefinedDrawingType == null)
            {
                switch ((CircuitReferenceDrawingDefinedDrawingType)this.Item)
                {
                    case CircuitReferenceDrawingDefinedDrawingType.Reference:
                        return EnumAccessors.GetEntity(Base.e_CircuitReferenceDrawingType.Reference, referenceDataStore);
                    case CircuitReferenceDrawingDefinedDrawingType.PID:
                        return EnumAccessors.GetEntity(Base.e_CircuitReferenceDrawingType.P_ID, referenceDataStore);
                    case CircuitReferenceDrawingDefinedDrawingType.IDF:
                        return EnumAccessors.GetEntity(Base.e_CircuitReferenceDrawingType.GA, referenceDataStore);
                    case CircuitReferenceDrawingDefinedDrawingType.Other:
                        return EnumAccessors.GetEntity(Base.e_CircuitReferenceDrawingType.Other, referenceDataStore);
                    default:
                        throw new ArgumentOutOfRangeException();
                }
            }

            var crdt = referenceDataStore.CircuitReferenceDrawingTypes.FirstOrDefault(crdt1 => crdt1.ReferenceDrawingTypeName == userDefinedDrawingType);
            if (crdt != null) return crdt;

            var crdt2 = new CircuitReferenceDrawingType { CircuitReferenceDrawingTypeID = -1, ReferenceDrawingTypeName = userDefinedDrawingType, IsVisible = true };
            referenceDataStore.CircuitReferenceDrawingTypes.Add(crdt2);

            return crdt2;
        }

        /// <summary>
        /// Gets or sets the number.
        /// </summary>
        /// <value>The number.</value>
        public string Number{ get; set; }

        /// <summary>
        /// Gets or sets the item.
        /// </summary>
        /// <value>The item.</value>
        [XmlElement("DefinedDrawingType", typeof (CircuitReferenceDrawingDefinedDrawingType))]
        [XmlElement("UserDrawingType", typeof (string))]
        public object Item { get; set; }

        /// <summary>
        /// Gets or sets the revision.
        /// </summary>
        /// <value>The revision.</value>
        public string Revision{ get; set; }

        /// <summary>
        /// Gets or sets the received.
        /// </summary>
        /// <value>The received.</value>
        [XmlElement(DataType = "date")]
        public DateTime Received { get; set; }

        /// <summary>
        /// Gets or sets a value indicating whether [received specified].
        /// </summary>
        /// <value>
        /// <c>true</c> if [received specified]; otherwise, <c>false</c>.
        /// </value>
        [XmlIgnore]
        public bool ReceivedSpecified { get; set; }
    }
}
