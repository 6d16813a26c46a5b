using System;
using System.Collections.Generic;
using System.Linq;
using Galvinia.Common.Base;
using Galvinia.Common.DomainObjects.DataModels.Reference;
using Galvinia.Common.DomainObjects.Interfaces;

namespace Galvinia.Common.DomainObjects.DataObjects
{
    /// <summary>
    /// A cold lead size offered for MIQ heaters.
    /// </summary>
    public class MIQColdLeadSize : DataObjectsPropertyEvents<MIQColdLeadSize>, IKeyEntity<Int32>
    {
        #region Private Member Variable Declaration

        private Int32 _MIQColdLeadSizeID;
        private Int32 _Size;
        private Boolean _IsDefault;
        private List<ConnectionMIQSpecification> _ConnectionMIQSpecifications_MIQColdLeadSizeID = new List<ConnectionMIQSpecification>();
        private List<DefaultMIQSpecification> _DefaultMIQSpecifications_MIQColdLeadSizeID = new List<DefaultMIQSpecification>();
        private List<MIQCircuitOverride> _MIQCircuitOverrides_MIQColdLeadSizeID = new List<MIQCircuitOverride>();

        #endregion

        #region Constructor
        public MIQColdLeadSize() { }

        public static MIQColdLeadSize CreateFromModel(MIQColdLeadSizeModel other)
        {
            if (other == null)
                return null;

            return new MIQColdLeadSize(other);
        }

        public MIQColdLeadSize(MIQColdLeadSizeModel other)
        {
            _MIQColdLeadSizeID = other.MIQColdLeadSizeID;
            _Size = other.Size;
            _IsDefault = other.IsDefault;
        }
        #endregion

        public Int32 MIQColdLeadSizeID
        {
            get
            {
                return _MIQColdLeadSizeID;
            }
            set
            {
                if (this._MIQColdLeadSizeID != value)
                {
                    SendPropertyChanging();
                    this._MIQColdLeadSizeID = value;
                    SendPropertyChanged("MIQColdLeadSizeID");
                }
            }
        }
        public Int32 Size
        {
            get
            {
                return _Size;
            }
            set
            {
                if (this._Size != value)
                {
                    SendPropertyChanging();
                    this._Size = value;
                    SendPropertyChanged("Size");
                }
            }
        }
        public Boolean IsDefault
        {
            get
            {
                return _IsDefault;
            }
            set
            {
                if (this._IsDefault != value)
                {
                    SendPropertyChanging();
                    this._IsDefault = value;
                    SendPropertyChanged("IsDefault");
                }
            }
        }

        /// <summary>
        /// Filled when the reference data is loaded; replacing the list raises no change events.
        /// </summary>
        public List<ConnectionMIQSpecification> ConnectionMIQSpecifications_MIQColdLeadSizeID
        {
            get
            {
                return this._ConnectionMIQSpecifications_MIQColdLeadSizeID;
            }
            set
            {
                this._ConnectionMIQSpecifications_MIQColdLeadSizeID = value;
            }
        }

        /// <summary>
        /// Filled when the reference data is loaded; replacing the list raises no change events.
        /// </summary>
        public List<DefaultMIQSpecification> DefaultMIQSpecifications_MIQColdLeadSizeID
        {
            get
            {
                return this._DefaultMIQSpecifications_MIQColdLeadSizeID;
            }
            set
            {
                this._DefaultMIQSpecifications_MIQColdLeadSizeID = value;
            }
        }

        /// <summary>
        /// Filled when the reference data is loaded; replacing the list raises no change events.
        /// </summary>
        public List<MIQCircuitOverride> MIQCircuitOverrides_MIQColdLeadSizeID
        {
            get
            {
                return this._MIQCircuitOverrides_MIQColdLeadSizeID;
            }
            set
            {
                this._MIQCircuitOverrides_MIQColdLeadSizeID = value;
            }
        }

        /// <summary>
        /// Satisfies IKeyEntity by returning the MIQColdLeadSizeID.
        /// </summary>
        public int ID
        {
            get { return MIQColdLeadSizeID; }
        }

        /// <summary>
        /// The gauge (AWG), as a list of sizes (the MIQ override form's) shows it.
        /// </summary>
        public override string ToString()
        {
            return Size.ToString();
        }

        /// <summary>
        /// Ampacity of copper conductors by AWG size (NEC Table 310.16, 90 degC column, which MI cable
        /// uses); sizes not listed carry no current.
        /// </summary>
        private static readonly Dictionary<int, int> s_AmpacityByAwg = new Dictionary<int, int>
        {
            { 14, 25 }, { 12, 30 }, { 10, 40 }, { 8, 55 }, { 6, 75 }, { 4, 95 }, { 3, 115 }, { 2, 130 }, { 1, 145 }
        };

        /// <summary>
        /// The current the cold lead carries with the given number of current-carrying conductors;
        /// more than three are derated (NEC 310.15(C)(1): 4-6 to 80%, 7-9 to 70%, more to 50%).
        /// </summary>
        public int MaxAmps(int numberOfConductors)
        {
            int ampacity;
            if (!s_AmpacityByAwg.TryGetValue(Size, out ampacity))
                return 0;

            int percent = numberOfConductors <= 3 ? 100 : numberOfConductors <= 6 ? 80 : numberOfConductors <= 9 ? 70 : 50;
            return ampacity * percent / 100;
        }

        /// <summary>
        /// The same rating applies to the operating current.
        /// </summary>
        public int MaxOpAmps(int numberOfConductors)
        {
            return MaxAmps(numberOfConductors);
        }

        #region Common Methods
        public enum PropertyMembers
        {
            MIQColdLeadSizeID,
            Size,
            IsDefault,
        }
        #endregion
    }
}
