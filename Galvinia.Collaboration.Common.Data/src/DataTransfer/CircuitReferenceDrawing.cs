/*
 * Holds one reference drawing for a circuit as a serializable data-transfer object. It has a GUID
 * key, a drawing number, a user-entered type string, revision text, an optional received date, a
 * typed CircuitReferenceDrawingType reference and the related Circuit. Through MetadataType, its
 * metadata class attaches a DtoSerialization Ignore marking to Circuit. Code that reads attributes
 * via the metadata class therefore sees Circuit tagged, while the class body gives it only
 * DataMember. The properties themselves are plain field pass-throughs.
 */
using System;
using System.Runtime.Serialization;
using System.ComponentModel.DataAnnotations;
using System.Data.Linq;
using Galvinia.Common.Base;

namespace Galvinia.Collaboration.Common.DataTransfer
{
    [MetadataType(typeof(CircuitReferenceDrawingMeta))]
    public partial class CircuitReferenceDrawing : ICompuTraceDataTransferEntity
    {
        private Guid _CircuitReferenceDrawingID;
        private string _Number;
        /// <summary>
        /// This free-text type sits beside the typed CircuitReferenceDrawingType reference. The
        /// class does not keep the two in step, so either can be set without the other.
        /// </summary>
        private string _UserReferenceDrawingType;
        private string _Revision;
        /// <summary>
        /// Null means no received date. The stored DateTime is kept exactly as assigned.
        /// </summary>
        private Nullable<System.DateTime> _Received;
        private CircuitReferenceDrawingType _CircuitReferenceDrawingType;
        private Circuit _Circuit;
    
        public CircuitReferenceDrawing() {}
                                            
    	/// <summary>
    	/// This key is marked Full with 1, while the typed drawing-type reference below is marked
    	/// KeyOnly with Double.MaxValue.
    	/// </summary>
    	[DataMember(Order = 1)]
        [DtoSerialization(e_DtoSerializationType.Full, 1)]
        public Guid CircuitReferenceDrawingID
        {
            get
            {
                return this._CircuitReferenceDrawingID;
            }
            set
            {
                this._CircuitReferenceDrawingID = value;
            }
        }
        
    	[DataMember(Order = 2)]
        public string Number
        {
            get
            {
                return this._Number;
            }
            set
            {
                this._Number = value;
            }
        }
        
    	[DataMember(Order = 3)]
        public string UserReferenceDrawingType
        {
            get
            {
                return this._UserReferenceDrawingType;
            }
            set
            {
                this._UserReferenceDrawingType = value;
            }
        }
        
    	[DataMember(Order = 4)]
        public string Revision
        {
            get
            {
                return this._Revision;
            }
            set
            {
                this._Revision = value;
            }
        }
        
    	[DataMember(Order = 5)]
        public Nullable<System.DateTime> Received
        {
            get
            {
                return this._Received;
            }
            set
            {
                this._Received = value;
            }
        }
        
        /// <summary>
        /// A null type reference is left out of DataMember output. When set, it may appear in that
        /// type's CircuitReferenceDrawings list, but assigning here does not add it there.
        /// </summary>
        [DataMember(Order = 6, EmitDefaultValue = false)]
        [DtoSerialization(e_DtoSerializationType.KeyOnly, Double.MaxValue)]
        public CircuitReferenceDrawingType CircuitReferenceDrawingType
        {
            get
            {
                return this._CircuitReferenceDrawingType;
            }
            set
            {
                this._CircuitReferenceDrawingType = value;
            }
        }

        /// <summary>
        /// In the class body Circuit has only a DataMember attribute. Its DtoSerialization marking
        /// comes from CircuitReferenceDrawingMeta.
        /// </summary>
        [DataMember(Order = 7, EmitDefaultValue = false)]
        public Circuit Circuit
        {
            get
            {
                return this._Circuit;
            }
            set
            {
                this._Circuit = value;
            }
        }
    }
    
    public class CircuitReferenceDrawingMeta
    {
	    /// <summary>
	    /// MetadataType matches metadata members to entity members by name, so this property
	    /// carries the Ignore marking for CircuitReferenceDrawing.Circuit.
	    /// </summary>
	    [DtoSerialization(e_DtoSerializationType.Ignore, Double.MaxValue)]
        public Circuit Circuit { get; set; }
        public CircuitReferenceDrawingMeta() {}
    }
}
