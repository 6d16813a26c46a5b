/*
 * Maps two lookup tables, dbo.CatalogPartType and dbo.ChemicalExposure, as LINQ to SQL entities
 * used by a migration step. Each entity has a database-generated integer key and a required name.
 * Setters raise change notifications through SendPropertyChanging and SendPropertyChanged, but
 * only while PropertyChangeEventsEnabled is true. Each entity also owns EntitySet collections of
 * child rows whose attach and detach callbacks set or clear the child's reference back to the
 * parent, raising the parent's changing notification first.
 */
namespace Galvinia.Installation.Database.ProjectMigration.Version_6_0_2
{
    using System;
    using System.ComponentModel;
    using System.Data;
    using System.Data.Linq;
    using System.Data.Linq.Mapping;
    using System.Linq.Expressions;
    using Galvinia.Installation.Database;
    using Galvinia.Installation.Database.ProjectMigration;



	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.CatalogPartType")]
	public class CatalogPartType : INotifyPropertyChanging, INotifyPropertyChanged, ICompuTraceEntity
	{
		
		/// <summary>
		/// One shared args object with an empty property name serves every changing notification,
		/// so firing it allocates nothing and names no property.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _CatalogPartTypeID;
		
		private string _CatalogPartTypeName;

		private EntitySet<CatalogPart> _CatalogParts_CatalogPartTypeID;
		
		private EntitySet<ConnectionComponentTag> _ConnectionComponentTags_CatalogPartTypeID;

        /// <summary>
        /// While false, setters still store values but neither event fires for any listener; the
        /// constructor sets it to true.
        /// </summary>
        public bool PropertyChangeEventsEnabled { get; set; }

      
		public event PropertyChangingEventHandler PropertyChanging;

        public event PropertyChangedEventHandler PropertyChanged;

        public virtual void SendPropertyChanging()
        {
            if ((this.PropertyChanging != null && this.PropertyChangeEventsEnabled))
            {
                this.PropertyChanging(this, emptyChangingEventArgs);
            }
        }

        public virtual void SendPropertyChanged(string propertyName)
        {
            if ((this.PropertyChanged != null && this.PropertyChangeEventsEnabled))
            {
                this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }

        /// <summary>
        /// Lists only the two scalar column properties, in declaration order; the association
        /// collections are not included.
        /// </summary>
        public enum PropertyMembers
        {
            CatalogPartTypeID,

            CatalogPartTypeName,
            
		}

		
		public CatalogPartType()
		{
			// Passing attach and detach callbacks means adding a child to either collection points
			// that child at this instance, and removing it clears that reference.
			this._CatalogParts_CatalogPartTypeID = new EntitySet<CatalogPart>(new Action<CatalogPart>(this.attach_CatalogParts_CatalogPartTypeID), new Action<CatalogPart>(this.detach_CatalogParts_CatalogPartTypeID));
			this._ConnectionComponentTags_CatalogPartTypeID = new EntitySet<ConnectionComponentTag>(new Action<ConnectionComponentTag>(this.attach_ConnectionComponentTags_CatalogPartTypeID), new Action<ConnectionComponentTag>(this.detach_ConnectionComponentTags_CatalogPartTypeID));

			this.PropertyChangeEventsEnabled = true;
		}
		
		/// <summary>
		/// An identity primary key: the database assigns it on insert, AutoSync.OnInsert copies it
		/// back into the field afterwards, and UpdateCheck.Never leaves it out of concurrency
		/// checks on update.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CatalogPartTypeID", AutoSync=AutoSync.OnInsert, DbType="Int NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true, UpdateCheck=UpdateCheck.Never)]
		public int CatalogPartTypeID
		{
			get
			{
				return this._CatalogPartTypeID;
			}
			set
			{
                // Assigning the value already held is a no-op: setting 5 when the field is 5
                // raises neither event.
                if ((this._CatalogPartTypeID != value))
				{
                    // Changing fires before the write so listeners can still read the old value;
                    // Changed follows with the property name.
                    this.SendPropertyChanging();
					this._CatalogPartTypeID = value;
                    this.SendPropertyChanged("CatalogPartTypeID");
				}
			}
		}
		
		/// <summary>
		/// The column is NOT NULL and holds up to 100 characters; the setter itself enforces
		/// neither.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CatalogPartTypeName", DbType="NVarChar(100) NOT NULL", CanBeNull=false)]
		public string CatalogPartTypeName
		{
			get
			{
				return this._CatalogPartTypeName;
			}
			set
			{
                // String inequality compares contents, so assigning an equal string held in a
                // different instance fires nothing.
                if ((this._CatalogPartTypeName != value))
				{
                    this.SendPropertyChanging();
					this._CatalogPartTypeName = value;
                    this.SendPropertyChanged("CatalogPartTypeName");
				}
			}
		}

		/// <summary>
		/// The children are the CatalogPart rows whose CatalogPartTypeID equals this entity's key.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="CatalogPartType_CatalogPart", Storage="_CatalogParts_CatalogPartTypeID", ThisKey="CatalogPartTypeID", OtherKey="CatalogPartTypeID")]
		public EntitySet<CatalogPart> CatalogParts_CatalogPartTypeID
		{
			get
			{
				return this._CatalogParts_CatalogPartTypeID;
			}
			set
			{
				// Assign loads the given sequence into the existing EntitySet instead of replacing
				// the object, so the callbacks wired in the constructor remain in place.
				this._CatalogParts_CatalogPartTypeID.Assign(value);
			}
		}

        /// <summary>
        /// Runs when a part is added to the collection; the parent raises changing before the
        /// child's reference is pointed at it.
        /// </summary>
        private void attach_CatalogParts_CatalogPartTypeID(CatalogPart entity)
        {
            this.SendPropertyChanging();
            entity.CatalogPartType = this;
        }

        /// <summary>
        /// Runs when a part is removed; the parent again raises changing, then the child's
        /// reference is set to null.
        /// </summary>
        private void detach_CatalogParts_CatalogPartTypeID(CatalogPart entity)
        {
            this.SendPropertyChanging();
            entity.CatalogPartType = null;
        }

        [global::System.Data.Linq.Mapping.AssociationAttribute(Name="CatalogPartType_ConnectionComponentTag", Storage="_ConnectionComponentTags_CatalogPartTypeID", ThisKey="CatalogPartTypeID", OtherKey="CatalogPartTypeID")]
		public EntitySet<ConnectionComponentTag> ConnectionComponentTags_CatalogPartTypeID
		{
			get
			{
				return this._ConnectionComponentTags_CatalogPartTypeID;
			}
			set
			{
				this._ConnectionComponentTags_CatalogPartTypeID.Assign(value);
			}
		}

        /// <summary>
        /// Connection component tags follow the same pattern, pointing back through their own
        /// CatalogPartType property.
        /// </summary>
        private void attach_ConnectionComponentTags_CatalogPartTypeID(ConnectionComponentTag entity)
        {
            this.SendPropertyChanging();
            entity.CatalogPartType = this;
        }

        private void detach_ConnectionComponentTags_CatalogPartTypeID(ConnectionComponentTag entity)
        {
            this.SendPropertyChanging();
            entity.CatalogPartType = null;
        }
	}

	/// <summary>
	/// Same layout as CatalogPartType, but with a single child collection of segments.
	/// </summary>
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.ChemicalExposure")]
	public class ChemicalExposure : INotifyPropertyChanging, INotifyPropertyChanged, ICompuTraceEntity
	{
		
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _ChemicalExposureID;
		
		private string _ChemicalExposureName;

		private EntitySet<Segment> _Segments_ChemicalExposureID;

        public bool PropertyChangeEventsEnabled { get; set; }


		public event PropertyChangingEventHandler PropertyChanging;

        public event PropertyChangedEventHandler PropertyChanged;

        public virtual void SendPropertyChanging()
        {
            // Copying the handler to a local means the null check and the invocation use the same
            // delegate, even if a subscriber detaches in between.
            PropertyChangingEventHandler eventHandler = this.PropertyChanging;
            if ((eventHandler != null && this.PropertyChangeEventsEnabled))
            {
                eventHandler(this, emptyChangingEventArgs);
            }
        }

        public virtual void SendPropertyChanged(string propertyName)
        {
            if ((this.PropertyChanged != null && this.PropertyChangeEventsEnabled))
            {
                this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }
        public enum PropertyMembers
        {
            ChemicalExposureID,

            ChemicalExposureName,

        }
        /// <summary>
        /// Wires the segment collection's callbacks and switches notifications on, as the
        /// CatalogPartType constructor does.
        /// </summary>
        public ChemicalExposure()
		{
			this._Segments_ChemicalExposureID = new EntitySet<Segment>(new Action<Segment>(this.attach_Segments_ChemicalExposureID), new Action<Segment>(this.detach_Segments_ChemicalExposureID));

            this.PropertyChangeEventsEnabled = true;
		}
		
		/// <summary>
		/// Identity key handled the same way as CatalogPartTypeID: generated on insert, synced
		/// back, and never concurrency-checked.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ChemicalExposureID", AutoSync=AutoSync.OnInsert, DbType="Int NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true, UpdateCheck=UpdateCheck.Never)]
		public int ChemicalExposureID
		{
			get
			{
				return this._ChemicalExposureID;
			}
			set
			{
                if ((this._ChemicalExposureID != value))
				{
                    this.SendPropertyChanging();
					this._ChemicalExposureID = value;
                    this.SendPropertyChanged("ChemicalExposureID");
				}
			}
		}
		
		/// <summary>
		/// The name is required and limited to 100 characters by the column definition.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ChemicalExposureName", DbType="NVarChar(100) NOT NULL", CanBeNull=false)]
		public string ChemicalExposureName
		{
			get
			{
				return this._ChemicalExposureName;
			}
			set
			{
                if ((this._ChemicalExposureName != value))
				{
                    this.SendPropertyChanging();
					this._ChemicalExposureName = value;
                    this.SendPropertyChanged("ChemicalExposureName");
				}
			}
		}

		/// <summary>
		/// Segments belong here when their ChemicalExposureID equals this entity's key.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="ChemicalExposure_Segment", Storage="_Segments_ChemicalExposureID", ThisKey="ChemicalExposureID", OtherKey="ChemicalExposureID")]
		public EntitySet<Segment> Segments_ChemicalExposureID
		{
			get
			{
				return this._Segments_ChemicalExposureID;
			}
			set
			{
				this._Segments_ChemicalExposureID.Assign(value);
			}
		}

        /// <summary>
        /// Adding a segment raises changing on this entity, then sets the segment's
        /// ChemicalExposure to this instance.
        /// </summary>
        private void attach_Segments_ChemicalExposureID(Segment entity)
        {
            this.SendPropertyChanging();
            entity.ChemicalExposure = this;
        }

        /// <summary>
        /// Removing a segment raises changing, then clears the segment's ChemicalExposure reference
        /// to null.
        /// </summary>
        private void detach_Segments_ChemicalExposureID(Segment entity)
        {
            this.SendPropertyChanging();
            entity.ChemicalExposure = null;
        }
    }

}
