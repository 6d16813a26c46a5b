/*
 * Reference entry for a coefficient type: an integer ID, a name and the list of cable coefficients
 * using it. EnumValue converts the ID to e_CoefficientType through ToEnum, and the model
 * constructor copies ID and name into backing fields without change events.
 */
using System.Collections.Generic;
using System.Data.Linq;
using System.Data.Linq.Mapping;
using Galvinia.Common.Base;
using Galvinia.Common.DomainObjects.DataModels.Reference;

namespace Galvinia.Common.DomainObjects.DataObjects
{
    public class CoefficientType : DataObjectsPropertyEvents<CoefficientType>
    {
        public e_CoefficientType EnumValue
        {
            get
            {
                return this.CoefficientTypeID.ToEnum<e_CoefficientType>();
            }
        }
        #region Constructors
        public CoefficientType()
        {
        }

        /// <summary>
        /// Null model yields null rather than an exception from the constructor.
        /// </summary>
        public static CoefficientType CreateFromModel(CoefficientTypeModel other)
        {
            return other == null ? null : new CoefficientType(other);
        }

        public CoefficientType(CoefficientTypeModel other)
        {
            this._CoefficientTypeID = other.CoefficientTypeID;
            this._CoefficientTypeName = other.CoefficientTypeName;
        }
        #endregion Model Constructors

        #region Backing Fields

        private int _CoefficientTypeID;

        private string _CoefficientTypeName;

        /// <summary>
        /// Starts empty; the public setter replaces it without change events and accepts null.
        /// </summary>
        private System.Collections.Generic.List<CableCoefficient> _CableCoefficients_CoefficientTypeID = new System.Collections.Generic.List<CableCoefficient>();
        #endregion Backing Fields

        #region Properties

        /// <summary>
        /// Changing the ID also changes EnumValue; events fire only when the value differs,
        /// changing before the write and changed after.
        /// </summary>
        public int CoefficientTypeID
        {
            get
            {
                return this._CoefficientTypeID;
            }
            set
            {
                if ((this._CoefficientTypeID != value))
                {
                    this.SendPropertyChanging();
                    this._CoefficientTypeID = value;
                    this.SendPropertyChanged("CoefficientTypeID");
                }
            }
        }

        public string CoefficientTypeName
        {
            get
            {
                return this._CoefficientTypeName;
            }
            set
            {
                if ((this._CoefficientTypeName != value))
                {
                    this.SendPropertyChanging();
                    this._CoefficientTypeName = value;
                    this.SendPropertyChanged("CoefficientTypeName");
                }
            }
        }

        public List<CableCoefficient> CableCoefficients_CoefficientTypeID
        {
            get
            {
                return this._CableCoefficients_CoefficientTypeID;
            }
            set
            {
                this._CableCoefficients_CoefficientTypeID = value;
            }
        }

        /// <summary>
        /// Both helpers raise this object's changing event and then point the coefficient's
        /// CoefficientType at this object or clear it; neither adds to nor removes from the list
        /// above.
        /// </summary>
        private void attach_CableCoefficients_CoefficientTypeID(CableCoefficient entity)
        {
            this.SendPropertyChanging();
            entity.CoefficientType = this;
        }

        private void detach_CableCoefficients_CoefficientTypeID(CableCoefficient entity)
        {
            this.SendPropertyChanging();
            entity.CoefficientType = null;
        }
        #endregion Properties



        public enum PropertyMembers
        {
            CoefficientTypeID,
            CoefficientTypeName
        }
    }
}
