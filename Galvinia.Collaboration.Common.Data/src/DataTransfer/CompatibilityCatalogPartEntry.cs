/*
 * Serializable data-transfer object that ties a CatalogPart to a CompatibilityEntry. Both links
 * are marked KeyOnly and dropped from DataMember output when null.
 */
using System;
using System.Runtime.Serialization;
using System.ComponentModel.DataAnnotations;
using System.Data.Linq;
using Galvinia.Common.Base;

namespace Galvinia.Collaboration.Common.DataTransfer
{
    [MetadataType(typeof(CompatibilityCatalogPartEntryMeta))]
    public partial class CompatibilityCatalogPartEntry : ICompuTraceDataTransferEntity
    {
        private int _CatalogPartID;
        private CatalogPart _CatalogPart;
        private CompatibilityEntry _CompatibilityEntry;
    
        public CompatibilityCatalogPartEntry() {}
                                            
    	/// <summary>
    	/// Here the member marked Full with 1 is CatalogPartID, not an ID named after the entry
    	/// type as in the sibling classes. It is an int separate from the CatalogPart reference,
    	/// and setting one does not update the other.
    	/// </summary>
    	[DataMember(Order = 1)]
        [DtoSerialization(e_DtoSerializationType.Full, 1)]
        public int CatalogPartID
        {
            get
            {
                return this._CatalogPartID;
            }
            set
            {
                this._CatalogPartID = value;
            }
        }
        
        [DataMember(Order = 2, EmitDefaultValue = false)]
        [DtoSerialization(e_DtoSerializationType.KeyOnly, Double.MaxValue)]
        public CatalogPart CatalogPart
        {
            get
            {
                return this._CatalogPart;
            }
            set
            {
                this._CatalogPart = value;
            }
        }

        /// <summary>
        /// Back-reference to the entry whose CompatibilityCatalogPartEntries list may hold this
        /// object. Assigning it does not change that list.
        /// </summary>
        [DataMember(Order = 3, EmitDefaultValue = false)]
        [DtoSerialization(e_DtoSerializationType.KeyOnly, Double.MaxValue)]
        public CompatibilityEntry CompatibilityEntry
        {
            get
            {
                return this._CompatibilityEntry;
            }
            set
            {
                this._CompatibilityEntry = value;
            }
        }
    }
    
    public class CompatibilityCatalogPartEntryMeta
    {
        public CompatibilityCatalogPartEntryMeta() {}
    }
}
