/*
 * Maps one row of the InsulationSize table for LINQ to SQL: a named size with a database-generated
 * integer key and the Segment rows that use it. Setters ignore equal values; otherwise they raise
 * PropertyChanging and PropertyChanged, both gated by PropertyChangeEventsEnabled. The
 * Segments_InsulationSizeID set keeps each Segment's InsulationSize reference in step through its
 * attach and detach callbacks.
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
    /// Row of the InsulationSize table.
    /// </summary>
    [Table(Name = "InsulationSize")]
    public partial class InsulationSize : IKeyEntity<int>, IKeyEntity, INotifyPropertyChanging, INotifyPropertyChanged, ICompuTraceEntity
    {
        private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);

        private int _InsulationSizeID;
        private string _InsulationSizeName;

        private EntitySet<Segment> _Segments_InsulationSizeID;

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

        public InsulationSize()
        {
            this.PropertyChangeEventsEnabled = true;
            // The callbacks run whenever a Segment is added to or removed from the set. Wiring
            // them in here is what updates the segment's side of the link.
            this._Segments_InsulationSizeID = new EntitySet<Segment>(new Action<Segment>(this.attach_Segments_InsulationSizeID), new Action<Segment>(this.detach_Segments_InsulationSizeID));
        }

        public enum PropertyMembers
        {
            InsulationSizeID, InsulationSizeName
        };

        /// <summary>
        /// The database assigns the identity value, and AutoSync.OnInsert makes LINQ to SQL read it
        /// back into this field after the insert. A new row therefore holds 0 until it has been
        /// inserted.
        /// </summary>
        [Column(Storage = "_InsulationSizeID", AutoSync = AutoSync.OnInsert, DbType = "Int NOT NULL IDENTITY", IsPrimaryKey = true, IsDbGenerated = true, UpdateCheck = UpdateCheck.Never)]
        public int InsulationSizeID
        {
            get { return this._InsulationSizeID; }
            set { if (this._InsulationSizeID != value) { this.SendPropertyChanging(); this._InsulationSizeID = value; this.SendPropertyChanged("InsulationSizeID"); } }
        }

        /// <summary>
        /// The name is mapped as non-null and up to 40 characters. String != compares by value, so
        /// assigning an equal name raises no events.
        /// </summary>
        [Column(Storage = "_InsulationSizeName", DbType = "VarChar(40) NOT NULL", CanBeNull = false)]
        public string InsulationSizeName
        {
            get { return this._InsulationSizeName; }
            set { if (this._InsulationSizeName != value) { this.SendPropertyChanging(); this._InsulationSizeName = value; this.SendPropertyChanged("InsulationSizeName"); } }
        }

        [Association(Name = "InsulationSize_Segment", Storage = "_Segments_InsulationSizeID", ThisKey = "InsulationSizeID", OtherKey = "InsulationSizeID")]
        public EntitySet<Segment> Segments_InsulationSizeID
        {
            get { return this._Segments_InsulationSizeID; }
            // Assign replaces the set's contents with the given segments, and the detach and
            // attach callbacks fire for the segments removed and added.
            set { this._Segments_InsulationSizeID.Assign(value); }
        }

        /// <summary>
        /// Raises PropertyChanging on this size, then points the segment at this size through the
        /// segment's InsulationSize setter.
        /// </summary>
        private void attach_Segments_InsulationSizeID(Segment entity) { this.SendPropertyChanging(); entity.InsulationSize = this; }

        private void detach_Segments_InsulationSizeID(Segment entity) { this.SendPropertyChanging(); entity.InsulationSize = null; }
    }
}
