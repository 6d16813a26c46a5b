using System.Collections.Generic;
using Galvinia.Common.DomainObjects.Interfaces;
using Galvinia.Common.EFDataAccess;
using Galvinia.Common.DomainObjects.DataModels.Reference;
using System.Linq;
using System.Globalization;
namespace Galvinia.Common.DomainObjects.DataObjects
{
    public class CablePart : DataObjectsPropertyEvents<CablePart>, IKeyEntity<int>, IKeyEntity
    {
        #region Fields
        private int _CablePartID;
        private string _PartNumber;

        private Cable _Cable;
        private CableFamilyCertification _CableFamilyCertification;

        public int CableID;
        public int CableFamilyCertificationID;
        #endregion

        public string CatalogNumber
        {
            get
            {
                return string.Format(CultureInfo.InvariantCulture, this.CableFamilyCertification.CatalogNumberFormat, this.Cable.CableFamily.CatalogFormatArg0, this.Cable.CatalogFormatArg1, this.Cable.CatalogFormatArg2);
            }
        }
        public static CablePart DetermineCablePart(Circuit oCircuit, Cable oCable)
        {
            CableFamilyCertification oCableFamilyCertification = oCable.CableFamily.GetCableFamilyCertification(oCircuit);
            if (oCableFamilyCertification == null)
                return null;

            return oCable.CableParts.SingleOrDefault(cp => cp.CableFamilyCertificationID == oCableFamilyCertification.CableFamilyCertificationID);
        }


        #region Private

        private List<CablePartTClassCompatibility> _CablePartTClassCompatibilities = new List<CablePartTClassCompatibility>();

        #endregion Private

        #region Constructors
        public CablePart() { }


        public static CablePart CreateFromModel(CablePartModel other)
        {
            if (other != null)
            {
                return new CablePart(other);
            }

            return null;
        }

        public CablePart(CablePartModel other)
        {
            this.CableFamilyCertificationID = other.CableFamilyCertificationID;
            this.CableID = other.CableID;

            _CablePartID = other.CablePartID;
            _PartNumber = other.PartNumber;
        }

        #endregion Constructors

        #region Methods
        internal void SetCable(Cable cable)
        {
            _Cable = cable;
        }
        internal void SetCableFamilyCertification(CableFamilyCertification cableFamilyCertification)
        {
            _CableFamilyCertification = cableFamilyCertification;
        }
        #endregion

        #region Properties

        public int CablePartID
        {
            get { return _CablePartID; }
            set
            {
                if (_CablePartID != value)
                {
                    SendPropertyChanging();

                    _CablePartID = value;

                    SendPropertyChanged("CablePartID");
                }
            }
        }

        public string PartNumber
        {
            get { return _PartNumber; }
            set
            {
                if (_PartNumber != value)
                {
                    SendPropertyChanging();
                    _PartNumber = value;
                    SendPropertyChanged("PartNumber");
                }
            }
        }

        public List<CablePartTClassCompatibility> CablePartTClassCompatibilities
        {
            get { return _CablePartTClassCompatibilities; }
            set { _CablePartTClassCompatibilities = value; }
        }

        public Cable Cable
        {
            get
            {
                return _Cable;
            }
            set
            {
                if (_Cable != value)
                {
                    SendPropertyChanging();
                    _Cable = value;
                    SendPropertyChanged("Cable");
                }
            }
        }


        public CableFamilyCertification CableFamilyCertification
        {
            get
            {
                return _CableFamilyCertification;
            }
            set
            {
                if (_CableFamilyCertification != value)
                {
                    SendPropertyChanging();
                    _CableFamilyCertification = value;
                    SendPropertyChanged("CableFamilyCertification");
                }
            }
        }

        public int ID
        {
            get
            {
                return CablePartID;
            }
        }

        #endregion

        /// <summary>
        /// Must match the order of the properties in this class.
        /// </summary>
        public enum PropertyMembers // do not edit when adding new properties
        {
            CablePartID,
            PartNumber,
            Cable,
            CableFamilyCertification
        }
    }

}
