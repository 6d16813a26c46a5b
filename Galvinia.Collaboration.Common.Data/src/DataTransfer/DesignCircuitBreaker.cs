/*
 * Carries the link between a design circuit and a breaker as a serializable transfer object: a
 * GUID key plus two optional references to the related objects. The DataMember orders put the key
 * first and the two references after it. Its metadata class marks both references Ignore for
 * DtoSerialization.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.Runtime.Serialization;

namespace Galvinia.Collaboration.Common.DataTransfer
{
   [MetadataType(typeof(DesignCircuitBreakerMeta))]
   public class DesignCircuitBreaker : ICompuTraceDataTransferEntity
   {
       /// <summary>
       /// Nothing in this class keeps this key equal to the ID of the DesignCircuit reference, so
       /// the two can differ unless a caller sets them together.
       /// </summary>
       private System.Guid _DesignCircuitID;
       private DesignCircuit _DesignCircuit;
       private Breaker _Breaker;

       [DataMember(Order = 1)]
       [DtoSerialization(e_DtoSerializationType.Full, 1.0)]
       public System.Guid DesignCircuitID
       {
           // Only getters carry DebuggerStepThrough, so the debugger steps over reads but still
           // stops in setters.
           [System.Diagnostics.DebuggerStepThrough]
           get
           {
               return this._DesignCircuitID;
           }
           set
           {
               this._DesignCircuitID = value;
           }
       }


       [DataMember(Order = 2, EmitDefaultValue=false)]
       public DesignCircuit DesignCircuit
       {
           [System.Diagnostics.DebuggerStepThrough]
           get
           {
               return this._DesignCircuit;
           }
           set
           {
               this._DesignCircuit = value;
           }
       }


       [DataMember(Order = 3, EmitDefaultValue=false)]
       public Breaker Breaker
       {
           [System.Diagnostics.DebuggerStepThrough]
           get
           {
               return this._Breaker;
           }
           set
           {
               this._Breaker = value;
           }
       }

       public DesignCircuitBreaker()
       {
       }
   }
}
