/*
 * Maps five tables (segment heat sinks, segment references, standard insulation dimensions,
 * standard pipe diameters and T-classes) to LINQ to SQL entity classes for the 6.0.2 project
 * migration. Each class repeats one pattern: column values sit in private fields, and each setter
 * runs its partial hooks and raises change events around the write, all switched off together by
 * PropertyChangeEventsEnabled. Foreign-key classes hold an EntityRef to the parent and keep it in
 * step with the raw key column. TClass holds EntitySets whose attach and detach callbacks set the
 * child's back-reference. The data context tracks changes through the INotifyPropertyChanging and
 * INotifyPropertyChanged events.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data.Linq;
using System.Data.Linq.Mapping;

namespace Galvinia.Installation.Database.ProjectMigration.Version_6_0_2
{
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.SegmentHeatSink")]
	public partial class SegmentHeatSink : INotifyPropertyChanging, INotifyPropertyChanged, ICompuTraceEntity
	{
		
		/// <summary>
		/// Maps the dbo.SegmentHeatSink link row, which ties one Segment to one HeatSink with a
		/// quantity and an optional support spacing. One static, empty-named PropertyChanging
		/// argument is shared by every instance and every property, so PropertyChanging listeners
		/// never learn which property is about to change.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		/// <summary>
		/// Primary key with no IsDbGenerated flag, so the caller must assign it before insert. A
		/// new instance holds Guid.Empty until then.
		/// </summary>
		private System.Guid _SegmentHeatSinkID;
		
		private System.Guid _SegmentID;
		
		private System.Guid _HeatSinkID;
		
		private int _Quantity;
		
		private System.Nullable<double> _SupportSpacing;
		
		/// <summary>
		/// These two references start empty and are filled by lazy loading or by the association
		/// setters below. While either holds a value, its matching raw key setter throws.
		/// </summary>
		private EntityRef<HeatSink> _HeatSink;
		
		private EntityRef<Segment> _Segment;

		/// <summary>
		/// Each name matches the string that the setters pass to SendPropertyChanged, covering the
		/// five columns and the two associations.
		/// </summary>
		public enum PropertyMembers
		{
			SegmentHeatSinkID,
			SegmentID,
			HeatSinkID,
			Quantity,
			SupportSpacing,
			HeatSink,
			Segment
		}

		/// <summary>
		/// Partial hooks that another part of the class may implement. If none does, the compiler
		/// drops the calls. The column setters call them only while PropertyChangeEventsEnabled is
		/// true.
		/// </summary>
		partial void OnSegmentHeatSinkIDChanging(System.Guid value);
		partial void OnSegmentHeatSinkIDChanged();
		partial void OnSegmentIDChanging(System.Guid value);
		partial void OnSegmentIDChanged();
		partial void OnHeatSinkIDChanging(System.Guid value);
		partial void OnHeatSinkIDChanged();
		partial void OnQuantityChanging(int value);
		partial void OnQuantityChanged();
		partial void OnSupportSpacingChanging(System.Nullable<double> value);
		partial void OnSupportSpacingChanged();

		/// <summary>
		/// When false, setters still write their fields, but hooks, PropertyChanging and
		/// PropertyChanged are all suppressed, so the data context's change tracking gets no notice
		/// of those writes.
		/// </summary>
		public bool PropertyChangeEventsEnabled { get; set; }
		
		public event PropertyChangingEventHandler PropertyChanging;
		
		public event PropertyChangedEventHandler PropertyChanged;
		
		/// <summary>
		/// Raised before a field is written. The event needs both a subscriber and the enable flag.
		/// </summary>
		public virtual void SendPropertyChanging()
		{
			if (PropertyChanging != null && PropertyChangeEventsEnabled)
			{
				PropertyChanging(this, emptyChangingEventArgs);
			}
		}
		
		/// <summary>
		/// Raised after a field is written, with a new argument object naming the property.
		/// </summary>
		public virtual void SendPropertyChanged(String propertyName)
		{
			if (PropertyChanged != null && PropertyChangeEventsEnabled)
			{
				PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
			}
		}

		/// <summary>
		/// Events start enabled. The default EntityRef values report no loaded or assigned value,
		/// so the key setters stay usable until an association is set or loaded.
		/// </summary>
		public SegmentHeatSink()
		{
			this.PropertyChangeEventsEnabled = true;

			this._HeatSink = default(EntityRef<HeatSink>);
			this._Segment = default(EntityRef<Segment>);
		}

		/// <summary>
		/// UpdateCheck.Never keeps the key out of the optimistic-concurrency comparison on update.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SegmentHeatSinkID", DbType="UniqueIdentifier NOT NULL", IsPrimaryKey=true, UpdateCheck=UpdateCheck.Never)]
		public System.Guid SegmentHeatSinkID
		{
			get
			{
				return this._SegmentHeatSinkID;
			}
			set
			{
				// Assigning the current value is a no-op with no hooks and no events. Only a
				// different Guid runs the sequence below.
				if ((this._SegmentHeatSinkID != value))
				{
					// Order is Changing hook, PropertyChanging, field write, PropertyChanged,
					// Changed hook, so Changing listeners still see the old value.
					if (this.PropertyChangeEventsEnabled)
						this.OnSegmentHeatSinkIDChanging(value);
					this.SendPropertyChanging();
					this._SegmentHeatSinkID = value;
					this.SendPropertyChanged("SegmentHeatSinkID");
					if (this.PropertyChangeEventsEnabled)
						this.OnSegmentHeatSinkIDChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SegmentID", DbType="UniqueIdentifier NOT NULL", CanBeNull=false)]
		public System.Guid SegmentID
		{
			get
			{
				return this._SegmentID;
			}
			set
			{
				if ((this._SegmentID != value))
				{
					// Once a Segment has been loaded or assigned, the key can only change through
					// the Segment property. Writing the raw ID here throws
					// ForeignKeyReferenceAlreadyHasValueException before any hook or event runs.
					if (this._Segment.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					if (this.PropertyChangeEventsEnabled)
						this.OnSegmentIDChanging(value);
					this.SendPropertyChanging();
					this._SegmentID = value;
					this.SendPropertyChanged("SegmentID");
					if (this.PropertyChangeEventsEnabled)
						this.OnSegmentIDChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_HeatSinkID", DbType="UniqueIdentifier NOT NULL", CanBeNull=false)]
		public System.Guid HeatSinkID
		{
			get
			{
				return this._HeatSinkID;
			}
			set
			{
				if ((this._HeatSinkID != value))
				{
					// Same guard for the HeatSink reference: after HeatSink is loaded or assigned,
					// change the link through the HeatSink property.
					if (this._HeatSink.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					if (this.PropertyChangeEventsEnabled)
						this.OnHeatSinkIDChanging(value);
					this.SendPropertyChanging();
					this._HeatSinkID = value;
					this.SendPropertyChanged("HeatSinkID");
					if (this.PropertyChangeEventsEnabled)
						this.OnHeatSinkIDChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Quantity", DbType="Int NOT NULL", CanBeNull=false)]
		public int Quantity
		{
			get
			{
				return this._Quantity;
			}
			set
			{
				// For example, 3 to 3 does nothing, while 3 to 5 raises PropertyChanging, writes 5
				// and raises PropertyChanged("Quantity").
				if ((this._Quantity != value))
				{
					if (this.PropertyChangeEventsEnabled)
						this.OnQuantityChanging(value);
					this.SendPropertyChanging();
					this._Quantity = value;
					this.SendPropertyChanged("Quantity");
					if (this.PropertyChangeEventsEnabled)
						this.OnQuantityChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SupportSpacing", DbType="Float")]
		public System.Nullable<double> SupportSpacing
		{
			get
			{
				return this._SupportSpacing;
			}
			set
			{
				// Lifted nullable comparison: null to null is equal and skips everything, and null
				// to 2.5 counts as a change. Any change reaches the nullable Float column.
				if ((this._SupportSpacing != value))
				{
					if (this.PropertyChangeEventsEnabled)
						this.OnSupportSpacingChanging(value);
					this.SendPropertyChanging();
					this._SupportSpacing = value;
					this.SendPropertyChanged("SupportSpacing");
					if (this.PropertyChangeEventsEnabled)
						this.OnSupportSpacingChanged();
				}
			}
		}
		
		/// <summary>
		/// Foreign-key side of HeatSink_SegmentHeatSink. The getter returns the referenced entity,
		/// which the EntityRef may load on first access.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="HeatSink_SegmentHeatSink", Storage="_HeatSink", ThisKey="HeatSinkID", OtherKey="HeatSinkID", IsForeignKey=true)]
		public HeatSink HeatSink
		{
			get
			{
				return this._HeatSink.Entity;
			}
			set
			{
				HeatSink previousValue = this._HeatSink.Entity;
				// The setter also runs when the same value is assigned before anything was loaded
				// or assigned. Assigning null to a fresh instance therefore still clears the key
				// to Guid.Empty and raises "HeatSink".
				if (((previousValue != value) 
							|| (this._HeatSink.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					// The reference is cleared before the old parent's collection is changed, so
					// any re-entry into this setter during Remove sees a null previous value.
					if ((previousValue != null))
					{
						this._HeatSink.Entity = null;
						previousValue.SegmentHeatSinks_HeatSinkID.Remove(this);
					}
					this._HeatSink.Entity = value;
					if ((value != null))
					{
						// Adds this row to the new parent's collection, then copies the parent's
						// key into the field directly. This skips the HeatSinkID setter's guard,
						// its hooks and its "HeatSinkID" notification, and only "HeatSink" is
						// raised.
						value.SegmentHeatSinks_HeatSinkID.Add(this);
						this._HeatSinkID = value.HeatSinkID;
					}
					else
					{
						// Detaching leaves the key as Guid.Empty in memory, though the column is
						// NOT NULL.
						this._HeatSinkID = default(System.Guid);
					}
					this.SendPropertyChanged("HeatSink");
				}
			}
		}
		
		/// <summary>
		/// Same two-sided pattern as HeatSink, keeping the old and new Segment's
		/// SegmentHeatSinks_SegmentID collections and the raw _SegmentID in step.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Segment_SegmentHeatSink", Storage="_Segment", ThisKey="SegmentID", OtherKey="SegmentID", IsForeignKey=true)]
		public Segment Segment
		{
			get
			{
				return this._Segment.Entity;
			}
			set
			{
				Segment previousValue = this._Segment.Entity;
				if (((previousValue != value) 
							|| (this._Segment.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._Segment.Entity = null;
						previousValue.SegmentHeatSinks_SegmentID.Remove(this);
					}
					this._Segment.Entity = value;
					if ((value != null))
					{
						value.SegmentHeatSinks_SegmentID.Add(this);
						this._SegmentID = value.SegmentID;
					}
					else
					{
						this._SegmentID = default(System.Guid);
					}
					this.SendPropertyChanged("Segment");
				}
			}
		}
	}
	
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.SegmentReference")]
	public partial class SegmentReference : INotifyPropertyChanging, INotifyPropertyChanged, ICompuTraceEntity
	{
		
		/// <summary>
		/// Maps dbo.SegmentReference, a reference-number row owned by one Segment. It follows the
		/// same notification and foreign-key pattern as SegmentHeatSink, with one parent reference.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private System.Guid _SegmentReferenceID;
		
		private System.Guid _SegmentID;
		
		/// <summary>
		/// Mapped as NVarChar(20) NOT NULL. The setter enforces neither the length nor non-null, so
		/// violations surface only when the data context submits.
		/// </summary>
		private string _ReferenceNumber;
		
		private EntityRef<Segment> _Segment;

		public enum PropertyMembers
		{
			SegmentReferenceID,
			SegmentID,
			ReferenceNumber,
			Segment
		}

		partial void OnSegmentReferenceIDChanging(System.Guid value);
		partial void OnSegmentReferenceIDChanged();
		partial void OnSegmentIDChanging(System.Guid value);
		partial void OnSegmentIDChanged();
		partial void OnReferenceNumberChanging(string value);
		partial void OnReferenceNumberChanged();

		public bool PropertyChangeEventsEnabled { get; set; }
		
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

		public SegmentReference()
		{
			this.PropertyChangeEventsEnabled = true;
			
			// Starts empty, so SegmentID can be written freely until a Segment is loaded or
			// assigned.
			this._Segment = default(EntityRef<Segment>);
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SegmentReferenceID", DbType="UniqueIdentifier NOT NULL", IsPrimaryKey=true, UpdateCheck=UpdateCheck.Never)]
		public System.Guid SegmentReferenceID
		{
			get
			{
				return this._SegmentReferenceID;
			}
			set
			{
				if ((this._SegmentReferenceID != value))
				{
					if (this.PropertyChangeEventsEnabled)
						this.OnSegmentReferenceIDChanging(value);
					this.SendPropertyChanging();
					this._SegmentReferenceID = value;
					this.SendPropertyChanged("SegmentReferenceID");
					if (this.PropertyChangeEventsEnabled)
						this.OnSegmentReferenceIDChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SegmentID", DbType="UniqueIdentifier NOT NULL", CanBeNull=false)]
		public System.Guid SegmentID
		{
			get
			{
				return this._SegmentID;
			}
			set
			{
				if ((this._SegmentID != value))
				{
					// After the Segment reference is loaded or assigned, this throws, and the link
					// must be changed through the Segment property.
					if (this._Segment.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					if (this.PropertyChangeEventsEnabled)
						this.OnSegmentIDChanging(value);
					this.SendPropertyChanging();
					this._SegmentID = value;
					this.SendPropertyChanged("SegmentID");
					if (this.PropertyChangeEventsEnabled)
						this.OnSegmentIDChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ReferenceNumber", DbType="NVarChar(20) NOT NULL", CanBeNull=false)]
		public string ReferenceNumber
		{
			get
			{
				return this._ReferenceNumber;
			}
			set
			{
				// String inequality compares contents, so assigning an equal but separate string
				// raises no events.
				if ((this._ReferenceNumber != value))
				{
					if (this.PropertyChangeEventsEnabled)
						this.OnReferenceNumberChanging(value);
					this.SendPropertyChanging();
					this._ReferenceNumber = value;
					this.SendPropertyChanged("ReferenceNumber");
					if (this.PropertyChangeEventsEnabled)
						this.OnReferenceNumberChanged();
				}
			}
		}
		
		/// <summary>
		/// Foreign-key side of Segment_SegmentReference. The setter moves this row between the
		/// SegmentReferences_SegmentID collections of the old and new Segment.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Segment_SegmentReference", Storage="_Segment", ThisKey="SegmentID", OtherKey="SegmentID", IsForeignKey=true)]
		public Segment Segment
		{
			get
			{
				return this._Segment.Entity;
			}
			set
			{
				Segment previousValue = this._Segment.Entity;
				if (((previousValue != value) 
							|| (this._Segment.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._Segment.Entity = null;
						previousValue.SegmentReferences_SegmentID.Remove(this);
					}
					this._Segment.Entity = value;
					if ((value != null))
					{
						value.SegmentReferences_SegmentID.Add(this);
						// Copies the key straight into the field, so no "SegmentID" notification
						// is raised, only "Segment" below.
						this._SegmentID = value.SegmentID;
					}
					else
					{
						this._SegmentID = default(System.Guid);
					}
					this.SendPropertyChanged("Segment");
				}
			}
		}
	}
	
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.StandardInsulationDimension")]
	public partial class StandardInsulationDimension : INotifyPropertyChanging, INotifyPropertyChanged, ICompuTraceEntity
	{
		
		/// <summary>
		/// Maps dbo.StandardInsulationDimension, a lookup row of nominal size, thickness, actual
		/// inner and outer diameters, and a metric flag. It has no associations, so every setter
		/// follows the plain column pattern.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		/// <summary>
		/// Identity column. The database generates it on insert, and AutoSync.OnInsert copies the
		/// new value back into this field after SubmitChanges.
		/// </summary>
		private int _StandardInsulationDimensionID;
		
		private double _NominalInsulationSize;
		
		private double _Thickness;
		
		private double _ActualInnerDiameter;
		
		private double _ActualOuterDiameter;
		
		private bool _IsMetric;

		public enum PropertyMembers
		{
			StandardInsulationDimensionID,
			NominalInsulationSize,
			Thickness,
			ActualInnerDiameter,
			ActualOuterDiameter,
			IsMetric
		}

		partial void OnStandardInsulationDimensionIDChanging(int value);
		partial void OnStandardInsulationDimensionIDChanged();
		partial void OnNominalInsulationSizeChanging(double value);
		partial void OnNominalInsulationSizeChanged();
		partial void OnThicknessChanging(double value);
		partial void OnThicknessChanged();
		partial void OnActualInnerDiameterChanging(double value);
		partial void OnActualInnerDiameterChanged();
		partial void OnActualOuterDiameterChanging(double value);
		partial void OnActualOuterDiameterChanged();
		partial void OnIsMetricChanging(bool value);
		partial void OnIsMetricChanged();

		public bool PropertyChangeEventsEnabled { get; set; }
		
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

		public StandardInsulationDimension()
		{
			// Only the event flag needs setting. The numeric fields default to 0 and IsMetric to
			// false.
			this.PropertyChangeEventsEnabled = true;
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_StandardInsulationDimensionID", AutoSync=AutoSync.OnInsert, DbType="Int NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true, UpdateCheck=UpdateCheck.Never)]
		public int StandardInsulationDimensionID
		{
			get
			{
				return this._StandardInsulationDimensionID;
			}
			set
			{
				if ((this._StandardInsulationDimensionID != value))
				{
					if (this.PropertyChangeEventsEnabled)
						this.OnStandardInsulationDimensionIDChanging(value);
					this.SendPropertyChanging();
					this._StandardInsulationDimensionID = value;
					this.SendPropertyChanged("StandardInsulationDimensionID");
					if (this.PropertyChangeEventsEnabled)
						this.OnStandardInsulationDimensionIDChanged();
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
				// Double inequality is exact, so 1.0 to 1.0000001 counts as a change. NaN never
				// equals itself, so assigning NaN over NaN raises the events every time.
				if ((this._NominalInsulationSize != value))
				{
					if (this.PropertyChangeEventsEnabled)
						this.OnNominalInsulationSizeChanging(value);
					this.SendPropertyChanging();
					this._NominalInsulationSize = value;
					this.SendPropertyChanged("NominalInsulationSize");
					if (this.PropertyChangeEventsEnabled)
						this.OnNominalInsulationSizeChanged();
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
					if (this.PropertyChangeEventsEnabled)
						this.OnThicknessChanging(value);
					this.SendPropertyChanging();
					this._Thickness = value;
					this.SendPropertyChanged("Thickness");
					if (this.PropertyChangeEventsEnabled)
						this.OnThicknessChanged();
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
					if (this.PropertyChangeEventsEnabled)
						this.OnActualInnerDiameterChanging(value);
					this.SendPropertyChanging();
					this._ActualInnerDiameter = value;
					this.SendPropertyChanged("ActualInnerDiameter");
					if (this.PropertyChangeEventsEnabled)
						this.OnActualInnerDiameterChanged();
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
					if (this.PropertyChangeEventsEnabled)
						this.OnActualOuterDiameterChanging(value);
					this.SendPropertyChanging();
					this._ActualOuterDiameter = value;
					this.SendPropertyChanged("ActualOuterDiameter");
					if (this.PropertyChangeEventsEnabled)
						this.OnActualOuterDiameterChanged();
				}
			}
		}
		
		/// <summary>
		/// The setter does not convert the stored dimensions when this flag flips.
		/// </summary>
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
					if (this.PropertyChangeEventsEnabled)
						this.OnIsMetricChanging(value);
					this.SendPropertyChanging();
					this._IsMetric = value;
					this.SendPropertyChanged("IsMetric");
					if (this.PropertyChangeEventsEnabled)
						this.OnIsMetricChanged();
				}
			}
		}
	}
	
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.StandardPipeDiameter")]
	public partial class StandardPipeDiameter : INotifyPropertyChanging, INotifyPropertyChanged, ICompuTraceEntity
	{
		
		/// <summary>
		/// Maps dbo.StandardPipeDiameter, a lookup row pairing a nominal pipe size (double) with an
		/// integer DN value. It uses the same plain notifying-column pattern.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		/// <summary>
		/// Database identity key, refreshed from the database after insert through
		/// AutoSync.OnInsert.
		/// </summary>
		private int _StandardPipeDiameterID;
		
		private double _NominalPipeSize;
		
		/// <summary>
		/// Stored as Int NOT NULL, while NominalPipeSize is a Float, so fractional sizes fit only
		/// in NominalPipeSize.
		/// </summary>
		private int _DN;

		public enum PropertyMembers
		{
			StandardPipeDiameterID,
			NominalPipeSize,
			DN
		}

		partial void OnStandardPipeDiameterIDChanging(int value);
		partial void OnStandardPipeDiameterIDChanged();
		partial void OnNominalPipeSizeChanging(double value);
		partial void OnNominalPipeSizeChanged();
		partial void OnDNChanging(int value);
		partial void OnDNChanged();

		public bool PropertyChangeEventsEnabled { get; set; }
		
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

		public StandardPipeDiameter()
		{
			this.PropertyChangeEventsEnabled = true;
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_StandardPipeDiameterID", AutoSync=AutoSync.OnInsert, DbType="Int NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true, UpdateCheck=UpdateCheck.Never)]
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
					if (this.PropertyChangeEventsEnabled)
						this.OnStandardPipeDiameterIDChanging(value);
					this.SendPropertyChanging();
					this._StandardPipeDiameterID = value;
					this.SendPropertyChanged("StandardPipeDiameterID");
					if (this.PropertyChangeEventsEnabled)
						this.OnStandardPipeDiameterIDChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_NominalPipeSize", DbType="Float NOT NULL", CanBeNull=false)]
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
					if (this.PropertyChangeEventsEnabled)
						this.OnNominalPipeSizeChanging(value);
					this.SendPropertyChanging();
					this._NominalPipeSize = value;
					this.SendPropertyChanged("NominalPipeSize");
					if (this.PropertyChangeEventsEnabled)
						this.OnNominalPipeSizeChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DN", DbType="Int NOT NULL", CanBeNull=false)]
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
					if (this.PropertyChangeEventsEnabled)
						this.OnDNChanging(value);
					this.SendPropertyChanging();
					this._DN = value;
					this.SendPropertyChanged("DN");
					if (this.PropertyChangeEventsEnabled)
						this.OnDNChanged();
				}
			}
		}
	}
	
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.TClass")]
	public partial class TClass : INotifyPropertyChanging, INotifyPropertyChanged, ICompuTraceEntity
	{
		
		/// <summary>
		/// Maps dbo.TClass, a named class with an integer auto-ignition temperature. It is the
		/// parent side of two one-to-many associations, to Circuit and to TClassCompatibility rows.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _TClassID;
		
		private string _TClassName;
		
		private int _AutoIgnitionTempF;
		
		/// <summary>
		/// Child collections keyed on TClassID. Their attach and detach callbacks keep each child's
		/// TClass reference in step with membership.
		/// </summary>
		private EntitySet<Circuit> _Circuits_TClassID;
		
		private EntitySet<TClassCompatibility> _TClassCompatibilities_TClassID;

		/// <summary>
		/// Lists only the three columns, with no entries for the two child collections.
		/// </summary>
		public enum PropertyMembers
		{
			TClassID,
			TClassName,
			AutoIgnitionTempF,
		}

		partial void OnTClassIDChanging(int value);
		partial void OnTClassIDChanged();
		partial void OnTClassNameChanging(string value);
		partial void OnTClassNameChanged();
		partial void OnAutoIgnitionTempFChanging(int value);
		partial void OnAutoIgnitionTempFChanged();

		public bool PropertyChangeEventsEnabled { get; set; }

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

		public TClass()
		{
			this.PropertyChangeEventsEnabled = true;
			// The sets are created before any use so that the callbacks are wired in. Adding to or
			// removing from a set then calls attach or detach with the child.
			this._Circuits_TClassID = new EntitySet<Circuit>(new Action<Circuit>(this.attach_Circuits_TClassID), new Action<Circuit>(this.detach_Circuits_TClassID));
			this._TClassCompatibilities_TClassID = new EntitySet<TClassCompatibility>(new Action<TClassCompatibility>(this.attach_TClassCompatibilities_TClassID), new Action<TClassCompatibility>(this.detach_TClassCompatibilities_TClassID));
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TClassID", AutoSync=AutoSync.OnInsert, DbType="Int NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true, UpdateCheck=UpdateCheck.Never)]
		public int TClassID
		{
			get
			{
				return this._TClassID;
			}
			set
			{
				if ((this._TClassID != value))
				{
					if (this.PropertyChangeEventsEnabled)
						this.OnTClassIDChanging(value);
					this.SendPropertyChanging();
					this._TClassID = value;
					this.SendPropertyChanged("TClassID");
					if (this.PropertyChangeEventsEnabled)
						this.OnTClassIDChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TClassName", DbType="NVarChar(50) NOT NULL", CanBeNull=false)]
		public string TClassName
		{
			get
			{
				return this._TClassName;
			}
			set
			{
				if ((this._TClassName != value))
				{
					if (this.PropertyChangeEventsEnabled)
						this.OnTClassNameChanging(value);
					this.SendPropertyChanging();
					this._TClassName = value;
					this.SendPropertyChanged("TClassName");
					if (this.PropertyChangeEventsEnabled)
						this.OnTClassNameChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_AutoIgnitionTempF", DbType="Int NOT NULL", CanBeNull=false)]
		public int AutoIgnitionTempF
		{
			get
			{
				return this._AutoIgnitionTempF;
			}
			set
			{
				if ((this._AutoIgnitionTempF != value))
				{
					if (this.PropertyChangeEventsEnabled)
						this.OnAutoIgnitionTempFChanging(value);
					this.SendPropertyChanging();
					this._AutoIgnitionTempF = value;
					this.SendPropertyChanged("AutoIgnitionTempF");
					if (this.PropertyChangeEventsEnabled)
						this.OnAutoIgnitionTempFChanged();
				}
			}
		}
		
		/// <summary>
		/// Parent side of TClass_Circuit. Assign replaces the set's contents in place rather than
		/// the set itself, so the attach and detach callbacks keep working.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="TClass_Circuit", Storage="_Circuits_TClassID", ThisKey="TClassID", OtherKey="TClassID")]
		public EntitySet<Circuit> Circuits_TClassID
		{
			get
			{
				return this._Circuits_TClassID;
			}
			set
			{
				this._Circuits_TClassID.Assign(value);
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="TClass_TClassCompatibility", Storage="_TClassCompatibilities_TClassID", ThisKey="TClassID", OtherKey="TClassID")]
		public EntitySet<TClassCompatibility> TClassCompatibilities_TClassID
		{
			get
			{
				return this._TClassCompatibilities_TClassID;
			}
			set
			{
				this._TClassCompatibilities_TClassID.Assign(value);
			}
		}

		/// <summary>
		/// Raises PropertyChanging on this TClass so the context records the change, then points
		/// the child at this parent, which in turn updates the child's own key.
		/// </summary>
		private void attach_Circuits_TClassID(Circuit entity)
		{
			this.SendPropertyChanging();
			entity.TClass = this;
		}
		
		/// <summary>
		/// Clears the child's TClass reference after it leaves the set. What that does to the
		/// child's key column is up to the Circuit setter.
		/// </summary>
		private void detach_Circuits_TClassID(Circuit entity)
		{
			this.SendPropertyChanging();
			entity.TClass = null;
		}
		
		/// <summary>
		/// Same attach pattern for compatibility rows: notify this parent, then set the child's
		/// back-reference.
		/// </summary>
		private void attach_TClassCompatibilities_TClassID(TClassCompatibility entity)
		{
			this.SendPropertyChanging();
			entity.TClass = this;
		}
		
		/// <summary>
		/// Detaching a compatibility row clears its TClass reference, leaving any further key
		/// handling to the TClassCompatibility setter.
		/// </summary>
		private void detach_TClassCompatibilities_TClassID(TClassCompatibility entity)
		{
			this.SendPropertyChanging();
			entity.TClass = null;
		}
	}
}
