/*
 * Serializable data-transfer object that links a CompatibilityEntry to a Cable and a CatalogPart
 * under an integer key. All three links are marked KeyOnly with Double.MaxValue and are left out
 * of DataMember output while null. The class has no rule that both Cable and CatalogPart be set.
 */
using System;
using System.Runtime.Serialization;
using System.ComponentModel.DataAnnotations;
using System.Data.Linq;
using Galvinia.Common.Base;

namespace Galvinia.Collaboration.Common.DataTransfer
{
    [MetadataType(typeof(CompatibilityCableSelectEntryMeta))]
    public partial class CompatibilityCableSelectEntry : ICompuTraceDataTransferEntity
    {
        private int _CompatibilityCableSelectEntryID;
        private Cable _Cable;
        private CatalogPart _CatalogPart;
        private CompatibilityEntry _CompatibilityEntry;
    
        public CompatibilityCableSelectEntry() {}
                                            
    	/// <summary>
    	/// The integer key is the only member marked Full with 1, and it is written even when 0.
    	/// </summary>
    	[DataMember(Order = 1)]
        [DtoSerialization(e_DtoSerializationType.Full, 1)]
        public int CompatibilityCableSelectEntryID
        {
            get
            {
                return this._CompatibilityCableSelectEntryID;
            }
            set
            {
                this._CompatibilityCableSelectEntryID = value;
            }
        }
        
        /// <summary>
        /// Cable and CatalogPart are independent fields, so either, both or neither may be set.
        /// </summary>
        [DataMember(Order = 2, EmitDefaultValue = false)]
        [DtoSerialization(e_DtoSerializationType.KeyOnly, Double.MaxValue)]
        public Cable Cable
        {
            get
            {
                return this._Cable;
            }
            set
            {
                this._Cable = value;
            }
        }

        [DataMember(Order = 3, EmitDefaultValue = false)]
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
        /// Back-reference to the entry whose CompatibilityCableSelectEntries list may hold this
        /// object. Neither class keeps the two sides in step.
        /// </summary>
        [DataMember(Order = 4, EmitDefaultValue = false)]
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
    
    public class CompatibilityCableSelectEntryMeta
    {
        public CompatibilityCableSelectEntryMeta() {}
    }
}
