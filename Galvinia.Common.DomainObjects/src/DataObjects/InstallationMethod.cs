/*
 * Wraps an installation method reference row in a change-notifying object, built from a reference
 * data model or left empty for callers to fill. The integer InstallationMethodID is the single
 * source for the ID key, the e_InstallationMethod view and the IsAluminumTape flag, so changing it
 * changes all three. GetInstallationMethodByID looks a method up in a reference data store and
 * falls back to the factory's default store when none is passed.
 */
using System.Linq;
using Galvinia.Common.Base;
using Galvinia.Common.DomainObjects.Interfaces;
namespace Galvinia.Common.DomainObjects.DataObjects
{
	public class InstallationMethod : DataObjectsPropertyEvents<InstallationMethod>, DomainObjects.Interfaces.IKeyEntity<int>
	{
		#region Model Constructor

		public static InstallationMethod CreateFromModel(DataModels.Reference.InstallationMethodModel other)
		{
			if (other != null) { return new InstallationMethod(other); } else { return null; }
		}

		/// <summary>
		/// Copies into the backing fields, bypassing the setters and their notifications; a null
		/// model throws here, which CreateFromModel avoids by returning null.
		/// </summary>
		public  InstallationMethod(DataModels.Reference.InstallationMethodModel other) {
				_InstallationMethodID = other.InstallationMethodID;
				_InstallationMethodName = other.InstallationMethodName;
			}

		#endregion

		private int _InstallationMethodID;
		private string _InstallationMethodName;
		private System.Collections.Generic.List<Galvinia.Common.DomainObjects.DataObjects.Connection> _Connections_InstallationMethodID = new System.Collections.Generic.List<Galvinia.Common.DomainObjects.DataObjects.Connection>();
		
		public InstallationMethod()
		{
		}
		

	    public enum PropertyMembers
		{
			InstallationMethodID, InstallationMethodName
		}
		
		public	int InstallationMethodID
		{
			get
			{
				return this._InstallationMethodID;
			}
			set
			{
				if ((this._InstallationMethodID != value))
				{
                    if (this.PropertyChangeEventsEnabled) { }
					this.SendPropertyChanging();
					this._InstallationMethodID = value;
					this.SendPropertyChanged("InstallationMethodID");
                    if (this.PropertyChangeEventsEnabled) { }
				}
			}
		}
		
		public	string InstallationMethodName
		{
			get
			{
				// A null name is returned early because ResourceManager.GetString rejects a null
				// key; otherwise a missing resource entry falls back to the stored text.
				if (this._InstallationMethodName == null)
					return this._InstallationMethodName;

				return Resources.ExternalMessages.ResourceManager.GetString(this._InstallationMethodName) ?? this._InstallationMethodName;
			}
			set
			{
				if ((this._InstallationMethodName != value))
				{
                    if (this.PropertyChangeEventsEnabled) { }
					this.SendPropertyChanging();
					this._InstallationMethodName = value;
					this.SendPropertyChanged("InstallationMethodName");
                    if (this.PropertyChangeEventsEnabled) { }
				}
			}
		}



		public System.Collections.Generic.List<Connection> Connections_InstallationMethodID
		{
			get
			{
				return _Connections_InstallationMethodID;
			}
			set
			{
				_Connections_InstallationMethodID = value;
			}
		}

		private void attach_Connections_InstallationMethodID(Connection entity)
		{
			this.SendPropertyChanging();
			entity.InstallationMethod = this;
		}

		private void detach_Connections_InstallationMethodID(Connection entity)
		{
			this.SendPropertyChanging();
			entity.InstallationMethod = null;
		}

		public Galvinia.Common.Base.e_InstallationMethod EnumValue 
		{
			get
			{
				return InstallationMethodID.ToEnum<Galvinia.Common.Base.e_InstallationMethod>();
			}
		}

		public bool IsAluminumTape
		{
			get
			{
				// True only when the ID converts to e_InstallationMethod.AluminumTape.
				return this.EnumValue == e_InstallationMethod.AluminumTape;
			}
		}

		public static InstallationMethod GetInstallationMethodByID(int iInstallationMethod, DataStores.IReferenceDataStore dataContext = null)
		{
			// An explicit store wins; passing null, or omitting the argument, uses
			// DataStoreFactory.DefaultReferenceDataStore.
			dataContext = dataContext ?? DataStores.DataStoreFactory.DefaultReferenceDataStore;
			// SingleOrDefault returns null when no method has that ID and throws
			// InvalidOperationException if more than one does.
			return dataContext.InstallationMethods.SingleOrDefault(im => im.InstallationMethodID == iInstallationMethod);
		}

        public int ID { get { return InstallationMethodID; } }
    }
}
