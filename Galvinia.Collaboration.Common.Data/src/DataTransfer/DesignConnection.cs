/*
 * Transfers one connection's design figures with a GUID key, its heater-set list, an optional
 * design error and the underlying Connection. The constructor gives each new instance an empty
 * heater-set list. The metadata class marks Connection Ignore, while the DesignError reference
 * carries KeyOnly directly on this class.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Runtime.Serialization;

namespace Galvinia.Collaboration.Common.DataTransfer
{
   [MetadataType(typeof(DesignConnectionMeta))]
   public class DesignConnection : ICompuTraceDataTransferEntity
   {
       private System.Guid _ConnectionID;
       private int _NumberOfPasses;
       /// <summary>
       /// No check relates OperatingCurrent to MaximumCurrent or to NumberOfPasses; any pair of
       /// doubles is stored exactly as assigned.
       /// </summary>
       private double _OperatingCurrent;
       private double _MaximumCurrent;
       private System.Collections.Generic.List<DesignHeaterSet> _DesignHeaterSets_DesignConnectionID;
       private DesignError _DesignError;
       private Connection _Connection;

       [DataMember(Order = 1)]
       [DtoSerialization(e_DtoSerializationType.Full, 1.0)]
       public System.Guid ConnectionID
       {
           [System.Diagnostics.DebuggerStepThrough]
           get
           {
               return this._ConnectionID;
           }
           set
           {
               this._ConnectionID = value;
           }
       }


       [DataMember(Order = 2)]
       public int NumberOfPasses
       {
           [System.Diagnostics.DebuggerStepThrough]
           get
           {
               return this._NumberOfPasses;
           }
           set
           {
               this._NumberOfPasses = value;
           }
       }


       [DataMember(Order = 3)]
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


       [DataMember(Order = 4)]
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


       /// <summary>
       /// EmitDefaultValue=false omits only a null list, and the empty list from the constructor is
       /// still written, so the member is dropped only after the property has been set to null.
       /// </summary>
       [DataMember(Order = 5, EmitDefaultValue=false)]
       public System.Collections.Generic.List<DesignHeaterSet> DesignHeaterSets_DesignConnectionID
       {
           [System.Diagnostics.DebuggerStepThrough]
           get
           {
               return this._DesignHeaterSets_DesignConnectionID;
           }
           set
           {
               this._DesignHeaterSets_DesignConnectionID = value;
           }
       }


       /// <summary>
       /// KeyOnly is declared here on the class itself rather than in DesignConnectionMeta, which
       /// covers only Connection.
       /// </summary>
       [DataMember(Order = 6, EmitDefaultValue=false)]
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


       [DataMember(Order = 7, EmitDefaultValue=false)]
       public Connection Connection
       {
           [System.Diagnostics.DebuggerStepThrough]
           get
           {
               return this._Connection;
           }
           set
           {
               this._Connection = value;
           }
       }

       /// <summary>
       /// Starts the heater-set list empty so callers can add items without a null check; assigning
       /// the property replaces the list instance instead of copying into it.
       /// </summary>
       public DesignConnection()
       {
           this._DesignHeaterSets_DesignConnectionID = new System.Collections.Generic.List<DesignHeaterSet>();
       }
   }
}
