/*
 * Maps the WeatherBarrier table to a LINQ to SQL entity with a localized name, an emissivity value
 * and a one-to-many link to Segment rows. Setters compare, raise PropertyChanging, assign, then
 * raise PropertyChanged, and PropertyChangeEventsEnabled gates the events. The Segments set's
 * attach and detach callbacks set or clear each segment's WeatherBarrier. The name getter treats
 * the stored text as an ExternalMessages resource key and falls back to it when no translation
 * exists. A static method loads a barrier by ID from a given or default data context.
 */
using System;
using System.Data.Linq;
using System.Data.Linq.Mapping;
using System.ComponentModel;
using System.Linq;
using Galvinia.Common.Base;
using Galvinia.Common.DataAccess.Interfaces;
using Galvinia.Common.Resources;

namespace Galvinia.Common.DataAccess
{
    [global::System.Data.Linq.Mapping.TableAttribute(Name = "WeatherBarrier")]
    public class WeatherBarrier : IKeyEntity<int>, INotifyPropertyChanging, INotifyPropertyChanged, ICompuTraceEntity, ILocalizableEntity
    {

        private int _WeatherBarrierID;

        private string _WeatherBarrierName;

        private double _Emissivity;

        private EntitySet<Segment> _Segments_WeatherBarrierID;

        public bool PropertyChangeEventsEnabled { get; set; }

        private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);

        #region Extensibility Method Definitions
        public event PropertyChangingEventHandler PropertyChanging;
        public event PropertyChangedEventHandler PropertyChanged;

        public virtual void SendPropertyChanging()
        {
            if (PropertyChanging != null && PropertyChangeEventsEnabled)
            {
                PropertyChanging(this, emptyChangingEventArgs);
            }
        }

        public virtual void SendPropertyChanged(String propertyName)
        {
            if (PropertyChanged != null && PropertyChangeEventsEnabled)
            {
                PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }
        #endregion

        public WeatherBarrier()
        {
            PropertyChangeEventsEnabled = true;
            // The set must exist before Segments_WeatherBarrierID is used, because its setter
            // calls Assign on this field.
            this._Segments_WeatherBarrierID = new EntitySet<Segment>(new Action<Segment>(this.attach_Segments_WeatherBarrierID), new Action<Segment>(this.detach_Segments_WeatherBarrierID));
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_WeatherBarrierID", AutoSync = AutoSync.OnInsert, DbType = "Int NOT NULL IDENTITY", IsPrimaryKey = true, IsDbGenerated = true, UpdateCheck = UpdateCheck.Never)]
        public int WeatherBarrierID
        {
            get
            {
                return this._WeatherBarrierID;
            }
            set
            {
                if ((this._WeatherBarrierID != value))
                {
                    this.SendPropertyChanging();
                    this._WeatherBarrierID = value;
                    this.SendPropertyChanged("WeatherBarrierID");
                }
            }
        }

        /// <summary>
        /// The stored value is a resource key. LINQ to SQL reads and writes it through the field,
        /// so the translated text never reaches the database.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_WeatherBarrierName", DbType = "NVarChar(100) NOT NULL", CanBeNull = false)]
        public string WeatherBarrierName
        {
            get
            {
                // Returns null before the lookup because ResourceManager.GetString throws
                // ArgumentNullException for a null name.
                if (_WeatherBarrierName == null)
                    return _WeatherBarrierName;

                // Resolves the key against the current UI culture on every read. A missing entry
                // gives null, and the raw key is returned instead.
                String strTranslated = ExternalMessages.ResourceManager.GetString(_WeatherBarrierName);
                return strTranslated ?? _WeatherBarrierName;
            }
            set
            {
                // Compares with the stored key, not the translated text. Assigning the displayed
                // text back counts as a change and replaces the key.
                if ((this._WeatherBarrierName != value))
                {
                    this.SendPropertyChanging();
                    this._WeatherBarrierName = value;
                    this.SendPropertyChanged("WeatherBarrierName");
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_Emissivity", DbType = "Float NOT NULL", CanBeNull = false)]
        public double Emissivity
        {
            get
            {
                return this._Emissivity;
            }
            // Stores any double with no range check. As with the other setters, NaN assigned over
            // NaN still raises both events.
            set
            {
                if ((this._Emissivity != value))
                {
                    this.SendPropertyChanging();
                    this._Emissivity = value;
                    this.SendPropertyChanged("Emissivity");
                }
            }
        }

        [global::System.Data.Linq.Mapping.AssociationAttribute(Name = "WeatherBarrier_Segment", Storage = "_Segments_WeatherBarrierID", ThisKey = "WeatherBarrierID", OtherKey = "WeatherBarrierID")]
        public EntitySet<Segment> Segments_WeatherBarrierID
        {
            get
            {
                return this._Segments_WeatherBarrierID;
            }
            set
            {
                this._Segments_WeatherBarrierID.Assign(value);
            }
        }

        /// <summary>
        /// Adding a segment points its WeatherBarrier at this barrier, and detach below clears it
        /// to null on removal.
        /// </summary>
        private void attach_Segments_WeatherBarrierID(Segment entity)
        {
            this.SendPropertyChanging();
            entity.WeatherBarrier = this;
        }

        private void detach_Segments_WeatherBarrierID(Segment entity)
        {
            this.SendPropertyChanging();
            entity.WeatherBarrier = null;
        }

        public enum PropertyMembers
        {
            WeatherBarrierID,
            WeatherBarrierName,
            Emissivity
        }

        #region Не для системы, сделано руками
        public static WeatherBarrier GetWeatherBarrierByID( int iWeatherBarrierID, CompuTraceDataContext context = null )
        {
            // A null context falls back to CompuTraceDataContext.DefaultDataContext. Passing the
            // caller's own context returns an entity tracked by that context. SingleOrDefault
            // yields null for an unknown ID.
            return (context ?? CompuTraceDataContext.DefaultDataContext).WeatherBarriers.SingleOrDefault(wb => wb.WeatherBarrierID == iWeatherBarrierID);
        }
        #endregion
    }
}
