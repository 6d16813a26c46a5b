/*
 * Transfer type for a weather barrier, holding scalar values plus a list of Segment transfer
 * objects. When the entity's matching property is an EntitySet, DtoPropertyMapping treats the list
 * as a set and matches its items to the entity's by key.
 */
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using Galvinia.Common.DomainObjects.DataObjects;
using System.Runtime.Serialization;

namespace Galvinia.Collaboration.Common.DataTransfer
{
	[MetadataType(typeof(WeatherBarrierMeta))]
	public class WeatherBarrier : ICompuTraceDataTransferEntity
	{
		public WeatherBarrier()
		{

			// Starts as an empty list because set mapping reads this list's generic argument to
			// choose the Segment map.
			_Segments_WeatherBarrierID = new List<Segment>();
		}


		private int _WeatherBarrierID;
		[DataMember(Order = 1)]
		[DtoSerialization(e_DtoSerializationType.Full, 1d)]
		public int WeatherBarrierID
		{
			get { return _WeatherBarrierID; }
			set { _WeatherBarrierID = value; }
		}

		private string _WeatherBarrierName;
		[DataMember(Order = 2)]
		public string WeatherBarrierName
		{
			get { return _WeatherBarrierName; }
			set { _WeatherBarrierName = value; }
		}

		private double _Emissivity;
		[DataMember(Order = 3)]
		public double Emissivity
		{
			get { return _Emissivity; }
			set { _Emissivity = value; }
		}

		private List<Segment> _Segments_WeatherBarrierID; 
		[DataMember(Order = 4, EmitDefaultValue = false)]
		public List<Segment> Segments_WeatherBarrierID
		{
			get { return _Segments_WeatherBarrierID; }
			set { _Segments_WeatherBarrierID = value; }
		}

	}

	public class WeatherBarrierMeta
	{
		public WeatherBarrierMeta()
		{
		}

	}

}
