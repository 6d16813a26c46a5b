/*
 * Transfers one heater set of a design with its electrical figures, an optional breaker link,
 * lists of DesignMIQHeater and segment-link objects, and a back-reference to its DesignConnection.
 * The constructor leaves the breaker null and creates both lists empty. Its metadata class marks
 * the DesignConnection and DesignHeaterSetBreaker references Ignore for DtoSerialization, while
 * both stay DataMembers with EmitDefaultValue=false.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Runtime.Serialization;

namespace Galvinia.Collaboration.Common.DataTransfer
{
   [MetadataType(typeof(DesignHeaterSetMeta))]
   public class DesignHeaterSet : ICompuTraceDataTransferEntity
   {
       /// <summary>
       /// DesignHeaterSetBreaker holds a field of the same name and type; nothing here copies this
       /// value into it when a breaker is attached.
       /// </summary>
       private System.Guid _DesignHeaterSetID;
       private string _HeaterSetName;
       /// <summary>
       /// No relation among Length, OperatingWatts and the two currents is computed or checked
       /// here, and each holds whatever value is assigned.
       /// </summary>
       private double _Length;
       private double _OperatingWatts;
       private double _OperatingCurrent;
       private double _MaximumCurrent;
       /// <summary>
       /// Nullable, unlike the other figures, so null can mark an absent value; without
       /// EmitDefaultValue=false, null is still written for both of these members.
       /// </summary>
       private Nullable<double> _CurrentBOW;
       private Nullable<double> _CurrentTOW;
       /// <summary>
       /// A single optional breaker rather than a list; with EmitDefaultValue=false, a null breaker
       /// is left out when serialized.
       /// </summary>
       private DesignHeaterSetBreaker _DesignHeaterSetBreaker;
       private System.Collections.Generic.List<DesignMIQHeater> _DesignMIQHeaters_DesignHeaterSetID;
       private System.Collections.Generic.List<DesignSegmentHeaterSet> _DesignSegmentHeaterSets_DesignHeaterSetID;
       private DesignConnection _DesignConnection;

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


       [DataMember(Order = 2)]
       public string HeaterSetName
       {
           [System.Diagnostics.DebuggerStepThrough]
           get
           {
               return this._HeaterSetName;
           }
           set
           {
               this._HeaterSetName = value;
           }
       }


       [DataMember(Order = 3)]
       public double Length
       {
           [System.Diagnostics.DebuggerStepThrough]
           get
           {
               return this._Length;
           }
           set
           {
               this._Length = value;
           }
       }


       [DataMember(Order = 4)]
       public double OperatingWatts
       {
           [System.Diagnostics.DebuggerStepThrough]
           get
           {
               return this._OperatingWatts;
           }
           set
           {
               this._OperatingWatts = value;
           }
       }


       [DataMember(Order = 5)]
       public double OperatingCurrent
       {
           [System.Diagnostics.DebuggerStepThrough]
           get
           {
               return this._OperatingCurrent;
           }
           set
           {
               this._OperatingCurrent = value;
           }
       }


       [DataMember(Order = 6)]
       public double MaximumCurrent
       {
           [System.Diagnostics.DebuggerStepThrough]
           get
           {
               return this._MaximumCurrent;
           }
           set
           {
               this._MaximumCurrent = value;
           }
       }


       [DataMember(Order = 7)]
       public Nullable<double> CurrentBOW
       {
           [System.Diagnostics.DebuggerStepThrough]
           get
           {
               return this._CurrentBOW;
           }
           set
           {
               this._CurrentBOW = value;
           }
       }


       [DataMember(Order = 8)]
       public Nullable<double> CurrentTOW
       {
           [System.Diagnostics.DebuggerStepThrough]
           get
           {
               return this._CurrentTOW;
           }
           set
           {
               this._CurrentTOW = value;
           }
       }


       [DataMember(Order = 9, EmitDefaultValue=false)]
       public DesignHeaterSetBreaker DesignHeaterSetBreaker
       {
           [System.Diagnostics.DebuggerStepThrough]
           get
           {
               return this._DesignHeaterSetBreaker;
           }
           set
           {
               this._DesignHeaterSetBreaker = value;
           }
       }


       /// <summary>
       /// Each DesignMIQHeater refers back through its own DesignHeaterSet property; adding one
       /// here does not set that property, so a caller must wire both sides.
       /// </summary>
       [DataMember(Order = 10, EmitDefaultValue=false)]
       public System.Collections.Generic.List<DesignMIQHeater> DesignMIQHeaters_DesignHeaterSetID
       {
           [System.Diagnostics.DebuggerStepThrough]
           get
           {
               return this._DesignMIQHeaters_DesignHeaterSetID;
           }
           set
           {
               this._DesignMIQHeaters_DesignHeaterSetID = value;
           }
       }


       [DataMember(Order = 11, EmitDefaultValue=false)]
       public System.Collections.Generic.List<DesignSegmentHeaterSet> DesignSegmentHeaterSets_DesignHeaterSetID
       {
           [System.Diagnostics.DebuggerStepThrough]
           get
           {
               return this._DesignSegmentHeaterSets_DesignHeaterSetID;
           }
           set
           {
               this._DesignSegmentHeaterSets_DesignHeaterSetID = value;
           }
       }


       /// <summary>
       /// Back-reference to the owning connection, whose heater-set list may hold this same object,
       /// which forms a cycle when both sides are set.
       /// </summary>
       [DataMember(Order = 12, EmitDefaultValue=false)]
       public DesignConnection DesignConnection
       {
           [System.Diagnostics.DebuggerStepThrough]
           get
           {
               return this._DesignConnection;
           }
           set
           {
               this._DesignConnection = value;
           }
       }

       public DesignHeaterSet()
       {
           // Gives the same result as the field default: the breaker stays absent until assigned.
           this._DesignHeaterSetBreaker = null;
           // Both lists start empty so items can be added directly; an empty list is still written
           // because EmitDefaultValue=false omits only null.
           this._DesignMIQHeaters_DesignHeaterSetID = new System.Collections.Generic.List<DesignMIQHeater>();
           this._DesignSegmentHeaterSets_DesignHeaterSetID = new System.Collections.Generic.List<DesignSegmentHeaterSet>();
       }
   }
}
