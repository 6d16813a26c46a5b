/*
 * Describes an insulation type through several members: its Guid key and name, a user-defined
 * flag, a description, temperature limits, a standard-dimensions flag and a last-modified time. It
 * also holds its dimensions, k-values, owner entry, the segments that use it, and its Unit. It
 * implements ICompuTraceDataTransferEntity, ICollaborationEntity and IUserDefinableKeyEntity, and
 * the Key and Name members at the end are read-only aliases for the ID and name. DtoSerialization
 * tags come partly from the properties themselves (Full on the ID, KeyOnly on Unit) and partly
 * from InsulationTypeMeta through MetadataType.
 */
using System;
using System.Collections.Generic;
using System.Data.Linq;
using System.Linq.Expressions;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.Runtime.Serialization;

namespace Galvinia.Collaboration.Common.DataTransfer
{
    [MetadataType(typeof(InsulationTypeMeta))]
    public class InsulationType : ICompuTraceDataTransferEntity, Galvinia.Collaboration.Common.DataTransfer.ICollaborationEntity, Galvinia.Collaboration.Common.DataTransfer.IUserDefinableKeyEntity
    {
		private System.Guid _InsulationTypeID;

		private string _InsulationTypeName;

		private bool _UserDefined;

		private string _Description;

		private int _MaxTemp;

		private System.Nullable<int> _MinTemp;

		private bool _UseStandardDimensions;

		private System.DateTime _LastModified;

		private System.Collections.Generic.List<InsulationDimension> _InsulationDimensions_InsulationTypeID;

		private System.Collections.Generic.List<InsulationKValue> _InsulationKValues_InsulationTypeID;

		private InsulationTypeOwner _InsulationTypeOwner;

		private System.Collections.Generic.List<Segment> _Segments_NonPipeTouchingInsulationTypeID;

		private System.Collections.Generic.List<Segment> _Segments_PipeTouchingInsulationTypeID;

		private Unit _Unit;

        /// <summary>
        /// The four lists start empty and the owner starts null. With EmitDefaultValue = false on
        /// the owner, a fresh instance has no owner member to emit until one is assigned.
        /// </summary>
        public InsulationType()
        {
			this._InsulationDimensions_InsulationTypeID = new System.Collections.Generic.List<InsulationDimension>();
			this._InsulationKValues_InsulationTypeID = new System.Collections.Generic.List<InsulationKValue>();
			this._InsulationTypeOwner = null;
			this._Segments_NonPipeTouchingInsulationTypeID = new System.Collections.Generic.List<Segment>();
			this._Segments_PipeTouchingInsulationTypeID = new System.Collections.Generic.List<Segment>();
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
		public string InsulationTypeName
		{
			get
			{
				return this._InsulationTypeName;
			}
			set
			{
				this._InsulationTypeName = value;
			}
		}

		[DataMember(Order = 3)]
		public bool UserDefined
		{
			get
			{
				return this._UserDefined;
			}
			set
			{
				this._UserDefined = value;
			}
		}

		[DataMember(Order = 4)]
		public string Description
		{
			get
			{
				return this._Description;
			}
			set
			{
				this._Description = value;
			}
		}

		[DataMember(Order = 5)]
		public int MaxTemp
		{
			get
			{
				return this._MaxTemp;
			}
			set
			{
				this._MaxTemp = value;
			}
		}

		/// <summary>
		/// MinTemp is nullable while MaxTemp is a plain int. A missing lower bound therefore reads
		/// as null, but an unset upper bound reads as 0 and cannot be told apart from a real 0.
		/// </summary>
		[DataMember(Order = 6)]
		public System.Nullable<int> MinTemp
		{
			get
			{
				return this._MinTemp;
			}
			set
			{
				this._MinTemp = value;
			}
		}

		[DataMember(Order = 7)]
		public bool UseStandardDimensions
		{
			get
			{
				return this._UseStandardDimensions;
			}
			set
			{
				this._UseStandardDimensions = value;
			}
		}

		[DataMember(Order = 8)]
		public System.DateTime LastModified
		{
			get
			{
				return this._LastModified;
			}
			set
			{
				this._LastModified = value;
			}
		}

		/// <summary>
		/// Each InsulationDimension and InsulationKValue also holds an InsulationType reference
		/// back to its parent. These lists and those references are set independently, and nothing
		/// here keeps them matching.
		/// </summary>
		[DataMember(Order = 9, EmitDefaultValue = false)]
		public System.Collections.Generic.List<InsulationDimension> InsulationDimensions_InsulationTypeID
		{
			get
			{
				return this._InsulationDimensions_InsulationTypeID;
			}
			set
			{
				this._InsulationDimensions_InsulationTypeID = value;
			}
		}

		[DataMember(Order = 10, EmitDefaultValue = false)]
		public System.Collections.Generic.List<InsulationKValue> InsulationKValues_InsulationTypeID
		{
			get
			{
				return this._InsulationKValues_InsulationTypeID;
			}
			set
			{
				this._InsulationKValues_InsulationTypeID = value;
			}
		}

		[DataMember(Order = 11, EmitDefaultValue = false)]
		public InsulationTypeOwner InsulationTypeOwner
		{
			get
			{
				return this._InsulationTypeOwner;
			}
			set
			{
				this._InsulationTypeOwner = value;
			}
		}

		[DataMember(Order = 12, EmitDefaultValue = false)]
		public System.Collections.Generic.List<Segment> Segments_NonPipeTouchingInsulationTypeID
		{
			get
			{
				return this._Segments_NonPipeTouchingInsulationTypeID;
			}
			set
			{
				this._Segments_NonPipeTouchingInsulationTypeID = value;
			}
		}

		[DataMember(Order = 13, EmitDefaultValue = false)]
		public System.Collections.Generic.List<Segment> Segments_PipeTouchingInsulationTypeID
		{
			get
			{
				return this._Segments_PipeTouchingInsulationTypeID;
			}
			set
			{
				this._Segments_PipeTouchingInsulationTypeID = value;
			}
		}

		[DataMember(Order = 14, EmitDefaultValue = false)]
		[DtoSerialization(e_DtoSerializationType.KeyOnly)]
		public Unit Unit
		{
			get
			{
				return this._Unit;
			}
			set
			{
				this._Unit = value;
			}
		}

		/// <summary>
		/// Key and Name have no backing fields and no DataMember attribute. They return the current
		/// InsulationTypeID and InsulationTypeName on every read and are not themselves marked for
		/// serialization.
		/// </summary>
		public System.Guid Key
		{ 
			get 
			{  
				return this.InsulationTypeID; 
			} 
		}

		public String Name
		{ 
			get 
			{  
				return this.InsulationTypeName; 
			} 
		}
	}

    /// <summary>
    /// Tags the owner and both segment lists Ignore. The dimension and k-value lists get no tag
    /// here and keep whatever default handling DtoSerialization applies.
    /// </summary>
    public class InsulationTypeMeta
    {
		[DtoSerialization(e_DtoSerializationType.Ignore)]
		public InsulationTypeOwner InsulationTypeOwner{ get; set; }
		[DtoSerialization(e_DtoSerializationType.Ignore)]
		public System.Collections.Generic.List<Segment> Segments_NonPipeTouchingInsulationTypeID{ get; set; }
		[DtoSerialization(e_DtoSerializationType.Ignore)]
		public System.Collections.Generic.List<Segment> Segments_PipeTouchingInsulationTypeID{ get; set; }
    }
}
