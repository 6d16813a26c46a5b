/*
 * Maps one row of the AluminumTape table for LINQ to SQL and notifies listeners through
 * INotifyPropertyChanging and INotifyPropertyChanged whenever a column value really changes. Each
 * setter calls SendPropertyChanging before writing its field and SendPropertyChanged after it, and
 * both stay silent while PropertyChangeEventsEnabled is false.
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
    /// Row of the AluminumTape table.
    /// </summary>
    [Table(Name = "AluminumTape")]
    public partial class AluminumTape : IKeyEntity<int>, IKeyEntity, INotifyPropertyChanging, INotifyPropertyChanged, ICompuTraceEntity
    {
        /// <summary>
        /// One instance is shared by every AluminumTape and names no property, so the changing
        /// event only tells listeners that some column is about to change.
        /// </summary>
        private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);

        private int _AluminumTapeID;
        private string _AluminumTapeName;
        private int _TapeWidth;
        private bool _ProgramSelect;

        /// <summary>
        /// Set to true by the constructor; setting it to false lets values be written without
        /// raising either event.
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

        public AluminumTape()
        {
            this.PropertyChangeEventsEnabled = true;
        }

        public enum PropertyMembers
        {
            AluminumTapeID, AluminumTapeName, TapeWidth, ProgramSelect
        };

        /// <summary>
        /// The database assigns the key on insert and AutoSync copies it back afterwards, so a new
        /// object holds 0, the int default, until then.
        /// </summary>
        [Column(Storage = "_AluminumTapeID", AutoSync = AutoSync.OnInsert, DbType = "Int NOT NULL IDENTITY", IsPrimaryKey = true, IsDbGenerated = true, UpdateCheck = UpdateCheck.Never)]
        public int AluminumTapeID
        {
            get { return this._AluminumTapeID; }
            // Assigning the value the field already holds raises no events.
            set { if (this._AluminumTapeID != value) { this.SendPropertyChanging(); this._AluminumTapeID = value; this.SendPropertyChanged("AluminumTapeID"); } }
        }

        /// <summary>
        /// CanBeNull = false matches the NOT NULL column; the name can be up to 100 characters.
        /// </summary>
        [Column(Storage = "_AluminumTapeName", DbType = "NVarChar(100) NOT NULL", CanBeNull = false)]
        public string AluminumTapeName
        {
            get { return this._AluminumTapeName; }
            set { if (this._AluminumTapeName != value) { this.SendPropertyChanging(); this._AluminumTapeName = value; this.SendPropertyChanged("AluminumTapeName"); } }
        }

        [Column(Storage = "_TapeWidth", DbType = "Int NOT NULL")]
        public int TapeWidth
        {
            get { return this._TapeWidth; }
            set { if (this._TapeWidth != value) { this.SendPropertyChanging(); this._TapeWidth = value; this.SendPropertyChanged("TapeWidth"); } }
        }

        [Column(Storage = "_ProgramSelect", DbType = "Bit NOT NULL")]
        public bool ProgramSelect
        {
            get { return this._ProgramSelect; }
            set { if (this._ProgramSelect != value) { this.SendPropertyChanging(); this._ProgramSelect = value; this.SendPropertyChanged("ProgramSelect"); } }
        }
    }
}
