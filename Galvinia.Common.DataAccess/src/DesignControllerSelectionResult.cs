/*
 * Maps one DesignControllerSelectionResult row to a LINQ to SQL entity with a primary key, a
 * localizable result description and a collection of ConnectionComponent rows joined on
 * DesignControllerSelectionResultID. Both setters raise PropertyChanging before and
 * PropertyChanged after the store, and only while PropertyChangeEventsEnabled is true. The
 * EntitySet callbacks set or clear each ConnectionComponent's DesignControllerSelectionResult as
 * it enters or leaves the collection.
 */
using System;
using Galvinia.Common.DataAccess.Interfaces;
using resex = Galvinia.Common.Resources.ExternalMessages;

namespace Galvinia.Common.DataAccess
{
	
	[global::System.Data.Linq.Mapping.TableAttribute(Name="DesignControllerSelectionResult")]
	public partial class DesignControllerSelectionResult : IKeyEntity<int>, IKeyEntity, System.ComponentModel.INotifyPropertyChanging, System.ComponentModel.INotifyPropertyChanged, ICompuTraceEntity
	{
		
		private int _DesignControllerSelectionResultID;
		
		private string _ResultDescription;
		
		private System.Data.Linq.EntitySet<ConnectionComponent> _ConnectionComponents_DesignControllerSelectionResultID;

        /// <summary>
        /// A single empty-named args instance is reused for every changing notification, so it
        /// never says which property is changing.
        /// </summary>
        private static System.ComponentModel.PropertyChangingEventArgs emptyChangingEventArgs = new System.ComponentModel.PropertyChangingEventArgs(String.Empty);

        /// <summary>
        /// When false, neither event reaches any listener. The constructor starts it at true.
        /// </summary>
        public bool PropertyChangeEventsEnabled { get; set; }

        #region Extensibility Method Definitions
        partial void OnCreated();
        partial void OnDesignControllerSelectionResultIDChanging(int value);
        partial void OnDesignControllerSelectionResultIDChanged();
        partial void OnResultDescriptionChanging(string value);
        partial void OnResultDescriptionChanged();
        #endregion

        public event System.ComponentModel.PropertyChangingEventHandler PropertyChanging;
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// Sends the property changing.
        /// </summary>
        public virtual void SendPropertyChanging()
        {
            if ((this.PropertyChanging != null && this.PropertyChangeEventsEnabled))
            {
                this.PropertyChanging(this, emptyChangingEventArgs);
            }
        }

        /// <summary>
        /// Sends the property changed.
        /// </summary>
        /// <param name="propertyName">Name of the property.</param>
        public virtual void SendPropertyChanged(String propertyName)
        {
            if ((this.PropertyChanged != null && this.PropertyChangeEventsEnabled))
            {
                this.PropertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }

        /// <summary>
        /// Initializes a new instance of the DesignControllerSelectionResult class.
        /// </summary>
        public DesignControllerSelectionResult()
        {
            this.PropertyChangeEventsEnabled = true;
            // Binding the callbacks here means that adding a ConnectionComponent to the set points
            // it at this result, and removing one clears that link.
            this._ConnectionComponents_DesignControllerSelectionResultID = new System.Data.Linq.EntitySet<ConnectionComponent>(new System.Action<ConnectionComponent>(this.attach_ConnectionComponents_DesignControllerSelectionResultID), new System.Action<ConnectionComponent>(this.detach_ConnectionComponents_DesignControllerSelectionResultID));
            OnCreated();
        }

		/// <summary>
		/// Key column excluded from concurrency checks by UpdateCheck.Never. Assigning the current
		/// value raises nothing and skips both partial hooks.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DesignControllerSelectionResultID", DbType="Int NOT NULL", IsPrimaryKey=true, UpdateCheck=global::System.Data.Linq.Mapping.UpdateCheck.Never)]
		public int DesignControllerSelectionResultID
		{
			get
			{
				return this._DesignControllerSelectionResultID;
			}
			set
			{
				if ((this._DesignControllerSelectionResultID != value))
				{
					this.OnDesignControllerSelectionResultIDChanging(value);
					this.SendPropertyChanging();
					this._DesignControllerSelectionResultID = value;
					this.SendPropertyChanged("DesignControllerSelectionResultID");
					this.OnDesignControllerSelectionResultIDChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ResultDescription", DbType="VarChar(100) NOT NULL", CanBeNull=false)]
		public string ResultDescription
		{
			// The stored text is treated as an ExternalMessages resource key. Null returns null
			// without a lookup, a known key yields its localized text, and an unknown key is
			// returned as is. The setter compares raw values, so writing the localized text back
			// overwrites the key with it.
			get { return _ResultDescription == null? default(string): (resex.ResourceManager.GetString(_ResultDescription) ?? _ResultDescription); }
			set
			{
				if ((this._ResultDescription != value))
				{
					this.OnResultDescriptionChanging(value);
					this.SendPropertyChanging();
					this._ResultDescription = value;
					this.SendPropertyChanged("ResultDescription");
					this.OnResultDescriptionChanged();
				}
			}
		}
		
		/// <summary>
		/// The collection is filled with the ConnectionComponent rows whose
		/// DesignControllerSelectionResultID matches this key. The setter copies the given items
		/// into the existing set instead of replacing it.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="DesignControllerSelectionResult_ConnectionComponent", Storage="_ConnectionComponents_DesignControllerSelectionResultID", ThisKey="DesignControllerSelectionResultID", OtherKey="DesignControllerSelectionResultID")]
		public System.Data.Linq.EntitySet<ConnectionComponent> ConnectionComponents_DesignControllerSelectionResultID
		{
			get
			{
				return this._ConnectionComponents_DesignControllerSelectionResultID;
			}
			set
			{
				this._ConnectionComponents_DesignControllerSelectionResultID.Assign(value);
			}
		}
		
		/// <summary>
		/// Raises the parent's changing event, then points the added child at this result.
		/// </summary>
		private void attach_ConnectionComponents_DesignControllerSelectionResultID(ConnectionComponent entity)
		{
			this.SendPropertyChanging();
			entity.DesignControllerSelectionResult = this;
		}
		
		/// <summary>
		/// Raises the parent's changing event, then unlinks the removed child.
		/// </summary>
		private void detach_ConnectionComponents_DesignControllerSelectionResultID(ConnectionComponent entity)
		{
			this.SendPropertyChanging();
			entity.DesignControllerSelectionResult = null;
		}

        /// <summary>
        /// Numbers the two mapped columns 0 and 1 in declaration order.
        /// </summary>
        public enum PropertyMembers
        {
            /// <summary>Column Name: DesignControllerSelectionResultID</summary>
            DesignControllerSelectionResultID = 0,

            /// <summary>Column Name: ResultDescription</summary>
            ResultDescription = 1,
        }
    }
}
#pragma warning restore 1591
