/*
 * Carries a control switch type between layers as a plain data object: an integer key, a name, and
 * the list of local control groups that point to it. Each property reads and writes its backing
 * field directly, with no logic. The DataMember orders fix the sequence in which a data contract
 * serializer writes the members.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Diagnostics;
using System.Runtime.Serialization;

namespace Galvinia.Collaboration.Common.DataTransfer
{
	public class CatalogPartControlSwitchTypeMeta
	{
		public CatalogPartControlSwitchTypeMeta()
		{
		}
	}

	/// <summary>
	/// The metadata class named here is empty, so this attribute adds no data annotations.
	/// </summary>
	[MetadataType(typeof(CatalogPartControlSwitchTypeMeta))]
	public class CatalogPartControlSwitchType : ICompuTraceDataTransferEntity
	{
		/// <summary>
		/// The group list starts empty so callers can add to it at once. The setter can still
		/// replace it with null.
		/// </summary>
		public CatalogPartControlSwitchType(){
			this._CatalogPartLocalControlGroups_ControlSwitchTypeID = new List<CatalogPartLocalControlGroup>();
		}
		
		private Int32 _CatalogPartControlSwitchTypeID;

		[DataMember(Order = 1)]
		[DtoSerializationAttribute(e_DtoSerializationType.Full, 1.0)]
		public Int32 CatalogPartControlSwitchTypeID
		{
			[DebuggerStepThrough] get { return this._CatalogPartControlSwitchTypeID; }
			set { this._CatalogPartControlSwitchTypeID= value; }
		}
		
		private string _SwitchTypeName;

		[DataMember(Order = 2)]
		public string SwitchTypeName
		{
			[DebuggerStepThrough] get { return this._SwitchTypeName; }
			set { this._SwitchTypeName= value; }
		}
		
		private List<CatalogPartLocalControlGroup> _CatalogPartLocalControlGroups_ControlSwitchTypeID;

		[DataMember(Order = 3, EmitDefaultValue = false)]
		[DtoSerializationAttribute(e_DtoSerializationType.KeyOnly, Double.MaxValue)]
		public List<CatalogPartLocalControlGroup> CatalogPartLocalControlGroups_ControlSwitchTypeID
		{
			[DebuggerStepThrough] get { return this._CatalogPartLocalControlGroups_ControlSwitchTypeID; }
			set { this._CatalogPartLocalControlGroups_ControlSwitchTypeID= value; }
		}
	}
}
