/*
 * Transfers a design error definition: an int key, name, description and developer notes, plus
 * four lists of design objects and suggested-solution entries linked to it. The constructor makes
 * all four lists empty so a new instance can be filled without null checks. Only the entry list
 * carries KeyOnly, and the metadata class adds nothing.
 */
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Runtime.Serialization;

namespace Galvinia.Collaboration.Common.DataTransfer
{
   [MetadataType(typeof(DesignErrorMeta))]
   public class DesignError : ICompuTraceDataTransferEntity
   {
       private int _DesignErrorID;
       private string _ErrorName;
       private string _ErrorDescription;
       private string _DeveloperNotes;
       private System.Collections.Generic.List<DesignCircuit> _DesignCircuits_DesignErrorID;
       private System.Collections.Generic.List<DesignConnection> _DesignConnections_DesignErrorID;
       private System.Collections.Generic.List<DesignSegment> _DesignSegments_DesignErrorID;
       private System.Collections.Generic.List<DesignErrorSuggestedSolutionEntry> _DesignErrorSuggestedSolutionEntries_DesignErrorID;

       [DataMember(Order = 1)]
       [DtoSerialization(e_DtoSerializationType.Full, 1.0)]
       public int DesignErrorID
       {
           [System.Diagnostics.DebuggerStepThrough]
           get
           {
               return this._DesignErrorID;
           }
           set
           {
               this._DesignErrorID = value;
           }
       }


       [DataMember(Order = 2)]
       public string ErrorName
       {
           [System.Diagnostics.DebuggerStepThrough]
           get
           {
               return this._ErrorName;
           }
           set
           {
               this._ErrorName = value;
           }
       }


       [DataMember(Order = 3)]
       public string ErrorDescription
       {
           [System.Diagnostics.DebuggerStepThrough]
           get
           {
               return this._ErrorDescription;
           }
           set
           {
               this._ErrorDescription = value;
           }
       }


       [DataMember(Order = 4)]
       public string DeveloperNotes
       {
           [System.Diagnostics.DebuggerStepThrough]
           get
           {
               return this._DeveloperNotes;
           }
           set
           {
               this._DeveloperNotes = value;
           }
       }


       /// <summary>
       /// Each of the four list members is left out when serialized only if it is null; the
       /// constructor's empty lists are written as empty collections.
       /// </summary>
       [DataMember(Order = 5, EmitDefaultValue=false)]
       public System.Collections.Generic.List<DesignCircuit> DesignCircuits_DesignErrorID
       {
           [System.Diagnostics.DebuggerStepThrough]
           get
           {
               return this._DesignCircuits_DesignErrorID;
           }
           set
           {
               this._DesignCircuits_DesignErrorID = value;
           }
       }


       /// <summary>
       /// DesignConnection points back here through its own DesignError property, so filling both
       /// sides creates a reference cycle that any serializer walking this graph must handle; these
       /// lists carry no KeyOnly marker.
       /// </summary>
       [DataMember(Order = 6, EmitDefaultValue=false)]
       public System.Collections.Generic.List<DesignConnection> DesignConnections_DesignErrorID
       {
           [System.Diagnostics.DebuggerStepThrough]
           get
           {
               return this._DesignConnections_DesignErrorID;
           }
           set
           {
               this._DesignConnections_DesignErrorID = value;
           }
       }


       [DataMember(Order = 7, EmitDefaultValue=false)]
       public System.Collections.Generic.List<DesignSegment> DesignSegments_DesignErrorID
       {
           [System.Diagnostics.DebuggerStepThrough]
           get
           {
               return this._DesignSegments_DesignErrorID;
           }
           set
           {
               this._DesignSegments_DesignErrorID = value;
           }
       }


       /// <summary>
       /// KeyOnly here matches the KeyOnly on DesignErrorSuggestedSolutionEntry.DesignError, so
       /// both ends of this link are marked the same way.
       /// </summary>
       [DataMember(Order = 8, EmitDefaultValue=false)]
       [DtoSerialization(e_DtoSerializationType.KeyOnly)]
       public System.Collections.Generic.List<DesignErrorSuggestedSolutionEntry> DesignErrorSuggestedSolutionEntries_DesignErrorID
       {
           [System.Diagnostics.DebuggerStepThrough]
           get
           {
               return this._DesignErrorSuggestedSolutionEntries_DesignErrorID;
           }
           set
           {
               this._DesignErrorSuggestedSolutionEntries_DesignErrorID = value;
           }
       }

       /// <summary>
       /// Allocates all four lists, so even a freshly built error with no relations serializes four
       /// empty collections.
       /// </summary>
       public DesignError()
       {
           this._DesignCircuits_DesignErrorID = new System.Collections.Generic.List<DesignCircuit>();
           this._DesignConnections_DesignErrorID = new System.Collections.Generic.List<DesignConnection>();
           this._DesignSegments_DesignErrorID = new System.Collections.Generic.List<DesignSegment>();
           this._DesignErrorSuggestedSolutionEntries_DesignErrorID = new System.Collections.Generic.List<DesignErrorSuggestedSolutionEntry>();
       }
   }
}
