/*
 * Holds one catalog part's sensor temperature limits as a change-notifying data object, built
 * either empty or from a CatalogPartSensorModel. The model constructor copies values straight into
 * the backing fields, so building from a model raises no change calls. Later writes through the
 * properties raise the changing/changed pair only when the value really changes. The linked
 * CatalogPart can be attached quietly through SetCatalogPart or with notifications through its
 * setter, and CatalogNumber and Description read through that link.
 */
using System.Collections.Generic;
using System.Data.Linq;
using System.Data.Linq.Mapping;
using Galvinia.Common.Base;
using Galvinia.Common.DomainObjects.DataModels.Reference;
using Galvinia.Common.DomainObjects.Interfaces;

namespace Galvinia.Common.DomainObjects.DataObjects
{
	/// <summary>
	/// Sensor data for one catalog part, keyed by CatalogPartID. CatalogNumber and Description
	/// read through CatalogPart, so they throw until the part is set.
	/// </summary>
	public class CatalogPartSensor : DataObjectsPropertyEvents<CatalogPartSensor>, IKeyEntity<int>, IKeyEntity
	{      
        public CatalogPartSensor()
        {
        }                
        public static CatalogPartSensor CreateFromModel(CatalogPartSensorModel other)
        {
            // A null model yields null instead of reaching the constructor, which dereferences the
            // model at once and would throw NullReferenceException.
            if (other != null)
                return new CatalogPartSensor(other);           
            return null;
        }         

        /// <summary>
        /// Writes the backing fields, not the properties, so no SendPropertyChanging or
        /// SendPropertyChanged calls happen here; CatalogPart stays null and the three lists stay
        /// empty.
        /// </summary>
        public CatalogPartSensor(CatalogPartSensorModel other)
        {
            CatalogPartID = other.CatalogPartID;
            _MaxControlTempC = other.MaxControlTempC;
            _MaxControlTempF = other.MaxControlTempF;
            _MinControlTempC = other.MinControlTempC;
            _MinControlTempF = other.MinControlTempF;
        }

        /// <summary>
        /// Sets the link without any change calls, unlike the CatalogPart setter; only code in the
        /// same assembly can call it.
        /// </summary>
        internal void SetCatalogPart(CatalogPart catalogPart)
        {
            _CatalogPart = catalogPart;
        }

        public enum PropertyMembers
        {
            /// <summary>
            /// Names mirror the properties, including CatalogPart but not CatalogNumber,
            /// Description, ID or the lists.
            /// </summary>
            CatalogPartID,
            MinControlTempF,
            MinControlTempC,
            MaxControlTempF,
            MaxControlTempC,
            CatalogPart
        }

        /// <summary>
        /// A plain public field: assigning it raises no change calls, and ID reads it directly.
        /// </summary>
        public int CatalogPartID;

        private int? _MinControlTempF;

        private int? _MinControlTempC;

        private int? _MaxControlTempF;

        private int? _MaxControlTempC;

        private CatalogPart _CatalogPart;

        // Info: CatalogPart (Foreign Key To Combine CatalogNumber to list)
        public string CatalogNumber
        {
            get
            {
                return CatalogPart.CatalogNumber;
            }
        }

        // Info: CatalogPart (Foreign Key To Combine Description To List)
        public string Description
        {
            get
            {
                return CatalogPart.Description;
            }
        }

        #region Public Properties

        /// <summary>
        /// The Celsius and Fahrenheit values are stored independently; setting one never converts
        /// or updates its counterpart, so the two can disagree.
        /// </summary>
        public int? MinControlTempF
        {
            get
            {
                return this._MinControlTempF;
            }
            set
            {
                // Nullable comparison: null to 32 counts as a change and raises the
                // changing/changed pair, while 32 to 32 or null to null does nothing.
                if (this._MinControlTempF != value)
                {
                    this.SendPropertyChanging();
                    this._MinControlTempF = value;
                    this.SendPropertyChanged("MinControlTempF");
                }
            }
        }

        public int? MinControlTempC
        {
            get
            {
                return this._MinControlTempC;
            }
            set
            {
                if (this._MinControlTempC != value)
                {
                    this.SendPropertyChanging();
                    this._MinControlTempC = value;
                    this.SendPropertyChanged("MinControlTempC");
                }
            }
        }

        public int? MaxControlTempF
        {
            get
            {
                return this._MaxControlTempF;
            }
            set
            {
                if (this._MaxControlTempF != value)
                {
                    this.SendPropertyChanging();
                    this._MaxControlTempF = value;
                    this.SendPropertyChanged("MaxControlTempF");
                }
            }
        }

        public int? MaxControlTempC
        {
            get
            {
                return this._MaxControlTempC;
            }
            set
            {
                if (this._MaxControlTempC != value)
                {
                    this.SendPropertyChanging();
                    this._MaxControlTempC = value;
                    this.SendPropertyChanged("MaxControlTempC");
                }
            }
        }
        #endregion Public Properties

        #region Collection References
                

        private List<CatalogPartSensorCompatibility> _CatalogPartSensorCompatibilities = new List<CatalogPartSensorCompatibility>();

        /// <summary>
        /// The setter swaps the whole list without change calls and accepts null, after which
        /// readers get null instead of the empty list created above.
        /// </summary>
        public List<CatalogPartSensorCompatibility> CatalogPartSensorCompatibilities
        {
            get { return _CatalogPartSensorCompatibilities; }
            set { _CatalogPartSensorCompatibilities = value; }
        }
                

        private List<ConnectionComponent> _ConnectionComponents = new List<ConnectionComponent>();

        public List<ConnectionComponent> ConnectionComponents
        {
            get { return _ConnectionComponents; }
            set { _ConnectionComponents = value; }
        }
                

        private List<DefaultComponent> _DefaultComponents = new List<DefaultComponent>();

        public List<DefaultComponent> DefaultComponents
        {
            get { return _DefaultComponents; }
            set { _DefaultComponents = value; }
        }
        #endregion Collection References

        #region Property Foreign Keys
        public CatalogPart CatalogPart
        {
            get
            {
                return _CatalogPart;
            }
            set
            {
                // Only an assignment that differs by != reaches the changing/changed calls; after
                // it, CatalogNumber and Description read from the new part.
                if (_CatalogPart != value)
                {
                    SendPropertyChanging();

                    _CatalogPart = value;

                    SendPropertyChanged("CatalogPart");
                }
            }
        }
        #endregion Property Foreign Keys        

        /// <summary>
        /// The key is the stored CatalogPartID.
        /// </summary>
        public int ID
        {
            get
            {
                return CatalogPartID;
            }
        }             
    }
}
