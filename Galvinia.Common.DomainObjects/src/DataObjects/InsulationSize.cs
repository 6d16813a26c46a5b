/*
 * Represents an insulation size reference row as a change-notifying object, with its integer
 * InsulationSizeID serving as the ID key and, through ToEnum, as an e_InsulationSize value. The
 * name is stored as a resource key and shown localized when a matching resource exists.
 * GetInsulationSizeByID fetches one size from a reference data store, using the factory's default
 * store when the caller supplies none.
 */
using System.Linq;
using Galvinia.Common.Base;
namespace Galvinia.Common.DomainObjects.DataObjects
{
	public class InsulationSize : DataObjectsPropertyEvents<InsulationSize>, DomainObjects.Interfaces.IKeyEntity<int>
	{
		#region Model Constructor

		/// <summary>
		/// A null model yields null rather than an exception from the constructor.
		/// </summary>
		public static InsulationSize CreateFromModel(DataModels.Reference.InsulationSizeModel other)
		{
			if (other != null) { return new InsulationSize(other); } else { return null; }
		}

		public  InsulationSize(DataModels.Reference.InsulationSizeModel other) {
				_InsulationSizeID = other.InsulationSizeID;
				_InsulationSizeName = other.InsulationSizeName;
			}

		#endregion

		private int _InsulationSizeID;
		private string _InsulationSizeName;
		private System.Collections.Generic.List<Galvinia.Common.DomainObjects.DataObjects.Segment> _Segments_InsulationSizeID = new System.Collections.Generic.List<Galvinia.Common.DomainObjects.DataObjects.Segment>();

		/// <summary>
		/// Recomputed from InsulationSizeID on every read, so it follows any later change to the
		/// ID.
		/// </summary>
		public e_InsulationSize EnumValue { get { return InsulationSizeID.ToEnum<e_InsulationSize>(); } }

		public InsulationSize()
		{
		}
		

	    public enum PropertyMembers
		{
			InsulationSizeID, InsulationSizeName
		}
		
		public	int InsulationSizeID
		{
			get
			{
				return this._InsulationSizeID;
			}
			set
			{
				// Setting an unchanged ID returns without calling either notification method.
				if ((this._InsulationSizeID != value))
				{
                    if (this.PropertyChangeEventsEnabled) { }
					this.SendPropertyChanging();
					this._InsulationSizeID = value;
					this.SendPropertyChanged("InsulationSizeID");
                    if (this.PropertyChangeEventsEnabled) { }
				}
			}
		}
		
		public	string InsulationSizeName
		{
			get
			{
				if (this._InsulationSizeName == null)
					return this._InsulationSizeName;

				// A stored name with no resource entry is returned unchanged, because GetString
				// gives null and the ?? falls back to it.
				return Resources.ExternalMessages.ResourceManager.GetString(this._InsulationSizeName) ?? this._InsulationSizeName;
			}
			set
			{
				if ((this._InsulationSizeName != value))
				{
                    if (this.PropertyChangeEventsEnabled) { }
					this.SendPropertyChanging();
					this._InsulationSizeName = value;
					this.SendPropertyChanged("InsulationSizeName");
                    if (this.PropertyChangeEventsEnabled) { }
				}
			}
		}

		public System.Collections.Generic.List<Segment> Segments_InsulationSizeID
		{
			get
			{
				return _Segments_InsulationSizeID;
			}
			set
			{
				_Segments_InsulationSizeID = value;
			}
		}

		private void attach_Segments_InsulationSizeID(Segment entity)
		{
			this.SendPropertyChanging();
			entity.InsulationSize = this;
		}

		private void detach_Segments_InsulationSizeID(Segment entity)
		{
			this.SendPropertyChanging();
			entity.InsulationSize = null;
        }


		#region Data Functions
		public static InsulationSize GetInsulationSizeByID(int iInsulationSizeID, DataStores.IReferenceDataStore dataContext = null)
        {
            dataContext = dataContext ?? DataStores.DataStoreFactory.DefaultReferenceDataStore;
            // SingleOrDefault gives null for an unknown ID and throws InvalidOperationException if
            // the store holds duplicate IDs.
            return dataContext.InsulationSizes.SingleOrDefault(i => i.InsulationSizeID == iInsulationSizeID);
        }

        #endregion

        #region IDetailKeyEntity interface

        public int ID
        {
            get { return InsulationSizeID; }
        }

        #endregion IDetailKeyEntity interface

    }
}
