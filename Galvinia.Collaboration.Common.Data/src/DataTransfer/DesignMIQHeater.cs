/*
 * Transfers one DesignMIQHeater with a GUID key, length, tag number and a HeaterOrder position. It
 * also holds a list of segment links, a Cable reference marked KeyOnly, and a back-reference to
 * its DesignHeaterSet, which the metadata class marks Ignore. The constructor only creates the
 * segment-link list.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Runtime.Serialization;

namespace Galvinia.Collaboration.Common.DataTransfer
{
   [MetadataType(typeof(DesignMIQHeaterMeta))]
   public class DesignMIQHeater : ICompuTraceDataTransferEntity
   {
       private System.Guid _DesignMIQHeaterID;
       /// <summary>
       /// Stored as given; nothing compares it with the Length of the owning DesignHeaterSet.
       /// </summary>
       private double _Length;
       private string _TagNumber;
       /// <summary>
       /// Any int is accepted, with no check that heaters in one set have distinct or consecutive
       /// values; for example, two heaters may both hold 1.
       /// </summary>
       private int _HeaterOrder;
       private System.Collections.Generic.List<DesignSegmentMIQHeater> _DesignSegmentMIQHeaters_DesignMIQHeaterID;
       private Cable _Cable;
       private DesignHeaterSet _DesignHeaterSet;

       [DataMember(Order = 1)]
       [DtoSerialization(e_DtoSerializationType.Full, 1.0)]
       public System.Guid DesignMIQHeaterID
       {
           [System.Diagnostics.DebuggerStepThrough]
           get
           {
               return this._DesignMIQHeaterID;
           }
           set
           {
               this._DesignMIQHeaterID = value;
           }
       }


       [DataMember(Order = 2)]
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


       [DataMember(Order = 3)]
       public string TagNumber
       {
           [System.Diagnostics.DebuggerStepThrough]
           get
           {
               return this._TagNumber;
           }
           set
           {
               this._TagNumber = value;
           }
       }


       [DataMember(Order = 4)]
       public int HeaterOrder
       {
           [System.Diagnostics.DebuggerStepThrough]
           get
           {
               return this._HeaterOrder;
           }
           set
           {
               this._HeaterOrder = value;
           }
       }


       [DataMember(Order = 5, EmitDefaultValue=false)]
       public System.Collections.Generic.List<DesignSegmentMIQHeater> DesignSegmentMIQHeaters_DesignMIQHeaterID
       {
           [System.Diagnostics.DebuggerStepThrough]
           get
           {
               return this._DesignSegmentMIQHeaters_DesignMIQHeaterID;
           }
           set
           {
               this._DesignSegmentMIQHeaters_DesignMIQHeaterID = value;
           }
       }


       /// <summary>
       /// Cable is the only reference here with KeyOnly declared on the class itself.
       /// </summary>
       [DataMember(Order = 6, EmitDefaultValue=false)]
       [DtoSerialization(e_DtoSerializationType.KeyOnly)]
       public Cable Cable
       {
           [System.Diagnostics.DebuggerStepThrough]
           get
           {
               return this._Cable;
           }
           set
           {
               this._Cable = value;
           }
       }


       /// <summary>
       /// Points back to the heater set whose DesignMIQHeaters list may also hold this object;
       /// setting one side does not set the other.
       /// </summary>
       [DataMember(Order = 7, EmitDefaultValue=false)]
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

       /// <summary>
       /// Only the segment-link list is allocated; the Cable and DesignHeaterSet references stay
       /// null and are left out when serialized until set.
       /// </summary>
       public DesignMIQHeater()
       {
           this._DesignSegmentMIQHeaters_DesignMIQHeaterID = new System.Collections.Generic.List<DesignSegmentMIQHeater>();
       }
   }
}
