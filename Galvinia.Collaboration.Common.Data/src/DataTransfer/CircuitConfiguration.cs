/*
 * Describes a circuit configuration as a lookup entry with an integer ID and a name. Its list
 * holds Circuit objects. Each Circuit points back through its CircuitConfiguration property, which
 * is tagged KeyOnly there.
 */
using System.ComponentModel.DataAnnotations;
using System.Runtime.Serialization;


namespace Galvinia.Collaboration.Common.DataTransfer
{
    [MetadataType(typeof(CircuitConfigurationMeta))]
	public class CircuitConfiguration : ICompuTraceDataTransferEntity
	{
        private System.Collections.Generic.List<Circuit> _Circuits_CircuitConfigurationID;

        public CircuitConfiguration()
		{
            // The list is created here so the getter yields an empty, addable list until a caller
            // replaces it.
            this._Circuits_CircuitConfigurationID = new System.Collections.Generic.List<Circuit>();
        }

        [DataMember(Order=1)]
        [DtoSerialization(e_DtoSerializationType.Full, 1)]
        public int CircuitConfigurationID
		{
			get;
			set;
		}

        [DataMember(Order=2)]
        public string CircuitConfigurationName
		{
			get;
			set;
		}

        /// <summary>
        /// With EmitDefaultValue=false, this member is dropped only when it has been set to null.
        /// </summary>
        [DataMember(Order=3, EmitDefaultValue=false)]
        public System.Collections.Generic.List<Circuit> Circuits_CircuitConfigurationID
		{
			get
			{
				return this._Circuits_CircuitConfigurationID;
			}
			set
			{
				this._Circuits_CircuitConfigurationID = value;
			}
		}
	}

	public class CircuitConfigurationMeta
	{
        public CircuitConfigurationMeta()
        {
        }
	}
}
