/*
 * Holds one temperature and thermal-conductivity pair belonging to an insulation type, acting as a
 * user-definable detail whose parent is that InsulationType. It can be built from a reference
 * model, which records only InsulationTypeID and leaves the InsulationType object to be supplied
 * afterwards through SetInsulationType. It can also be built from an import/export model, or left
 * empty. The Guid InsulationKValueID serves as the ID key, and CopyUserDefinedDetailEntity
 * produces a parentless copy under a fresh Guid.
 */
using Galvinia.Common.Base;
using Galvinia.Common.DomainObjects.Interfaces;
using Galvinia.Common.DomainObjects.DataStores;
using Galvinia.Common.DomainObjects.DataModels.Reference;
using Galvinia.Common.ImportExportObjects.Models;

namespace Galvinia.Common.DomainObjects.DataObjects
{
	public class InsulationKValue : DataObjectsPropertyEvents<InsulationKValue>, IKeyEntity<System.Guid>, IUserDefinableDetailEntity
	{
		#region Model Constructor

		public static InsulationKValue CreateFromModel(DataModels.Reference.InsulationKValueModel other)
		{
			if (other != null) { return new InsulationKValue(other); } else { return null; }
		}

		/// <summary>
		/// Fields are written directly so no notifications fire; InsulationType stays null until
		/// SetInsulationType links the parent object that matches InsulationTypeID.
		/// </summary>
		public InsulationKValue(DataModels.Reference.InsulationKValueModel other) {
				_InsulationKValueID = other.InsulationKValueID;
				this.InsulationTypeID = other.InsulationTypeID;
				_KValueTemp = other.KValueTemp;
				_ThermalConductivity = other.ThermalConductivity;
			}

		public System.Guid InsulationTypeID { get; private set; }

		internal void SetInsulationType(InsulationType insulationType)
		{
			// Sets the backing field without going through the InsulationType setter, so linking
			// the parent raises no change notification.
			this._InsulationType = insulationType;
		}

		#endregion

		public const int MAX_KVALUE_PAIRS = 30;

		private System.Guid _InsulationKValueID;
		private int _KValueTemp;
		private double _ThermalConductivity;
		private InsulationType _InsulationType;

	    public enum PropertyMembers
		{
			InsulationKValueID, KValueTemp, ThermalConductivity, InsulationType,
            KValue,
            MeanTemp,
            PickList_Description
        }
		
		public	System.Guid InsulationKValueID
		{
			get
			{
				return this._InsulationKValueID;
			}
			set
			{
				if ((this._InsulationKValueID != value))
				{
                    if (this.PropertyChangeEventsEnabled) { }
					this.SendPropertyChanging();
					this._InsulationKValueID = value;
					this.SendPropertyChanged("InsulationKValueID");
                    if (this.PropertyChangeEventsEnabled) { }
				}
			}
		}
		
		public	int KValueTemp
		{
			get
			{
				return this._KValueTemp;
			}
			set
			{
				if ((this._KValueTemp != value))
				{
                    if (this.PropertyChangeEventsEnabled) { }
					this.SendPropertyChanging();
					this._KValueTemp = value;
					this.SendPropertyChanged("KValueTemp");
                    if (this.PropertyChangeEventsEnabled) { }
				}
			}
		}
		
		public	double ThermalConductivity
		{
			get
			{
				return this._ThermalConductivity;
			}
			set
			{
				// Under double comparison NaN never equals itself, so reassigning NaN sends
				// notifications every time.
				if ((this._ThermalConductivity != value))
				{
                    if (this.PropertyChangeEventsEnabled) { }
					this.SendPropertyChanging();
					this._ThermalConductivity = value;
					this.SendPropertyChanged("ThermalConductivity");
                    if (this.PropertyChangeEventsEnabled) { }
				}
			}
		}
		
		public	InsulationType  InsulationType
		{
			get
			{
				return this._InsulationType;
			}
			set
			{
				if ((this._InsulationType != value))
				{
                    if (this.PropertyChangeEventsEnabled) { }
					this.SendPropertyChanging();
					this._InsulationType = value;
					this.SendPropertyChanged("InsulationType");
                    if (this.PropertyChangeEventsEnabled) { }
				}
			}
		}

		public InsulationKValue()
		{


		}

        /// <summary>
        /// Unlike the model constructor, this assigns through the public setters, so each changed
        /// value sends change notifications; neither InsulationTypeID nor InsulationType is set.
        /// </summary>
        public InsulationKValue(Galvinia.Common.ImportExportObjects.Models.InsulationKValue ikv)
        {
            InsulationKValueID = ikv.InsulationKValueID;
            KValueTemp = ikv.KValueTemp;
            ThermalConductivity = ikv.ThermalConductivity;
        }

		#region IDetailKeyEntity interface

		public System.Guid ID
		{
			get { return InsulationKValueID; }
		}

		#endregion IDetailKeyEntity interface

		#region IDetailUserDefinableDetailEntity interface

		public IUserDefinableEntity ParentEntity
		{
			get { return this.InsulationType; }
			// A null value passes the cast and clears the parent, while any object that is not an
			// InsulationType throws InvalidCastException.
			set { this.InsulationType = (InsulationType)value; }
		}

		public bool IsReferenced(Project activeProject)
		{
			return false; // default is not referenced
		}

		public IUserDefinableDetailEntity CopyUserDefinedDetailEntity(Project project, bool bLoadAssociations, bool bUpdateReferencingDataEntitySets)
		{
			// The copy gets a new Guid and the same temperature and conductivity, but no
			// InsulationType or InsulationTypeID, so the caller must attach it to a parent.
			var ik = new InsulationKValue()
			{
				InsulationKValueID = System.Guid.NewGuid(),
				KValueTemp = this.KValueTemp,
				ThermalConductivity = this.ThermalConductivity
			};
			return ik;
		}

		#endregion IDetailUserDefinableDetailEntity interface
	}
}
