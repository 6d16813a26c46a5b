/*
 * Maps one MIQColdLeadSize row to a change-reporting LINQ to SQL object and exposes the
 * DefaultMIQSpecification rows whose MIQColdLeadSizeID matches its key. Scalar setters raise
 * PropertyChanging and then PropertyChanged only on a real change, and only while
 * PropertyChangeEventsEnabled is true. The constructor wires the specification set to attach and
 * detach callbacks. Adding or removing a specification therefore also sets or clears that
 * specification's MIQColdLeadSize reference.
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
    /// Row of the MIQColdLeadSize table.
    /// </summary>
    [Table(Name = "MIQColdLeadSize")]
    public partial class MIQColdLeadSize : IKeyEntity<int>, IKeyEntity, INotifyPropertyChanging, INotifyPropertyChanged, ICompuTraceEntity
    {
        /// <summary>
        /// The shared empty-name arguments mean PropertyChanging listeners cannot tell which
        /// property is changing.
        /// </summary>
        private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);

        private int _MIQColdLeadSizeID;
        private int _Size;
        private bool _IsDefault;

        /// <summary>
        /// This set is created once in the constructor and never replaced; the property setter
        /// refills its contents instead.
        /// </summary>
        private EntitySet<DefaultMIQSpecification> _DefaultMIQSpecifications_MIQColdLeadSizeID;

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

        public MIQColdLeadSize()
        {
            this.PropertyChangeEventsEnabled = true;
            // Both callbacks must be supplied here, because they keep each specification's
            // MIQColdLeadSize in step with its membership in this set.
            this._DefaultMIQSpecifications_MIQColdLeadSizeID = new EntitySet<DefaultMIQSpecification>(new Action<DefaultMIQSpecification>(this.attach_DefaultMIQSpecifications_MIQColdLeadSizeID), new Action<DefaultMIQSpecification>(this.detach_DefaultMIQSpecifications_MIQColdLeadSizeID));
        }

        public enum PropertyMembers
        {
            MIQColdLeadSizeID, Size, IsDefault
        };

        /// <summary>
        /// The key comes from the database identity and is copied back by AutoSync.OnInsert after
        /// insert; until then it reads 0.
        /// </summary>
        [Column(Storage = "_MIQColdLeadSizeID", AutoSync = AutoSync.OnInsert, DbType = "Int NOT NULL IDENTITY", IsPrimaryKey = true, IsDbGenerated = true, UpdateCheck = UpdateCheck.Never)]
        public int MIQColdLeadSizeID
        {
            get { return this._MIQColdLeadSizeID; }
            set { if (this._MIQColdLeadSizeID != value) { this.SendPropertyChanging(); this._MIQColdLeadSizeID = value; this.SendPropertyChanged("MIQColdLeadSizeID"); } }
        }

        [Column(Storage = "_Size", DbType = "Int NOT NULL")]
        public int Size
        {
            get { return this._Size; }
            set { if (this._Size != value) { this.SendPropertyChanging(); this._Size = value; this.SendPropertyChanged("Size"); } }
        }

        [Column(Storage = "_IsDefault", DbType = "Bit NOT NULL")]
        public bool IsDefault
        {
            get { return this._IsDefault; }
            set { if (this._IsDefault != value) { this.SendPropertyChanging(); this._IsDefault = value; this.SendPropertyChanged("IsDefault"); } }
        }

        /// <summary>
        /// The association pairs this row's MIQColdLeadSizeID with the same-named column on each
        /// specification.
        /// </summary>
        [Association(Name = "MIQColdLeadSize_DefaultMIQSpecification", Storage = "_DefaultMIQSpecifications_MIQColdLeadSizeID", ThisKey = "MIQColdLeadSizeID", OtherKey = "MIQColdLeadSizeID")]
        public EntitySet<DefaultMIQSpecification> DefaultMIQSpecifications_MIQColdLeadSizeID
        {
            get { return this._DefaultMIQSpecifications_MIQColdLeadSizeID; }
            // Assign replaces the contents of the existing set rather than the set object itself,
            // so the attach and detach callbacks remain in place.
            set { this._DefaultMIQSpecifications_MIQColdLeadSizeID.Assign(value); }
        }

        /// <summary>
        /// This runs when a specification is added. PropertyChanging fires on this row before the
        /// specification's MIQColdLeadSize is pointed here.
        /// </summary>
        private void attach_DefaultMIQSpecifications_MIQColdLeadSizeID(DefaultMIQSpecification entity) { this.SendPropertyChanging(); entity.MIQColdLeadSize = this; }

        /// <summary>
        /// This runs when a specification is removed. After PropertyChanging fires on this row, the
        /// specification's MIQColdLeadSize is set to null.
        /// </summary>
        private void detach_DefaultMIQSpecifications_MIQColdLeadSizeID(DefaultMIQSpecification entity) { this.SendPropertyChanging(); entity.MIQColdLeadSize = null; }
    }
}
