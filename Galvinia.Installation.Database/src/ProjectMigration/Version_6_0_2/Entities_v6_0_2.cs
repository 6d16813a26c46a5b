// Entities of the 6.0.2 schema that CompuTraceDataContext_v6_0_2 maps beside the ones in their own files: the
// keys, the foreign keys of their associations and the columns DeleteProvider_v6_0_2 resets.
using System;
using System.ComponentModel;
using System.Data.Linq;
using System.Data.Linq.Mapping;

namespace Galvinia.Installation.Database.ProjectMigration.Version_6_0_2
{
	/// <summary>
	/// Change notification shared by the entities below, as each of the other 6.0.2 entities writes it out.
	/// </summary>
	public abstract class CompuTraceEntity_v6_0_2 : INotifyPropertyChanging, INotifyPropertyChanged, ICompuTraceEntity
	{
		/// <summary>
		/// One args object, built once for the whole type, is handed to every PropertyChanging
		/// event. Its property name is empty, so a listener learns only that this entity is about
		/// to change, not which member. Reusing it means no allocation happens on each setter call.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);

		/// <summary>
		/// Both Send methods read this switch, and it starts as true. While it is false, every
		/// setter and every association callback still writes its value but raises neither event.
		/// LINQ to SQL records original values from PropertyChanging on entities that implement
		/// INotifyPropertyChanging, so edits made while it is off are never announced to the change
		/// tracker.
		/// </summary>
		public bool PropertyChangeEventsEnabled { get; set; } = true;

		/// <summary>
		/// Raised before a field is written. LINQ to SQL's change tracker subscribes to this event
		/// on entities that implement the interface, which is how it learns that an attached entity
		/// is becoming dirty.
		/// </summary>
		public event PropertyChangingEventHandler PropertyChanging;

		/// <summary>
		/// Raised after the write with the name of the property that changed. For an association
		/// property the name is the reference, such as "Circuit", and never the key column that the
		/// same setter also rewrites.
		/// </summary>
		public event PropertyChangedEventHandler PropertyChanged;

		/// <summary>
		/// Every column setter calls this before it writes its field. Every EntitySet callback
		/// calls it on the parent before reassigning the child. The order is therefore always:
		/// changing notice, write, changed notice. The method is virtual, but no entity in this
		/// file overrides it.
		/// </summary>
		public virtual void SendPropertyChanging()
		{
			// Both conditions must hold. With no subscriber there is nothing to invoke, and with
			// the switch off the notice is dropped even when a subscriber exists.
			if (this.PropertyChanging != null && this.PropertyChangeEventsEnabled)
			{
				this.PropertyChanging(this, emptyChangingEventArgs);
			}
		}

		/// <summary>
		/// Callers pass the property name as a string literal. A misspelt name still compiles, so
		/// renaming a property means renaming its literal in the setter by hand.
		/// </summary>
		public virtual void SendPropertyChanged(string propertyName)
		{
			if (this.PropertyChanged != null && this.PropertyChangeEventsEnabled)
			{
				// Unlike the shared changing args, a new args object is created on every call,
				// because each one carries a different property name.
				this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
			}
		}
	}

	/// <summary>
	/// Maps dbo.AluminumTape with only its identity key. Queries through this class can find and
	/// count rows, but they see no other column of the table.
	/// </summary>
	[Table(Name = "dbo.AluminumTape")]
	public class AluminumTape : CompuTraceEntity_v6_0_2
	{
		private int _AluminumTapeID;

		/// <summary>
		/// IDENTITY key. IsDbGenerated keeps the column out of the INSERT, and AutoSync.OnInsert
		/// copies the generated value back into the field after SubmitChanges inserts the row, so a
		/// new instance reads 0 until then. UpdateCheck.Never leaves the key out of the
		/// optimistic-concurrency comparison in UPDATE and DELETE.
		/// </summary>
		[Column(Storage = "_AluminumTapeID", AutoSync = AutoSync.OnInsert, DbType = "Int NOT NULL IDENTITY", IsPrimaryKey = true, IsDbGenerated = true, UpdateCheck = UpdateCheck.Never)]
		public int AluminumTapeID
		{
			get { return this._AluminumTapeID; }
			// The equality test comes first. Assigning the value already held raises nothing and
			// leaves the entity unmarked. Any other value raises PropertyChanging, writes the
			// field, then raises PropertyChanged with "AluminumTapeID".
			set { if (this._AluminumTapeID != value) { this.SendPropertyChanging(); this._AluminumTapeID = value; this.SendPropertyChanged("AluminumTapeID"); } }
		}
	}

	/// <summary>
	/// Lookup table whose rows are referenced by circuits through AnalysisTypeID. This class holds
	/// only the key and the parent side of that link.
	/// </summary>
	[Table(Name = "dbo.AnalysisType")]
	public class AnalysisType : CompuTraceEntity_v6_0_2
	{
		private int _AnalysisTypeID;
		/// <summary>
		/// Holds the circuits whose AnalysisTypeID equals this row's key. It is filled either by
		/// deferred loading or by explicit Add calls.
		/// </summary>
		private EntitySet<Circuit> _Circuits_AnalysisTypeID;

		public AnalysisType()
		{
			// The add callback announces a change on this parent and then sets entity.AnalysisType
			// to this. The remove callback does the same and then sets it to null. So
			// Circuits_AnalysisTypeID.Add(c) also points c at this row, and Remove(c) detaches it.
			// The set has to exist before any child setter can call Add or Remove on it, which is
			// why it is created in the constructor rather than lazily.
			this._Circuits_AnalysisTypeID = new EntitySet<Circuit>(entity => { this.SendPropertyChanging(); entity.AnalysisType = this; }, entity => { this.SendPropertyChanging(); entity.AnalysisType = null; });
		}

		[Column(Storage = "_AnalysisTypeID", AutoSync = AutoSync.OnInsert, DbType = "Int NOT NULL IDENTITY", IsPrimaryKey = true, IsDbGenerated = true, UpdateCheck = UpdateCheck.Never)]
		public int AnalysisTypeID
		{
			get { return this._AnalysisTypeID; }
			set { if (this._AnalysisTypeID != value) { this.SendPropertyChanging(); this._AnalysisTypeID = value; this.SendPropertyChanged("AnalysisTypeID"); } }
		}

		/// <summary>
		/// ThisKey is this row's AnalysisTypeID and OtherKey is the Circuit column of the same
		/// name. There is no IsForeignKey here because the key column lives on the circuit side.
		/// </summary>
		[Association(Name = "AnalysisType_Circuit", Storage = "_Circuits_AnalysisTypeID", ThisKey = "AnalysisTypeID", OtherKey = "AnalysisTypeID")]
		public EntitySet<Circuit> Circuits_AnalysisTypeID
		{
			get { return this._Circuits_AnalysisTypeID; }
			// Assign copies the given entities into the existing set instead of swapping the
			// instance. Entities leaving or entering the set pass through the remove and add
			// callbacks, and the DataContext keeps tracking the same set object.
			set { this._Circuits_AnalysisTypeID.Assign(value); }
		}
	}

	/// <summary>
	/// Parent of two collections that both use CableID: catalog-part compatibilities and segments.
	/// A cable can be attached from either side, because each set's callbacks rewrite the child's
	/// Cable reference.
	/// </summary>
	[Table(Name = "dbo.Cable")]
	public class Cable : CompuTraceEntity_v6_0_2
	{
		private int _CableID;
		/// <summary>
		/// Children of type CatalogPartCableCompatibility whose CableID matches this row.
		/// </summary>
		private EntitySet<CatalogPartCableCompatibility> _CatalogPartCableCompatibilities_CableID;
		/// <summary>
		/// Segments whose CableID matches this row. It is kept separate from the compatibility set,
		/// so a segment and a compatibility row never share a collection.
		/// </summary>
		private EntitySet<Segment> _Segments_CableID;

		public Cable()
		{
			// Adding compatibility x here sets x.Cable to this after announcing a change on the
			// cable. Removing x sets x.Cable to null.
			this._CatalogPartCableCompatibilities_CableID = new EntitySet<CatalogPartCableCompatibility>(entity => { this.SendPropertyChanging(); entity.Cable = this; }, entity => { this.SendPropertyChanging(); entity.Cable = null; });
			// Same callback shape as the line above, for segments. Segments_CableID.Add(s) sets
			// s.Cable to this, and Remove(s) sets it to null.
			this._Segments_CableID = new EntitySet<Segment>(entity => { this.SendPropertyChanging(); entity.Cable = this; }, entity => { this.SendPropertyChanging(); entity.Cable = null; });
		}

		[Column(Storage = "_CableID", AutoSync = AutoSync.OnInsert, DbType = "Int NOT NULL IDENTITY", IsPrimaryKey = true, IsDbGenerated = true, UpdateCheck = UpdateCheck.Never)]
		public int CableID
		{
			get { return this._CableID; }
			set { if (this._CableID != value) { this.SendPropertyChanging(); this._CableID = value; this.SendPropertyChanged("CableID"); } }
		}

		/// <summary>
		/// The association name pairs this set with the Cable reference on
		/// CatalogPartCableCompatibility, matching CableID to CableID.
		/// </summary>
		[Association(Name = "Cable_CatalogPartCableCompatibility", Storage = "_CatalogPartCableCompatibilities_CableID", ThisKey = "CableID", OtherKey = "CableID")]
		public EntitySet<CatalogPartCableCompatibility> CatalogPartCableCompatibilities_CableID
		{
			get { return this._CatalogPartCableCompatibilities_CableID; }
			set { this._CatalogPartCableCompatibilities_CableID.Assign(value); }
		}

		/// <summary>
		/// The association name pairs this set with the Cable reference on Segment. Because the
		/// name differs from the compatibility association, the two links are tracked
		/// independently.
		/// </summary>
		[Association(Name = "Cable_Segment", Storage = "_Segments_CableID", ThisKey = "CableID", OtherKey = "CableID")]
		public EntitySet<Segment> Segments_CableID
		{
			get { return this._Segments_CableID; }
			set { this._Segments_CableID.Assign(value); }
		}
	}

	/// <summary>
	/// Parent of compatibility rows keyed by CableFamilyID. It carries no other column in this
	/// mapping.
	/// </summary>
	[Table(Name = "dbo.CableFamily")]
	public class CableFamily : CompuTraceEntity_v6_0_2
	{
		private int _CableFamilyID;
		private EntitySet<CatalogPartCableFamilyCompatibility> _CatalogPartCableFamilyCompatibilities_CableFamilyID;

		public CableFamily()
		{
			// The callbacks write the child's CableFamily reference: this row on add, null on
			// remove. A change notice is raised on this parent before either write.
			this._CatalogPartCableFamilyCompatibilities_CableFamilyID = new EntitySet<CatalogPartCableFamilyCompatibility>(entity => { this.SendPropertyChanging(); entity.CableFamily = this; }, entity => { this.SendPropertyChanging(); entity.CableFamily = null; });
		}

		[Column(Storage = "_CableFamilyID", AutoSync = AutoSync.OnInsert, DbType = "Int NOT NULL IDENTITY", IsPrimaryKey = true, IsDbGenerated = true, UpdateCheck = UpdateCheck.Never)]
		public int CableFamilyID
		{
			get { return this._CableFamilyID; }
			set { if (this._CableFamilyID != value) { this.SendPropertyChanging(); this._CableFamilyID = value; this.SendPropertyChanged("CableFamilyID"); } }
		}

		[Association(Name = "CableFamily_CatalogPartCableFamilyCompatibility", Storage = "_CatalogPartCableFamilyCompatibilities_CableFamilyID", ThisKey = "CableFamilyID", OtherKey = "CableFamilyID")]
		public EntitySet<CatalogPartCableFamilyCompatibility> CatalogPartCableFamilyCompatibilities_CableFamilyID
		{
			get { return this._CatalogPartCableFamilyCompatibilities_CableFamilyID; }
			// Assigning a whole collection passes every entity through the callbacks, so each
			// one's CableFamily ends up pointing here.
			set { this._CatalogPartCableFamilyCompatibilities_CableFamilyID.Assign(value); }
		}
	}

	/// <summary>
	/// Parent of CatalogPartCompatibility rows through CableFamilyCertificationID.
	/// </summary>
	[Table(Name = "dbo.CableFamilyCertification")]
	public class CableFamilyCertification : CompuTraceEntity_v6_0_2
	{
		private int _CableFamilyCertificationID;
		private EntitySet<CatalogPartCompatibility> _CatalogPartCompatibilities_CableFamilyCertificationID;

		public CableFamilyCertification()
		{
			// Adding a compatibility sets its CableFamilyCertification reference to this row, and
			// removing it sets the reference to null. A change notice on this parent comes first
			// in both cases.
			this._CatalogPartCompatibilities_CableFamilyCertificationID = new EntitySet<CatalogPartCompatibility>(entity => { this.SendPropertyChanging(); entity.CableFamilyCertification = this; }, entity => { this.SendPropertyChanging(); entity.CableFamilyCertification = null; });
		}

		[Column(Storage = "_CableFamilyCertificationID", AutoSync = AutoSync.OnInsert, DbType = "Int NOT NULL IDENTITY", IsPrimaryKey = true, IsDbGenerated = true, UpdateCheck = UpdateCheck.Never)]
		public int CableFamilyCertificationID
		{
			get { return this._CableFamilyCertificationID; }
			set { if (this._CableFamilyCertificationID != value) { this.SendPropertyChanging(); this._CableFamilyCertificationID = value; this.SendPropertyChanged("CableFamilyCertificationID"); } }
		}

		/// <summary>
		/// OtherKey is CableFamilyCertificationID on CatalogPartCompatibility, the same name as
		/// this row's key.
		/// </summary>
		[Association(Name = "CableFamilyCertification_CatalogPartCompatibility", Storage = "_CatalogPartCompatibilities_CableFamilyCertificationID", ThisKey = "CableFamilyCertificationID", OtherKey = "CableFamilyCertificationID")]
		public EntitySet<CatalogPartCompatibility> CatalogPartCompatibilities_CableFamilyCertificationID
		{
			get { return this._CatalogPartCompatibilities_CableFamilyCertificationID; }
			set { this._CatalogPartCompatibilities_CableFamilyCertificationID.Assign(value); }
		}
	}

	/// <summary>
	/// Key-only mapping of dbo.CableFamilyCertificationCompatibility. It has no associations in
	/// this schema snapshot, so nothing links it to other entities here.
	/// </summary>
	[Table(Name = "dbo.CableFamilyCertificationCompatibility")]
	public class CableFamilyCertificationCompatibility : CompuTraceEntity_v6_0_2
	{
		private int _CableFamilyCertificationCompatibilityID;

		[Column(Storage = "_CableFamilyCertificationCompatibilityID", AutoSync = AutoSync.OnInsert, DbType = "Int NOT NULL IDENTITY", IsPrimaryKey = true, IsDbGenerated = true, UpdateCheck = UpdateCheck.Never)]
		public int CableFamilyCertificationCompatibilityID
		{
			get { return this._CableFamilyCertificationCompatibilityID; }
			set { if (this._CableFamilyCertificationCompatibilityID != value) { this.SendPropertyChanging(); this._CableFamilyCertificationCompatibilityID = value; this.SendPropertyChanged("CableFamilyCertificationCompatibilityID"); } }
		}
	}

	/// <summary>
	/// Key-only mapping of dbo.CablePart, with an identity key generated on insert.
	/// </summary>
	[Table(Name = "dbo.CablePart")]
	public class CablePart : CompuTraceEntity_v6_0_2
	{
		private int _CablePartID;

		[Column(Storage = "_CablePartID", AutoSync = AutoSync.OnInsert, DbType = "Int NOT NULL IDENTITY", IsPrimaryKey = true, IsDbGenerated = true, UpdateCheck = UpdateCheck.Never)]
		public int CablePartID
		{
			get { return this._CablePartID; }
			set { if (this._CablePartID != value) { this.SendPropertyChanging(); this._CablePartID = value; this.SendPropertyChanged("CablePartID"); } }
		}
	}

	/// <summary>
	/// Key-only mapping of dbo.CablePartTClassCompatibility. It is not tied to TClass through any
	/// association in this class, despite its name.
	/// </summary>
	[Table(Name = "dbo.CablePartTClassCompatibility")]
	public class CablePartTClassCompatibility : CompuTraceEntity_v6_0_2
	{
		private int _CablePartTClassCompatibilityID;

		[Column(Storage = "_CablePartTClassCompatibilityID", AutoSync = AutoSync.OnInsert, DbType = "Int NOT NULL IDENTITY", IsPrimaryKey = true, IsDbGenerated = true, UpdateCheck = UpdateCheck.Never)]
		public int CablePartTClassCompatibilityID
		{
			get { return this._CablePartTClassCompatibilityID; }
			set { if (this._CablePartTClassCompatibilityID != value) { this.SendPropertyChanging(); this._CablePartTClassCompatibilityID = value; this.SendPropertyChanged("CablePartTClassCompatibilityID"); } }
		}
	}

	/// <summary>
	/// Lookup referenced by circuits through CircuitBreakerTypeID.
	/// </summary>
	[Table(Name = "dbo.CircuitBreakerType")]
	public class CircuitBreakerType : CompuTraceEntity_v6_0_2
	{
		private int _CircuitBreakerTypeID;
		private EntitySet<Circuit> _Circuits_CircuitBreakerTypeID;

		public CircuitBreakerType()
		{
			// Adding a circuit here sets its CircuitBreakerType to this row, and removing it sets
			// that reference to null, each after a change notice on this type row.
			this._Circuits_CircuitBreakerTypeID = new EntitySet<Circuit>(entity => { this.SendPropertyChanging(); entity.CircuitBreakerType = this; }, entity => { this.SendPropertyChanging(); entity.CircuitBreakerType = null; });
		}

		[Column(Storage = "_CircuitBreakerTypeID", AutoSync = AutoSync.OnInsert, DbType = "Int NOT NULL IDENTITY", IsPrimaryKey = true, IsDbGenerated = true, UpdateCheck = UpdateCheck.Never)]
		public int CircuitBreakerTypeID
		{
			get { return this._CircuitBreakerTypeID; }
			set { if (this._CircuitBreakerTypeID != value) { this.SendPropertyChanging(); this._CircuitBreakerTypeID = value; this.SendPropertyChanged("CircuitBreakerTypeID"); } }
		}

		[Association(Name = "CircuitBreakerType_Circuit", Storage = "_Circuits_CircuitBreakerTypeID", ThisKey = "CircuitBreakerTypeID", OtherKey = "CircuitBreakerTypeID")]
		public EntitySet<Circuit> Circuits_CircuitBreakerTypeID
		{
			get { return this._Circuits_CircuitBreakerTypeID; }
			set { this._Circuits_CircuitBreakerTypeID.Assign(value); }
		}
	}

	/// <summary>
	/// Lookup referenced by circuits through CircuitConfigurationID.
	/// </summary>
	[Table(Name = "dbo.CircuitConfiguration")]
	public class CircuitConfiguration : CompuTraceEntity_v6_0_2
	{
		private int _CircuitConfigurationID;
		private EntitySet<Circuit> _Circuits_CircuitConfigurationID;

		public CircuitConfiguration()
		{
			// The callbacks keep each circuit's CircuitConfiguration reference in step with
			// membership of this set.
			this._Circuits_CircuitConfigurationID = new EntitySet<Circuit>(entity => { this.SendPropertyChanging(); entity.CircuitConfiguration = this; }, entity => { this.SendPropertyChanging(); entity.CircuitConfiguration = null; });
		}

		[Column(Storage = "_CircuitConfigurationID", AutoSync = AutoSync.OnInsert, DbType = "Int NOT NULL IDENTITY", IsPrimaryKey = true, IsDbGenerated = true, UpdateCheck = UpdateCheck.Never)]
		public int CircuitConfigurationID
		{
			get { return this._CircuitConfigurationID; }
			set { if (this._CircuitConfigurationID != value) { this.SendPropertyChanging(); this._CircuitConfigurationID = value; this.SendPropertyChanged("CircuitConfigurationID"); } }
		}

		[Association(Name = "CircuitConfiguration_Circuit", Storage = "_Circuits_CircuitConfigurationID", ThisKey = "CircuitConfigurationID", OtherKey = "CircuitConfigurationID")]
		public EntitySet<Circuit> Circuits_CircuitConfigurationID
		{
			get { return this._Circuits_CircuitConfigurationID; }
			set { this._Circuits_CircuitConfigurationID.Assign(value); }
		}
	}

	/// <summary>
	/// Child of Circuit, identified by a client-chosen Guid.
	/// </summary>
	[Table(Name = "dbo.CircuitReference")]
	public class CircuitReference : CompuTraceEntity_v6_0_2
	{
		private System.Guid _CircuitReferenceID;
		private System.Guid _CircuitID;
		/// <summary>
		/// Reference to the owning circuit. Once it has been loaded or assigned, it governs the
		/// CircuitID field below.
		/// </summary>
		private EntityRef<Circuit> _Circuit;

		/// <summary>
		/// The key is not generated by the database: there is no IsDbGenerated and no AutoSync. The
		/// caller must assign a Guid before the row is inserted. Left alone it stays Guid.Empty,
		/// and two such rows would share that primary key.
		/// </summary>
		[Column(Storage = "_CircuitReferenceID", DbType = "UniqueIdentifier NOT NULL", IsPrimaryKey = true, UpdateCheck = UpdateCheck.Never)]
		public System.Guid CircuitReferenceID
		{
			get { return this._CircuitReferenceID; }
			set { if (this._CircuitReferenceID != value) { this.SendPropertyChanging(); this._CircuitReferenceID = value; this.SendPropertyChanged("CircuitReferenceID"); } }
		}

		/// <summary>
		/// NOT NULL foreign-key column that mirrors the Circuit reference. It is written directly
		/// only before that reference has been touched.
		/// </summary>
		[Column(Storage = "_CircuitID", DbType = "UniqueIdentifier NOT NULL")]
		public System.Guid CircuitID
		{
			get { return this._CircuitID; }
			set
			{
				if (this._CircuitID != value)
				{
					// Once the Circuit reference has loaded or been assigned, this key may only
					// change by assigning Circuit, so the key and the reference cannot disagree.
					// Assigning null to Circuit also counts as assigned, so after that any
					// different CircuitID throws. Re-assigning the current value never throws,
					// because the equality test runs first.
					if (this._Circuit.HasLoadedOrAssignedValue)
					{
						throw new ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._CircuitID = value;
					this.SendPropertyChanged("CircuitID");
				}
			}
		}

		/// <summary>
		/// IsForeignKey marks this side as the owner of the key. CircuitID here is matched to
		/// CircuitID on Circuit.
		/// </summary>
		[Association(Name = "Circuit_CircuitReference", Storage = "_Circuit", ThisKey = "CircuitID", OtherKey = "CircuitID", IsForeignKey = true)]
		public Circuit Circuit
		{
			get { return this._Circuit.Entity; }
			set
			{
				Circuit previousValue = this._Circuit.Entity;
				// The body runs when the value really changes. It also runs on the first
				// assignment even when the value is unchanged, such as null onto an unloaded
				// reference, so that the reference becomes assigned and the key guard above takes
				// effect.
				if (previousValue != value || !this._Circuit.HasLoadedOrAssignedValue)
				{
					this.SendPropertyChanging();
					if (previousValue != null)
					{
						// The stored entity is cleared before the old circuit's collection is
						// touched. If that collection's remove callback assigns this property back
						// to null, the setter then sees null equal to the stored null on an
						// assigned reference and returns at once instead of recursing.
						this._Circuit.Entity = null;
						previousValue.CircuitReferences_CircuitID.Remove(this);
					}
					this._Circuit.Entity = value;
					if (value != null)
					{
						// The new circuit's collection is updated first. Then its key is copied:
						// for a circuit whose CircuitID is g, the field becomes g. That copy goes
						// straight to the field, so no "CircuitID" notice is raised, only
						// "Circuit".
						value.CircuitReferences_CircuitID.Add(this);
						this._CircuitID = value.CircuitID;
					}
					else
					{
						// Detaching resets the key to Guid.Empty. The column is NOT NULL, so it
						// holds that empty Guid until another circuit is assigned.
						this._CircuitID = default(System.Guid);
					}
					this.SendPropertyChanged("Circuit");
				}
			}
		}
	}

	/// <summary>
	/// Key-only mapping of dbo.CircumferentialFixingTape, with an identity key.
	/// </summary>
	[Table(Name = "dbo.CircumferentialFixingTape")]
	public class CircumferentialFixingTape : CompuTraceEntity_v6_0_2
	{
		private int _CircumferentialFixingTapeID;

		[Column(Storage = "_CircumferentialFixingTapeID", AutoSync = AutoSync.OnInsert, DbType = "Int NOT NULL IDENTITY", IsPrimaryKey = true, IsDbGenerated = true, UpdateCheck = UpdateCheck.Never)]
		public int CircumferentialFixingTapeID
		{
			get { return this._CircumferentialFixingTapeID; }
			set { if (this._CircumferentialFixingTapeID != value) { this.SendPropertyChanging(); this._CircumferentialFixingTapeID = value; this.SendPropertyChanged("CircumferentialFixingTapeID"); } }
		}
	}

	/// <summary>
	/// Hub of several links. It is a child of Circuit and the parent of segments. It is also the
	/// referenced side of three one-to-one partners, DesignConnection, ConnectionComponent and
	/// ConnectionMIQSpecification, all of which reuse this row's ConnectionID.
	/// </summary>
	[Table(Name = "dbo.Connection")]
	public class Connection : CompuTraceEntity_v6_0_2
	{
		private System.Guid _ConnectionID;
		private System.Guid _CircuitID;
		private EntityRef<Circuit> _Circuit;
		/// <summary>
		/// The three single references below have no IsForeignKey: the key lives on the partner, so
		/// this side never copies a key when one is assigned.
		/// </summary>
		private EntityRef<DesignConnection> _DesignConnection;
		private EntityRef<ConnectionComponent> _ConnectionComponent;
		private EntityRef<ConnectionMIQSpecification> _ConnectionMIQSpecification;
		private EntitySet<Segment> _Segments_ConnectionID;

		public Connection()
		{
			// Adding a segment sets its Connection to this row, and removing it sets that
			// reference to null. A change notice on the connection comes first each time.
			this._Segments_ConnectionID = new EntitySet<Segment>(entity => { this.SendPropertyChanging(); entity.Connection = this; }, entity => { this.SendPropertyChanging(); entity.Connection = null; });
		}

		/// <summary>
		/// The Guid key is supplied by the caller. The partner entities take the same value as
		/// their own primary key.
		/// </summary>
		[Column(Storage = "_ConnectionID", DbType = "UniqueIdentifier NOT NULL", IsPrimaryKey = true, UpdateCheck = UpdateCheck.Never)]
		public System.Guid ConnectionID
		{
			get { return this._ConnectionID; }
			set { if (this._ConnectionID != value) { this.SendPropertyChanging(); this._ConnectionID = value; this.SendPropertyChanged("ConnectionID"); } }
		}

		[Column(Storage = "_CircuitID", DbType = "UniqueIdentifier NOT NULL")]
		public System.Guid CircuitID
		{
			get { return this._CircuitID; }
			set
			{
				if (this._CircuitID != value)
				{
					// Same guard as on other foreign keys. After the Circuit reference is loaded
					// or assigned, CircuitID can change only through Circuit.
					if (this._Circuit.HasLoadedOrAssignedValue)
					{
						throw new ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._CircuitID = value;
					this.SendPropertyChanged("CircuitID");
				}
			}
		}

		[Association(Name = "Circuit_Connection", Storage = "_Circuit", ThisKey = "CircuitID", OtherKey = "CircuitID", IsForeignKey = true)]
		public Circuit Circuit
		{
			get { return this._Circuit.Entity; }
			set
			{
				Circuit previousValue = this._Circuit.Entity;
				// The first assignment always runs, even with the current value, so that the
				// reference counts as assigned from then on.
				if (previousValue != value || !this._Circuit.HasLoadedOrAssignedValue)
				{
					this.SendPropertyChanging();
					if (previousValue != null)
					{
						// Clearing the stored circuit before removing this connection from the old
						// circuit's Connections_CircuitID stops a remove callback that writes back
						// null from re-entering the full body.
						this._Circuit.Entity = null;
						previousValue.Connections_CircuitID.Remove(this);
					}
					this._Circuit.Entity = value;
					if (value != null)
					{
						value.Connections_CircuitID.Add(this);
						// Copies the new circuit's key. Assigning a circuit with CircuitID g makes
						// this row's CircuitID g.
						this._CircuitID = value.CircuitID;
					}
					else
					{
						this._CircuitID = default(System.Guid);
					}
					this.SendPropertyChanged("Circuit");
				}
			}
		}

		/// <summary>
		/// One-to-one on ConnectionID at both ends. This side holds no foreign key, so nothing is
		/// copied from the partner here.
		/// </summary>
		[Association(Name = "Connection_DesignConnection", Storage = "_DesignConnection", ThisKey = "ConnectionID", OtherKey = "ConnectionID")]
		public DesignConnection DesignConnection
		{
			get { return this._DesignConnection.Entity; }
			set
			{
				DesignConnection previousValue = this._DesignConnection.Entity;
				if (previousValue != value || !this._DesignConnection.HasLoadedOrAssignedValue)
				{
					this.SendPropertyChanging();
					if (previousValue != null)
					{
						// The old partner is detached by assigning null to its Connection
						// property. The stored value is cleared first, so the partner's setter,
						// reaching back here, finds nothing left to undo.
						this._DesignConnection.Entity = null;
						previousValue.Connection = null;
					}
					this._DesignConnection.Entity = value;
					if (value != null)
					{
						// The new partner is pointed back at this connection. Its own setter then
						// copies the ConnectionID into its key.
						value.Connection = this;
					}
					this.SendPropertyChanged("DesignConnection");
				}
			}
		}

		[Association(Name = "Connection_ConnectionComponent", Storage = "_ConnectionComponent", ThisKey = "ConnectionID", OtherKey = "ConnectionID")]
		public ConnectionComponent ConnectionComponent
		{
			get { return this._ConnectionComponent.Entity; }
			set
			{
				// ConnectionComponent is defined in this file, so the round trip can be followed.
				// Assigning c.ConnectionComponent = k on an untouched reference stores k and then
				// sets k.Connection = c. In k's setter, the previous value is null, so it stores c
				// and sets c.ConnectionComponent = k again, which now finds k already stored and
				// assigned and returns. k then copies c.ConnectionID into its key.
				ConnectionComponent previousValue = this._ConnectionComponent.Entity;
				if (previousValue != value || !this._ConnectionComponent.HasLoadedOrAssignedValue)
				{
					this.SendPropertyChanging();
					if (previousValue != null)
					{
						this._ConnectionComponent.Entity = null;
						// Setting the old component's Connection to null makes its setter reset
						// that component's ConnectionID to Guid.Empty.
						previousValue.Connection = null;
					}
					this._ConnectionComponent.Entity = value;
					if (value != null)
					{
						value.Connection = this;
					}
					this.SendPropertyChanged("ConnectionComponent");
				}
			}
		}

		[Association(Name = "Connection_ConnectionMIQSpecification", Storage = "_ConnectionMIQSpecification", ThisKey = "ConnectionID", OtherKey = "ConnectionID")]
		public ConnectionMIQSpecification ConnectionMIQSpecification
		{
			get { return this._ConnectionMIQSpecification.Entity; }
			set
			{
				// Same one-to-one pattern with ConnectionMIQSpecification. Assigning here leaves
				// the specification's ConnectionID equal to this row's key.
				ConnectionMIQSpecification previousValue = this._ConnectionMIQSpecification.Entity;
				if (previousValue != value || !this._ConnectionMIQSpecification.HasLoadedOrAssignedValue)
				{
					this.SendPropertyChanging();
					if (previousValue != null)
					{
						this._ConnectionMIQSpecification.Entity = null;
						// The old specification's Connection is cleared, so its key field becomes
						// Guid.Empty.
						previousValue.Connection = null;
					}
					this._ConnectionMIQSpecification.Entity = value;
					if (value != null)
					{
						value.Connection = this;
					}
					this.SendPropertyChanged("ConnectionMIQSpecification");
				}
			}
		}

		[Association(Name = "Connection_Segment", Storage = "_Segments_ConnectionID", ThisKey = "ConnectionID", OtherKey = "ConnectionID")]
		public EntitySet<Segment> Segments_ConnectionID
		{
			get { return this._Segments_ConnectionID; }
			// Replacing the whole segment set detaches the segments that are not in the new one;
			// each of them has its Connection reference set to null.
			set { this._Segments_ConnectionID.Assign(value); }
		}
	}

	/// <summary>
	/// Per-connection component choices. The primary key is the owning connection's ConnectionID,
	/// so there is at most one row per connection. It references up to six catalog parts and a set
	/// of tags.
	/// </summary>
	[Table(Name = "dbo.ConnectionComponent")]
	public class ConnectionComponent : CompuTraceEntity_v6_0_2
	{
		private System.Guid _ConnectionID;
		/// <summary>
		/// Nullable key to the local-control catalog part. Null means no part is linked.
		/// </summary>
		private System.Nullable<int> _LocalControlID;
		/// <summary>
		/// Nullable key to the sensor catalog part. Null means no sensor is linked.
		/// </summary>
		private System.Nullable<int> _SensorID;
		/// <summary>
		/// These four NOT NULL keys all point into the same CatalogPartConnectionKit table. Each
		/// has its own reference field and its own collection on the kit side, so the power,
		/// splice, tee and end-seal choices are tracked independently.
		/// </summary>
		private int _PowerConnectionKitID;
		private int _SpliceConnectionKitID;
		private int _TeeConnectionKitID;
		private int _EndSealConnectionKitID;
		/// <summary>
		/// The Is*Applicable and Is*Overridden flags are plain columns. No setter in this class
		/// ties them to the kit or part references, so they can disagree with those references
		/// unless the caller keeps them in step.
		/// </summary>
		private bool _IsPowerKitApplicable;
		private bool _IsSpliceKitApplicable;
		private bool _IsTeeKitApplicable;
		private bool _IsEndSealKitApplicable;
		private bool _IsLocalControlApplicable;
		private bool _IsSensorApplicable;
		private bool _IsPowerKitOverridden;
		private bool _IsSpliceKitOverridden;
		private bool _IsTeeKitOverridden;
		private bool _IsEndTerminationOverridden;
		private bool _IsLocalControlOverridden;
		private bool _IsSensorOverridden;
		/// <summary>
		/// Optional tag of at most 50 characters in the database. The setter compares strings by
		/// value and does not check the length.
		/// </summary>
		private string _LocalControlTag;
		private EntityRef<CatalogPartLocalControl> _CatalogPartLocalControl;
		private EntityRef<CatalogPartSensor> _CatalogPartSensor;
		private EntityRef<CatalogPartConnectionKit> _CatalogPartConnectionKit_PowerConnectionKitID;
		private EntityRef<CatalogPartConnectionKit> _CatalogPartConnectionKit_SpliceConnectionKitID;
		private EntityRef<CatalogPartConnectionKit> _CatalogPartConnectionKit_TeeConnectionKitID;
		private EntityRef<CatalogPartConnectionKit> _CatalogPartConnectionKit_EndSealConnectionKitID;
		/// <summary>
		/// The one-to-one reference back to the owning connection. It controls the primary key
		/// below.
		/// </summary>
		private EntityRef<Connection> _Connection;
		private EntitySet<ConnectionComponentTag> _ConnectionComponentTags_ConnectionComponentID;

		public ConnectionComponent()
		{
			// Adding a tag sets its ConnectionComponent to this row, and removing it sets that
			// reference to null. The tag's setter then copies or resets its ConnectionComponentID.
			this._ConnectionComponentTags_ConnectionComponentID = new EntitySet<ConnectionComponentTag>(entity => { this.SendPropertyChanging(); entity.ConnectionComponent = this; }, entity => { this.SendPropertyChanging(); entity.ConnectionComponent = null; });
		}

		/// <summary>
		/// This primary key is also the foreign key to Connection, so it is not generated here and
		/// must match an existing connection.
		/// </summary>
		[Column(Storage = "_ConnectionID", DbType = "UniqueIdentifier NOT NULL", IsPrimaryKey = true, UpdateCheck = UpdateCheck.Never)]
		public System.Guid ConnectionID
		{
			get { return this._ConnectionID; }
			set
			{
				if (this._ConnectionID != value)
				{
					// Once Connection is loaded or assigned, the primary key changes only by
					// assigning Connection. That keeps the shared key equal to the connection's
					// key.
					if (this._Connection.HasLoadedOrAssignedValue)
					{
						throw new ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._ConnectionID = value;
					this.SendPropertyChanged("ConnectionID");
				}
			}
		}

		[Column(Storage = "_LocalControlID", DbType = "UniqueIdentifier")]
		public System.Nullable<int> LocalControlID
		{
			get { return this._LocalControlID; }
			set
			{
				// The != on nullable ints treats null and null as equal and null and a number as
				// different. So moving from null to 5 raises the notices, and assigning null twice
				// does not.
				if (this._LocalControlID != value)
				{
					// Same guard for the optional local-control link. A changed key is rejected
					// once CatalogPartLocalControl has been loaded or assigned.
					if (this._CatalogPartLocalControl.HasLoadedOrAssignedValue)
					{
						throw new ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._LocalControlID = value;
					this.SendPropertyChanged("LocalControlID");
				}
			}
		}

		[Column(Storage = "_SensorID", DbType = "Int")]
		public System.Nullable<int> SensorID
		{
			get { return this._SensorID; }
			set
			{
				if (this._SensorID != value)
				{
					// Guard for the sensor link, following the same rule as LocalControlID.
					if (this._CatalogPartSensor.HasLoadedOrAssignedValue)
					{
						throw new ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._SensorID = value;
					this.SendPropertyChanged("SensorID");
				}
			}
		}

		[Column(Storage = "_PowerConnectionKitID", DbType = "Int NOT NULL")]
		public int PowerConnectionKitID
		{
			get { return this._PowerConnectionKitID; }
			set
			{
				if (this._PowerConnectionKitID != value)
				{
					// Guard for the power kit key. Once
					// CatalogPartConnectionKit_PowerConnectionKitID is loaded or assigned, the key
					// follows that reference only.
					if (this._CatalogPartConnectionKit_PowerConnectionKitID.HasLoadedOrAssignedValue)
					{
						throw new ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._PowerConnectionKitID = value;
					this.SendPropertyChanged("PowerConnectionKitID");
				}
			}
		}

		[Column(Storage = "_SpliceConnectionKitID", DbType = "Int NOT NULL")]
		public int SpliceConnectionKitID
		{
			get { return this._SpliceConnectionKitID; }
			set
			{
				if (this._SpliceConnectionKitID != value)
				{
					// Guard for the splice kit key. Its own reference field, not the power one,
					// decides whether a direct write is allowed.
					if (this._CatalogPartConnectionKit_SpliceConnectionKitID.HasLoadedOrAssignedValue)
					{
						throw new ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._SpliceConnectionKitID = value;
					this.SendPropertyChanged("SpliceConnectionKitID");
				}
			}
		}

		[Column(Storage = "_TeeConnectionKitID", DbType = "Int NOT NULL")]
		public int TeeConnectionKitID
		{
			get { return this._TeeConnectionKitID; }
			set
			{
				if (this._TeeConnectionKitID != value)
				{
					// Guard for the tee kit key, tied to
					// CatalogPartConnectionKit_TeeConnectionKitID.
					if (this._CatalogPartConnectionKit_TeeConnectionKitID.HasLoadedOrAssignedValue)
					{
						throw new ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._TeeConnectionKitID = value;
					this.SendPropertyChanged("TeeConnectionKitID");
				}
			}
		}

		[Column(Storage = "_EndSealConnectionKitID", DbType = "Int NOT NULL")]
		public int EndSealConnectionKitID
		{
			get { return this._EndSealConnectionKitID; }
			set
			{
				if (this._EndSealConnectionKitID != value)
				{
					// Guard for the end-seal kit key, tied to
					// CatalogPartConnectionKit_EndSealConnectionKitID.
					if (this._CatalogPartConnectionKit_EndSealConnectionKitID.HasLoadedOrAssignedValue)
					{
						throw new ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._EndSealConnectionKitID = value;
					this.SendPropertyChanged("EndSealConnectionKitID");
				}
			}
		}

		[Column(Storage = "_IsPowerKitApplicable", DbType = "Bit NOT NULL")]
		public bool IsPowerKitApplicable
		{
			get { return this._IsPowerKitApplicable; }
			// The flag setters have no guard: they only skip unchanged values and announce the
			// rest.
			set { if (this._IsPowerKitApplicable != value) { this.SendPropertyChanging(); this._IsPowerKitApplicable = value; this.SendPropertyChanged("IsPowerKitApplicable"); } }
		}

		[Column(Storage = "_IsSpliceKitApplicable", DbType = "Bit NOT NULL")]
		public bool IsSpliceKitApplicable
		{
			get { return this._IsSpliceKitApplicable; }
			set { if (this._IsSpliceKitApplicable != value) { this.SendPropertyChanging(); this._IsSpliceKitApplicable = value; this.SendPropertyChanged("IsSpliceKitApplicable"); } }
		}

		[Column(Storage = "_IsTeeKitApplicable", DbType = "Bit NOT NULL")]
		public bool IsTeeKitApplicable
		{
			get { return this._IsTeeKitApplicable; }
			set { if (this._IsTeeKitApplicable != value) { this.SendPropertyChanging(); this._IsTeeKitApplicable = value; this.SendPropertyChanged("IsTeeKitApplicable"); } }
		}

		[Column(Storage = "_IsEndSealKitApplicable", DbType = "Bit NOT NULL")]
		public bool IsEndSealKitApplicable
		{
			get { return this._IsEndSealKitApplicable; }
			set { if (this._IsEndSealKitApplicable != value) { this.SendPropertyChanging(); this._IsEndSealKitApplicable = value; this.SendPropertyChanged("IsEndSealKitApplicable"); } }
		}

		[Column(Storage = "_IsLocalControlApplicable", DbType = "Bit NOT NULL")]
		public bool IsLocalControlApplicable
		{
			get { return this._IsLocalControlApplicable; }
			set { if (this._IsLocalControlApplicable != value) { this.SendPropertyChanging(); this._IsLocalControlApplicable = value; this.SendPropertyChanged("IsLocalControlApplicable"); } }
		}

		[Column(Storage = "_IsSensorApplicable", DbType = "Bit NOT NULL")]
		public bool IsSensorApplicable
		{
			get { return this._IsSensorApplicable; }
			set { if (this._IsSensorApplicable != value) { this.SendPropertyChanging(); this._IsSensorApplicable = value; this.SendPropertyChanged("IsSensorApplicable"); } }
		}

		[Column(Storage = "_IsPowerKitOverridden", DbType = "Bit NOT NULL")]
		public bool IsPowerKitOverridden
		{
			get { return this._IsPowerKitOverridden; }
			set { if (this._IsPowerKitOverridden != value) { this.SendPropertyChanging(); this._IsPowerKitOverridden = value; this.SendPropertyChanged("IsPowerKitOverridden"); } }
		}

		[Column(Storage = "_IsSpliceKitOverridden", DbType = "Bit NOT NULL")]
		public bool IsSpliceKitOverridden
		{
			get { return this._IsSpliceKitOverridden; }
			set { if (this._IsSpliceKitOverridden != value) { this.SendPropertyChanging(); this._IsSpliceKitOverridden = value; this.SendPropertyChanged("IsSpliceKitOverridden"); } }
		}

		[Column(Storage = "_IsTeeKitOverridden", DbType = "Bit NOT NULL")]
		public bool IsTeeKitOverridden
		{
			get { return this._IsTeeKitOverridden; }
			set { if (this._IsTeeKitOverridden != value) { this.SendPropertyChanging(); this._IsTeeKitOverridden = value; this.SendPropertyChanged("IsTeeKitOverridden"); } }
		}

		[Column(Storage = "_IsEndTerminationOverridden", DbType = "Bit NOT NULL")]
		public bool IsEndTerminationOverridden
		{
			get { return this._IsEndTerminationOverridden; }
			set { if (this._IsEndTerminationOverridden != value) { this.SendPropertyChanging(); this._IsEndTerminationOverridden = value; this.SendPropertyChanged("IsEndTerminationOverridden"); } }
		}

		[Column(Storage = "_IsLocalControlOverridden", DbType = "Bit NOT NULL")]
		public bool IsLocalControlOverridden
		{
			get { return this._IsLocalControlOverridden; }
			set { if (this._IsLocalControlOverridden != value) { this.SendPropertyChanging(); this._IsLocalControlOverridden = value; this.SendPropertyChanged("IsLocalControlOverridden"); } }
		}

		[Column(Storage = "_IsSensorOverridden", DbType = "Bit NOT NULL")]
		public bool IsSensorOverridden
		{
			get { return this._IsSensorOverridden; }
			set { if (this._IsSensorOverridden != value) { this.SendPropertyChanging(); this._IsSensorOverridden = value; this.SendPropertyChanged("IsSensorOverridden"); } }
		}

		[Column(Storage = "_LocalControlTag", DbType = "NVarChar(50)")]
		public string LocalControlTag
		{
			get { return this._LocalControlTag; }
			// Comparing strings by value means re-assigning equal text from another instance
			// raises no notices.
			set { if (this._LocalControlTag != value) { this.SendPropertyChanging(); this._LocalControlTag = value; this.SendPropertyChanged("LocalControlTag"); } }
		}

		/// <summary>
		/// LocalControlID is matched to CatalogPartID on CatalogPartLocalControl.
		/// </summary>
		[Association(Name = "CatalogPartLocalControl_ConnectionComponent", Storage = "_CatalogPartLocalControl", ThisKey = "LocalControlID", OtherKey = "CatalogPartID", IsForeignKey = true)]
		public CatalogPartLocalControl CatalogPartLocalControl
		{
			get { return this._CatalogPartLocalControl.Entity; }
			set
			{
				CatalogPartLocalControl previousValue = this._CatalogPartLocalControl.Entity;
				if (previousValue != value || !this._CatalogPartLocalControl.HasLoadedOrAssignedValue)
				{
					this.SendPropertyChanging();
					if (previousValue != null)
					{
						this._CatalogPartLocalControl.Entity = null;
						// The old part is removed from its ConnectionComponents_LocalControlID
						// collection after the stored value is cleared, so its callbacks cannot
						// re-enter this body.
						previousValue.ConnectionComponents_LocalControlID.Remove(this);
					}
					this._CatalogPartLocalControl.Entity = value;
					if (value != null)
					{
						value.ConnectionComponents_LocalControlID.Add(this);
						// Copies the part's CatalogPartID into the nullable key. Detaching sets
						// the key to null rather than 0, because the column allows null.
						this._LocalControlID = value.CatalogPartID;
					}
					else
					{
						this._LocalControlID = null;
					}
					this.SendPropertyChanged("CatalogPartLocalControl");
				}
			}
		}

		[Association(Name = "CatalogPartSensor_ConnectionComponent", Storage = "_CatalogPartSensor", ThisKey = "SensorID", OtherKey = "CatalogPartID", IsForeignKey = true)]
		public CatalogPartSensor CatalogPartSensor
		{
			get { return this._CatalogPartSensor.Entity; }
			set
			{
				CatalogPartSensor previousValue = this._CatalogPartSensor.Entity;
				// The first assignment always runs, so even assigning null to an untouched sensor
				// reference marks it assigned and locks SensorID against direct writes.
				if (previousValue != value || !this._CatalogPartSensor.HasLoadedOrAssignedValue)
				{
					this.SendPropertyChanging();
					if (previousValue != null)
					{
						this._CatalogPartSensor.Entity = null;
						previousValue.ConnectionComponents_SensorID.Remove(this);
					}
					this._CatalogPartSensor.Entity = value;
					if (value != null)
					{
						value.ConnectionComponents_SensorID.Add(this);
						// For a sensor with CatalogPartID 40, SensorID becomes 40. Clearing the
						// sensor sets SensorID back to null.
						this._SensorID = value.CatalogPartID;
					}
					else
					{
						this._SensorID = null;
					}
					this.SendPropertyChanged("CatalogPartSensor");
				}
			}
		}

		/// <summary>
		/// The association names end in nothing, 1, 2 and 3 to tell apart four links between the
		/// same two tables. Each uses a different ThisKey and a different collection on the kit.
		/// Assigning kit k with CatalogPartConnectionKitID 12 to both power and splice sets both
		/// keys to 12 and puts this component in two of k's collections.
		/// </summary>
		[Association(Name = "CatalogPartConnectionKit_ConnectionComponent", Storage = "_CatalogPartConnectionKit_PowerConnectionKitID", ThisKey = "PowerConnectionKitID", OtherKey = "CatalogPartConnectionKitID", IsForeignKey = true)]
		public CatalogPartConnectionKit CatalogPartConnectionKit_PowerConnectionKitID
		{
			get { return this._CatalogPartConnectionKit_PowerConnectionKitID.Entity; }
			set
			{
				CatalogPartConnectionKit previousValue = this._CatalogPartConnectionKit_PowerConnectionKitID.Entity;
				if (previousValue != value || !this._CatalogPartConnectionKit_PowerConnectionKitID.HasLoadedOrAssignedValue)
				{
					this.SendPropertyChanging();
					if (previousValue != null)
					{
						this._CatalogPartConnectionKit_PowerConnectionKitID.Entity = null;
						// Only the power collection of the old kit loses this component. Any
						// splice, tee or end-seal membership with that same kit stays as it was.
						previousValue.ConnectionComponents_PowerConnectionKitID.Remove(this);
					}
					this._CatalogPartConnectionKit_PowerConnectionKitID.Entity = value;
					if (value != null)
					{
						value.ConnectionComponents_PowerConnectionKitID.Add(this);
						this._PowerConnectionKitID = value.CatalogPartConnectionKitID;
					}
					else
					{
						// The NOT NULL int key drops to 0 when the power kit is cleared.
						this._PowerConnectionKitID = default(int);
					}
					this.SendPropertyChanged("CatalogPartConnectionKit_PowerConnectionKitID");
				}
			}
		}

		[Association(Name = "CatalogPartConnectionKit_ConnectionComponent1", Storage = "_CatalogPartConnectionKit_SpliceConnectionKitID", ThisKey = "SpliceConnectionKitID", OtherKey = "CatalogPartConnectionKitID", IsForeignKey = true)]
		public CatalogPartConnectionKit CatalogPartConnectionKit_SpliceConnectionKitID
		{
			get { return this._CatalogPartConnectionKit_SpliceConnectionKitID.Entity; }
			set
			{
				CatalogPartConnectionKit previousValue = this._CatalogPartConnectionKit_SpliceConnectionKitID.Entity;
				if (previousValue != value || !this._CatalogPartConnectionKit_SpliceConnectionKitID.HasLoadedOrAssignedValue)
				{
					this.SendPropertyChanging();
					if (previousValue != null)
					{
						this._CatalogPartConnectionKit_SpliceConnectionKitID.Entity = null;
						previousValue.ConnectionComponents_SpliceConnectionKitID.Remove(this);
					}
					this._CatalogPartConnectionKit_SpliceConnectionKitID.Entity = value;
					if (value != null)
					{
						value.ConnectionComponents_SpliceConnectionKitID.Add(this);
						// Copies the splice kit's CatalogPartConnectionKitID into
						// SpliceConnectionKitID.
						this._SpliceConnectionKitID = value.CatalogPartConnectionKitID;
					}
					else
					{
						this._SpliceConnectionKitID = default(int);
					}
					this.SendPropertyChanged("CatalogPartConnectionKit_SpliceConnectionKitID");
				}
			}
		}

		[Association(Name = "CatalogPartConnectionKit_ConnectionComponent2", Storage = "_CatalogPartConnectionKit_TeeConnectionKitID", ThisKey = "TeeConnectionKitID", OtherKey = "CatalogPartConnectionKitID", IsForeignKey = true)]
		public CatalogPartConnectionKit CatalogPartConnectionKit_TeeConnectionKitID
		{
			get { return this._CatalogPartConnectionKit_TeeConnectionKitID.Entity; }
			set
			{
				CatalogPartConnectionKit previousValue = this._CatalogPartConnectionKit_TeeConnectionKitID.Entity;
				if (previousValue != value || !this._CatalogPartConnectionKit_TeeConnectionKitID.HasLoadedOrAssignedValue)
				{
					this.SendPropertyChanging();
					if (previousValue != null)
					{
						this._CatalogPartConnectionKit_TeeConnectionKitID.Entity = null;
						previousValue.ConnectionComponents_TeeConnectionKitID.Remove(this);
					}
					this._CatalogPartConnectionKit_TeeConnectionKitID.Entity = value;
					if (value != null)
					{
						value.ConnectionComponents_TeeConnectionKitID.Add(this);
						// Copies the tee kit's key. Clearing the tee kit leaves TeeConnectionKitID
						// at 0.
						this._TeeConnectionKitID = value.CatalogPartConnectionKitID;
					}
					else
					{
						this._TeeConnectionKitID = default(int);
					}
					this.SendPropertyChanged("CatalogPartConnectionKit_TeeConnectionKitID");
				}
			}
		}

		[Association(Name = "CatalogPartConnectionKit_ConnectionComponent3", Storage = "_CatalogPartConnectionKit_EndSealConnectionKitID", ThisKey = "EndSealConnectionKitID", OtherKey = "CatalogPartConnectionKitID", IsForeignKey = true)]
		public CatalogPartConnectionKit CatalogPartConnectionKit_EndSealConnectionKitID
		{
			get { return this._CatalogPartConnectionKit_EndSealConnectionKitID.Entity; }
			set
			{
				CatalogPartConnectionKit previousValue = this._CatalogPartConnectionKit_EndSealConnectionKitID.Entity;
				if (previousValue != value || !this._CatalogPartConnectionKit_EndSealConnectionKitID.HasLoadedOrAssignedValue)
				{
					this.SendPropertyChanging();
					if (previousValue != null)
					{
						this._CatalogPartConnectionKit_EndSealConnectionKitID.Entity = null;
						previousValue.ConnectionComponents_EndSealConnectionKitID.Remove(this);
					}
					this._CatalogPartConnectionKit_EndSealConnectionKitID.Entity = value;
					if (value != null)
					{
						value.ConnectionComponents_EndSealConnectionKitID.Add(this);
						// Copies the end-seal kit's key into EndSealConnectionKitID.
						this._EndSealConnectionKitID = value.CatalogPartConnectionKitID;
					}
					else
					{
						this._EndSealConnectionKitID = default(int);
					}
					this.SendPropertyChanged("CatalogPartConnectionKit_EndSealConnectionKitID");
				}
			}
		}

		/// <summary>
		/// The owning side of the one-to-one with Connection, keyed on ConnectionID at both ends.
		/// </summary>
		[Association(Name = "Connection_ConnectionComponent", Storage = "_Connection", ThisKey = "ConnectionID", OtherKey = "ConnectionID", IsForeignKey = true)]
		public Connection Connection
		{
			get { return this._Connection.Entity; }
			set
			{
				Connection previousValue = this._Connection.Entity;
				if (previousValue != value || !this._Connection.HasLoadedOrAssignedValue)
				{
					this.SendPropertyChanging();
					if (previousValue != null)
					{
						this._Connection.Entity = null;
						// The old connection's ConnectionComponent is set to null. Because this
						// stored reference was cleared just before, the round trip through that
						// connection's setter stops at once.
						previousValue.ConnectionComponent = null;
					}
					this._Connection.Entity = value;
					if (value != null)
					{
						// This hands the connection its new component. The connection's setter
						// then calls back here, finds this connection already stored and returns.
						value.ConnectionComponent = this;
						// Copies the connection's key. For a connection with ConnectionID g, this
						// row's primary key becomes g, without a "ConnectionID" notice.
						this._ConnectionID = value.ConnectionID;
					}
					else
					{
						this._ConnectionID = default(System.Guid);
					}
					this.SendPropertyChanged("Connection");
				}
			}
		}

		/// <summary>
		/// The tags' ConnectionComponentID holds this row's ConnectionID, the shared key, so a tag
		/// names its component by the connection's Guid.
		/// </summary>
		[Association(Name = "ConnectionComponent_ConnectionComponentTag", Storage = "_ConnectionComponentTags_ConnectionComponentID", ThisKey = "ConnectionID", OtherKey = "ConnectionComponentID")]
		public EntitySet<ConnectionComponentTag> ConnectionComponentTags_ConnectionComponentID
		{
			get { return this._ConnectionComponentTags_ConnectionComponentID; }
			set { this._ConnectionComponentTags_ConnectionComponentID.Assign(value); }
		}
	}

	/// <summary>
	/// Tag row that links a component to a catalog part type and a connection kit type.
	/// </summary>
	[Table(Name = "dbo.ConnectionComponentTag")]
	public class ConnectionComponentTag : CompuTraceEntity_v6_0_2
	{
		/// <summary>
		/// The caller supplies this Guid key; nothing generates it.
		/// </summary>
		private System.Guid _ConnectionComponentTagID;
		private int _CatalogPartTypeID;
		private int _CatalogPartConnectionKitTypeID;
		private System.Guid _ConnectionComponentID;
		private EntityRef<CatalogPartType> _CatalogPartType;
		private EntityRef<CatalogPartConnectionKitType> _CatalogPartConnectionKitType;
		private EntityRef<ConnectionComponent> _ConnectionComponent;

		[Column(Storage = "_ConnectionComponentTagID", DbType = "UniqueIdentifier NOT NULL", IsPrimaryKey = true, UpdateCheck = UpdateCheck.Never)]
		public System.Guid ConnectionComponentTagID
		{
			get { return this._ConnectionComponentTagID; }
			set { if (this._ConnectionComponentTagID != value) { this.SendPropertyChanging(); this._ConnectionComponentTagID = value; this.SendPropertyChanged("ConnectionComponentTagID"); } }
		}

		[Column(Storage = "_CatalogPartTypeID", DbType = "Int NOT NULL")]
		public int CatalogPartTypeID
		{
			get { return this._CatalogPartTypeID; }
			set
			{
				if (this._CatalogPartTypeID != value)
				{
					// Once CatalogPartType is loaded or assigned, CatalogPartTypeID changes only
					// through that reference.
					if (this._CatalogPartType.HasLoadedOrAssignedValue)
					{
						throw new ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._CatalogPartTypeID = value;
					this.SendPropertyChanged("CatalogPartTypeID");
				}
			}
		}

		[Column(Storage = "_CatalogPartConnectionKitTypeID", DbType = "Int NOT NULL")]
		public int CatalogPartConnectionKitTypeID
		{
			get { return this._CatalogPartConnectionKitTypeID; }
			set
			{
				if (this._CatalogPartConnectionKitTypeID != value)
				{
					// The same rule applies to the kit type key and its
					// CatalogPartConnectionKitType reference.
					if (this._CatalogPartConnectionKitType.HasLoadedOrAssignedValue)
					{
						throw new ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._CatalogPartConnectionKitTypeID = value;
					this.SendPropertyChanged("CatalogPartConnectionKitTypeID");
				}
			}
		}

		[Column(Storage = "_ConnectionComponentID", DbType = "UniqueIdentifier NOT NULL")]
		public System.Guid ConnectionComponentID
		{
			get { return this._ConnectionComponentID; }
			set
			{
				if (this._ConnectionComponentID != value)
				{
					// The owning component's key is guarded by the ConnectionComponent reference
					// in the same way.
					if (this._ConnectionComponent.HasLoadedOrAssignedValue)
					{
						throw new ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._ConnectionComponentID = value;
					this.SendPropertyChanged("ConnectionComponentID");
				}
			}
		}

		[Association(Name = "CatalogPartType_ConnectionComponentTag", Storage = "_CatalogPartType", ThisKey = "CatalogPartTypeID", OtherKey = "CatalogPartTypeID", IsForeignKey = true)]
		public CatalogPartType CatalogPartType
		{
			get { return this._CatalogPartType.Entity; }
			set
			{
				CatalogPartType previousValue = this._CatalogPartType.Entity;
				if (previousValue != value || !this._CatalogPartType.HasLoadedOrAssignedValue)
				{
					this.SendPropertyChanging();
					if (previousValue != null)
					{
						this._CatalogPartType.Entity = null;
						// The old type loses this tag from
						// ConnectionComponentTags_CatalogPartTypeID after the stored value is
						// cleared.
						previousValue.ConnectionComponentTags_CatalogPartTypeID.Remove(this);
					}
					this._CatalogPartType.Entity = value;
					if (value != null)
					{
						value.ConnectionComponentTags_CatalogPartTypeID.Add(this);
						// Copies the new type's CatalogPartTypeID. Clearing the type sets the key
						// to 0.
						this._CatalogPartTypeID = value.CatalogPartTypeID;
					}
					else
					{
						this._CatalogPartTypeID = default(int);
					}
					this.SendPropertyChanged("CatalogPartType");
				}
			}
		}

		[Association(Name = "CatalogPartConnectionKitType_ConnectionComponentTag", Storage = "_CatalogPartConnectionKitType", ThisKey = "CatalogPartConnectionKitTypeID", OtherKey = "CatalogPartConnectionKitTypeID", IsForeignKey = true)]
		public CatalogPartConnectionKitType CatalogPartConnectionKitType
		{
			get { return this._CatalogPartConnectionKitType.Entity; }
			set
			{
				CatalogPartConnectionKitType previousValue = this._CatalogPartConnectionKitType.Entity;
				if (previousValue != value || !this._CatalogPartConnectionKitType.HasLoadedOrAssignedValue)
				{
					this.SendPropertyChanging();
					if (previousValue != null)
					{
						this._CatalogPartConnectionKitType.Entity = null;
						previousValue.ConnectionComponentTags_CatalogPartConnectionKitTypeID.Remove(this);
					}
					this._CatalogPartConnectionKitType.Entity = value;
					if (value != null)
					{
						value.ConnectionComponentTags_CatalogPartConnectionKitTypeID.Add(this);
						// Copies the kit type's key. A null assignment leaves
						// CatalogPartConnectionKitTypeID at 0.
						this._CatalogPartConnectionKitTypeID = value.CatalogPartConnectionKitTypeID;
					}
					else
					{
						this._CatalogPartConnectionKitTypeID = default(int);
					}
					this.SendPropertyChanged("CatalogPartConnectionKitType");
				}
			}
		}

		/// <summary>
		/// ThisKey ConnectionComponentID is matched to ConnectionID on ConnectionComponent, which
		/// is that component's primary key.
		/// </summary>
		[Association(Name = "ConnectionComponent_ConnectionComponentTag", Storage = "_ConnectionComponent", ThisKey = "ConnectionComponentID", OtherKey = "ConnectionID", IsForeignKey = true)]
		public ConnectionComponent ConnectionComponent
		{
			get { return this._ConnectionComponent.Entity; }
			set
			{
				ConnectionComponent previousValue = this._ConnectionComponent.Entity;
				if (previousValue != value || !this._ConnectionComponent.HasLoadedOrAssignedValue)
				{
					// Both ends of this link are defined in this file. Assigning
					// t.ConnectionComponent = k stores k, then calls
					// k.ConnectionComponentTags_ConnectionComponentID.Add(t). k's add callback
					// assigns t.ConnectionComponent = k, which finds k already stored and assigned
					// and returns. The key is then copied.
					this.SendPropertyChanging();
					if (previousValue != null)
					{
						this._ConnectionComponent.Entity = null;
						previousValue.ConnectionComponentTags_ConnectionComponentID.Remove(this);
					}
					this._ConnectionComponent.Entity = value;
					if (value != null)
					{
						value.ConnectionComponentTags_ConnectionComponentID.Add(this);
						// The component's ConnectionID becomes this tag's ConnectionComponentID.
						this._ConnectionComponentID = value.ConnectionID;
					}
					else
					{
						this._ConnectionComponentID = default(System.Guid);
					}
					this.SendPropertyChanged("ConnectionComponent");
				}
			}
		}
	}

	/// <summary>
	/// One-to-one companion of Connection that holds the cold-lead length, cold-lead size and
	/// quick-disconnect choices, plus a set of usage markings.
	/// </summary>
	[Table(Name = "dbo.ConnectionMIQSpecification")]
	public class ConnectionMIQSpecification : CompuTraceEntity_v6_0_2
	{
		private System.Guid _ConnectionID;
		private int _MIQColdLeadLengthID;
		private int _MIQColdLeadSizeID;
		private int _MIQQuickDisconnectID;
		private EntityRef<MIQColdLeadLength> _MIQColdLeadLength;
		private EntityRef<MIQColdLeadSize> _MIQColdLeadSize;
		private EntityRef<MIQQuickDisconnect> _MIQQuickDisconnect;
		private EntityRef<Connection> _Connection;
		private EntitySet<ConnectionMIQUsageMarking> _ConnectionMIQUsageMarkings_ConnectionID;

		public ConnectionMIQSpecification()
		{
			// Adding a marking sets its ConnectionMIQSpecification to this row. Through that
			// setter, the marking's ConnectionID, which is part of its key, becomes this row's
			// ConnectionID.
			this._ConnectionMIQUsageMarkings_ConnectionID = new EntitySet<ConnectionMIQUsageMarking>(entity => { this.SendPropertyChanging(); entity.ConnectionMIQSpecification = this; }, entity => { this.SendPropertyChanging(); entity.ConnectionMIQSpecification = null; });
		}

		/// <summary>
		/// The primary key is shared with Connection and guarded by the Connection reference.
		/// </summary>
		[Column(Storage = "_ConnectionID", DbType = "UniqueIdentifier NOT NULL", IsPrimaryKey = true, UpdateCheck = UpdateCheck.Never)]
		public System.Guid ConnectionID
		{
			get { return this._ConnectionID; }
			set
			{
				if (this._ConnectionID != value)
				{
					if (this._Connection.HasLoadedOrAssignedValue)
					{
						throw new ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._ConnectionID = value;
					this.SendPropertyChanged("ConnectionID");
				}
			}
		}

		[Column(Storage = "_MIQColdLeadLengthID", DbType = "Int NOT NULL")]
		public int MIQColdLeadLengthID
		{
			get { return this._MIQColdLeadLengthID; }
			set
			{
				if (this._MIQColdLeadLengthID != value)
				{
					// Once MIQColdLeadLength is loaded or assigned, its key moves only through
					// that reference.
					if (this._MIQColdLeadLength.HasLoadedOrAssignedValue)
					{
						throw new ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._MIQColdLeadLengthID = value;
					this.SendPropertyChanged("MIQColdLeadLengthID");
				}
			}
		}

		[Column(Storage = "_MIQColdLeadSizeID", DbType = "Int NOT NULL")]
		public int MIQColdLeadSizeID
		{
			get { return this._MIQColdLeadSizeID; }
			set
			{
				if (this._MIQColdLeadSizeID != value)
				{
					// Guard for the size key, following the same rule.
					if (this._MIQColdLeadSize.HasLoadedOrAssignedValue)
					{
						throw new ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._MIQColdLeadSizeID = value;
					this.SendPropertyChanged("MIQColdLeadSizeID");
				}
			}
		}

		[Column(Storage = "_MIQQuickDisconnectID", DbType = "Int NOT NULL")]
		public int MIQQuickDisconnectID
		{
			get { return this._MIQQuickDisconnectID; }
			set
			{
				if (this._MIQQuickDisconnectID != value)
				{
					// Guard for the quick-disconnect key, following the same rule.
					if (this._MIQQuickDisconnect.HasLoadedOrAssignedValue)
					{
						throw new ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._MIQQuickDisconnectID = value;
					this.SendPropertyChanged("MIQQuickDisconnectID");
				}
			}
		}

		[Association(Name = "MIQColdLeadLength_ConnectionMIQSpecification", Storage = "_MIQColdLeadLength", ThisKey = "MIQColdLeadLengthID", OtherKey = "MIQColdLeadLengthID", IsForeignKey = true)]
		public MIQColdLeadLength MIQColdLeadLength
		{
			get { return this._MIQColdLeadLength.Entity; }
			set
			{
				MIQColdLeadLength previousValue = this._MIQColdLeadLength.Entity;
				if (previousValue != value || !this._MIQColdLeadLength.HasLoadedOrAssignedValue)
				{
					this.SendPropertyChanging();
					if (previousValue != null)
					{
						this._MIQColdLeadLength.Entity = null;
						previousValue.ConnectionMIQSpecifications_MIQColdLeadLengthID.Remove(this);
					}
					this._MIQColdLeadLength.Entity = value;
					if (value != null)
					{
						value.ConnectionMIQSpecifications_MIQColdLeadLengthID.Add(this);
						// Copies the chosen length's key. Clearing the length sets
						// MIQColdLeadLengthID to 0.
						this._MIQColdLeadLengthID = value.MIQColdLeadLengthID;
					}
					else
					{
						this._MIQColdLeadLengthID = default(int);
					}
					this.SendPropertyChanged("MIQColdLeadLength");
				}
			}
		}

		[Association(Name = "MIQColdLeadSize_ConnectionMIQSpecification", Storage = "_MIQColdLeadSize", ThisKey = "MIQColdLeadSizeID", OtherKey = "MIQColdLeadSizeID", IsForeignKey = true)]
		public MIQColdLeadSize MIQColdLeadSize
		{
			get { return this._MIQColdLeadSize.Entity; }
			set
			{
				MIQColdLeadSize previousValue = this._MIQColdLeadSize.Entity;
				if (previousValue != value || !this._MIQColdLeadSize.HasLoadedOrAssignedValue)
				{
					this.SendPropertyChanging();
					if (previousValue != null)
					{
						this._MIQColdLeadSize.Entity = null;
						previousValue.ConnectionMIQSpecifications_MIQColdLeadSizeID.Remove(this);
					}
					this._MIQColdLeadSize.Entity = value;
					if (value != null)
					{
						value.ConnectionMIQSpecifications_MIQColdLeadSizeID.Add(this);
						// Copies the chosen size's key. A null assignment leaves 0.
						this._MIQColdLeadSizeID = value.MIQColdLeadSizeID;
					}
					else
					{
						this._MIQColdLeadSizeID = default(int);
					}
					this.SendPropertyChanged("MIQColdLeadSize");
				}
			}
		}

		[Association(Name = "MIQQuickDisconnect_ConnectionMIQSpecification", Storage = "_MIQQuickDisconnect", ThisKey = "MIQQuickDisconnectID", OtherKey = "MIQQuickDisconnectID", IsForeignKey = true)]
		public MIQQuickDisconnect MIQQuickDisconnect
		{
			get { return this._MIQQuickDisconnect.Entity; }
			set
			{
				MIQQuickDisconnect previousValue = this._MIQQuickDisconnect.Entity;
				if (previousValue != value || !this._MIQQuickDisconnect.HasLoadedOrAssignedValue)
				{
					this.SendPropertyChanging();
					if (previousValue != null)
					{
						this._MIQQuickDisconnect.Entity = null;
						previousValue.ConnectionMIQSpecifications_MIQQuickDisconnectID.Remove(this);
					}
					this._MIQQuickDisconnect.Entity = value;
					if (value != null)
					{
						value.ConnectionMIQSpecifications_MIQQuickDisconnectID.Add(this);
						// Copies the quick-disconnect key, or sets 0 on null.
						this._MIQQuickDisconnectID = value.MIQQuickDisconnectID;
					}
					else
					{
						this._MIQQuickDisconnectID = default(int);
					}
					this.SendPropertyChanged("MIQQuickDisconnect");
				}
			}
		}

		[Association(Name = "Connection_ConnectionMIQSpecification", Storage = "_Connection", ThisKey = "ConnectionID", OtherKey = "ConnectionID", IsForeignKey = true)]
		public Connection Connection
		{
			get { return this._Connection.Entity; }
			set
			{
				Connection previousValue = this._Connection.Entity;
				if (previousValue != value || !this._Connection.HasLoadedOrAssignedValue)
				{
					this.SendPropertyChanging();
					if (previousValue != null)
					{
						this._Connection.Entity = null;
						// The old connection's ConnectionMIQSpecification is set to null. That
						// connection's setter returns immediately, because this side's stored
						// value is already cleared.
						previousValue.ConnectionMIQSpecification = null;
					}
					this._Connection.Entity = value;
					if (value != null)
					{
						// The connection is pointed at this specification first. Then its
						// ConnectionID is copied into this row's primary key.
						value.ConnectionMIQSpecification = this;
						this._ConnectionID = value.ConnectionID;
					}
					else
					{
						this._ConnectionID = default(System.Guid);
					}
					this.SendPropertyChanged("Connection");
				}
			}
		}

		/// <summary>
		/// The markings are keyed by ConnectionID, the same value as this row's key, so every
		/// marking of a connection hangs off its one specification.
		/// </summary>
		[Association(Name = "ConnectionMIQSpecification_ConnectionMIQUsageMarking", Storage = "_ConnectionMIQUsageMarkings_ConnectionID", ThisKey = "ConnectionID", OtherKey = "ConnectionID")]
		public EntitySet<ConnectionMIQUsageMarking> ConnectionMIQUsageMarkings_ConnectionID
		{
			get { return this._ConnectionMIQUsageMarkings_ConnectionID; }
			set { this._ConnectionMIQUsageMarkings_ConnectionID.Assign(value); }
		}
	}

	/// <summary>
	/// Join row between a connection's MIQ specification and a usage marking. It has no key of its
	/// own.
	/// </summary>
	[Table(Name = "dbo.ConnectionMIQUsageMarking")]
	public class ConnectionMIQUsageMarking : CompuTraceEntity_v6_0_2
	{
		private System.Guid _ConnectionID;
		private int _MIQUsageMarkingID;
		private EntityRef<MIQUsageMarking> _MIQUsageMarking;
		private EntityRef<ConnectionMIQSpecification> _ConnectionMIQSpecification;

		/// <summary>
		/// The first half of a composite key that is also the foreign key to
		/// ConnectionMIQSpecification.
		/// </summary>
		[Column(Storage = "_ConnectionID", DbType = "UniqueIdentifier NOT NULL", IsPrimaryKey = true, UpdateCheck = UpdateCheck.Never)]
		public System.Guid ConnectionID
		{
			get { return this._ConnectionID; }
			set
			{
				if (this._ConnectionID != value)
				{
					// After the specification reference is loaded or assigned, this half of the
					// key moves only with that reference.
					if (this._ConnectionMIQSpecification.HasLoadedOrAssignedValue)
					{
						throw new ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._ConnectionID = value;
					this.SendPropertyChanged("ConnectionID");
				}
			}
		}

		/// <summary>
		/// The second half of the composite key, which is also the foreign key to MIQUsageMarking.
		/// The pair must be unique: for connection g, rows (g, 3) and (g, 4) can coexist, but a
		/// second (g, 3) repeats the key.
		/// </summary>
		[Column(Storage = "_MIQUsageMarkingID", DbType = "Int NOT NULL", IsPrimaryKey = true, UpdateCheck = UpdateCheck.Never)]
		public int MIQUsageMarkingID
		{
			get { return this._MIQUsageMarkingID; }
			set
			{
				if (this._MIQUsageMarkingID != value)
				{
					// Once the MIQUsageMarking reference is loaded or assigned, this half of the
					// key changes only by assigning that reference.
					if (this._MIQUsageMarking.HasLoadedOrAssignedValue)
					{
						throw new ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._MIQUsageMarkingID = value;
					this.SendPropertyChanged("MIQUsageMarkingID");
				}
			}
		}

		[Association(Name = "MIQUsageMarking_ConnectionMIQUsageMarking", Storage = "_MIQUsageMarking", ThisKey = "MIQUsageMarkingID", OtherKey = "MIQUsageMarkingID", IsForeignKey = true)]
		public MIQUsageMarking MIQUsageMarking
		{
			get { return this._MIQUsageMarking.Entity; }
			set
			{
				MIQUsageMarking previousValue = this._MIQUsageMarking.Entity;
				if (previousValue != value || !this._MIQUsageMarking.HasLoadedOrAssignedValue)
				{
					this.SendPropertyChanging();
					if (previousValue != null)
					{
						this._MIQUsageMarking.Entity = null;
						previousValue.ConnectionMIQUsageMarkings_MIQUsageMarkingID.Remove(this);
					}
					this._MIQUsageMarking.Entity = value;
					if (value != null)
					{
						value.ConnectionMIQUsageMarkings_MIQUsageMarkingID.Add(this);
						// Copies the marking's key into this half of the composite key. Detaching
						// resets it to 0.
						this._MIQUsageMarkingID = value.MIQUsageMarkingID;
					}
					else
					{
						this._MIQUsageMarkingID = default(int);
					}
					this.SendPropertyChanged("MIQUsageMarking");
				}
			}
		}

		[Association(Name = "ConnectionMIQSpecification_ConnectionMIQUsageMarking", Storage = "_ConnectionMIQSpecification", ThisKey = "ConnectionID", OtherKey = "ConnectionID", IsForeignKey = true)]
		public ConnectionMIQSpecification ConnectionMIQSpecification
		{
			get { return this._ConnectionMIQSpecification.Entity; }
			set
			{
				ConnectionMIQSpecification previousValue = this._ConnectionMIQSpecification.Entity;
				if (previousValue != value || !this._ConnectionMIQSpecification.HasLoadedOrAssignedValue)
				{
					// Both ends are defined in this file. The specification's add and remove
					// callbacks assign this property, and the stored-value checks stop each round
					// trip after one pass.
					this.SendPropertyChanging();
					if (previousValue != null)
					{
						this._ConnectionMIQSpecification.Entity = null;
						previousValue.ConnectionMIQUsageMarkings_ConnectionID.Remove(this);
					}
					this._ConnectionMIQSpecification.Entity = value;
					if (value != null)
					{
						value.ConnectionMIQUsageMarkings_ConnectionID.Add(this);
						// Copies the specification's ConnectionID into the first half of this
						// row's key.
						this._ConnectionID = value.ConnectionID;
					}
					else
					{
						this._ConnectionID = default(System.Guid);
					}
					this.SendPropertyChanged("ConnectionMIQSpecification");
				}
			}
		}
	}

	/// <summary>
	/// Heater set belonging to a design connection. It is the parent of MIQ heaters and of segment
	/// heater sets.
	/// </summary>
	[Table(Name = "dbo.DesignHeaterSet")]
	public class DesignHeaterSet : CompuTraceEntity_v6_0_2
	{
		private System.Guid _DesignHeaterSetID;
		private System.Guid _DesignConnectionID;
		private EntityRef<DesignConnection> _DesignConnection;
		private EntitySet<DesignMIQHeater> _DesignMIQHeaters_DesignHeaterSetID;
		private EntitySet<DesignSegmentHeaterSet> _DesignSegmentHeaterSets_DesignHeaterSetID;

		public DesignHeaterSet()
		{
			// Adding an MIQ heater sets its DesignHeaterSet to this row. Through that heater's
			// setter, its DesignHeaterSetID is then copied from this row's key.
			this._DesignMIQHeaters_DesignHeaterSetID = new EntitySet<DesignMIQHeater>(entity => { this.SendPropertyChanging(); entity.DesignHeaterSet = this; }, entity => { this.SendPropertyChanging(); entity.DesignHeaterSet = null; });
			// The same applies for segment heater sets. Removing one sets its DesignHeaterSet to
			// null, and its key becomes Guid.Empty.
			this._DesignSegmentHeaterSets_DesignHeaterSetID = new EntitySet<DesignSegmentHeaterSet>(entity => { this.SendPropertyChanging(); entity.DesignHeaterSet = this; }, entity => { this.SendPropertyChanging(); entity.DesignHeaterSet = null; });
		}

		[Column(Storage = "_DesignHeaterSetID", DbType = "UniqueIdentifier NOT NULL", IsPrimaryKey = true, UpdateCheck = UpdateCheck.Never)]
		public System.Guid DesignHeaterSetID
		{
			get { return this._DesignHeaterSetID; }
			set { if (this._DesignHeaterSetID != value) { this.SendPropertyChanging(); this._DesignHeaterSetID = value; this.SendPropertyChanged("DesignHeaterSetID"); } }
		}

		[Column(Storage = "_DesignConnectionID", DbType = "UniqueIdentifier NOT NULL")]
		public System.Guid DesignConnectionID
		{
			get { return this._DesignConnectionID; }
			set
			{
				if (this._DesignConnectionID != value)
				{
					if (this._DesignConnection.HasLoadedOrAssignedValue)
					{
						throw new ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._DesignConnectionID = value;
					this.SendPropertyChanged("DesignConnectionID");
				}
			}
		}

		/// <summary>
		/// DesignConnection is keyed by ConnectionID, so this row's DesignConnectionID stores a
		/// connection's Guid.
		/// </summary>
		[Association(Name = "DesignConnection_DesignHeaterSet", Storage = "_DesignConnection", ThisKey = "DesignConnectionID", OtherKey = "ConnectionID", IsForeignKey = true)]
		public DesignConnection DesignConnection
		{
			get { return this._DesignConnection.Entity; }
			set
			{
				DesignConnection previousValue = this._DesignConnection.Entity;
				if (previousValue != value || !this._DesignConnection.HasLoadedOrAssignedValue)
				{
					this.SendPropertyChanging();
					if (previousValue != null)
					{
						this._DesignConnection.Entity = null;
						previousValue.DesignHeaterSets_DesignConnectionID.Remove(this);
					}
					this._DesignConnection.Entity = value;
					if (value != null)
					{
						value.DesignHeaterSets_DesignConnectionID.Add(this);
						// Copies the design connection's ConnectionID into DesignConnectionID.
						this._DesignConnectionID = value.ConnectionID;
					}
					else
					{
						this._DesignConnectionID = default(System.Guid);
					}
					this.SendPropertyChanged("DesignConnection");
				}
			}
		}

		[Association(Name = "DesignHeaterSet_DesignMIQHeater", Storage = "_DesignMIQHeaters_DesignHeaterSetID", ThisKey = "DesignHeaterSetID", OtherKey = "DesignHeaterSetID")]
		public EntitySet<DesignMIQHeater> DesignMIQHeaters_DesignHeaterSetID
		{
			get { return this._DesignMIQHeaters_DesignHeaterSetID; }
			set { this._DesignMIQHeaters_DesignHeaterSetID.Assign(value); }
		}

		[Association(Name = "DesignHeaterSet_DesignSegmentHeaterSet", Storage = "_DesignSegmentHeaterSets_DesignHeaterSetID", ThisKey = "DesignHeaterSetID", OtherKey = "DesignHeaterSetID")]
		public EntitySet<DesignSegmentHeaterSet> DesignSegmentHeaterSets_DesignHeaterSetID
		{
			get { return this._DesignSegmentHeaterSets_DesignHeaterSetID; }
			set { this._DesignSegmentHeaterSets_DesignHeaterSetID.Assign(value); }
		}
	}

	/// <summary>
	/// Heater row inside a heater set. It is the parent of per-segment MIQ heater rows.
	/// </summary>
	[Table(Name = "dbo.DesignMIQHeater")]
	public class DesignMIQHeater : CompuTraceEntity_v6_0_2
	{
		private System.Guid _DesignMIQHeaterID;
		private System.Guid _DesignHeaterSetID;
		private EntityRef<DesignHeaterSet> _DesignHeaterSet;
		private EntitySet<DesignSegmentMIQHeater> _DesignSegmentMIQHeaters_DesignMIQHeaterID;

		public DesignMIQHeater()
		{
			this._DesignSegmentMIQHeaters_DesignMIQHeaterID = new EntitySet<DesignSegmentMIQHeater>(entity => { this.SendPropertyChanging(); entity.DesignMIQHeater = this; }, entity => { this.SendPropertyChanging(); entity.DesignMIQHeater = null; });
		}

		[Column(Storage = "_DesignMIQHeaterID", DbType = "UniqueIdentifier NOT NULL", IsPrimaryKey = true, UpdateCheck = UpdateCheck.Never)]
		public System.Guid DesignMIQHeaterID
		{
			get { return this._DesignMIQHeaterID; }
			set { if (this._DesignMIQHeaterID != value) { this.SendPropertyChanging(); this._DesignMIQHeaterID = value; this.SendPropertyChanged("DesignMIQHeaterID"); } }
		}

		[Column(Storage = "_DesignHeaterSetID", DbType = "UniqueIdentifier NOT NULL")]
		public System.Guid DesignHeaterSetID
		{
			get { return this._DesignHeaterSetID; }
			set
			{
				if (this._DesignHeaterSetID != value)
				{
					// Once the DesignHeaterSet reference is loaded or assigned, DesignHeaterSetID
					// can change only by assigning that reference.
					if (this._DesignHeaterSet.HasLoadedOrAssignedValue)
					{
						throw new ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._DesignHeaterSetID = value;
					this.SendPropertyChanged("DesignHeaterSetID");
				}
			}
		}

		[Association(Name = "DesignHeaterSet_DesignMIQHeater", Storage = "_DesignHeaterSet", ThisKey = "DesignHeaterSetID", OtherKey = "DesignHeaterSetID", IsForeignKey = true)]
		public DesignHeaterSet DesignHeaterSet
		{
			get { return this._DesignHeaterSet.Entity; }
			set
			{
				DesignHeaterSet previousValue = this._DesignHeaterSet.Entity;
				// Worked move of heater h from set s1 to set s2. The stored value becomes null,
				// and s1's set removes h. s1's remove callback assigns h.DesignHeaterSet = null,
				// which sees null stored on an assigned reference and returns. Then s2 is stored,
				// and s2's set adds h. The add callback assigns s2, which sees s2 already stored
				// and returns. Finally the key becomes s2's ID.
				if (previousValue != value || !this._DesignHeaterSet.HasLoadedOrAssignedValue)
				{
					this.SendPropertyChanging();
					if (previousValue != null)
					{
						this._DesignHeaterSet.Entity = null;
						previousValue.DesignMIQHeaters_DesignHeaterSetID.Remove(this);
					}
					this._DesignHeaterSet.Entity = value;
					if (value != null)
					{
						value.DesignMIQHeaters_DesignHeaterSetID.Add(this);
						this._DesignHeaterSetID = value.DesignHeaterSetID;
					}
					else
					{
						// Detaching leaves DesignHeaterSetID as Guid.Empty in a NOT NULL column
						// until another set is assigned.
						this._DesignHeaterSetID = default(System.Guid);
					}
					this.SendPropertyChanged("DesignHeaterSet");
				}
			}
		}

		/// <summary>
		/// The per-segment rows' DesignMIQHeaterID matches this heater's key.
		/// </summary>
		[Association(Name = "DesignMIQHeater_DesignSegmentMIQHeater", Storage = "_DesignSegmentMIQHeaters_DesignMIQHeaterID", ThisKey = "DesignMIQHeaterID", OtherKey = "DesignMIQHeaterID")]
		public EntitySet<DesignSegmentMIQHeater> DesignSegmentMIQHeaters_DesignMIQHeaterID
		{
			get { return this._DesignSegmentMIQHeaters_DesignMIQHeaterID; }
			set { this._DesignSegmentMIQHeaters_DesignMIQHeaterID.Assign(value); }
		}
	}

	/// <summary>
	/// Design results for one segment, sharing the segment's SegmentID as its own primary key.
	/// </summary>
	[Table(Name = "dbo.DesignSegment")]
	public class DesignSegment : CompuTraceEntity_v6_0_2
	{
		private System.Guid _SegmentID;
		private int _DesignErrorID;
		private EntityRef<DesignError> _DesignError;
		private EntityRef<Segment> _Segment;
		private EntitySet<DesignSegmentMIQHeater> _DesignSegmentMIQHeaters_DesignSegmentID;
		private EntitySet<DesignSegmentHeatUpCoolDownPoint> _DesignSegmentHeatUpCoolDownPoints_DesignSegmentID;

		public DesignSegment()
		{
			this._DesignSegmentMIQHeaters_DesignSegmentID = new EntitySet<DesignSegmentMIQHeater>(entity => { this.SendPropertyChanging(); entity.DesignSegment = this; }, entity => { this.SendPropertyChanging(); entity.DesignSegment = null; });
			this._DesignSegmentHeatUpCoolDownPoints_DesignSegmentID = new EntitySet<DesignSegmentHeatUpCoolDownPoint>(entity => { this.SendPropertyChanging(); entity.DesignSegment = this; }, entity => { this.SendPropertyChanging(); entity.DesignSegment = null; });
		}

		[Column(Storage = "_SegmentID", DbType = "UniqueIdentifier NOT NULL", IsPrimaryKey = true, UpdateCheck = UpdateCheck.Never)]
		public System.Guid SegmentID
		{
			get { return this._SegmentID; }
			set
			{
				if (this._SegmentID != value)
				{
					// The primary key is also the link to Segment. After Segment is loaded or
					// assigned, SegmentID changes only through it.
					if (this._Segment.HasLoadedOrAssignedValue)
					{
						throw new ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._SegmentID = value;
					this.SendPropertyChanged("SegmentID");
				}
			}
		}

		[Column(Storage = "_DesignErrorID", DbType = "Int NOT NULL")]
		public int DesignErrorID
		{
			get { return this._DesignErrorID; }
			set
			{
				if (this._DesignErrorID != value)
				{
					// Once DesignError is loaded or assigned, DesignErrorID follows that reference
					// only.
					if (this._DesignError.HasLoadedOrAssignedValue)
					{
						throw new ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._DesignErrorID = value;
					this.SendPropertyChanged("DesignErrorID");
				}
			}
		}

		[Association(Name = "DesignError_DesignSegment", Storage = "_DesignError", ThisKey = "DesignErrorID", OtherKey = "DesignErrorID", IsForeignKey = true)]
		public DesignError DesignError
		{
			get { return this._DesignError.Entity; }
			set
			{
				DesignError previousValue = this._DesignError.Entity;
				if (previousValue != value || !this._DesignError.HasLoadedOrAssignedValue)
				{
					this.SendPropertyChanging();
					if (previousValue != null)
					{
						this._DesignError.Entity = null;
						previousValue.DesignSegments_DesignErrorID.Remove(this);
					}
					this._DesignError.Entity = value;
					if (value != null)
					{
						value.DesignSegments_DesignErrorID.Add(this);
						// Copies the error's DesignErrorID. Clearing the error leaves 0.
						this._DesignErrorID = value.DesignErrorID;
					}
					else
					{
						this._DesignErrorID = default(int);
					}
					this.SendPropertyChanged("DesignError");
				}
			}
		}

		[Association(Name = "Segment_DesignSegment", Storage = "_Segment", ThisKey = "SegmentID", OtherKey = "SegmentID", IsForeignKey = true)]
		public Segment Segment
		{
			get { return this._Segment.Entity; }
			set
			{
				Segment previousValue = this._Segment.Entity;
				if (previousValue != value || !this._Segment.HasLoadedOrAssignedValue)
				{
					this.SendPropertyChanging();
					if (previousValue != null)
					{
						this._Segment.Entity = null;
						// The old segment's DesignSegment is set to null, so that segment no
						// longer points at this design row.
						previousValue.DesignSegment = null;
					}
					this._Segment.Entity = value;
					if (value != null)
					{
						// The segment is told about this design row before the key is copied. Its
						// SegmentID then becomes this row's primary key.
						value.DesignSegment = this;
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

		/// <summary>
		/// The child rows store this row's SegmentID in their DesignSegmentID column.
		/// </summary>
		[Association(Name = "DesignSegment_DesignSegmentMIQHeater", Storage = "_DesignSegmentMIQHeaters_DesignSegmentID", ThisKey = "SegmentID", OtherKey = "DesignSegmentID")]
		public EntitySet<DesignSegmentMIQHeater> DesignSegmentMIQHeaters_DesignSegmentID
		{
			get { return this._DesignSegmentMIQHeaters_DesignSegmentID; }
			set { this._DesignSegmentMIQHeaters_DesignSegmentID.Assign(value); }
		}

		/// <summary>
		/// Heat-up and cool-down points are matched the same way, through DesignSegmentID equal to
		/// SegmentID.
		/// </summary>
		[Association(Name = "DesignSegment_DesignSegmentHeatUpCoolDownPoint", Storage = "_DesignSegmentHeatUpCoolDownPoints_DesignSegmentID", ThisKey = "SegmentID", OtherKey = "DesignSegmentID")]
		public EntitySet<DesignSegmentHeatUpCoolDownPoint> DesignSegmentHeatUpCoolDownPoints_DesignSegmentID
		{
			get { return this._DesignSegmentHeatUpCoolDownPoints_DesignSegmentID; }
			set { this._DesignSegmentHeatUpCoolDownPoints_DesignSegmentID.Assign(value); }
		}
	}

	/// <summary>
	/// Link row between a segment and a heater set. Its guarded foreign key is DesignHeaterSetID.
	/// </summary>
	[Table(Name = "dbo.DesignSegmentHeaterSet")]
	public class DesignSegmentHeaterSet : CompuTraceEntity_v6_0_2
	{
		private System.Guid _DesignSegmentHeaterSetID;
		private System.Guid _DesignHeaterSetID;
		private EntityRef<DesignHeaterSet> _DesignHeaterSet;

		[Column(Storage = "_DesignSegmentHeaterSetID", DbType = "UniqueIdentifier NOT NULL", IsPrimaryKey = true, UpdateCheck = UpdateCheck.Never)]
		public System.Guid DesignSegmentHeaterSetID
		{
			get { return this._DesignSegmentHeaterSetID; }
			set { if (this._DesignSegmentHeaterSetID != value) { this.SendPropertyChanging(); this._DesignSegmentHeaterSetID = value; this.SendPropertyChanged("DesignSegmentHeaterSetID"); } }
		}

		[Column(Storage = "_DesignHeaterSetID", DbType = "UniqueIdentifier NOT NULL")]
		public System.Guid DesignHeaterSetID
		{
			get { return this._DesignHeaterSetID; }
			set
			{
				if (this._DesignHeaterSetID != value)
				{
					// Once the DesignHeaterSet reference is loaded or assigned, the key may move
					// only through that reference.
					if (this._DesignHeaterSet.HasLoadedOrAssignedValue)
					{
						throw new ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._DesignHeaterSetID = value;
					this.SendPropertyChanged("DesignHeaterSetID");
				}
			}
		}

		[Association(Name = "DesignHeaterSet_DesignSegmentHeaterSet", Storage = "_DesignHeaterSet", ThisKey = "DesignHeaterSetID", OtherKey = "DesignHeaterSetID", IsForeignKey = true)]
		public DesignHeaterSet DesignHeaterSet
		{
			get { return this._DesignHeaterSet.Entity; }
			set
			{
				DesignHeaterSet previousValue = this._DesignHeaterSet.Entity;
				if (previousValue != value || !this._DesignHeaterSet.HasLoadedOrAssignedValue)
				{
					this.SendPropertyChanging();
					if (previousValue != null)
					{
						this._DesignHeaterSet.Entity = null;
						// DesignHeaterSet is defined in this file. Its remove callback assigns
						// null here, and that call returns at once because the stored value was
						// just cleared.
						previousValue.DesignSegmentHeaterSets_DesignHeaterSetID.Remove(this);
					}
					this._DesignHeaterSet.Entity = value;
					if (value != null)
					{
						value.DesignSegmentHeaterSets_DesignHeaterSetID.Add(this);
						// Copies the set's DesignHeaterSetID. Detaching leaves Guid.Empty.
						this._DesignHeaterSetID = value.DesignHeaterSetID;
					}
					else
					{
						this._DesignHeaterSetID = default(System.Guid);
					}
					this.SendPropertyChanged("DesignHeaterSet");
				}
			}
		}
	}

	/// <summary>
	/// A class belonging to one electrical standards agency. Circuits, T-class applicabilities and
	/// certification compatibilities refer to it.
	/// </summary>
	[Table(Name = "dbo.ElectricalStandardsClass")]
	public class ElectricalStandardsClass : CompuTraceEntity_v6_0_2
	{
		private int _ElectricalStandardsClassID;
		private int _ElectricalStandardsAgencyID;
		private EntityRef<ElectricalStandardsAgency> _ElectricalStandardsAgency;
		private EntitySet<CatalogPartTClassApplicability> _CatalogPartTClassApplicabilities_ElectricalStandardsClassID;
		private EntitySet<Circuit> _Circuits_ElectricalStandardsClassID;
		private EntitySet<CatalogPartCertificationCompatibility> _CatalogPartCertificationCompatibilities_ElectricalStandardsClassID;

		public ElectricalStandardsClass()
		{
			// Adding an applicability sets its ElectricalStandardsClass to this row, and removing
			// it sets that reference to null.
			this._CatalogPartTClassApplicabilities_ElectricalStandardsClassID = new EntitySet<CatalogPartTClassApplicability>(entity => { this.SendPropertyChanging(); entity.ElectricalStandardsClass = this; }, entity => { this.SendPropertyChanging(); entity.ElectricalStandardsClass = null; });
			// The circuit set uses the same callback shape. Adding circuit c points
			// c.ElectricalStandardsClass here.
			this._Circuits_ElectricalStandardsClassID = new EntitySet<Circuit>(entity => { this.SendPropertyChanging(); entity.ElectricalStandardsClass = this; }, entity => { this.SendPropertyChanging(); entity.ElectricalStandardsClass = null; });
			// The compatibility set also writes ElectricalStandardsClass on its children.
			this._CatalogPartCertificationCompatibilities_ElectricalStandardsClassID = new EntitySet<CatalogPartCertificationCompatibility>(entity => { this.SendPropertyChanging(); entity.ElectricalStandardsClass = this; }, entity => { this.SendPropertyChanging(); entity.ElectricalStandardsClass = null; });
		}

		[Column(Storage = "_ElectricalStandardsClassID", AutoSync = AutoSync.OnInsert, DbType = "Int NOT NULL IDENTITY", IsPrimaryKey = true, IsDbGenerated = true, UpdateCheck = UpdateCheck.Never)]
		public int ElectricalStandardsClassID
		{
			get { return this._ElectricalStandardsClassID; }
			set { if (this._ElectricalStandardsClassID != value) { this.SendPropertyChanging(); this._ElectricalStandardsClassID = value; this.SendPropertyChanged("ElectricalStandardsClassID"); } }
		}

		[Column(Storage = "_ElectricalStandardsAgencyID", DbType = "Int NOT NULL")]
		public int ElectricalStandardsAgencyID
		{
			get { return this._ElectricalStandardsAgencyID; }
			set
			{
				if (this._ElectricalStandardsAgencyID != value)
				{
					// Once ElectricalStandardsAgency is loaded or assigned, the agency key changes
					// only through that reference.
					if (this._ElectricalStandardsAgency.HasLoadedOrAssignedValue)
					{
						throw new ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._ElectricalStandardsAgencyID = value;
					this.SendPropertyChanged("ElectricalStandardsAgencyID");
				}
			}
		}

		[Association(Name = "ElectricalStandardsAgency_ElectricalStandardsClass", Storage = "_ElectricalStandardsAgency", ThisKey = "ElectricalStandardsAgencyID", OtherKey = "ElectricalStandardsAgencyID", IsForeignKey = true)]
		public ElectricalStandardsAgency ElectricalStandardsAgency
		{
			get { return this._ElectricalStandardsAgency.Entity; }
			set
			{
				ElectricalStandardsAgency previousValue = this._ElectricalStandardsAgency.Entity;
				if (previousValue != value || !this._ElectricalStandardsAgency.HasLoadedOrAssignedValue)
				{
					this.SendPropertyChanging();
					if (previousValue != null)
					{
						this._ElectricalStandardsAgency.Entity = null;
						previousValue.ElectricalStandardsClasses_ElectricalStandardsAgencyID.Remove(this);
					}
					this._ElectricalStandardsAgency.Entity = value;
					if (value != null)
					{
						value.ElectricalStandardsClasses_ElectricalStandardsAgencyID.Add(this);
						// Copies the agency's key. A null agency leaves
						// ElectricalStandardsAgencyID at 0.
						this._ElectricalStandardsAgencyID = value.ElectricalStandardsAgencyID;
					}
					else
					{
						this._ElectricalStandardsAgencyID = default(int);
					}
					this.SendPropertyChanged("ElectricalStandardsAgency");
				}
			}
		}

		[Association(Name = "ElectricalStandardsClass_CatalogPartTClassApplicability", Storage = "_CatalogPartTClassApplicabilities_ElectricalStandardsClassID", ThisKey = "ElectricalStandardsClassID", OtherKey = "ElectricalStandardsClassID")]
		public EntitySet<CatalogPartTClassApplicability> CatalogPartTClassApplicabilities_ElectricalStandardsClassID
		{
			get { return this._CatalogPartTClassApplicabilities_ElectricalStandardsClassID; }
			set { this._CatalogPartTClassApplicabilities_ElectricalStandardsClassID.Assign(value); }
		}

		[Association(Name = "ElectricalStandardsClass_Circuit", Storage = "_Circuits_ElectricalStandardsClassID", ThisKey = "ElectricalStandardsClassID", OtherKey = "ElectricalStandardsClassID")]
		public EntitySet<Circuit> Circuits_ElectricalStandardsClassID
		{
			get { return this._Circuits_ElectricalStandardsClassID; }
			set { this._Circuits_ElectricalStandardsClassID.Assign(value); }
		}

		[Association(Name = "ElectricalStandardsClass_CatalogPartCertificationCompatibility", Storage = "_CatalogPartCertificationCompatibilities_ElectricalStandardsClassID", ThisKey = "ElectricalStandardsClassID", OtherKey = "ElectricalStandardsClassID")]
		public EntitySet<CatalogPartCertificationCompatibility> CatalogPartCertificationCompatibilities_ElectricalStandardsClassID
		{
			get { return this._CatalogPartCertificationCompatibilities_ElectricalStandardsClassID; }
			set { this._CatalogPartCertificationCompatibilities_ElectricalStandardsClassID.Assign(value); }
		}
	}

	/// <summary>
	/// Classification type referenced by agencies through a column named ClassificationTypeID.
	/// </summary>
	[Table(Name = "dbo.ElectricalStandardsClassificationType")]
	public class ElectricalStandardsClassificationType : CompuTraceEntity_v6_0_2
	{
		private int _ElectricalStandardsClassificationTypeID;
		private EntitySet<ElectricalStandardsAgency> _ElectricalStandardsAgencies_ClassificationTypeID;

		public ElectricalStandardsClassificationType()
		{
			// The callbacks write the agency's ElectricalStandardsClassificationType reference,
			// which is the member on the agency that carries ClassificationTypeID.
			this._ElectricalStandardsAgencies_ClassificationTypeID = new EntitySet<ElectricalStandardsAgency>(entity => { this.SendPropertyChanging(); entity.ElectricalStandardsClassificationType = this; }, entity => { this.SendPropertyChanging(); entity.ElectricalStandardsClassificationType = null; });
		}

		[Column(Storage = "_ElectricalStandardsClassificationTypeID", AutoSync = AutoSync.OnInsert, DbType = "Int NOT NULL IDENTITY", IsPrimaryKey = true, IsDbGenerated = true, UpdateCheck = UpdateCheck.Never)]
		public int ElectricalStandardsClassificationTypeID
		{
			get { return this._ElectricalStandardsClassificationTypeID; }
			set { if (this._ElectricalStandardsClassificationTypeID != value) { this.SendPropertyChanging(); this._ElectricalStandardsClassificationTypeID = value; this.SendPropertyChanged("ElectricalStandardsClassificationTypeID"); } }
		}

		/// <summary>
		/// The key names differ on the two sides: this row's
		/// ElectricalStandardsClassificationTypeID is matched to ClassificationTypeID on
		/// ElectricalStandardsAgency.
		/// </summary>
		[Association(Name = "ElectricalStandardsClassificationType_ElectricalStandardsAgency", Storage = "_ElectricalStandardsAgencies_ClassificationTypeID", ThisKey = "ElectricalStandardsClassificationTypeID", OtherKey = "ClassificationTypeID")]
		public EntitySet<ElectricalStandardsAgency> ElectricalStandardsAgencies_ClassificationTypeID
		{
			get { return this._ElectricalStandardsAgencies_ClassificationTypeID; }
			set { this._ElectricalStandardsAgencies_ClassificationTypeID.Assign(value); }
		}
	}

	/// <summary>
	/// Division or zone referenced by circuits and by certification compatibilities.
	/// </summary>
	[Table(Name = "dbo.ElectricalStandardsDivisionOrZone")]
	public class ElectricalStandardsDivisionOrZone : CompuTraceEntity_v6_0_2
	{
		private int _ElectricalStandardsDivisionOrZoneID;
		private EntitySet<Circuit> _Circuits_ElectricalStandardsDivisionOrZoneID;
		private EntitySet<CatalogPartCertificationCompatibility> _CatalogPartCertificationCompatibilities_ElectricalStandardsDivisionOrZoneID;

		public ElectricalStandardsDivisionOrZone()
		{
			// Circuit membership drives each circuit's ElectricalStandardsDivisionOrZone
			// reference.
			this._Circuits_ElectricalStandardsDivisionOrZoneID = new EntitySet<Circuit>(entity => { this.SendPropertyChanging(); entity.ElectricalStandardsDivisionOrZone = this; }, entity => { this.SendPropertyChanging(); entity.ElectricalStandardsDivisionOrZone = null; });
			// Compatibility membership drives the same-named reference on
			// CatalogPartCertificationCompatibility.
			this._CatalogPartCertificationCompatibilities_ElectricalStandardsDivisionOrZoneID = new EntitySet<CatalogPartCertificationCompatibility>(entity => { this.SendPropertyChanging(); entity.ElectricalStandardsDivisionOrZone = this; }, entity => { this.SendPropertyChanging(); entity.ElectricalStandardsDivisionOrZone = null; });
		}

		[Column(Storage = "_ElectricalStandardsDivisionOrZoneID", AutoSync = AutoSync.OnInsert, DbType = "Int NOT NULL IDENTITY", IsPrimaryKey = true, IsDbGenerated = true, UpdateCheck = UpdateCheck.Never)]
		public int ElectricalStandardsDivisionOrZoneID
		{
			get { return this._ElectricalStandardsDivisionOrZoneID; }
			set { if (this._ElectricalStandardsDivisionOrZoneID != value) { this.SendPropertyChanging(); this._ElectricalStandardsDivisionOrZoneID = value; this.SendPropertyChanged("ElectricalStandardsDivisionOrZoneID"); } }
		}

		[Association(Name = "ElectricalStandardsDivisionOrZone_Circuit", Storage = "_Circuits_ElectricalStandardsDivisionOrZoneID", ThisKey = "ElectricalStandardsDivisionOrZoneID", OtherKey = "ElectricalStandardsDivisionOrZoneID")]
		public EntitySet<Circuit> Circuits_ElectricalStandardsDivisionOrZoneID
		{
			get { return this._Circuits_ElectricalStandardsDivisionOrZoneID; }
			set { this._Circuits_ElectricalStandardsDivisionOrZoneID.Assign(value); }
		}

		[Association(Name = "ElectricalStandardsDivisionOrZone_CatalogPartCertificationCompatibility", Storage = "_CatalogPartCertificationCompatibilities_ElectricalStandardsDivisionOrZoneID", ThisKey = "ElectricalStandardsDivisionOrZoneID", OtherKey = "ElectricalStandardsDivisionOrZoneID")]
		public EntitySet<CatalogPartCertificationCompatibility> CatalogPartCertificationCompatibilities_ElectricalStandardsDivisionOrZoneID
		{
			get { return this._CatalogPartCertificationCompatibilities_ElectricalStandardsDivisionOrZoneID; }
			set { this._CatalogPartCertificationCompatibilities_ElectricalStandardsDivisionOrZoneID.Assign(value); }
		}
	}

	/// <summary>
	/// A set of divisions or zones, referenced by catalog-part compatibilities.
	/// </summary>
	[Table(Name = "dbo.ElectricalStandardsDivisionOrZoneSet")]
	public class ElectricalStandardsDivisionOrZoneSet : CompuTraceEntity_v6_0_2
	{
		private int _ElectricalStandardsDivisionOrZoneSetID;
		private EntitySet<CatalogPartCompatibility> _CatalogPartCompatibilities_ElectricalStandardsDivisionOrZoneSetID;

		public ElectricalStandardsDivisionOrZoneSet()
		{
			// Adding a compatibility sets its ElectricalStandardsDivisionOrZoneSet to this row,
			// and removing it sets that reference to null.
			this._CatalogPartCompatibilities_ElectricalStandardsDivisionOrZoneSetID = new EntitySet<CatalogPartCompatibility>(entity => { this.SendPropertyChanging(); entity.ElectricalStandardsDivisionOrZoneSet = this; }, entity => { this.SendPropertyChanging(); entity.ElectricalStandardsDivisionOrZoneSet = null; });
		}

		/// <summary>
		/// Unlike most int keys here, this one is not IDENTITY or database-generated. The caller
		/// chooses the value, and an unset instance keeps 0.
		/// </summary>
		[Column(Storage = "_ElectricalStandardsDivisionOrZoneSetID", DbType = "Int NOT NULL", IsPrimaryKey = true, UpdateCheck = UpdateCheck.Never)]
		public int ElectricalStandardsDivisionOrZoneSetID
		{
			get { return this._ElectricalStandardsDivisionOrZoneSetID; }
			set { if (this._ElectricalStandardsDivisionOrZoneSetID != value) { this.SendPropertyChanging(); this._ElectricalStandardsDivisionOrZoneSetID = value; this.SendPropertyChanged("ElectricalStandardsDivisionOrZoneSetID"); } }
		}

		[Association(Name = "ElectricalStandardsDivisionOrZoneSet_CatalogPartCompatibility", Storage = "_CatalogPartCompatibilities_ElectricalStandardsDivisionOrZoneSetID", ThisKey = "ElectricalStandardsDivisionOrZoneSetID", OtherKey = "ElectricalStandardsDivisionOrZoneSetID")]
		public EntitySet<CatalogPartCompatibility> CatalogPartCompatibilities_ElectricalStandardsDivisionOrZoneSetID
		{
			get { return this._CatalogPartCompatibilities_ElectricalStandardsDivisionOrZoneSetID; }
			set { this._CatalogPartCompatibilities_ElectricalStandardsDivisionOrZoneSetID.Assign(value); }
		}
	}

	/// <summary>
	/// Group referenced by circuits and by certification compatibilities.
	/// </summary>
	[Table(Name = "dbo.ElectricalStandardsGroup")]
	public class ElectricalStandardsGroup : CompuTraceEntity_v6_0_2
	{
		private int _ElectricalStandardsGroupID;
		private EntitySet<Circuit> _Circuits_ElectricalStandardsGroupID;
		private EntitySet<CatalogPartCertificationCompatibility> _CatalogPartCertificationCompatibilities_ElectricalStandardsGroupID;

		public ElectricalStandardsGroup()
		{
			// The circuit callbacks write ElectricalStandardsGroup on each circuit.
			this._Circuits_ElectricalStandardsGroupID = new EntitySet<Circuit>(entity => { this.SendPropertyChanging(); entity.ElectricalStandardsGroup = this; }, entity => { this.SendPropertyChanging(); entity.ElectricalStandardsGroup = null; });
			// The compatibility callbacks write the same-named reference on their children.
			this._CatalogPartCertificationCompatibilities_ElectricalStandardsGroupID = new EntitySet<CatalogPartCertificationCompatibility>(entity => { this.SendPropertyChanging(); entity.ElectricalStandardsGroup = this; }, entity => { this.SendPropertyChanging(); entity.ElectricalStandardsGroup = null; });
		}

		[Column(Storage = "_ElectricalStandardsGroupID", AutoSync = AutoSync.OnInsert, DbType = "Int NOT NULL IDENTITY", IsPrimaryKey = true, IsDbGenerated = true, UpdateCheck = UpdateCheck.Never)]
		public int ElectricalStandardsGroupID
		{
			get { return this._ElectricalStandardsGroupID; }
			set { if (this._ElectricalStandardsGroupID != value) { this.SendPropertyChanging(); this._ElectricalStandardsGroupID = value; this.SendPropertyChanged("ElectricalStandardsGroupID"); } }
		}

		[Association(Name = "ElectricalStandardsGroup_Circuit", Storage = "_Circuits_ElectricalStandardsGroupID", ThisKey = "ElectricalStandardsGroupID", OtherKey = "ElectricalStandardsGroupID")]
		public EntitySet<Circuit> Circuits_ElectricalStandardsGroupID
		{
			get { return this._Circuits_ElectricalStandardsGroupID; }
			set { this._Circuits_ElectricalStandardsGroupID.Assign(value); }
		}

		[Association(Name = "ElectricalStandardsGroup_CatalogPartCertificationCompatibility", Storage = "_CatalogPartCertificationCompatibilities_ElectricalStandardsGroupID", ThisKey = "ElectricalStandardsGroupID", OtherKey = "ElectricalStandardsGroupID")]
		public EntitySet<CatalogPartCertificationCompatibility> CatalogPartCertificationCompatibilities_ElectricalStandardsGroupID
		{
			get { return this._CatalogPartCertificationCompatibilities_ElectricalStandardsGroupID; }
			set { this._CatalogPartCertificationCompatibilities_ElectricalStandardsGroupID.Assign(value); }
		}
	}

	/// <summary>
	/// Heat sink identified by a caller-supplied Guid and linked to segments through
	/// SegmentHeatSink rows.
	/// </summary>
	[Table(Name = "dbo.HeatSink")]
	public class HeatSink : CompuTraceEntity_v6_0_2
	{
		private System.Guid _HeatSinkID;
		private EntitySet<SegmentHeatSink> _SegmentHeatSinks_HeatSinkID;

		public HeatSink()
		{
			// Adding a link row sets its HeatSink to this heat sink, and removing it sets that
			// reference to null.
			this._SegmentHeatSinks_HeatSinkID = new EntitySet<SegmentHeatSink>(entity => { this.SendPropertyChanging(); entity.HeatSink = this; }, entity => { this.SendPropertyChanging(); entity.HeatSink = null; });
		}

		[Column(Storage = "_HeatSinkID", DbType = "UniqueIdentifier NOT NULL", IsPrimaryKey = true, UpdateCheck = UpdateCheck.Never)]
		public System.Guid HeatSinkID
		{
			get { return this._HeatSinkID; }
			set { if (this._HeatSinkID != value) { this.SendPropertyChanging(); this._HeatSinkID = value; this.SendPropertyChanged("HeatSinkID"); } }
		}

		[Association(Name = "HeatSink_SegmentHeatSink", Storage = "_SegmentHeatSinks_HeatSinkID", ThisKey = "HeatSinkID", OtherKey = "HeatSinkID")]
		public EntitySet<SegmentHeatSink> SegmentHeatSinks_HeatSinkID
		{
			get { return this._SegmentHeatSinks_HeatSinkID; }
			set { this._SegmentHeatSinks_HeatSinkID.Assign(value); }
		}
	}

	/// <summary>
	/// Key-only mapping with an identity key.
	/// </summary>
	[Table(Name = "dbo.HeatSinkCableCalculation")]
	public class HeatSinkCableCalculation : CompuTraceEntity_v6_0_2
	{
		private int _HeatSinkCableCalculationID;

		[Column(Storage = "_HeatSinkCableCalculationID", AutoSync = AutoSync.OnInsert, DbType = "Int NOT NULL IDENTITY", IsPrimaryKey = true, IsDbGenerated = true, UpdateCheck = UpdateCheck.Never)]
		public int HeatSinkCableCalculationID
		{
			get { return this._HeatSinkCableCalculationID; }
			set { if (this._HeatSinkCableCalculationID != value) { this.SendPropertyChanging(); this._HeatSinkCableCalculationID = value; this.SendPropertyChanged("HeatSinkCableCalculationID"); } }
		}
	}

	/// <summary>
	/// Key-only mapping whose Guid key is supplied by the caller.
	/// </summary>
	[Table(Name = "dbo.HeatSinkPipeProperty")]
	public class HeatSinkPipeProperty : CompuTraceEntity_v6_0_2
	{
		private System.Guid _HeatSinkPipePropertyID;

		[Column(Storage = "_HeatSinkPipePropertyID", DbType = "UniqueIdentifier NOT NULL", IsPrimaryKey = true, UpdateCheck = UpdateCheck.Never)]
		public System.Guid HeatSinkPipePropertyID
		{
			get { return this._HeatSinkPipePropertyID; }
			set { if (this._HeatSinkPipePropertyID != value) { this.SendPropertyChanging(); this._HeatSinkPipePropertyID = value; this.SendPropertyChanged("HeatSinkPipePropertyID"); } }
		}
	}

	/// <summary>
	/// Key-only lookup with an identity key. Nothing in this file links it to HeatSink.
	/// </summary>
	[Table(Name = "dbo.HeatSinkType")]
	public class HeatSinkType : CompuTraceEntity_v6_0_2
	{
		private int _HeatSinkTypeID;

		[Column(Storage = "_HeatSinkTypeID", AutoSync = AutoSync.OnInsert, DbType = "Int NOT NULL IDENTITY", IsPrimaryKey = true, IsDbGenerated = true, UpdateCheck = UpdateCheck.Never)]
		public int HeatSinkTypeID
		{
			get { return this._HeatSinkTypeID; }
			set { if (this._HeatSinkTypeID != value) { this.SendPropertyChanging(); this._HeatSinkTypeID = value; this.SendPropertyChanged("HeatSinkTypeID"); } }
		}
	}

	/// <summary>
	/// Installation method referenced by circuits.
	/// </summary>
	[Table(Name = "dbo.InstallationMethod")]
	public class InstallationMethod : CompuTraceEntity_v6_0_2
	{
		private int _InstallationMethodID;
		private EntitySet<Circuit> _Circuits_InstallationMethodID;

		public InstallationMethod()
		{
			// Adding a circuit sets its InstallationMethod to this row, and removing it sets that
			// reference to null.
			this._Circuits_InstallationMethodID = new EntitySet<Circuit>(entity => { this.SendPropertyChanging(); entity.InstallationMethod = this; }, entity => { this.SendPropertyChanging(); entity.InstallationMethod = null; });
		}

		[Column(Storage = "_InstallationMethodID", AutoSync = AutoSync.OnInsert, DbType = "Int NOT NULL IDENTITY", IsPrimaryKey = true, IsDbGenerated = true, UpdateCheck = UpdateCheck.Never)]
		public int InstallationMethodID
		{
			get { return this._InstallationMethodID; }
			set { if (this._InstallationMethodID != value) { this.SendPropertyChanging(); this._InstallationMethodID = value; this.SendPropertyChanged("InstallationMethodID"); } }
		}

		[Association(Name = "InstallationMethod_Circuit", Storage = "_Circuits_InstallationMethodID", ThisKey = "InstallationMethodID", OtherKey = "InstallationMethodID")]
		public EntitySet<Circuit> Circuits_InstallationMethodID
		{
			get { return this._Circuits_InstallationMethodID; }
			set { this._Circuits_InstallationMethodID.Assign(value); }
		}
	}

	/// <summary>
	/// A dimension that segments reference through two different columns: non-pipe-touching and
	/// pipe-touching insulation.
	/// </summary>
	[Table(Name = "dbo.InsulationDimension")]
	public class InsulationDimension : CompuTraceEntity_v6_0_2
	{
		private System.Guid _InsulationDimensionID;
		private EntitySet<Segment> _Segments_NonPipeTouchingInsulationDimensionID;
		private EntitySet<Segment> _Segments_PipeTouchingInsulationDimensionID;

		public InsulationDimension()
		{
			// This set writes InsulationDimension_NonPipeTouchingInsulationDimensionID on the
			// segment. Adding a segment here therefore affects only its non-pipe-touching
			// reference.
			this._Segments_NonPipeTouchingInsulationDimensionID = new EntitySet<Segment>(entity => { this.SendPropertyChanging(); entity.InsulationDimension_NonPipeTouchingInsulationDimensionID = this; }, entity => { this.SendPropertyChanging(); entity.InsulationDimension_NonPipeTouchingInsulationDimensionID = null; });
			// This set writes the pipe-touching reference instead. One segment can sit in both
			// sets of the same dimension when both of its columns hold this key.
			this._Segments_PipeTouchingInsulationDimensionID = new EntitySet<Segment>(entity => { this.SendPropertyChanging(); entity.InsulationDimension_PipeTouchingInsulationDimensionID = this; }, entity => { this.SendPropertyChanging(); entity.InsulationDimension_PipeTouchingInsulationDimensionID = null; });
		}

		[Column(Storage = "_InsulationDimensionID", DbType = "UniqueIdentifier NOT NULL", IsPrimaryKey = true, UpdateCheck = UpdateCheck.Never)]
		public System.Guid InsulationDimensionID
		{
			get { return this._InsulationDimensionID; }
			set { if (this._InsulationDimensionID != value) { this.SendPropertyChanging(); this._InsulationDimensionID = value; this.SendPropertyChanged("InsulationDimensionID"); } }
		}

		/// <summary>
		/// Names ending in nothing and 1 separate the two associations. OtherKey selects which
		/// Segment column each one matches.
		/// </summary>
		[Association(Name = "InsulationDimension_Segment", Storage = "_Segments_NonPipeTouchingInsulationDimensionID", ThisKey = "InsulationDimensionID", OtherKey = "NonPipeTouchingInsulationDimensionID")]
		public EntitySet<Segment> Segments_NonPipeTouchingInsulationDimensionID
		{
			get { return this._Segments_NonPipeTouchingInsulationDimensionID; }
			set { this._Segments_NonPipeTouchingInsulationDimensionID.Assign(value); }
		}

		[Association(Name = "InsulationDimension_Segment1", Storage = "_Segments_PipeTouchingInsulationDimensionID", ThisKey = "InsulationDimensionID", OtherKey = "PipeTouchingInsulationDimensionID")]
		public EntitySet<Segment> Segments_PipeTouchingInsulationDimensionID
		{
			get { return this._Segments_PipeTouchingInsulationDimensionID; }
			set { this._Segments_PipeTouchingInsulationDimensionID.Assign(value); }
		}
	}

	/// <summary>
	/// Key-only mapping with a caller-supplied Guid key.
	/// </summary>
	[Table(Name = "dbo.InsulationKValue")]
	public class InsulationKValue : CompuTraceEntity_v6_0_2
	{
		private System.Guid _InsulationKValueID;

		[Column(Storage = "_InsulationKValueID", DbType = "UniqueIdentifier NOT NULL", IsPrimaryKey = true, UpdateCheck = UpdateCheck.Never)]
		public System.Guid InsulationKValueID
		{
			get { return this._InsulationKValueID; }
			set { if (this._InsulationKValueID != value) { this.SendPropertyChanging(); this._InsulationKValueID = value; this.SendPropertyChanged("InsulationKValueID"); } }
		}
	}

	/// <summary>
	/// Insulation size referenced by segments through InsulationSizeID.
	/// </summary>
	[Table(Name = "dbo.InsulationSize")]
	public class InsulationSize : CompuTraceEntity_v6_0_2
	{
		private int _InsulationSizeID;
		private EntitySet<Segment> _Segments_InsulationSizeID;

		public InsulationSize()
		{
			// Segment membership drives each segment's InsulationSize reference.
			this._Segments_InsulationSizeID = new EntitySet<Segment>(entity => { this.SendPropertyChanging(); entity.InsulationSize = this; }, entity => { this.SendPropertyChanging(); entity.InsulationSize = null; });
		}

		[Column(Storage = "_InsulationSizeID", AutoSync = AutoSync.OnInsert, DbType = "Int NOT NULL IDENTITY", IsPrimaryKey = true, IsDbGenerated = true, UpdateCheck = UpdateCheck.Never)]
		public int InsulationSizeID
		{
			get { return this._InsulationSizeID; }
			set { if (this._InsulationSizeID != value) { this.SendPropertyChanging(); this._InsulationSizeID = value; this.SendPropertyChanged("InsulationSizeID"); } }
		}

		[Association(Name = "InsulationSize_Segment", Storage = "_Segments_InsulationSizeID", ThisKey = "InsulationSizeID", OtherKey = "InsulationSizeID")]
		public EntitySet<Segment> Segments_InsulationSizeID
		{
			get { return this._Segments_InsulationSizeID; }
			set { this._Segments_InsulationSizeID.Assign(value); }
		}
	}

	/// <summary>
	/// Insulation type referenced by segments through a pipe-touching column and a
	/// non-pipe-touching column.
	/// </summary>
	[Table(Name = "dbo.InsulationType")]
	public class InsulationType : CompuTraceEntity_v6_0_2
	{
		private System.Guid _InsulationTypeID;
		private EntitySet<Segment> _Segments_NonPipeTouchingInsulationTypeID;
		private EntitySet<Segment> _Segments_PipeTouchingInsulationTypeID;

		public InsulationType()
		{
			// The non-pipe-touching set writes InsulationType_NonPipeTouchingInsulationTypeID on
			// each segment.
			this._Segments_NonPipeTouchingInsulationTypeID = new EntitySet<Segment>(entity => { this.SendPropertyChanging(); entity.InsulationType_NonPipeTouchingInsulationTypeID = this; }, entity => { this.SendPropertyChanging(); entity.InsulationType_NonPipeTouchingInsulationTypeID = null; });
			// The pipe-touching set writes InsulationType_PipeTouchingInsulationTypeID. Putting a
			// segment in the wrong set changes the wrong column.
			this._Segments_PipeTouchingInsulationTypeID = new EntitySet<Segment>(entity => { this.SendPropertyChanging(); entity.InsulationType_PipeTouchingInsulationTypeID = this; }, entity => { this.SendPropertyChanging(); entity.InsulationType_PipeTouchingInsulationTypeID = null; });
		}

		[Column(Storage = "_InsulationTypeID", DbType = "UniqueIdentifier NOT NULL", IsPrimaryKey = true, UpdateCheck = UpdateCheck.Never)]
		public System.Guid InsulationTypeID
		{
			get { return this._InsulationTypeID; }
			set { if (this._InsulationTypeID != value) { this.SendPropertyChanging(); this._InsulationTypeID = value; this.SendPropertyChanged("InsulationTypeID"); } }
		}

		[Association(Name = "InsulationType_Segment", Storage = "_Segments_NonPipeTouchingInsulationTypeID", ThisKey = "InsulationTypeID", OtherKey = "NonPipeTouchingInsulationTypeID")]
		public EntitySet<Segment> Segments_NonPipeTouchingInsulationTypeID
		{
			get { return this._Segments_NonPipeTouchingInsulationTypeID; }
			set { this._Segments_NonPipeTouchingInsulationTypeID.Assign(value); }
		}

		[Association(Name = "InsulationType_Segment1", Storage = "_Segments_PipeTouchingInsulationTypeID", ThisKey = "InsulationTypeID", OtherKey = "PipeTouchingInsulationTypeID")]
		public EntitySet<Segment> Segments_PipeTouchingInsulationTypeID
		{
			get { return this._Segments_PipeTouchingInsulationTypeID; }
			set { this._Segments_PipeTouchingInsulationTypeID.Assign(value); }
		}
	}

	/// <summary>
	/// Log entry with a required type. Design circuits can point at it as their exception entry.
	/// </summary>
	[Table(Name = "dbo.LogEntry")]
	public class LogEntry : CompuTraceEntity_v6_0_2
	{
		private System.Guid _LogEntryID;
		private int _LogEntryTypeID;
		private EntityRef<LogEntryType> _LogEntryType;
		private EntitySet<DesignCircuit> _DesignCircuits_DesignExceptionLogEntryID;

		public LogEntry()
		{
			// The set is named after DesignExceptionLogEntryID, but its callbacks write the
			// DesignCircuit member called LogEntry.
			this._DesignCircuits_DesignExceptionLogEntryID = new EntitySet<DesignCircuit>(entity => { this.SendPropertyChanging(); entity.LogEntry = this; }, entity => { this.SendPropertyChanging(); entity.LogEntry = null; });
		}

		[Column(Storage = "_LogEntryID", DbType = "UniqueIdentifier NOT NULL", IsPrimaryKey = true, UpdateCheck = UpdateCheck.Never)]
		public System.Guid LogEntryID
		{
			get { return this._LogEntryID; }
			set { if (this._LogEntryID != value) { this.SendPropertyChanging(); this._LogEntryID = value; this.SendPropertyChanged("LogEntryID"); } }
		}

		[Column(Storage = "_LogEntryTypeID", DbType = "Int NOT NULL")]
		public int LogEntryTypeID
		{
			get { return this._LogEntryTypeID; }
			set
			{
				if (this._LogEntryTypeID != value)
				{
					// Once LogEntryType is loaded or assigned, LogEntryTypeID moves only through
					// that reference.
					if (this._LogEntryType.HasLoadedOrAssignedValue)
					{
						throw new ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._LogEntryTypeID = value;
					this.SendPropertyChanged("LogEntryTypeID");
				}
			}
		}

		[Association(Name = "LogEntryType_LogEntry", Storage = "_LogEntryType", ThisKey = "LogEntryTypeID", OtherKey = "LogEntryTypeID", IsForeignKey = true)]
		public LogEntryType LogEntryType
		{
			get { return this._LogEntryType.Entity; }
			set
			{
				LogEntryType previousValue = this._LogEntryType.Entity;
				if (previousValue != value || !this._LogEntryType.HasLoadedOrAssignedValue)
				{
					this.SendPropertyChanging();
					if (previousValue != null)
					{
						this._LogEntryType.Entity = null;
						previousValue.LogEntries_LogEntryTypeID.Remove(this);
					}
					this._LogEntryType.Entity = value;
					if (value != null)
					{
						value.LogEntries_LogEntryTypeID.Add(this);
						// Copies the type's LogEntryTypeID. Clearing the type leaves 0.
						this._LogEntryTypeID = value.LogEntryTypeID;
					}
					else
					{
						this._LogEntryTypeID = default(int);
					}
					this.SendPropertyChanged("LogEntryType");
				}
			}
		}

		/// <summary>
		/// OtherKey DesignExceptionLogEntryID on DesignCircuit is matched to this row's LogEntryID.
		/// </summary>
		[Association(Name = "LogEntry_DesignCircuit", Storage = "_DesignCircuits_DesignExceptionLogEntryID", ThisKey = "LogEntryID", OtherKey = "DesignExceptionLogEntryID")]
		public EntitySet<DesignCircuit> DesignCircuits_DesignExceptionLogEntryID
		{
			get { return this._DesignCircuits_DesignExceptionLogEntryID; }
			set { this._DesignCircuits_DesignExceptionLogEntryID.Assign(value); }
		}
	}

	/// <summary>
	/// Node at which segments start or end.
	/// </summary>
	[Table(Name = "dbo.Node")]
	public class Node : CompuTraceEntity_v6_0_2
	{
		private System.Guid _NodeID;
		private EntitySet<Segment> _Segments_NodeEndID;
		private EntitySet<Segment> _Segments_NodeStartID;

		public Node()
		{
			// The end-node set writes Node_NodeEndID on each segment.
			this._Segments_NodeEndID = new EntitySet<Segment>(entity => { this.SendPropertyChanging(); entity.Node_NodeEndID = this; }, entity => { this.SendPropertyChanging(); entity.Node_NodeEndID = null; });
			// The start-node set writes Node_NodeStartID. A segment from node A to node B sits in
			// A's start set and B's end set. A segment starting and ending at one node sits in
			// both of that node's sets.
			this._Segments_NodeStartID = new EntitySet<Segment>(entity => { this.SendPropertyChanging(); entity.Node_NodeStartID = this; }, entity => { this.SendPropertyChanging(); entity.Node_NodeStartID = null; });
		}

		[Column(Storage = "_NodeID", DbType = "UniqueIdentifier NOT NULL", IsPrimaryKey = true, UpdateCheck = UpdateCheck.Never)]
		public System.Guid NodeID
		{
			get { return this._NodeID; }
			set { if (this._NodeID != value) { this.SendPropertyChanging(); this._NodeID = value; this.SendPropertyChanged("NodeID"); } }
		}

		[Association(Name = "Node_Segment", Storage = "_Segments_NodeEndID", ThisKey = "NodeID", OtherKey = "NodeEndID")]
		public EntitySet<Segment> Segments_NodeEndID
		{
			get { return this._Segments_NodeEndID; }
			set { this._Segments_NodeEndID.Assign(value); }
		}

		[Association(Name = "Node_Segment1", Storage = "_Segments_NodeStartID", ThisKey = "NodeID", OtherKey = "NodeStartID")]
		public EntitySet<Segment> Segments_NodeStartID
		{
			get { return this._Segments_NodeStartID; }
			set { this._Segments_NodeStartID.Assign(value); }
		}
	}

	/// <summary>
	/// Key-only lookup with an identity key.
	/// </summary>
	[Table(Name = "dbo.NodeType")]
	public class NodeType : CompuTraceEntity_v6_0_2
	{
		private int _NodeTypeID;

		[Column(Storage = "_NodeTypeID", AutoSync = AutoSync.OnInsert, DbType = "Int NOT NULL IDENTITY", IsPrimaryKey = true, IsDbGenerated = true, UpdateCheck = UpdateCheck.Never)]
		public int NodeTypeID
		{
			get { return this._NodeTypeID; }
			set { if (this._NodeTypeID != value) { this.SendPropertyChanging(); this._NodeTypeID = value; this.SendPropertyChanged("NodeTypeID"); } }
		}
	}

	/// <summary>
	/// Pipe size referenced by segments, with a caller-supplied Guid key.
	/// </summary>
	[Table(Name = "dbo.PipeSize")]
	public class PipeSize : CompuTraceEntity_v6_0_2
	{
		private System.Guid _PipeSizeID;
		private EntitySet<Segment> _Segments_PipeSizeID;

		public PipeSize()
		{
			// Adding a segment sets its PipeSize to this row, and removing it sets that reference
			// to null.
			this._Segments_PipeSizeID = new EntitySet<Segment>(entity => { this.SendPropertyChanging(); entity.PipeSize = this; }, entity => { this.SendPropertyChanging(); entity.PipeSize = null; });
		}

		[Column(Storage = "_PipeSizeID", DbType = "UniqueIdentifier NOT NULL", IsPrimaryKey = true, UpdateCheck = UpdateCheck.Never)]
		public System.Guid PipeSizeID
		{
			get { return this._PipeSizeID; }
			set { if (this._PipeSizeID != value) { this.SendPropertyChanging(); this._PipeSizeID = value; this.SendPropertyChanged("PipeSizeID"); } }
		}

		[Association(Name = "PipeSize_Segment", Storage = "_Segments_PipeSizeID", ThisKey = "PipeSizeID", OtherKey = "PipeSizeID")]
		public EntitySet<Segment> Segments_PipeSizeID
		{
			get { return this._Segments_PipeSizeID; }
			set { this._Segments_PipeSizeID.Assign(value); }
		}
	}

	/// <summary>
	/// Pipe type referenced by segments.
	/// </summary>
	[Table(Name = "dbo.PipeType")]
	public class PipeType : CompuTraceEntity_v6_0_2
	{
		private System.Guid _PipeTypeID;
		private EntitySet<Segment> _Segments_PipeTypeID;

		public PipeType()
		{
			// Segment membership drives each segment's PipeType reference.
			this._Segments_PipeTypeID = new EntitySet<Segment>(entity => { this.SendPropertyChanging(); entity.PipeType = this; }, entity => { this.SendPropertyChanging(); entity.PipeType = null; });
		}

		[Column(Storage = "_PipeTypeID", DbType = "UniqueIdentifier NOT NULL", IsPrimaryKey = true, UpdateCheck = UpdateCheck.Never)]
		public System.Guid PipeTypeID
		{
			get { return this._PipeTypeID; }
			set { if (this._PipeTypeID != value) { this.SendPropertyChanging(); this._PipeTypeID = value; this.SendPropertyChanged("PipeTypeID"); } }
		}

		[Association(Name = "PipeType_Segment", Storage = "_Segments_PipeTypeID", ThisKey = "PipeTypeID", OtherKey = "PipeTypeID")]
		public EntitySet<Segment> Segments_PipeTypeID
		{
			get { return this._Segments_PipeTypeID; }
			set { this._Segments_PipeTypeID.Assign(value); }
		}
	}

	/// <summary>
	/// Process fluid referenced by circuits, with a caller-supplied Guid key.
	/// </summary>
	[Table(Name = "dbo.ProcessFluid")]
	public class ProcessFluid : CompuTraceEntity_v6_0_2
	{
		private System.Guid _ProcessFluidID;
		private EntitySet<Circuit> _Circuits_ProcessFluidID;

		public ProcessFluid()
		{
			// Adding a circuit sets its ProcessFluid to this row, and removing it sets that
			// reference to null.
			this._Circuits_ProcessFluidID = new EntitySet<Circuit>(entity => { this.SendPropertyChanging(); entity.ProcessFluid = this; }, entity => { this.SendPropertyChanging(); entity.ProcessFluid = null; });
		}

		[Column(Storage = "_ProcessFluidID", DbType = "UniqueIdentifier NOT NULL", IsPrimaryKey = true, UpdateCheck = UpdateCheck.Never)]
		public System.Guid ProcessFluidID
		{
			get { return this._ProcessFluidID; }
			set { if (this._ProcessFluidID != value) { this.SendPropertyChanging(); this._ProcessFluidID = value; this.SendPropertyChanged("ProcessFluidID"); } }
		}

		[Association(Name = "ProcessFluid_Circuit", Storage = "_Circuits_ProcessFluidID", ThisKey = "ProcessFluidID", OtherKey = "ProcessFluidID")]
		public EntitySet<Circuit> Circuits_ProcessFluidID
		{
			get { return this._Circuits_ProcessFluidID; }
			set { this._Circuits_ProcessFluidID.Assign(value); }
		}
	}

	/// <summary>
	/// Project that owns circuits and references one agency and one culture.
	/// </summary>
	[Table(Name = "dbo.Project")]
	public class Project : CompuTraceEntity_v6_0_2
	{
		private System.Guid _ProjectID;
		private int _ElectricalStandardsAgencyID;
		private int _CultureID;
		private EntityRef<ElectricalStandardsAgency> _ElectricalStandardsAgency;
		private EntityRef<Culture> _Culture;
		private EntitySet<Circuit> _Circuits_ProjectID;

		public Project()
		{
			// Adding a circuit sets its Project to this row. Removing a circuit sets the reference
			// to null.
			this._Circuits_ProjectID = new EntitySet<Circuit>(entity => { this.SendPropertyChanging(); entity.Project = this; }, entity => { this.SendPropertyChanging(); entity.Project = null; });
		}

		[Column(Storage = "_ProjectID", DbType = "UniqueIdentifier NOT NULL", IsPrimaryKey = true, UpdateCheck = UpdateCheck.Never)]
		public System.Guid ProjectID
		{
			get { return this._ProjectID; }
			set { if (this._ProjectID != value) { this.SendPropertyChanging(); this._ProjectID = value; this.SendPropertyChanged("ProjectID"); } }
		}

		[Column(Storage = "_ElectricalStandardsAgencyID", DbType = "Int NOT NULL")]
		public int ElectricalStandardsAgencyID
		{
			get { return this._ElectricalStandardsAgencyID; }
			set
			{
				if (this._ElectricalStandardsAgencyID != value)
				{
					// Once ElectricalStandardsAgency is loaded or assigned, the agency key moves
					// only through that reference.
					if (this._ElectricalStandardsAgency.HasLoadedOrAssignedValue)
					{
						throw new ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._ElectricalStandardsAgencyID = value;
					this.SendPropertyChanged("ElectricalStandardsAgencyID");
				}
			}
		}

		[Column(Storage = "_CultureID", DbType = "Int NOT NULL")]
		public int CultureID
		{
			get { return this._CultureID; }
			set
			{
				if (this._CultureID != value)
				{
					// Once the Culture reference is loaded or assigned, CultureID changes only
					// through it.
					if (this._Culture.HasLoadedOrAssignedValue)
					{
						throw new ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._CultureID = value;
					this.SendPropertyChanged("CultureID");
				}
			}
		}

		[Association(Name = "ElectricalStandardsAgency_Project", Storage = "_ElectricalStandardsAgency", ThisKey = "ElectricalStandardsAgencyID", OtherKey = "ElectricalStandardsAgencyID", IsForeignKey = true)]
		public ElectricalStandardsAgency ElectricalStandardsAgency
		{
			get { return this._ElectricalStandardsAgency.Entity; }
			set
			{
				ElectricalStandardsAgency previousValue = this._ElectricalStandardsAgency.Entity;
				if (previousValue != value || !this._ElectricalStandardsAgency.HasLoadedOrAssignedValue)
				{
					this.SendPropertyChanging();
					if (previousValue != null)
					{
						this._ElectricalStandardsAgency.Entity = null;
						previousValue.Projects_ElectricalStandardsAgencyID.Remove(this);
					}
					this._ElectricalStandardsAgency.Entity = value;
					if (value != null)
					{
						value.Projects_ElectricalStandardsAgencyID.Add(this);
						// Copies the agency's key. A null agency leaves 0.
						this._ElectricalStandardsAgencyID = value.ElectricalStandardsAgencyID;
					}
					else
					{
						this._ElectricalStandardsAgencyID = default(int);
					}
					this.SendPropertyChanged("ElectricalStandardsAgency");
				}
			}
		}

		[Association(Name = "Culture_Project", Storage = "_Culture", ThisKey = "CultureID", OtherKey = "CultureID", IsForeignKey = true)]
		public Culture Culture
		{
			get { return this._Culture.Entity; }
			set
			{
				Culture previousValue = this._Culture.Entity;
				if (previousValue != value || !this._Culture.HasLoadedOrAssignedValue)
				{
					this.SendPropertyChanging();
					if (previousValue != null)
					{
						this._Culture.Entity = null;
						previousValue.Projects_CultureID.Remove(this);
					}
					this._Culture.Entity = value;
					if (value != null)
					{
						value.Projects_CultureID.Add(this);
						// Copies the culture's key. For a culture with CultureID 7, this row's
						// CultureID becomes 7. Clearing the culture leaves 0.
						this._CultureID = value.CultureID;
					}
					else
					{
						this._CultureID = default(int);
					}
					this.SendPropertyChanged("Culture");
				}
			}
		}

		[Association(Name = "Project_Circuit", Storage = "_Circuits_ProjectID", ThisKey = "ProjectID", OtherKey = "ProjectID")]
		public EntitySet<Circuit> Circuits_ProjectID
		{
			get { return this._Circuits_ProjectID; }
			set { this._Circuits_ProjectID.Assign(value); }
		}
	}

	/// <summary>
	/// Key-only mapping whose identity column is named TemplateID.
	/// </summary>
	[Table(Name = "dbo.ReportTemplate")]
	public class ReportTemplate : CompuTraceEntity_v6_0_2
	{
		private int _TemplateID;

		[Column(Storage = "_TemplateID", AutoSync = AutoSync.OnInsert, DbType = "Int NOT NULL IDENTITY", IsPrimaryKey = true, IsDbGenerated = true, UpdateCheck = UpdateCheck.Never)]
		public int TemplateID
		{
			get { return this._TemplateID; }
			set { if (this._TemplateID != value) { this.SendPropertyChanging(); this._TemplateID = value; this.SendPropertyChanged("TemplateID"); } }
		}
	}

	/// <summary>
	/// Compatibility row that references a TClass.
	/// </summary>
	[Table(Name = "dbo.TClassCompatibility")]
	public class TClassCompatibility : CompuTraceEntity_v6_0_2
	{
		private int _TClassCompatibilityID;
		private int _TClassID;
		private EntityRef<TClass> _TClass;

		[Column(Storage = "_TClassCompatibilityID", AutoSync = AutoSync.OnInsert, DbType = "Int NOT NULL IDENTITY", IsPrimaryKey = true, IsDbGenerated = true, UpdateCheck = UpdateCheck.Never)]
		public int TClassCompatibilityID
		{
			get { return this._TClassCompatibilityID; }
			set { if (this._TClassCompatibilityID != value) { this.SendPropertyChanging(); this._TClassCompatibilityID = value; this.SendPropertyChanged("TClassCompatibilityID"); } }
		}

		[Column(Storage = "_TClassID", DbType = "Int NOT NULL")]
		public int TClassID
		{
			get { return this._TClassID; }
			set
			{
				if (this._TClassID != value)
				{
					// Once the TClass reference is loaded or assigned, TClassID changes only
					// through it.
					if (this._TClass.HasLoadedOrAssignedValue)
					{
						throw new ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._TClassID = value;
					this.SendPropertyChanged("TClassID");
				}
			}
		}

		[Association(Name = "TClass_TClassCompatibility", Storage = "_TClass", ThisKey = "TClassID", OtherKey = "TClassID", IsForeignKey = true)]
		public TClass TClass
		{
			get { return this._TClass.Entity; }
			set
			{
				TClass previousValue = this._TClass.Entity;
				if (previousValue != value || !this._TClass.HasLoadedOrAssignedValue)
				{
					this.SendPropertyChanging();
					if (previousValue != null)
					{
						this._TClass.Entity = null;
						previousValue.TClassCompatibilities_TClassID.Remove(this);
					}
					this._TClass.Entity = value;
					if (value != null)
					{
						value.TClassCompatibilities_TClassID.Add(this);
						// Copies the T-class key. Detaching resets TClassID to 0.
						this._TClassID = value.TClassID;
					}
					else
					{
						this._TClassID = default(int);
					}
					this.SendPropertyChanged("TClass");
				}
			}
		}
	}

	/// <summary>
	/// Temperature control type referenced by circuits.
	/// </summary>
	[Table(Name = "dbo.TemperatureControlType")]
	public class TemperatureControlType : CompuTraceEntity_v6_0_2
	{
		private int _TemperatureControlTypeID;
		private EntitySet<Circuit> _Circuits_TemperatureControlTypeID;

		public TemperatureControlType()
		{
			// Circuit membership drives each circuit's TemperatureControlType reference.
			this._Circuits_TemperatureControlTypeID = new EntitySet<Circuit>(entity => { this.SendPropertyChanging(); entity.TemperatureControlType = this; }, entity => { this.SendPropertyChanging(); entity.TemperatureControlType = null; });
		}

		[Column(Storage = "_TemperatureControlTypeID", AutoSync = AutoSync.OnInsert, DbType = "Int NOT NULL IDENTITY", IsPrimaryKey = true, IsDbGenerated = true, UpdateCheck = UpdateCheck.Never)]
		public int TemperatureControlTypeID
		{
			get { return this._TemperatureControlTypeID; }
			set { if (this._TemperatureControlTypeID != value) { this.SendPropertyChanging(); this._TemperatureControlTypeID = value; this.SendPropertyChanged("TemperatureControlTypeID"); } }
		}

		[Association(Name = "TemperatureControlType_Circuit", Storage = "_Circuits_TemperatureControlTypeID", ThisKey = "TemperatureControlTypeID", OtherKey = "TemperatureControlTypeID")]
		public EntitySet<Circuit> Circuits_TemperatureControlTypeID
		{
			get { return this._Circuits_TemperatureControlTypeID; }
			set { this._Circuits_TemperatureControlTypeID.Assign(value); }
		}
	}

	/// <summary>
	/// Unit keyed by an int that the caller supplies. It is not IDENTITY and not generated.
	/// </summary>
	[Table(Name = "dbo.Unit")]
	public class Unit : CompuTraceEntity_v6_0_2
	{
		private int _UnitID;

		[Column(Storage = "_UnitID", DbType = "Int NOT NULL", IsPrimaryKey = true, UpdateCheck = UpdateCheck.Never)]
		public int UnitID
		{
			get { return this._UnitID; }
			set { if (this._UnitID != value) { this.SendPropertyChanging(); this._UnitID = value; this.SendPropertyChanged("UnitID"); } }
		}
	}

	/// <summary>
	/// The property and column are spelled UserSettingsID while the table is UserSetting. The value
	/// is supplied by the caller.
	/// </summary>
	[Table(Name = "dbo.UserSetting")]
	public class UserSetting : CompuTraceEntity_v6_0_2
	{
		private int _UserSettingsID;

		[Column(Storage = "_UserSettingsID", DbType = "Int NOT NULL", IsPrimaryKey = true, UpdateCheck = UpdateCheck.Never)]
		public int UserSettingsID
		{
			get { return this._UserSettingsID; }
			set { if (this._UserSettingsID != value) { this.SendPropertyChanging(); this._UserSettingsID = value; this.SendPropertyChanged("UserSettingsID"); } }
		}
	}

	/// <summary>
	/// Inside this namespace, the plain name Version resolves to this class before System.Version,
	/// because the class is a member of the enclosing namespace. Code here that needs the framework
	/// type must name it System.Version.
	/// </summary>
	[Table(Name = "dbo.Version")]
	public class Version : CompuTraceEntity_v6_0_2
	{
		private int _VersionID;

		[Column(Storage = "_VersionID", AutoSync = AutoSync.OnInsert, DbType = "Int NOT NULL IDENTITY", IsPrimaryKey = true, IsDbGenerated = true, UpdateCheck = UpdateCheck.Never)]
		public int VersionID
		{
			get { return this._VersionID; }
			set { if (this._VersionID != value) { this.SendPropertyChanging(); this._VersionID = value; this.SendPropertyChanged("VersionID"); } }
		}
	}

	/// <summary>
	/// Weather barrier referenced by segments through WeatherBarrierID.
	/// </summary>
	[Table(Name = "dbo.WeatherBarrier")]
	public class WeatherBarrier : CompuTraceEntity_v6_0_2
	{
		private int _WeatherBarrierID;
		private EntitySet<Segment> _Segments_WeatherBarrierID;

		public WeatherBarrier()
		{
			// Adding a segment sets its WeatherBarrier to this row, and removing it sets that
			// reference to null.
			this._Segments_WeatherBarrierID = new EntitySet<Segment>(entity => { this.SendPropertyChanging(); entity.WeatherBarrier = this; }, entity => { this.SendPropertyChanging(); entity.WeatherBarrier = null; });
		}

		[Column(Storage = "_WeatherBarrierID", AutoSync = AutoSync.OnInsert, DbType = "Int NOT NULL IDENTITY", IsPrimaryKey = true, IsDbGenerated = true, UpdateCheck = UpdateCheck.Never)]
		public int WeatherBarrierID
		{
			get { return this._WeatherBarrierID; }
			set { if (this._WeatherBarrierID != value) { this.SendPropertyChanging(); this._WeatherBarrierID = value; this.SendPropertyChanged("WeatherBarrierID"); } }
		}

		[Association(Name = "WeatherBarrier_Segment", Storage = "_Segments_WeatherBarrierID", ThisKey = "WeatherBarrierID", OtherKey = "WeatherBarrierID")]
		public EntitySet<Segment> Segments_WeatherBarrierID
		{
			get { return this._Segments_WeatherBarrierID; }
			set { this._Segments_WeatherBarrierID.Assign(value); }
		}
	}

}
