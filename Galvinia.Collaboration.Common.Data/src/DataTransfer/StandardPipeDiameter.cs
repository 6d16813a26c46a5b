/*
 * StandardPipeDiameter is a data transfer object for one standard pipe size: an int identifier
 * tagged Full, a double NominalPipeSize and an int DN. It has no logic, and its metadata class
 * adds no tags.
 */
using System.ComponentModel.DataAnnotations;
using System.Diagnostics;
using System.Runtime.Serialization;

namespace Galvinia.Collaboration.Common.DataTransfer
{
	[MetadataType(typeof(StandardPipeDiameterMeta))]
	public class StandardPipeDiameter : ICompuTraceDataTransferEntity
	{
		// Members
		private int _StandardPipeDiameterID;

		/// <summary>
		/// NominalPipeSize is a double, so fractional sizes fit, while DN is an int. The two are
		/// stored separately and never checked against each other.
		/// </summary>
		private double _NominalPipeSize;

		private int _DN;

		// Constructors
		public StandardPipeDiameter()
		{
		}

		[DataMember(Order = 1)]
		[DtoSerialization(e_DtoSerializationType.Full, 1)]
		public int StandardPipeDiameterID
		{
			[DebuggerStepThrough()]
			get { return _StandardPipeDiameterID; }
			set { _StandardPipeDiameterID = value; }
		}

		[DataMember(Order = 2)]
		public double NominalPipeSize
		{
			[DebuggerStepThrough()]
			get { return _NominalPipeSize; }
			set { _NominalPipeSize = value; }
		}

		[DataMember(Order = 3)]
		public int DN
		{
			[DebuggerStepThrough()]
			get { return _DN; }
			set { _DN = value; }
		}
	}

	public class StandardPipeDiameterMeta
	{
	}
}
