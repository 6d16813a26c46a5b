/*
 * Transfers one suggested solution: an int key, its text, and the entries that tie it to design
 * errors. The constructor creates the entry list empty, and the list is marked KeyOnly. The
 * metadata class adds no attributes.
 */
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Runtime.Serialization;

namespace Galvinia.Collaboration.Common.DataTransfer
{
   [MetadataType(typeof(DesignErrorSuggestedSolutionMeta))]
   public class DesignErrorSuggestedSolution : ICompuTraceDataTransferEntity
   {
       private int _DesignErrorSuggestedSolutionID;
       private string _DesignErrorSuggestedSolutionText;
       private System.Collections.Generic.List<DesignErrorSuggestedSolutionEntry> _DesignErrorSuggestedSolutionEntries_DesignErrorSuggestedSolutionID;

       [DataMember(Order = 1)]
       [DtoSerialization(e_DtoSerializationType.Full, 1.0)]
       public int DesignErrorSuggestedSolutionID
       {
           [System.Diagnostics.DebuggerStepThrough]
           get
           {
               return this._DesignErrorSuggestedSolutionID;
           }
           set
           {
               this._DesignErrorSuggestedSolutionID = value;
           }
       }


       [DataMember(Order = 2)]
       public string DesignErrorSuggestedSolutionText
       {
           [System.Diagnostics.DebuggerStepThrough]
           get
           {
               return this._DesignErrorSuggestedSolutionText;
           }
           set
           {
               this._DesignErrorSuggestedSolutionText = value;
           }
       }


       /// <summary>
       /// Each entry refers back to a solution through its DesignErrorSuggestedSolution property,
       /// but nothing in this class sets that property when an entry is added, so the two sides
       /// stay consistent only if callers set both.
       /// </summary>
       [DataMember(Order = 3, EmitDefaultValue=false)]
       [DtoSerialization(e_DtoSerializationType.KeyOnly)]
       public System.Collections.Generic.List<DesignErrorSuggestedSolutionEntry> DesignErrorSuggestedSolutionEntries_DesignErrorSuggestedSolutionID
       {
           [System.Diagnostics.DebuggerStepThrough]
           get
           {
               return this._DesignErrorSuggestedSolutionEntries_DesignErrorSuggestedSolutionID;
           }
           set
           {
               this._DesignErrorSuggestedSolutionEntries_DesignErrorSuggestedSolutionID = value;
           }
       }

       /// <summary>
       /// Creates only the list; the solution text stays null until assigned.
       /// </summary>
       public DesignErrorSuggestedSolution()
       {
           this._DesignErrorSuggestedSolutionEntries_DesignErrorSuggestedSolutionID = new System.Collections.Generic.List<DesignErrorSuggestedSolutionEntry>();
       }
   }
}
