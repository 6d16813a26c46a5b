/*
 * Holds one compatibility record as a serializable data-transfer object. It has an integer key, an
 * IsDefault flag and six references: a CompatibilityEntry, a CompatibilityType, an electrical
 * standards agency, a division-or-zone set, a temperature control type and a cable family. Each of
 * the six references has the same pair of markings, DataMember with EmitDefaultValue false and
 * DtoSerialization KeyOnly with Double.MaxValue. Only the key is marked Full with 1.
 * CompatibilityEntry holds the reverse side in its Compatibilities list, and nothing here checks
 * that the references are set or agree with each other.
 */
using System;
using System.Runtime.Serialization;
using System.ComponentModel.DataAnnotations;
using System.Data.Linq;
using Galvinia.Common.Base;

namespace Galvinia.Collaboration.Common.DataTransfer
{
    [MetadataType(typeof(CompatibilityMeta))]
    public partial class Compatibility : ICompuTraceDataTransferEntity
    {
        private int _CompatibilityID;
        /// <summary>
        /// Only this object's own flag is set. The class does not clear IsDefault on other
        /// Compatibility instances, so several under one entry can all be true.
        /// </summary>
        private bool _IsDefault;
        private CompatibilityEntry _CompatibilityEntry;
        private CompatibilityType _CompatibilityType;
        private ElectricalStandardsAgency _ElectricalStandardsAgency;
        private ElectricalStandardsDivisionOrZoneSet _ElectricalStandardsDivisionOrZoneSet;
        private TemperatureControlType _TemperatureControlType;
        private CableFamily _CableFamily;
    
        public Compatibility() {}
                                            
    	/// <summary>
    	/// The key is 0 on a new instance and is written even then.
    	/// </summary>
    	[DataMember(Order = 1)]
        [DtoSerialization(e_DtoSerializationType.Full, 1)]
        public int CompatibilityID
        {
            get
            {
                return this._CompatibilityID;
            }
            set
            {
                this._CompatibilityID = value;
            }
        }
        
    	[DataMember(Order = 2)]
        public bool IsDefault
        {
            get
            {
                return this._IsDefault;
            }
            set
            {
                this._IsDefault = value;
            }
        }
        
        /// <summary>
        /// This is the reverse of CompatibilityEntry.Compatibilities_CompatibilityEntryID.
        /// Assigning here does not add this object to that list, and adding to the list does not
        /// set this property.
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

        [DataMember(Order = 4, EmitDefaultValue = false)]
        [DtoSerialization(e_DtoSerializationType.KeyOnly, Double.MaxValue)]
        public CompatibilityType CompatibilityType
        {
            get
            {
                return this._CompatibilityType;
            }
            set
            {
                this._CompatibilityType = value;
            }
        }

        [DataMember(Order = 5, EmitDefaultValue = false)]
        [DtoSerialization(e_DtoSerializationType.KeyOnly, Double.MaxValue)]
        public ElectricalStandardsAgency ElectricalStandardsAgency
        {
            get
            {
                return this._ElectricalStandardsAgency;
            }
            set
            {
                this._ElectricalStandardsAgency = value;
            }
        }

        [DataMember(Order = 6, EmitDefaultValue = false)]
        [DtoSerialization(e_DtoSerializationType.KeyOnly, Double.MaxValue)]
        public ElectricalStandardsDivisionOrZoneSet ElectricalStandardsDivisionOrZoneSet
        {
            get
            {
                return this._ElectricalStandardsDivisionOrZoneSet;
            }
            set
            {
                this._ElectricalStandardsDivisionOrZoneSet = value;
            }
        }

        [DataMember(Order = 7, EmitDefaultValue = false)]
        [DtoSerialization(e_DtoSerializationType.KeyOnly, Double.MaxValue)]
        public TemperatureControlType TemperatureControlType
        {
            get
            {
                return this._TemperatureControlType;
            }
            set
            {
                this._TemperatureControlType = value;
            }
        }

        /// <summary>
        /// Last of the six references. Like the others, it is null on a new instance and stays out
        /// of DataMember output until assigned.
        /// </summary>
        [DataMember(Order = 8, EmitDefaultValue = false)]
        [DtoSerialization(e_DtoSerializationType.KeyOnly, Double.MaxValue)]
        public CableFamily CableFamily
        {
            get
            {
                return this._CableFamily;
            }
            set
            {
                this._CableFamily = value;
            }
        }
    }
    
    /// <summary>
    /// Empty metadata class, so it adds no attributes to Compatibility.
    /// </summary>
    public class CompatibilityMeta
    {
        public CompatibilityMeta() {}
    }
}
