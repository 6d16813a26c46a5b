/*
 * Carries one named configuration setting as three strings (name, type and value), with the name
 * as the key tagged Full. Nothing here converts the value to the type it names, and every string
 * starts null.
 */
using System.Data.Linq;
using System.Linq.Expressions;
using System.ComponentModel.DataAnnotations;
using System.Runtime.Serialization;

namespace Galvinia.Collaboration.Common.DataTransfer
{
    [MetadataType(typeof(LocalConfigurationMeta))]
    public class LocalConfiguration : ICompuTraceDataTransferEntity
    {
		private string _configuration_name;

		private string _configuration_type;

		private string _configuration_value;

        public LocalConfiguration()
        {
        }

		/// <summary>
		/// These member names use lowercase-with-underscore spelling, unlike the other DTOs here.
		/// Any code or contract that matches members by name must use them exactly as written.
		/// </summary>
		[DataMember(Order = 1)]
		[DtoSerialization(e_DtoSerializationType.Full, 1)] 
		public string configuration_name
		{
			get
			{
				return this._configuration_name;
			}
			set
			{
				this._configuration_name = value;
			}
		}

		[DataMember(Order = 2)]
		public string configuration_type
		{
			get
			{
				return this._configuration_type;
			}
			set
			{
				this._configuration_type = value;
			}
		}

		[DataMember(Order = 3)]
		public string configuration_value
		{
			get
			{
				return this._configuration_value;
			}
			set
			{
				this._configuration_value = value;
			}
		}
	}

    public class LocalConfigurationMeta
    {
    }
}
