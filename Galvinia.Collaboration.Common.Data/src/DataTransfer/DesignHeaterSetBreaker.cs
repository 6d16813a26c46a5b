/*
 * Links a design heater set to a breaker, keyed by a GUID named for the heater set, with both
 * references optional and marked Ignore by its metadata class. It has the same shape as
 * DesignCircuitBreaker, with a heater set in place of a circuit.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.Runtime.Serialization;

namespace Galvinia.Collaboration.Common.DataTransfer
{
   [MetadataType(typeof(DesignHeaterSetBreakerMeta))]
   public class DesignHeaterSetBreaker : ICompuTraceDataTransferEntity
   {
       /// <summary>
       /// Nothing here keeps this equal to DesignHeaterSet.DesignHeaterSetID, so whoever builds the
       /// link must set both.
       /// </summary>
       private System.Guid _DesignHeaterSetID;
       private DesignHeaterSet _DesignHeaterSet;
       private Breaker _Breaker;

       [DataMember(Order = 1)]
       [DtoSerialization(e_DtoSerializationType.Full, 1.0)]
       public System.Guid DesignHeaterSetID
       {
           [System.Diagnostics.DebuggerStepThrough]
           get
           {
               return this._DesignHeaterSetID;
           }
           set
           {
               this._DesignHeaterSetID = value;
           }
       }


       [DataMember(Order = 2, EmitDefaultValue=false)]
       public DesignHeaterSet DesignHeaterSet
       {
           [System.Diagnostics.DebuggerStepThrough]
           get
           {
               return this._DesignHeaterSet;
           }
           set
           {
               this._DesignHeaterSet = value;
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

       /// <summary>
       /// Does no work, so both references start null and are left out when serialized.
       /// </summary>
       public DesignHeaterSetBreaker()
       {
       }
   }
}
