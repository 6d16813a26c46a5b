/*
 * Carries a control type as a data object: an integer key, a name, and two back-reference lists,
 * one of local control groups and one of component control type selections. The properties are
 * pass-through accessors over private fields with no validation. Any value is accepted, including
 * a null list or an empty name.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Diagnostics;
using System.Runtime.Serialization;

namespace Galvinia.Collaboration.Common.DataTransfer
{
	public class CatalogPartControlTypeMeta
	{
		public CatalogPartControlTypeMeta()
		{
		}
	}

	[MetadataType(typeof(CatalogPartControlTypeMeta))]
	public class CatalogPartControlType : ICompuTraceDataTransferEntity
	{
		/// <summary>
		/// Both lists start empty rather than null. A deserializer that skips constructors, as
		/// DataContractSerializer does, leaves a list null when it was omitted from the payload.
		/// </summary>
		public CatalogPartControlType(){
			this._CatalogPartLocalControlGroups_ControlTypeID = new List<CatalogPartLocalControlGroup>();
		this._ComponentControlTypeSelections_CatalogPartControlTypeID = new List<ComponentControlTypeSelection>();
		}
		
		private Int32 _CatalogPartControlTypeID;

		[DataMember(Order = 1)]
		[DtoSerializationAttribute(e_DtoSerializationType.Full, 1.0)]
		public Int32 CatalogPartControlTypeID
		{
			[DebuggerStepThrough] get { return this._CatalogPartControlTypeID; }
			set { this._CatalogPartControlTypeID= value; }
		}
		
		private string _ControlTypeName;

		[DataMember(Order = 2)]
		public string ControlTypeName
		{
			[DebuggerStepThrough] get { return this._ControlTypeName; }
			set { this._ControlTypeName= value; }
		}
		
		private List<CatalogPartLocalControlGroup> _CatalogPartLocalControlGroups_ControlTypeID;

		/// <summary>
		/// With EmitDefaultValue = false the list is dropped from the output only when it is null.
		/// An empty list is still written.
		/// </summary>
		[DataMember(Order = 3, EmitDefaultValue = false)]
		[DtoSerializationAttribute(e_DtoSerializationType.KeyOnly, Double.MaxValue)]
		public List<CatalogPartLocalControlGroup> CatalogPartLocalControlGroups_ControlTypeID
		{
			[DebuggerStepThrough] get { return this._CatalogPartLocalControlGroups_ControlTypeID; }
			set { this._CatalogPartLocalControlGroups_ControlTypeID= value; }
		}
		
		private List<ComponentControlTypeSelection> _ComponentControlTypeSelections_CatalogPartControlTypeID;

		[DataMember(Order = 4, EmitDefaultValue = false)]
		[DtoSerializationAttribute(e_DtoSerializationType.KeyOnly, Double.MaxValue)]
		public List<ComponentControlTypeSelection> ComponentControlTypeSelections_CatalogPartControlTypeID
		{
			[DebuggerStepThrough] get { return this._ComponentControlTypeSelections_CatalogPartControlTypeID; }
			set { this._ComponentControlTypeSelections_CatalogPartControlTypeID= value; }
		}
	}
}
