/*
 * Represents one catalog part type row with a numeric ID and a name, convertible to the
 * e_CatalogPartType enum, plus an extension that finds a type in a sequence by enum value.
 * Instances come either empty or from a CatalogPartTypeModel, whose constructor fills the backing
 * fields without change calls. Later writes through the properties raise the changing/changed pair
 * only on a real change. The private attach/detach pair sets or clears each CatalogPart's
 * CatalogPartType back-reference to this type.
 */
using System.Collections.Generic;
using System.Data.Linq;
using System.Data.Linq.Mapping;
using System.Linq;
using Galvinia.Common.Base;
using Galvinia.Common.DomainObjects.DataModels.Reference;
using Galvinia.Common.DomainObjects.Interfaces;

namespace Galvinia.Common.DomainObjects.DataObjects
{
	public class CatalogPartType : DataObjectsPropertyEvents<CatalogPartType>, IKeyEntity<int>, IKeyEntity
	{
        public CatalogPartType()
        {
        }

        public static CatalogPartType CreateFromModel(CatalogPartTypeModel other)
        {
            if (other != null)
                return new CatalogPartType(other);
            return null;
        }

        /// <summary>
        /// Copies into backing fields directly, so no change calls; a null model throws
        /// NullReferenceException here, which CreateFromModel avoids by returning null.
        /// </summary>
        public CatalogPartType(CatalogPartTypeModel other)
        {
            _CatalogPartTypeID = other.CatalogPartTypeID;
            _CatalogPartTypeName = other.CatalogPartTypeName;
        }

        public enum PropertyMembers
        {
            CatalogPartTypeID,
            CatalogPartTypeName
        }

        private int _CatalogPartTypeID;

        private string _CatalogPartTypeName;

        public e_CatalogPartType EnumValue
        {
            get
            {
                // Converted from the current ID on every read, so it follows any later ID change.
                return CatalogPartTypeID.ToEnum<e_CatalogPartType>();
            }
        }
        #region Public Properties
        public int CatalogPartTypeID
        {
            get
            {
                return this._CatalogPartTypeID;
            }
            set
            {
                if (this._CatalogPartTypeID != value)
                {
                    this.SendPropertyChanging();
                    this._CatalogPartTypeID = value;
                    this.SendPropertyChanged("CatalogPartTypeID");
                }
            }
        }
        
        public string CatalogPartTypeName
        {
            get
            {
                return this._CatalogPartTypeName;
            }
            set
            {
                // String != compares contents, so assigning an equal but separate string raises
                // nothing.
                if (this._CatalogPartTypeName != value)
                {
                    this.SendPropertyChanging();
                    this._CatalogPartTypeName = value;
                    this.SendPropertyChanged("CatalogPartTypeName");
                }
            }
        }
        #endregion Public Properties

        #region Collection References
                

        private List<CatalogPart> _CatalogParts_CatalogPartTypeID = new List<CatalogPart>();

        public List<CatalogPart> CatalogParts_CatalogPartTypeID
        {
            get { return _CatalogParts_CatalogPartTypeID; }
            set { _CatalogParts_CatalogPartTypeID = value; }
        }
        /// <summary>
        /// Raises changing on this type, not on the part, before pointing the part back at it;
        /// detach mirrors this with null.
        /// </summary>
        private void attach_CatalogParts_CatalogPartTypeID(CatalogPart entity)
        {
            this.SendPropertyChanging();
            entity.CatalogPartType = this;
        }

        private void detach_CatalogParts_CatalogPartTypeID(CatalogPart entity)
        {
            this.SendPropertyChanging();
            entity.CatalogPartType = null;
        }
        #endregion Collection References

        public int ID
        {
            get
            {
                return CatalogPartTypeID;
            }
        }

    }

    public static class CatalogPartTypeExtensions
    {
        public static CatalogPartType Get(this IEnumerable<CatalogPartType> table, e_CatalogPartType catalogPartType)
        {
            // Compares the enum's underlying integer with CatalogPartTypeID, so a member whose
            // value is 3 matches the type with ID 3; with no match it returns null, and with
            // duplicate IDs the first in sequence order wins.
            return table.FirstOrDefault(x => x.CatalogPartTypeID == (int)catalogPartType);
        }
    }
}
