/*
 * Holds ownership and revision data for one InsulationType, keyed by an InsulationTypeID. That
 * data is made up of nullable server and client revision Guids, a nullable server revision date, a
 * binary hash value, and references to the InsulationType and the User. All members are plain
 * get/set over fields, and InsulationTypeOwnerMeta adds no tags.
 */
using System;
using System.Data.Linq;
using System.Linq.Expressions;
using System.ComponentModel.DataAnnotations;
using System.Runtime.Serialization;

namespace Galvinia.Collaboration.Common.DataTransfer
{
    [MetadataType(typeof(InsulationTypeOwnerMeta))]
    public class InsulationTypeOwner : ICompuTraceDataTransferEntity
    {
		/// <summary>
		/// The key reuses the InsulationTypeID name, and nothing here checks it against
		/// InsulationType.InsulationTypeID when both are set.
		/// </summary>
		private System.Guid _InsulationTypeID;

		private System.Nullable<System.Guid> _ServerRevision;

		private System.Nullable<System.DateTime> _ServerRevisionDate;

		private System.Data.Linq.Binary _HashValue;

		private System.Nullable<System.Guid> _ClientRevision;

		private InsulationType _InsulationType;

		private User _User;

        /// <summary>
        /// The empty constructor leaves every nullable field, the hash and both references null. A
        /// new owner therefore has no revisions, date or hash until they are assigned.
        /// </summary>
        public InsulationTypeOwner()
        {
        }

		[DataMember(Order = 1)]
		[DtoSerialization(e_DtoSerializationType.Full, 1)] 
		public System.Guid InsulationTypeID
		{
			get
			{
				return this._InsulationTypeID;
			}
			set
			{
				this._InsulationTypeID = value;
			}
		}

		[DataMember(Order = 2)]
		public System.Nullable<System.Guid> ServerRevision
		{
			get
			{
				return this._ServerRevision;
			}
			set
			{
				this._ServerRevision = value;
			}
		}

		[DataMember(Order = 3)]
		public System.Nullable<System.DateTime> ServerRevisionDate
		{
			get
			{
				return this._ServerRevisionDate;
			}
			set
			{
				this._ServerRevisionDate = value;
			}
		}

		[DataMember(Order = 4)]
		public System.Data.Linq.Binary HashValue
		{
			get
			{
				return this._HashValue;
			}
			set
			{
				this._HashValue = value;
			}
		}

		[DataMember(Order = 5)]
		public System.Nullable<System.Guid> ClientRevision
		{
			get
			{
				return this._ClientRevision;
			}
			set
			{
				this._ClientRevision = value;
			}
		}

		[DataMember(Order = 6, EmitDefaultValue = false)]
		public InsulationType InsulationType
		{
			get
			{
				return this._InsulationType;
			}
			set
			{
				this._InsulationType = value;
			}
		}

		[DataMember(Order = 7, EmitDefaultValue = false)]
		public User User
		{
			get
			{
				return this._User;
			}
			set
			{
				this._User = value;
			}
		}
	}

    public class InsulationTypeOwnerMeta
    {
    }
}
