/*
 * Transfer type for a version record. It holds plain values in private backing fields, and
 * DataMember attributes number them 1 to 8. Only VersionID carries DtoSerialization, with sequence
 * 1, so it sorts ahead of unmarked properties if mapped with them. VersionMeta is named by
 * MetadataType, so attribute lookup checks it first, but it has no properties and so changes
 * nothing. DtoMapCollection pairs this class with an entity by its class name.
 */
using System.ComponentModel.DataAnnotations;
using Galvinia.Common.DomainObjects.DataObjects;
using System.Runtime.Serialization;
using System;

namespace Galvinia.Collaboration.Common.DataTransfer
{
	[MetadataType(typeof(VersionMeta))]
	public class Version : ICompuTraceDataTransferEntity
	{
		public Version()
		{
		}


		private int _VersionID;
		[DataMember(Order = 1)]
		[DtoSerialization(e_DtoSerializationType.Full, 1d)]
		public int VersionID
		{
			get { return _VersionID; }
			set { _VersionID = value; }
		}

		private int _MajorNumber;
		[DataMember(Order = 2)]
		public int MajorNumber
		{
			get { return _MajorNumber; }
			set { _MajorNumber = value; }
		}

		private int _MinorNumber;
		[DataMember(Order = 3)]
		public int MinorNumber
		{
			get { return _MinorNumber; }
			set { _MinorNumber = value; }
		}

		private int _BuildNumber;
		[DataMember(Order = 4)]
		public int BuildNumber
		{
			get { return _BuildNumber; }
			set { _BuildNumber = value; }
		}

		private int _RevisionNumber;
		[DataMember(Order = 5)]
		public int RevisionNumber
		{
			get { return _RevisionNumber; }
			set { _RevisionNumber = value; }
		}

		private string _Description;
		[DataMember(Order = 6)]
		public string Description
		{
			get { return _Description; }
			set { _Description = value; }
		}

		private DateTime _ReleaseDate;
		[DataMember(Order = 7)]
		public DateTime ReleaseDate
		{
			get { return _ReleaseDate; }
			set { _ReleaseDate = value; }
		}

		private DateTime? _InstallDate;
		[DataMember(Order = 8)]
		public DateTime? InstallDate
		{
			get { return _InstallDate; }
			set { _InstallDate = value; }
		}

	}

	public class VersionMeta
	{
		public VersionMeta()
		{
		}

	}

}
