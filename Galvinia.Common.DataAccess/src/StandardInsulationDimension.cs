/*
 * Maps two lookup tables, StandardInsulationDimension and StandardPipeDiameter, to LINQ to SQL
 * entities that hold plain numeric and boolean columns. A setter does nothing when given an equal
 * value. Otherwise it raises PropertyChanging, stores the field, then raises PropertyChanged with
 * the property's name. Both notifications go through SendPropertyChanging and SendPropertyChanged,
 * which stay silent while PropertyChangeEventsEnabled is false or nobody has subscribed. Every
 * column names its backing field through Storage, so LINQ to SQL fills and reads those fields
 * directly, and loading rows raises no events.
 */
using System;
using System.Data.Linq;
using System.Data.Linq.Mapping;
using System.Data;
using System.Linq.Expressions;
using System.ComponentModel;
using Galvinia.Common.DataAccess.Interfaces;


namespace Galvinia.Common.DataAccess
{
	[global::System.Data.Linq.Mapping.TableAttribute(Name = "StandardInsulationDimension")]
    public class StandardInsulationDimension : IKeyEntity<int>, INotifyPropertyChanging, INotifyPropertyChanged, ICompuTraceEntity
	{
		
		/// <summary>
		/// The database fills in this key. AutoSync.OnInsert copies the generated identity back
		/// into this field after the insert, so it holds 0 until then.
		/// </summary>
		private int _StandardInsulationDimensionID;
		
		private double _NominalInsulationSize;
		
		private double _Thickness;
		
		private double _ActualInnerDiameter;
		
		private double _ActualOuterDiameter;
		
		private bool _IsMetric;

        /// <summary>
        /// Both Send methods check this switch. Setting it false suppresses every notification,
        /// including the PropertyChanging notice that a LINQ to SQL data context listens for before
        /// a field changes.
        /// </summary>
        public bool PropertyChangeEventsEnabled { get; set; }

        /// <summary>
        /// One static instance with an empty property name is reused for every PropertyChanging
        /// raise of every instance, so listeners never learn which property is about to change.
        /// </summary>
        private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);

        #region Extensibility Method Definitions
        public event PropertyChangingEventHandler PropertyChanging;
        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// Every setter calls this before writing the field, so listeners still see the old value.
        /// It allocates nothing because it reuses emptyChangingEventArgs.
        /// </summary>
        public virtual void SendPropertyChanging()
        {
            if (PropertyChanging != null && PropertyChangeEventsEnabled)
            {
                PropertyChanging(this, emptyChangingEventArgs);
            }
        }

        /// <summary>
        /// Runs after the field is written and receives the property name as a string literal from
        /// the setter. Renaming a property without updating that literal leaves listeners watching
        /// the old name.
        /// </summary>
        public virtual void SendPropertyChanged(String propertyName)
        {
            if (PropertyChanged != null && PropertyChangeEventsEnabled)
            {
                PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }
        #endregion
		
		public StandardInsulationDimension()
		{
            PropertyChangeEventsEnabled = true;
		}
		
		/// <summary>
		/// IsDbGenerated keeps the key out of the inserted values. UpdateCheck.Never leaves it out
		/// of the optimistic concurrency comparison on updates.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_StandardInsulationDimensionID", AutoSync=AutoSync.OnInsert, DbType="Int NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true, UpdateCheck=UpdateCheck.Never)]
		public int StandardInsulationDimensionID
		{
			get
			{
                return this._StandardInsulationDimensionID;
			}
			set
			{
                // An equal value returns early, so reassigning the current value neither raises
                // events nor reaches a tracking data context.
                if ((this._StandardInsulationDimensionID != value))
                {
                    this.SendPropertyChanging();
                    this._StandardInsulationDimensionID = value;
                    this.SendPropertyChanged("StandardInsulationDimensionID");
                }
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_NominalInsulationSize", DbType="Float NOT NULL", CanBeNull=false)]
		public double NominalInsulationSize
		{
			get
			{
				return this._NominalInsulationSize;
			}
			set
			{
				// For doubles the != test is exact. 1.0 and 1.0000000001 count as different and
				// raise both events, and assigning NaN over NaN also counts as a change because
				// NaN never equals itself.
				if ((this._NominalInsulationSize != value))
				{
                    this.SendPropertyChanging();
					this._NominalInsulationSize = value;
                    this.SendPropertyChanged("NominalInsulationSize");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Thickness", DbType="Float NOT NULL", CanBeNull=false)]
		public double Thickness
		{
			get
			{
				return this._Thickness;
			}
			set
			{
				if ((this._Thickness != value))
				{
                    this.SendPropertyChanging();
					this._Thickness = value;
                    this.SendPropertyChanged("Thickness");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ActualInnerDiameter", DbType="Float NOT NULL", CanBeNull=false)]
		public double ActualInnerDiameter
		{
			get
			{
				return this._ActualInnerDiameter;
			}
			set
			{
				if ((this._ActualInnerDiameter != value))
				{
                    this.SendPropertyChanging();
					this._ActualInnerDiameter = value;
                    this.SendPropertyChanged("ActualInnerDiameter");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ActualOuterDiameter", DbType="Float NOT NULL", CanBeNull=false)]
		public double ActualOuterDiameter
		{
			get
			{
				return this._ActualOuterDiameter;
			}
			set
			{
				if ((this._ActualOuterDiameter != value))
				{
                    this.SendPropertyChanging();
					this._ActualOuterDiameter = value;
                    this.SendPropertyChanged("ActualOuterDiameter");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IsMetric", DbType="Bit NOT NULL", CanBeNull=false)]
		public bool IsMetric
		{
			get
			{
				return this._IsMetric;
			}
			set
			{
				if ((this._IsMetric != value))
				{
                    this.SendPropertyChanging();
					this._IsMetric = value;
                    this.SendPropertyChanged("IsMetric");
				}
			}
		}

        /// <summary>
        /// Lists the mapped columns in declaration order, so StandardInsulationDimensionID is 0 and
        /// IsMetric is 5. Reordering the members changes those numbers.
        /// </summary>
        public enum PropertyMembers
        {
            StandardInsulationDimensionID,
            NominalInsulationSize,
            Thickness,
            ActualInnerDiameter,
            ActualOuterDiameter,
            IsMetric
        }
    }
    
    /// <summary>
    /// Uses the same pattern as StandardInsulationDimension for the pipe-size table, with its own
    /// copy of the notification members and its own static args instance.
    /// </summary>
    [Table(Name = "StandardPipeDiameter")]
    public class StandardPipeDiameter : IKeyEntity<int>, INotifyPropertyChanging, INotifyPropertyChanged, ICompuTraceEntity
    {

        private int _StandardPipeDiameterID;

        private double _NominalPipeSize;

        private int _DN;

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

        /// <summary>
        /// The switch starts on, so a new instance notifies subscribers from its first change.
        /// </summary>
        public StandardPipeDiameter()
        {
            PropertyChangeEventsEnabled = true;
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_StandardPipeDiameterID", AutoSync = AutoSync.OnInsert, DbType = "Int NOT NULL IDENTITY", IsPrimaryKey = true, IsDbGenerated = true, UpdateCheck = UpdateCheck.Never)]
        public int StandardPipeDiameterID
        {
            get
            {
                return this._StandardPipeDiameterID;
            }
            set
            {
                if ((this._StandardPipeDiameterID != value))
                {
                    this.SendPropertyChanging();
                    this._StandardPipeDiameterID = value;
                    this.SendPropertyChanged("StandardPipeDiameterID");
                }
            }
        }

        [Column(Storage = "_NominalPipeSize", DbType = "Float NOT NULL", CanBeNull = false)]
        public double NominalPipeSize
        {
            get
            {
                return this._NominalPipeSize;
            }
            set
            {
                if ((this._NominalPipeSize != value))
                {
                    this.SendPropertyChanging();
                    this._NominalPipeSize = value;
                    this.SendPropertyChanged("NominalPipeSize");
                }
            }
        }

        /// <summary>
        /// DN is an int stored beside the double NominalPipeSize. Both columns are NOT NULL, and a
        /// new instance carries 0 in each until they are set.
        /// </summary>
        [Column(Storage = "_DN", DbType = "Int NOT NULL", CanBeNull = false)]
        public int DN
        {
            get
            {
                return this._DN;
            }
            set
            {
                if ((this._DN != value))
                {
                    this.SendPropertyChanging();
                    this._DN = value;
                    this.SendPropertyChanged("DN");
                }
            }
        }

        /// <summary>
        /// Lists only the three mapped columns, so DN is 2.
        /// </summary>
        public enum PropertyMembers
        {
            StandardPipeDiameterID,
            NominalPipeSize,
            DN
        }
    }
}
