/*
 * Links one design error to one suggested solution, with an int key, an Order number and a
 * parallel-heater flag. Both references carry KeyOnly, and the metadata class adds nothing. The
 * constructor does no work, so both references start null and are left out when serialized until
 * set.
 */
using System.ComponentModel.DataAnnotations;
using System.Runtime.Serialization;

namespace Galvinia.Collaboration.Common.DataTransfer
{
   [MetadataType(typeof(DesignErrorSuggestedSolutionEntryMeta))]
   public class DesignErrorSuggestedSolutionEntry : ICompuTraceDataTransferEntity
   {
       private int _DesignErrorSuggestedSolutionEntryID;
       /// <summary>
       /// Stored as given, with no check for duplicates or gaps among the entries of one error, so
       /// two entries may share a value.
       /// </summary>
       private int _Order;
       private bool _IsParallelHeater;
       private DesignError _DesignError;
       private DesignErrorSuggestedSolution _DesignErrorSuggestedSolution;

       [DataMember(Order = 1)]
       [DtoSerialization(e_DtoSerializationType.Full, 1.0)]
       public int DesignErrorSuggestedSolutionEntryID
       {
           [System.Diagnostics.DebuggerStepThrough]
           get
           {
               return this._DesignErrorSuggestedSolutionEntryID;
           }
           set
           {
               this._DesignErrorSuggestedSolutionEntryID = value;
           }
       }


       /// <summary>
       /// The property name Order is distinct from the DataMember Order argument beside it; that
       /// argument sets serialized position 2, not this value.
       /// </summary>
       [DataMember(Order = 2)]
       public int Order
       {
           [System.Diagnostics.DebuggerStepThrough]
           get
           {
               return this._Order;
           }
           set
           {
               this._Order = value;
           }
       }


       /// <summary>
       /// Defaults to false, and with EmitDefaultValue left on, false is still written.
       /// </summary>
       [DataMember(Order = 3)]
       public bool IsParallelHeater
       {
           [System.Diagnostics.DebuggerStepThrough]
           get
           {
               return this._IsParallelHeater;
           }
           set
           {
               this._IsParallelHeater = value;
           }
       }


       [DataMember(Order = 4, EmitDefaultValue=false)]
       [DtoSerialization(e_DtoSerializationType.KeyOnly)]
       public DesignError DesignError
       {
           [System.Diagnostics.DebuggerStepThrough]
           get
           {
               return this._DesignError;
           }
           set
           {
               this._DesignError = value;
           }
       }


       [DataMember(Order = 5, EmitDefaultValue=false)]
       [DtoSerialization(e_DtoSerializationType.KeyOnly)]
       public DesignErrorSuggestedSolution DesignErrorSuggestedSolution
       {
           [System.Diagnostics.DebuggerStepThrough]
           get
           {
               return this._DesignErrorSuggestedSolution;
           }
           set
           {
               this._DesignErrorSuggestedSolution = value;
           }
       }

       public DesignErrorSuggestedSolutionEntry()
       {
       }
   }
}
