/*
 * Maps one row of the ProjectDefaultComponent table for LINQ to SQL, pairing a project key with a
 * default component key. Each setter compares the new value with its backing field and, only on a
 * real change, raises PropertyChanging before the write and PropertyChanged after it, both gated
 * by PropertyChangeEventsEnabled, which the constructor turns on.
 */
namespace Galvinia.Common.DataAccess
{
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Data.Linq;
    using System.Data.Linq.Mapping;
    using System.Linq;
    using Galvinia.Common.Base;
    using Galvinia.Common.DataAccess.Interfaces;

    /// <summary>
    /// Row of the ProjectDefaultComponent table.
    /// </summary>
    [Table(Name = "ProjectDefaultComponent")]
    public partial class ProjectDefaultComponent : IKeyEntity<Guid>, IKeyEntity, INotifyPropertyChanging, INotifyPropertyChanged, ICompuTraceEntity
    {
        /// <summary>
        /// One shared instance with an empty property name serves every PropertyChanging raise, so
        /// no allocation happens per change; only PropertyChanged carries the real name.
        /// </summary>
        private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);

        private System.Guid _DefaultComponentID;
        private System.Guid _ProjectID;

        /// <summary>
        /// While false, both Send methods return without raising, so setters still store values but
        /// no listener hears of the change.
        /// </summary>
        public bool PropertyChangeEventsEnabled { get; set; }

        public event PropertyChangingEventHandler PropertyChanging;
        public event PropertyChangedEventHandler PropertyChanged;

        public virtual void SendPropertyChanging()
        {
            if (PropertyChanging != null && PropertyChangeEventsEnabled)
            {
                this.PropertyChanging(this, emptyChangingEventArgs);
            }
        }

        public virtual void SendPropertyChanged(String propertyName)
        {
            if (PropertyChanged != null && PropertyChangeEventsEnabled)
            {
                this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }

        public ProjectDefaultComponent()
        {
            this.PropertyChangeEventsEnabled = true;
        }

        public enum PropertyMembers
        {
            DefaultComponentID, ProjectID
        };

        [Column(Storage = "_DefaultComponentID", DbType = "UniqueIdentifier NOT NULL")]
        public System.Guid DefaultComponentID
        {
            get { return this._DefaultComponentID; }
            set { if (this._DefaultComponentID != value) { this.SendPropertyChanging(); this._DefaultComponentID = value; this.SendPropertyChanged("DefaultComponentID"); } }
        }

        /// <summary>
        /// ProjectID, not DefaultComponentID, is the primary key, so LINQ to SQL identifies the row
        /// by project; UpdateCheck.Never keeps the key out of the optimistic concurrency check.
        /// </summary>
        [Column(Storage = "_ProjectID", DbType = "UniqueIdentifier NOT NULL", IsPrimaryKey = true, UpdateCheck = UpdateCheck.Never)]
        public System.Guid ProjectID
        {
            get { return this._ProjectID; }
            set { if (this._ProjectID != value) { this.SendPropertyChanging(); this._ProjectID = value; this.SendPropertyChanged("ProjectID"); } }
        }
    }
}
