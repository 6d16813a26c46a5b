/*
 * Carries one ElectricalStandardsGroup row: an int key, a name, a reference to its
 * ElectricalStandardsClass, and four child lists. DataMember orders 1 to 7 fix the serialized
 * member sequence. DtoSerialization marks tag the key as Full, and tag two of the lists and the
 * class reference as KeyOnly. The type is a plain property bag with no checks, so keeping the
 * lists consistent with each child's own link to the group is left to the code that fills them.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;

using System.ComponentModel.DataAnnotations;

namespace Galvinia.Collaboration.Common.DataTransfer
{
	/// <summary>
	/// DTO for Table:'ElectricalStandardsGroups'
	/// </summary>
	[MetadataType(typeof(ElectricalStandardsGroupMeta))]
	public partial class ElectricalStandardsGroup : ICompuTraceDataTransferEntity
	{
		/// <summary>
		/// Starts every child list empty rather than null, so code building a new group can Add
		/// without a null check. The setters still accept null. A deserializer that skips
		/// constructors, as DataContractSerializer does, leaves a list null when it was omitted
		/// from the payload.
		/// </summary>
		public ElectricalStandardsGroup()
		{
			_CableFamilyCertificationCompatibilities_ElectricalStandardsGroupID = new List<CableFamilyCertificationCompatibility>();
			_CatalogPartCertificationCompatibilities_ElectricalStandardsGroupID = new List<CatalogPartCertificationCompatibility>();
			_ExternalLoadCircuits_ElectricalStandardsGroupID = new List<ExternalLoadCircuit>();
			_Circuits_ElectricalStandardsGroupID = new List<Circuit>();
		}
		#region Property: ElectricalStandardsGroupID
		/// <summary>
		/// Backing field for the int key; it is 0 until assigned, which cannot be told apart from a
		/// real key of 0.
		/// </summary>
		int _ElectricalStandardsGroupID;
		
		/// <summary>
		/// Order 1 puts the key first in the serialized member sequence. DtoSerialization marks it
		/// Full with a second argument of 1, the same pair ExternalLoadCircuit uses on its own key.
		/// </summary>
		[DataMember(Order=1)]
		[DtoSerialization(e_DtoSerializationType.Full, 1)]
        
		public int ElectricalStandardsGroupID
		{
			get
			{
				return _ElectricalStandardsGroupID;
			}
			set
			{
				_ElectricalStandardsGroupID = value;
			}
		}
		#endregion
	
		#region Property: GroupName
		string _GroupName;
		
		/// <summary>
		/// GroupName keeps the default EmitDefaultValue, so a null name is still written as an
		/// explicit null entry instead of being dropped.
		/// </summary>
		[DataMember(Order=2)]
		
        
		public string GroupName
		{
			get
			{
				return _GroupName;
			}
			set
			{
				_GroupName = value;
			}
		}
		#endregion
	
		#region Property: CableFamilyCertificationCompatibilities_ElectricalStandardsGroupID
 
        /// <summary>
        /// CableFamilyCertificationCompatibilities_ElectricalStandardsGroupID Child Detail Property
        /// </summary>
		[DataMember(EmitDefaultValue = false, Order=3)]
		[DtoSerialization(e_DtoSerializationType.KeyOnly)]

        
        public List<CableFamilyCertificationCompatibility> CableFamilyCertificationCompatibilities_ElectricalStandardsGroupID
        {
            // EmitDefaultValue=false drops this list from the payload only while it is null; the
            // empty list made by the constructor is still written.
            get
            {
                return _CableFamilyCertificationCompatibilities_ElectricalStandardsGroupID;   
            }
            set
            {
                _CableFamilyCertificationCompatibilities_ElectricalStandardsGroupID = value;
            }
        }
        List<CableFamilyCertificationCompatibility> _CableFamilyCertificationCompatibilities_ElectricalStandardsGroupID;

		#endregion
	
		#region Property: CatalogPartCertificationCompatibilities_ElectricalStandardsGroupID
 
        /// <summary>
        /// CatalogPartCertificationCompatibilities_ElectricalStandardsGroupID Child Detail Property
        /// </summary>
		[DataMember(EmitDefaultValue = false, Order=4)]
		[DtoSerialization(e_DtoSerializationType.KeyOnly)]

        
        public List<CatalogPartCertificationCompatibility> CatalogPartCertificationCompatibilities_ElectricalStandardsGroupID
        {
            get
            {
                return _CatalogPartCertificationCompatibilities_ElectricalStandardsGroupID;   
            }
            set
            {
                _CatalogPartCertificationCompatibilities_ElectricalStandardsGroupID = value;
            }
        }
        List<CatalogPartCertificationCompatibility> _CatalogPartCertificationCompatibilities_ElectricalStandardsGroupID;

		#endregion
	
		#region Property: ExternalLoadCircuits_ElectricalStandardsGroupID
 
        /// <summary>
        /// ExternalLoadCircuits_ElectricalStandardsGroupID Child Detail Property
        /// </summary>
		[DataMember(EmitDefaultValue = false, Order=5)]
		
        
        public List<ExternalLoadCircuit> ExternalLoadCircuits_ElectricalStandardsGroupID
        {
            // Unlike the two lists above, this list and Circuits carry no DtoSerialization mark,
            // while ExternalLoadCircuit marks its own reference back to the group KeyOnly.
            get
            {
                return _ExternalLoadCircuits_ElectricalStandardsGroupID;   
            }
            set
            {
                _ExternalLoadCircuits_ElectricalStandardsGroupID = value;
            }
        }
        List<ExternalLoadCircuit> _ExternalLoadCircuits_ElectricalStandardsGroupID;

		#endregion
	
		#region Property: Circuits_ElectricalStandardsGroupID
 
        /// <summary>
        /// Circuits_ElectricalStandardsGroupID Child Detail Property
        /// </summary>
		[DataMember(EmitDefaultValue = false, Order=6)]
		
        
        public List<Circuit> Circuits_ElectricalStandardsGroupID
        {
            get
            {
                return _Circuits_ElectricalStandardsGroupID;   
            }
            set
            {
                _Circuits_ElectricalStandardsGroupID = value;
            }
        }
        List<Circuit> _Circuits_ElectricalStandardsGroupID;

		#endregion
	
		#region Property: ElectricalStandardsClass
 
        /// <summary>
        /// ElectricalStandardsClass
        /// </summary>
		[DataMember(EmitDefaultValue = false, Order=7)]
		[DtoSerialization(e_DtoSerializationType.KeyOnly)]

        public ElectricalStandardsClass ElectricalStandardsClass
        {
            // Parent class reference, marked KeyOnly and left out of the payload while null.
            get { return _ElectricalStandardsClass; }
            set { _ElectricalStandardsClass = value; }

        }
        ElectricalStandardsClass _ElectricalStandardsClass;

		#endregion


	}
	
	/// <summary>
	/// Metadata class named by MetadataType; it declares no members, so it contributes no extra
	/// attributes to ElectricalStandardsGroup.
	/// </summary>
	public class ElectricalStandardsGroupMeta
    {

     
    }

}
