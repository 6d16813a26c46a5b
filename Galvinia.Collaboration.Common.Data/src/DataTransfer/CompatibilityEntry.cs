/*
 * Groups compatibility data under one named entry. It holds an integer key, an EntryName, an
 * optional CompatibilityEntryType, and six lists of Compatibility, cable-select, catalog-part,
 * local-control-group, voltage-select and Component objects. The constructor creates all six lists
 * empty, so code can add to any of them on a new instance without a null check. Each setter can
 * later put in a different list or null. Compatibility, CompatibilityCableSelectEntry and
 * CompatibilityCatalogPartEntry point back here through a CompatibilityEntry property, and neither
 * side updates the other when one changes.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.Data.Linq;
using Galvinia.Common.Base;

namespace Galvinia.Collaboration.Common.DataTransfer
{
    [MetadataType(typeof(CompatibilityEntryMeta))]
    public partial class CompatibilityEntry : ICompuTraceDataTransferEntity
    {
        private int _CompatibilityEntryID;
        private string _EntryName;
        private List<Compatibility> _Compatibilities_CompatibilityEntryID;
        private List<CompatibilityCableSelectEntry> _CompatibilityCableSelectEntries_CompatibilityEntryID;
        private List<CompatibilityCatalogPartEntry> _CompatibilityCatalogPartEntries_CompatibilityEntryID;
        private List<CompatibilityLocalControlGroupEntry> _CompatibilityLocalControlGroupEntries_CompatibilityEntryID;
        private List<CompatibilityVoltageSelectEntry> _CompatibilityVoltageSelectEntries_CompatibilityEntryID;
        private List<Component> _Components_CompatibilityEntryID;
        /// <summary>
        /// The only single reference. The constructor does not create it, so it starts null.
        /// </summary>
        private CompatibilityEntryType _CompatibilityEntryType;
    
        /// <summary>
        /// Every list is allocated, so a new entry reports Count 0 instead of null. On the wire an
        /// empty list differs from null, because EmitDefaultValue false drops only null.
        /// </summary>
        public CompatibilityEntry()
        {
            this._Compatibilities_CompatibilityEntryID = new List<Compatibility>();
            this._CompatibilityCableSelectEntries_CompatibilityEntryID = new List<CompatibilityCableSelectEntry>();
            this._CompatibilityCatalogPartEntries_CompatibilityEntryID = new List<CompatibilityCatalogPartEntry>();
            this._CompatibilityLocalControlGroupEntries_CompatibilityEntryID = new List<CompatibilityLocalControlGroupEntry>();
            this._CompatibilityVoltageSelectEntries_CompatibilityEntryID = new List<CompatibilityVoltageSelectEntry>();
            this._Components_CompatibilityEntryID = new List<Component>();
        }
                                            
    	/// <summary>
    	/// The key is 0 on a new instance. It is still serialized, since EmitDefaultValue is not
    	/// turned off here.
    	/// </summary>
    	[DataMember(Order = 1)]
        [DtoSerialization(e_DtoSerializationType.Full, 1)]
        public int CompatibilityEntryID
        {
            get
            {
                return this._CompatibilityEntryID;
            }
            set
            {
                this._CompatibilityEntryID = value;
            }
        }
        
    	/// <summary>
    	/// Null or empty names are accepted, and two entries may share a name. Nothing here
    	/// enforces uniqueness.
    	/// </summary>
    	[DataMember(Order = 2)]
        public string EntryName
        {
            get
            {
                return this._EntryName;
            }
            set
            {
                this._EntryName = value;
            }
        }
        
        /// <summary>
        /// Holding a Compatibility here does not set its CompatibilityEntry property. Code building
        /// the object graph must set both sides when both are read.
        /// </summary>
        [DataMember(Order = 3, EmitDefaultValue = false)]
        [DtoSerialization(e_DtoSerializationType.KeyOnly, Double.MaxValue)]
        public List<Compatibility> Compatibilities_CompatibilityEntryID
        {
            get
            {
                return this._Compatibilities_CompatibilityEntryID;
            }
            set
            {
                this._Compatibilities_CompatibilityEntryID = value;
            }
        }
        
        /// <summary>
        /// Paired with CompatibilityCableSelectEntry.CompatibilityEntry in the same one-sided way.
        /// </summary>
        [DataMember(Order = 4, EmitDefaultValue = false)]
        [DtoSerialization(e_DtoSerializationType.KeyOnly, Double.MaxValue)]
        public List<CompatibilityCableSelectEntry> CompatibilityCableSelectEntries_CompatibilityEntryID
        {
            get
            {
                return this._CompatibilityCableSelectEntries_CompatibilityEntryID;
            }
            set
            {
                this._CompatibilityCableSelectEntries_CompatibilityEntryID = value;
            }
        }
        
        /// <summary>
        /// Paired with CompatibilityCatalogPartEntry.CompatibilityEntry. Adding an item here leaves
        /// that property untouched.
        /// </summary>
        [DataMember(Order = 5, EmitDefaultValue = false)]
        [DtoSerialization(e_DtoSerializationType.KeyOnly, Double.MaxValue)]
        public List<CompatibilityCatalogPartEntry> CompatibilityCatalogPartEntries_CompatibilityEntryID
        {
            get
            {
                return this._CompatibilityCatalogPartEntries_CompatibilityEntryID;
            }
            set
            {
                this._CompatibilityCatalogPartEntries_CompatibilityEntryID = value;
            }
        }
        
        /// <summary>
        /// Same markings as the other lists: a null list is left out, and an empty one is written
        /// with no items.
        /// </summary>
        [DataMember(Order = 6, EmitDefaultValue = false)]
        [DtoSerialization(e_DtoSerializationType.KeyOnly, Double.MaxValue)]
        public List<CompatibilityLocalControlGroupEntry> CompatibilityLocalControlGroupEntries_CompatibilityEntryID
        {
            get
            {
                return this._CompatibilityLocalControlGroupEntries_CompatibilityEntryID;
            }
            set
            {
                this._CompatibilityLocalControlGroupEntries_CompatibilityEntryID = value;
            }
        }
        
        [DataMember(Order = 7, EmitDefaultValue = false)]
        [DtoSerialization(e_DtoSerializationType.KeyOnly, Double.MaxValue)]
        public List<CompatibilityVoltageSelectEntry> CompatibilityVoltageSelectEntries_CompatibilityEntryID
        {
            get
            {
                return this._CompatibilityVoltageSelectEntries_CompatibilityEntryID;
            }
            set
            {
                this._CompatibilityVoltageSelectEntries_CompatibilityEntryID = value;
            }
        }
        
        /// <summary>
        /// Replacing this list through the setter discards the one made in the constructor, along
        /// with any items already added to it.
        /// </summary>
        [DataMember(Order = 8, EmitDefaultValue = false)]
        [DtoSerialization(e_DtoSerializationType.KeyOnly, Double.MaxValue)]
        public List<Component> Components_CompatibilityEntryID
        {
            get
            {
                return this._Components_CompatibilityEntryID;
            }
            set
            {
                this._Components_CompatibilityEntryID = value;
            }
        }

        /// <summary>
        /// Marked KeyOnly with Double.MaxValue like the lists. It is omitted from output while
        /// null.
        /// </summary>
        [DataMember(Order = 9, EmitDefaultValue = false)]
        [DtoSerialization(e_DtoSerializationType.KeyOnly, Double.MaxValue)]
        public CompatibilityEntryType CompatibilityEntryType
        {
            get
            {
                return this._CompatibilityEntryType;
            }
            set
            {
                this._CompatibilityEntryType = value;
            }
        }
    }
    
    /// <summary>
    /// Empty metadata class, so MetadataType adds no attributes to CompatibilityEntry.
    /// </summary>
    public class CompatibilityEntryMeta
    {
        public CompatibilityEntryMeta() {}
    }
}
