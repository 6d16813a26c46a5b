/*
 * Carries one row of the ExternalLoadCircuitBreaker view, pairing an ExternalLoadCircuit Guid key
 * with references to the circuit and to a Breaker. Both references are omitted from the payload
 * while null. ExternalLoadCircuitBreakerMeta, linked through MetadataType, marks both of them
 * Ignore, so the key is the only member with a Full mark.
 */
using System;
using System.Runtime.Serialization;

using System.ComponentModel.DataAnnotations;

namespace Galvinia.Collaboration.Common.DataTransfer
{
	/// <summary>
	/// DTO for View:'ExternalLoadCircuitBreaker'
	/// </summary>
	[MetadataType(typeof(ExternalLoadCircuitBreakerMeta))]
	public partial class ExternalLoadCircuitBreaker : ICompuTraceDataTransferEntity
	{
		/// <summary>
		/// Sets nothing, so the key starts as Guid.Empty and both references start null.
		/// </summary>
		public ExternalLoadCircuitBreaker()
		{
		}
		#region Property: ExternalLoadCircuitID
		Guid _ExternalLoadCircuitID;
		
		[DataMember(Order=1)]
		[DtoSerialization(e_DtoSerializationType.Full, 1)]
        
		public Guid ExternalLoadCircuitID
		{
			get
			{
				return _ExternalLoadCircuitID;
			}
			set
			{
				_ExternalLoadCircuitID = value;
			}
		}
		#endregion
	
		#region Property: ExternalLoadCircuit
 
        /// <summary>
        /// ExternalLoadCircuit
        /// </summary>
		[DataMember(EmitDefaultValue = false, Order=2)]
		

        public ExternalLoadCircuit ExternalLoadCircuit
        {
            get { return _ExternalLoadCircuit; }
            set { _ExternalLoadCircuit = value; }

        }
        ExternalLoadCircuit _ExternalLoadCircuit;

		#endregion
	
		#region Property: Breaker
 
        /// <summary>
        /// Breaker
        /// </summary>
		[DataMember(EmitDefaultValue = false, Order=3)]
		

        public Breaker Breaker
        {
            get { return _Breaker; }
            set { _Breaker = value; }

        }
        Breaker _Breaker;

		#endregion


	
	}
	
	public class ExternalLoadCircuitBreakerMeta
    {

        /// <summary>
        /// Ignore on the circuit reference matches the Ignore that ExternalLoadCircuitMeta puts on
        /// the circuit's own breaker property, so neither direction of the link is tagged for
        /// serialization.
        /// </summary>
        [DtoSerialization(e_DtoSerializationType.Ignore)]
        public ExternalLoadCircuit ExternalLoadCircuit { get; set; }
     
        [DtoSerialization(e_DtoSerializationType.Ignore)] 
        public Breaker Breaker { get; set; }
    }

}
