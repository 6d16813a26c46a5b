/*
 * Lookup-style data-transfer object for a kind of reference drawing: an integer key, singular and
 * plural display names, a visibility flag, and the CircuitReferenceDrawing objects that refer to
 * it. The constructor starts that list empty, so items can be added to a new instance at once. The
 * setter can still replace the list, including with null.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;
using System.ComponentModel.DataAnnotations;
using System.Data.Linq;
using Galvinia.Common.Base;

namespace Galvinia.Collaboration.Common.DataTransfer
{
    [MetadataType(typeof(CircuitReferenceDrawingTypeMeta))]
    public partial class CircuitReferenceDrawingType : ICompuTraceDataTransferEntity
    {
        /// <summary>
        /// The integer key is 0 on a new instance. It is still serialized, since EmitDefaultValue
        /// is not turned off for it.
        /// </summary>
        private int _CircuitReferenceDrawingTypeID;
        private string _ReferenceDrawingTypeName;
        private string _ReferenceDrawingTypeNamePlural;
        /// <summary>
        /// Plain bool, so a new instance is not visible until set, and false is still written out.
        /// </summary>
        private bool _IsVisible;
        private List<CircuitReferenceDrawing> _CircuitReferenceDrawings_CircuitReferenceDrawingTypeID;
    
        public CircuitReferenceDrawingType()
        {
            // Created here so Add works on a new instance. A deserializer that skips constructors,
            // as DataContractSerializer does, leaves this field null when the list was absent from
            // the payload.
            this._CircuitReferenceDrawings_CircuitReferenceDrawingTypeID = new List<CircuitReferenceDrawing>();
        }
                                            
    	[DataMember(Order = 1)]
        [DtoSerialization(e_DtoSerializationType.Full, 1)]
        public int CircuitReferenceDrawingTypeID
        {
            get
            {
                return this._CircuitReferenceDrawingTypeID;
            }
            set
            {
                this._CircuitReferenceDrawingTypeID = value;
            }
        }
        
    	[DataMember(Order = 2)]
        public string ReferenceDrawingTypeName
        {
            get
            {
                return this._ReferenceDrawingTypeName;
            }
            set
            {
                this._ReferenceDrawingTypeName = value;
            }
        }
        
    	[DataMember(Order = 3)]
        public string ReferenceDrawingTypeNamePlural
        {
            get
            {
                return this._ReferenceDrawingTypeNamePlural;
            }
            set
            {
                this._ReferenceDrawingTypeNamePlural = value;
            }
        }
        
    	[DataMember(Order = 4)]
        public bool IsVisible
        {
            get
            {
                return this._IsVisible;
            }
            set
            {
                this._IsVisible = value;
            }
        }
        
        /// <summary>
        /// An empty list is still written, because only null counts as the default. Items in it may
        /// point back through their CircuitReferenceDrawingType property, so the two sides can
        /// refer to each other. This list has no DtoSerialization marking.
        /// </summary>
        [DataMember(Order = 5, EmitDefaultValue = false)]
        public List<CircuitReferenceDrawing> CircuitReferenceDrawings_CircuitReferenceDrawingTypeID
        {
            get
            {
                return this._CircuitReferenceDrawings_CircuitReferenceDrawingTypeID;
            }
            set
            {
                this._CircuitReferenceDrawings_CircuitReferenceDrawingTypeID = value;
            }
        }
    }
    
    public class CircuitReferenceDrawingTypeMeta
    {
        public CircuitReferenceDrawingTypeMeta() {}
    }
}
