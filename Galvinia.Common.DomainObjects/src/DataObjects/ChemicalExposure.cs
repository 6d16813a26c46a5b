/*
 * Represents a chemical exposure row whose ID maps to e_ChemicalExposure and whose stored name
 * doubles as a resource key for a localized display name. It is built empty or from a
 * ChemicalExposureModel, with the model constructor filling backing fields without change calls.
 * Property writes raise the changing/changed pair only on real changes. The private attach/detach
 * pair sets the exposure on each Segment's Connection rather than on the segment itself.
 */
using System.Collections.Generic;
using System.Data.Linq;
using System.Data.Linq.Mapping;
using System.Diagnostics;
using Galvinia.Common.Base;
using Galvinia.Common.DomainObjects.DataModels.Reference;
using Galvinia.Common.DomainObjects.Interfaces;
using Galvinia.Common.Resources;

namespace Galvinia.Common.DomainObjects.DataObjects
{
    [DebuggerDisplay("ChemicalExposure: {EnumValue}")]
    public class ChemicalExposure : DataObjectsPropertyEvents<ChemicalExposure>, IKeyEntity<int>, IKeyEntity
    {
        public ChemicalExposure()
        {
        }

        public static ChemicalExposure CreateFromModel(ChemicalExposureModel other)
        {
            if (other != null)
                return new ChemicalExposure(other);
            return null;
        }

        public ChemicalExposure(ChemicalExposureModel other)
        {
            _ChemicalExposureID = other.ChemicalExposureID;
            _ChemicalExposureName = other.ChemicalExposureName;
        }

        public enum PropertyMembers
        {
            ChemicalExposureID,
            ChemicalExposureName
        }

        private int _ChemicalExposureID;

        private string _ChemicalExposureName;


        public e_ChemicalExposure EnumValue
        {
            get
            {
                // Unlike CatalogPartType.EnumValue, this passes e_ChemicalExposure.None as the
                // fallback for the conversion.
                return ChemicalExposureID.ToEnumOrDefault<e_ChemicalExposure>(e_ChemicalExposure.None);
            }
        }
        #region Public Properties
        public int ChemicalExposureID
        {
            get
            {
                return this._ChemicalExposureID;
            }
            set
            {
                if (this._ChemicalExposureID != value)
                {
                    this.SendPropertyChanging();
                    this._ChemicalExposureID = value;
                    this.SendPropertyChanged("ChemicalExposureID");
                }
            }
        }
        
        public string ChemicalExposureName
        {
            get
            {
                // ResourceManager.GetString throws ArgumentNullException on a null name, so a null
                // stored name is returned without a lookup.
                if (this._ChemicalExposureName == null)
                {
                    return this._ChemicalExposureName;
                }
                // The lookup uses the current UI culture; for example, a stored key "Acid" with a
                // resource entry returns that entry's text, and with no entry returns "Acid"
                // unchanged.
                string text = ExternalMessages.ResourceManager.GetString(this._ChemicalExposureName);
                if (text == null)
                {
                    return this._ChemicalExposureName;
                }
                return text;
            }
            set
            {
                // Compares against the raw stored key, not the localized text the getter returns,
                // so writing back the displayed text replaces the key.
                if (this._ChemicalExposureName != value)
                {
                    this.SendPropertyChanging();
                    this._ChemicalExposureName = value;
                    this.SendPropertyChanged("ChemicalExposureName");
                }
            }
        }
        #endregion Public Properties

        #region Collection References
                

        private List<Segment> _Segments_ChemicalExposureID = new List<Segment>();

        public List<Segment> Segments_ChemicalExposureID
        {
            get { return _Segments_ChemicalExposureID; }
            set { _Segments_ChemicalExposureID = value; }
        }
        private void attach_Segments_ChemicalExposureID(Segment entity)
        {
            this.SendPropertyChanging();
            // Goes through the segment's Connection, so a segment whose Connection is null throws
            // NullReferenceException; detach clears the same property.
            entity.Connection.ChemicalExposure = this;
        }

        private void detach_Segments_ChemicalExposureID(Segment entity)
        {
            this.SendPropertyChanging();
            entity.Connection.ChemicalExposure = null;
        }
        #endregion Collection References

        public int ID
        {
            get
            {
                return ChemicalExposureID;
            }
        }
    }
}
