/*
 * Describes a circuit breaker type as a lookup entry with an integer ID and a name. Its list holds
 * the Circuit objects that use it. Circuit refers back to this type through a property tagged
 * KeyOnly.
 */
using System.ComponentModel.DataAnnotations;
using System.Runtime.Serialization;


namespace Galvinia.Collaboration.Common.DataTransfer
{
    [MetadataType(typeof(CircuitBreakerTypeMeta))]
	public class CircuitBreakerType : ICompuTraceDataTransferEntity
	{
        private System.Collections.Generic.List<Circuit> _Circuits_CircuitBreakerTypeID;

        /// <summary>
        /// Starting with an empty list keeps the collection non-null until a setter stores null.
        /// </summary>
        public CircuitBreakerType()
		{
            this._Circuits_CircuitBreakerTypeID = new System.Collections.Generic.List<Circuit>();
        }

        [DataMember(Order=1)]
        [DtoSerialization(e_DtoSerializationType.Full, 1)]
        public int CircuitBreakerTypeID
		{
			get;
			set;
		}

        [DataMember(Order=2)]
        public string CircuitBreakerTypeName
		{
			get;
			set;
		}

        /// <summary>
        /// EmitDefaultValue=false omits only a null list, not an empty one.
        /// </summary>
        [DataMember(Order=3, EmitDefaultValue=false)]
        public System.Collections.Generic.List<Circuit> Circuits_CircuitBreakerTypeID
		{
			get
			{
				return this._Circuits_CircuitBreakerTypeID;
			}
			set
			{
				this._Circuits_CircuitBreakerTypeID = value;
			}
		}
	}

	public class CircuitBreakerTypeMeta
	{
        public CircuitBreakerTypeMeta()
        {
        }
	}
}
