/*
 * Holds one weather barrier from the reference data: an ID, a name and an emissivity, plus a list
 * of segments. The name getter treats the stored name as a resource key and returns the localized
 * text when one exists. The static GetWeatherBarrierByID finds a barrier in a reference store.
 */
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Linq;
using Galvinia.Common.Resources;
using Galvinia.Common.DomainObjects.DataStores;
using Galvinia.Common.DomainObjects.Interfaces;

namespace Galvinia.Common.DomainObjects.DataObjects
{
    public class WeatherBarrier : DataObjectsPropertyEvents<WeatherBarrier>, IKeyEntity<int>
    {

        public enum PropertyMembers
        {
            WeatherBarrierID, WeatherBarrierName, Emissivity
        }

        private int _WeatherBarrierID;
        private string _WeatherBarrierName;
        private double _Emissivity;

        /// <summary>
        /// Starts as an empty list, so the getter returns null only if null is assigned through the
        /// setter.
        /// </summary>
        private List<Segment> _Segments_WeatherBarrierID = new List<Segment>();


        public WeatherBarrier()
        {
        }

        static public WeatherBarrier CreateFromModel(Common.DomainObjects.DataModels.Reference.WeatherBarrierModel other)
        {
            if (other != null)
                return new WeatherBarrier(other);
            else return null;
        }

        /// <summary>
        /// Copies the three scalar values only. The segment list stays empty and no notices are
        /// raised.
        /// </summary>
        public WeatherBarrier(Common.DomainObjects.DataModels.Reference.WeatherBarrierModel other)
        {
            _Emissivity = other.Emissivity;
            _WeatherBarrierID = other.WeatherBarrierID;
            _WeatherBarrierName = other.WeatherBarrierName;
        }

        public int WeatherBarrierID
        {
            get
            {
                return this._WeatherBarrierID;
            }
            set
            {
                if (this._WeatherBarrierID != value)
                {
                    SendPropertyChanging();
                    this._WeatherBarrierID = value;
                    SendPropertyChanged("WeatherBarrierID");
                }
            }
        }

        public string WeatherBarrierName
        {
            get
            {
                // Null is returned before the lookup, because ResourceManager.GetString throws
                // ArgumentNullException for a null key.
                if (_WeatherBarrierName == null)
                    return _WeatherBarrierName;
                // The lookup uses the current UI culture. The stored value stays the raw key, and
                // the setter below compares against that key. Reading a translated name and
                // assigning it back therefore stores the translated text in place of the key.
                var resourceString = ExternalMessages.ResourceManager.GetString(_WeatherBarrierName);
                return resourceString ?? _WeatherBarrierName;
            }
            set
            {
                if (this._WeatherBarrierName != value)
                {
                    SendPropertyChanging();
                    this._WeatherBarrierName = value;
                    SendPropertyChanged("WeatherBarrierName");
                }
            }
        }

        public double Emissivity
        {
            get
            {
                return this._Emissivity;
            }
            set
            {
                if (this._Emissivity != value)
                {
                    SendPropertyChanging();
                    this._Emissivity = value;
                    SendPropertyChanged("Emissivity");
                }
            }
        }

        /// <summary>
        /// The setter replaces the list without raising any notice.
        /// </summary>
        public List<Segment> Segments_WeatherBarrierID
        {
            get
            {
                return _Segments_WeatherBarrierID;
            }
            set
            {
                _Segments_WeatherBarrierID = value;
            }
        }


        /// <summary>
        /// Raises only the changing notice, then points the segment back at this barrier.
        /// </summary>
        private void attach_Segments_WeatherBarrierID(Segment entity)
        {
            SendPropertyChanging();
            entity.WeatherBarrier = this;
        }

        /// <summary>
        /// Clears the segment's back-reference to this barrier, after a changing notice.
        /// </summary>
        private void detach_Segments_WeatherBarrierID(Segment entity)
        {
            SendPropertyChanging();
            entity.WeatherBarrier = null;
        }

        /// <summary>
        /// Supplies the key for IKeyEntity&lt;int&gt;. It is read-only and always equals
        /// WeatherBarrierID.
        /// </summary>
        public int ID
        {
            get
            {
                return WeatherBarrierID;// just an alias
            }
        }

        /// <summary>
        /// Without a store the default reference store is searched. SingleOrDefault returns null
        /// when there is no match and throws when two barriers share the ID.
        /// </summary>
        static public WeatherBarrier GetWeatherBarrierByID(int iWeatherBarrierID, IReferenceDataStore computracedatastore = null)
        {
            computracedatastore = computracedatastore ?? DataStoreFactory.DefaultReferenceDataStore;
            return computracedatastore.WeatherBarriers.SingleOrDefault(wb => wb.WeatherBarrierID == iWeatherBarrierID);
        }

    }

}
