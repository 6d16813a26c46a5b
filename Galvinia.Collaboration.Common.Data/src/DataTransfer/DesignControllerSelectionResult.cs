/*
 * Transfers a controller-selection outcome identified by an int key, with a text description and a
 * list of ConnectionComponent objects. The constructor supplies an empty component list, and its
 * metadata class adds no attributes.
 */
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Runtime.Serialization;

namespace Galvinia.Collaboration.Common.DataTransfer
{
   [MetadataType(typeof(DesignControllerSelectionResultMeta))]
   public class DesignControllerSelectionResult : ICompuTraceDataTransferEntity
   {
       /// <summary>
       /// Unlike the GUID keys of the design objects, this key is an int, and it is zero on a fresh
       /// instance until assigned.
       /// </summary>
       private int _DesignControllerSelectionResultID;
       private string _ResultDescription;
       private System.Collections.Generic.List<ConnectionComponent> _ConnectionComponents_DesignControllerSelectionResultID;

       [DataMember(Order = 1)]
       [DtoSerialization(e_DtoSerializationType.Full, 1.0)]
       public int DesignControllerSelectionResultID
       {
           [System.Diagnostics.DebuggerStepThrough]
           get
           {
               return this._DesignControllerSelectionResultID;
           }
           set
           {
               this._DesignControllerSelectionResultID = value;
           }
       }


       /// <summary>
       /// Null on a new instance unless assigned, and because EmitDefaultValue keeps its default
       /// here, a null description is still written as a member.
       /// </summary>
       [DataMember(Order = 2)]
       public string ResultDescription
       {
           [System.Diagnostics.DebuggerStepThrough]
           get
           {
               return this._ResultDescription;
           }
           set
           {
               this._ResultDescription = value;
           }
       }


       [DataMember(Order = 3, EmitDefaultValue=false)]
       public System.Collections.Generic.List<ConnectionComponent> ConnectionComponents_DesignControllerSelectionResultID
       {
           [System.Diagnostics.DebuggerStepThrough]
           get
           {
               return this._ConnectionComponents_DesignControllerSelectionResultID;
           }
           set
           {
               this._ConnectionComponents_DesignControllerSelectionResultID = value;
           }
       }

       /// <summary>
       /// Only the list is initialized; the key and description keep their type defaults.
       /// </summary>
       public DesignControllerSelectionResult()
       {
           this._ConnectionComponents_DesignControllerSelectionResultID = new System.Collections.Generic.List<ConnectionComponent>();
       }
   }
}
