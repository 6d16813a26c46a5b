/*
 * Maps one row of the Cable table to an object for LINQ to SQL, so cable ratings can be read and
 * edited and changes can be tracked for saving. Each column setter changes its field only when the
 * value differs, and raises PropertyChanging before the write and PropertyChanged after it, unless
 * PropertyChangeEventsEnabled is false. Six child collections and a CableFamily reference keep
 * both sides of each relation in step: adding to a collection runs an attach callback that sets
 * the child's Cable, and assigning CableFamily moves this cable between the families'
 * Cables_CableFamilyID collections and copies the family key. The hand-written members at the end
 * derive values from CableFamily and the maintain-temperature coefficients, so CableFamily must be
 * set or loadable before they are read. Two static methods look cables up through
 * CompuTraceDataContext.
 */
namespace Galvinia.Common.DataAccess
{
    using System;
    using System.Data.Linq;
    using System.Data.Linq.Mapping;
    using System.Diagnostics;
    using System.ComponentModel;
    using System.Collections.Generic;
    using System.Linq;
    using Galvinia.Common.Base;

    /// <summary>
    /// The Table attribute binds the class to the Cable table, and DebuggerDisplay makes the
    /// debugger show the catalog number in place of the type name.
    /// </summary>
    [Table(Name = "Cable")]
    [DebuggerDisplay("Cable: CatalogNumber = {CatalogNumber}")]
    public class Cable : Galvinia.Common.DataAccess.Interfaces.IKeyEntity<int>, Galvinia.Common.DataAccess.Interfaces.IKeyEntity, INotifyPropertyChanging, INotifyPropertyChanged, ICompuTraceEntity
    {
        /// <summary>
        /// One shared instance with an empty property name serves every PropertyChanging event on
        /// every Cable, so listeners learn that a change is coming but not which member it affects.
        /// </summary>
        private static System.ComponentModel.PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);

        /// <summary>
        /// Each Column attribute below names one of these fields as its Storage, so LINQ to SQL
        /// fills the fields directly while it materializes rows, and no change events fire during a
        /// load.
        /// </summary>
        private int _CableID;
        private string _CatalogNumber;
        private decimal? _CatalogFormatArg1;
        private int? _CatalogFormatArg2;
        /// <summary>
        /// The Fahrenheit and Celsius limits are separate columns with separate setters; nothing in
        /// this class keeps a pair consistent, so changing one value leaves its partner as it was.
        /// </summary>
        private int _MaxOpConductorTempF;
        private int _MaxOpConductorTempC;
        private int _MaxHazConductorTempF;
        private int _MaxHazConductorTempC;
        private int? _MaxHazSheathTempF;
        private int? _MaxHazSheathTempC;
        private int? _MaxSheathTempF;
        private int? _MaxSheathTempC;
        /// <summary>
        /// MinVAC may be null, while MaxVAC below is a required column.
        /// </summary>
        private int? _MinVAC;
        private int _MaxVAC;
        private int? _OperatingAmps;
        private int? _StartupAmps;
        private double? _OhmsPerFootAt68F;
        private double? _AlphaCoefficient;
        private double? _DiameterFt;
        private double _CableArea;
        private int? _MaxLengthFt;
        private double? _WPCM;
        private int _CableFamilyID;
        private int _CableNumber;
        private bool _IsAvailable;
        private double? _OhmsPerZone;

        /// <summary>
        /// Each child collection is created in the constructor with attach and detach callbacks, so
        /// the collection is never null on a constructed Cable.
        /// </summary>
        private EntitySet<CableCoefficient> _CableCoefficients_CableID;

        private EntitySet<CablePart> _CableParts_CableID;

        private EntitySet<CompatibilityCableSelectEntry> _CompatibilityCableSelectEntries_CableID;

        private EntitySet<DesignMIQHeater> _DesignMIQHeaters_CableID;

        private EntitySet<DesignSegment> _DesignSegments_SelectedCableID;

        private EntitySet<Segment> _Segments_CableID;

        /// <summary>
        /// The default EntityRef holds no entity and reports HasLoadedOrAssignedValue as false
        /// until a family is loaded or assigned, which the CableFamilyID and CableFamily setters
        /// both check.
        /// </summary>
        private EntityRef<CableFamily> _CableFamily;

        /// <summary>
        /// Internal flag to send PropertyChanging and PropertyChanged events.
        /// </summary>
        public bool PropertyChangeEventsEnabled { get; set; }

        /// <summary>
        /// Raised with the shared empty-named arguments before any tracked field or relation
        /// changes.
        /// </summary>
        public event PropertyChangingEventHandler PropertyChanging;
        /// <summary>
        /// Raised after a column or CableFamily changes, with the name of the changed member.
        /// </summary>
        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// Every column setter, every attach or detach callback and the CableFamily setter call
        /// this before they change anything; it does nothing when no handler is subscribed or when
        /// PropertyChangeEventsEnabled is false.
        /// </summary>
        public virtual void SendPropertyChanging()
        {
            if (PropertyChanging != null && PropertyChangeEventsEnabled)
            {
                this.PropertyChanging(this, emptyChangingEventArgs);
            }
        }

        /// <summary>
        /// Builds a new PropertyChangedEventArgs on each call, so the argument names the member; it
        /// is suppressed under the same two conditions as SendPropertyChanging.
        /// </summary>
        public virtual void SendPropertyChanged(String propertyName)
        {
            if (PropertyChanged != null && PropertyChangeEventsEnabled)
            {
                this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }
        
        /// <summary>
        /// Notifications are switched on first, so changes made after construction are announced by
        /// default.
        /// </summary>
        public Cable()
        {
            this.PropertyChangeEventsEnabled = true;

            // Each EntitySet gets the matching attach and detach methods below, which makes adding
            // or removing a child update the child's back-reference.
            this._CableCoefficients_CableID = new EntitySet<CableCoefficient>(new Action<CableCoefficient>(this.attach_CableCoefficients_CableID), new Action<CableCoefficient>(this.detach_CableCoefficients_CableID));
            this._CableParts_CableID = new EntitySet<CablePart>(new Action<CablePart>(this.attach_CableParts_CableID), new Action<CablePart>(this.detach_CableParts_CableID));
            this._CompatibilityCableSelectEntries_CableID = new EntitySet<CompatibilityCableSelectEntry>(new Action<CompatibilityCableSelectEntry>(this.attach_CompatibilityCableSelectEntries_CableID), new Action<CompatibilityCableSelectEntry>(this.detach_CompatibilityCableSelectEntries_CableID));
            this._DesignMIQHeaters_CableID = new EntitySet<DesignMIQHeater>(new Action<DesignMIQHeater>(this.attach_DesignMIQHeaters_CableID), new Action<DesignMIQHeater>(this.detach_DesignMIQHeaters_CableID));
            this._DesignSegments_SelectedCableID = new EntitySet<DesignSegment>(new Action<DesignSegment>(this.attach_DesignSegments_SelectedCableID), new Action<DesignSegment>(this.detach_DesignSegments_SelectedCableID));
            this._Segments_CableID = new EntitySet<Segment>(new Action<Segment>(this.attach_Segments_CableID), new Action<Segment>(this.detach_Segments_CableID));

            // Sets the reference to an empty EntityRef, so no family counts as loaded or assigned
            // and CableFamilyID can still be set directly.
            this._CableFamily = default(EntityRef<CableFamily>);

        }
        
        /// <summary>
        /// CableID is an identity primary key: the database generates it, AutoSync.OnInsert reads
        /// it back after an insert, and UpdateCheck.Never keeps it out of the optimistic
        /// concurrency check.
        /// </summary>
        [Column(Storage = "_CableID", AutoSync = AutoSync.OnInsert, DbType = "Int NOT NULL IDENTITY", IsPrimaryKey = true, IsDbGenerated = true, UpdateCheck = UpdateCheck.Never)]
        public int CableID
        {
            get
            {
                return this._CableID;
            }
            set
            {
                // Each setter follows this pattern: assigning the current value raises no events,
                // so only real changes reach listeners.
                if (this._CableID != value)
                {
                    this.SendPropertyChanging();
                    this._CableID = value;
                    this.SendPropertyChanged("CableID");
                }
            }
        }

        /// <summary>
        /// Holds one member for each column property plus CableFamily, 27 in all, in declaration
        /// order, so CableID is 0 and CableFamily is 26; the six child collections have no entry.
        /// </summary>
        public enum PropertyMembers
        {
            CableID, CatalogNumber, CatalogFormatArg1, CatalogFormatArg2, MaxOpConductorTempF, 
            MaxOpConductorTempC, MaxHazConductorTempF, MaxHazConductorTempC, MaxHazSheathTempF, 
            MaxHazSheathTempC, MaxSheathTempF, MaxSheathTempC, MinVAC, MaxVAC, OperatingAmps, 
            StartupAmps, OhmsPerFootAt68F, AlphaCoefficient, DiameterFt, CableArea, MaxLengthFt, 
            WPCM, CableFamilyID, CableNumber, IsAvailable, OhmsPerZone, CableFamily
        };
        
        /// <summary>
        /// The string operators compare by value, so assigning an equal string held in another
        /// instance raises no events; the 30-character limit comes from the column type, and this
        /// setter does not check it.
        /// </summary>
        [Column(Storage = "_CatalogNumber", DbType = "VarChar(30) NOT NULL", CanBeNull = false)]
        public string CatalogNumber
        {
            get
            {
                return this._CatalogNumber;
            }
            set
            {
                if (this._CatalogNumber != value)
                {
                    this.SendPropertyChanging();
                    this._CatalogNumber = value;
                    this.SendPropertyChanged("CatalogNumber");
                }
            }
        }
        
        /// <summary>
        /// Decimal(8,3) holds up to five digits before the point and three after it; on the
        /// nullable types, a change from null to a value or back counts as a difference, but null
        /// to null does not.
        /// </summary>
        [Column(Storage = "_CatalogFormatArg1", DbType = "Decimal(8,3)")]
        public decimal? CatalogFormatArg1
        {
            get
            {
                return this._CatalogFormatArg1;
            }
            set
            {
                if (this._CatalogFormatArg1 != value)
                {
                    this.SendPropertyChanging();
                    this._CatalogFormatArg1 = value;
                    this.SendPropertyChanged("CatalogFormatArg1");
                }
            }
        }
        
        /// <summary>
        /// IsNominal120VoltParallelCable reads this value and treats 1 as the marker for a parallel
        /// cable.
        /// </summary>
        [Column(Storage = "_CatalogFormatArg2", DbType = "Int")]
        public int? CatalogFormatArg2
        {
            get
            {
                return this._CatalogFormatArg2;
            }
            set
            {
                if (this._CatalogFormatArg2 != value)
                {
                    this.SendPropertyChanging();
                    this._CatalogFormatArg2 = value;
                    this.SendPropertyChanged("CatalogFormatArg2");
                }
            }
        }
        
        [Column(Storage = "_MaxOpConductorTempF", DbType = "Int NOT NULL", CanBeNull = false)]
        public int MaxOpConductorTempF
        {
            get
            {
                return this._MaxOpConductorTempF;
            }
            set
            {
                if (this._MaxOpConductorTempF != value)
                {
                    this.SendPropertyChanging();
                    this._MaxOpConductorTempF = value;
                    this.SendPropertyChanged("MaxOpConductorTempF");
                }
            }
        }
        
        [Column(Storage = "_MaxOpConductorTempC", DbType = "Int NOT NULL", CanBeNull = false)]
        public int MaxOpConductorTempC
        {
            get
            {
                return this._MaxOpConductorTempC;
            }
            set
            {
                if (this._MaxOpConductorTempC != value)
                {
                    this.SendPropertyChanging();
                    this._MaxOpConductorTempC = value;
                    this.SendPropertyChanged("MaxOpConductorTempC");
                }
            }
        }
        
        [Column(Storage = "_MaxHazConductorTempF", DbType = "Int NOT NULL", CanBeNull = false)]
        public int MaxHazConductorTempF
        {
            get
            {
                return this._MaxHazConductorTempF;
            }
            set
            {
                if (this._MaxHazConductorTempF != value)
                {
                    this.SendPropertyChanging();
                    this._MaxHazConductorTempF = value;
                    this.SendPropertyChanged("MaxHazConductorTempF");
                }
            }
        }
        
        [Column(Storage = "_MaxHazConductorTempC", DbType = "Int NOT NULL", CanBeNull = false)]
        public int MaxHazConductorTempC
        {
            get
            {
                return this._MaxHazConductorTempC;
            }
            set
            {
                if (this._MaxHazConductorTempC != value)
                {
                    this.SendPropertyChanging();
                    this._MaxHazConductorTempC = value;
                    this.SendPropertyChanged("MaxHazConductorTempC");
                }
            }
        }
        
        /// <summary>
        /// Sheath limits are optional columns, unlike the conductor limits above, so callers must
        /// handle null.
        /// </summary>
        [Column(Storage = "_MaxHazSheathTempF", DbType = "Int")]
        public int? MaxHazSheathTempF
        {
            get
            {
                return this._MaxHazSheathTempF;
            }
            set
            {
                if (this._MaxHazSheathTempF != value)
                {
                    this.SendPropertyChanging();
                    this._MaxHazSheathTempF = value;
                    this.SendPropertyChanged("MaxHazSheathTempF");
                }
            }
        }
        
        [Column(Storage = "_MaxHazSheathTempC", DbType = "Int")]
        public int? MaxHazSheathTempC
        {
            get
            {
                return this._MaxHazSheathTempC;
            }
            set
            {
                if (this._MaxHazSheathTempC != value)
                {
                    this.SendPropertyChanging();
                    this._MaxHazSheathTempC = value;
                    this.SendPropertyChanged("MaxHazSheathTempC");
                }
            }
        }
        
        [Column(Storage = "_MaxSheathTempF", DbType = "Int")]
        public int? MaxSheathTempF
        {
            get
            {
                return this._MaxSheathTempF;
            }
            set
            {
                if (this._MaxSheathTempF != value)
                {
                    this.SendPropertyChanging();
                    this._MaxSheathTempF = value;
                    this.SendPropertyChanged("MaxSheathTempF");
                }
            }
        }
        
        [Column(Storage = "_MaxSheathTempC", DbType = "Int")]
        public int? MaxSheathTempC
        {
            get
            {
                return this._MaxSheathTempC;
            }
            set
            {
                if (this._MaxSheathTempC != value)
                {
                    this.SendPropertyChanging();
                    this._MaxSheathTempC = value;
                    this.SendPropertyChanged("MaxSheathTempC");
                }
            }
        }
        
        [Column(Storage = "_MinVAC", DbType = "Int")]
        public int? MinVAC
        {
            get
            {
                return this._MinVAC;
            }
            set
            {
                if (this._MinVAC != value)
                {
                    this.SendPropertyChanging();
                    this._MinVAC = value;
                    this.SendPropertyChanged("MinVAC");
                }
            }
        }
        
        /// <summary>
        /// MaxVAC is required, so a new Cable keeps 0 here until a value is assigned.
        /// </summary>
        [Column(Storage = "_MaxVAC", DbType = "Int NOT NULL", CanBeNull = false)]
        public int MaxVAC
        {
            get
            {
                return this._MaxVAC;
            }
            set
            {
                if (this._MaxVAC != value)
                {
                    this.SendPropertyChanging();
                    this._MaxVAC = value;
                    this.SendPropertyChanged("MaxVAC");
                }
            }
        }
        
        /// <summary>
        /// ColdLeadSize returns this value except for the overridden TEK cable numbers, so a null
        /// here can reach that property's callers.
        /// </summary>
        [Column(Storage = "_OperatingAmps", DbType = "Int")]
        public int? OperatingAmps
        {
            get
            {
                return this._OperatingAmps;
            }
            set
            {
                if (this._OperatingAmps != value)
                {
                    this.SendPropertyChanging();
                    this._OperatingAmps = value;
                    this.SendPropertyChanged("OperatingAmps");
                }
            }
        }
        
        [Column(Storage = "_StartupAmps", DbType = "Int")]
        public int? StartupAmps
        {
            get
            {
                return this._StartupAmps;
            }
            set
            {
                if (this._StartupAmps != value)
                {
                    this.SendPropertyChanging();
                    this._StartupAmps = value;
                    this.SendPropertyChanged("StartupAmps");
                }
            }
        }
        
        [Column(Storage = "_OhmsPerFootAt68F", DbType = "Float")]
        public double? OhmsPerFootAt68F
        {
            get
            {
                return this._OhmsPerFootAt68F;
            }
            set
            {
                if (this._OhmsPerFootAt68F != value)
                {
                    this.SendPropertyChanging();
                    this._OhmsPerFootAt68F = value;
                    this.SendPropertyChanged("OhmsPerFootAt68F");
                }
            }
        }
        
        [Column(Storage = "_AlphaCoefficient", DbType = "Float")]
        public double? AlphaCoefficient
        {
            get
            {
                return this._AlphaCoefficient;
            }
            set
            {
                if (this._AlphaCoefficient != value)
                {
                    this.SendPropertyChanging();
                    this._AlphaCoefficient = value;
                    this.SendPropertyChanged("AlphaCoefficient");
                }
            }
        }
        
        [Column(Storage = "_DiameterFt", DbType = "Float")]
        public double? DiameterFt
        {
            get
            {
                return this._DiameterFt;
            }
            set
            {
                if (this._DiameterFt != value)
                {
                    this.SendPropertyChanging();
                    this._DiameterFt = value;
                    this.SendPropertyChanged("DiameterFt");
                }
            }
        }
        
        /// <summary>
        /// CableArea is a required Float column, unlike the nullable double columns around it, so
        /// it defaults to 0.
        /// </summary>
        [Column(Storage = "_CableArea", DbType = "Float NOT NULL", CanBeNull = false)]
        public double CableArea
        {
            get
            {
                return this._CableArea;
            }
            set
            {
                if (this._CableArea != value)
                {
                    this.SendPropertyChanging();
                    this._CableArea = value;
                    this.SendPropertyChanged("CableArea");
                }
            }
        }
        
        [Column(Storage = "_MaxLengthFt", DbType = "Int")]
        public int? MaxLengthFt
        {
            get
            {
                return this._MaxLengthFt;
            }
            set
            {
                if (this._MaxLengthFt != value)
                {
                    this.SendPropertyChanging();
                    this._MaxLengthFt = value;
                    this.SendPropertyChanged("MaxLengthFt");
                }
            }
        }
        
        [Column(Storage = "_WPCM", DbType = "Float")]
        public double? WPCM
        {
            get
            {
                return this._WPCM;
            }
            set
            {
                if (this._WPCM != value)
                {
                    this.SendPropertyChanging();
                    this._WPCM = value;
                    this.SendPropertyChanged("WPCM");
                }
            }
        }
        
        /// <summary>
        /// A family foreign key that changes only while no CableFamily entity has been loaded or
        /// assigned.
        /// </summary>
        [Column(Storage = "_CableFamilyID", DbType = "Int NOT NULL", CanBeNull = false)]
        public int CableFamilyID
        {
            get
            {
                return this._CableFamilyID;
            }
            set
            {
                if (this._CableFamilyID != value)
                {
					// Once the family reference holds a loaded or assigned value, a direct key
					// change would disagree with that entity, so it throws; assign CableFamily
					// instead, which updates this key itself.
					if (this._CableFamily.HasLoadedOrAssignedValue)
					{
                        throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
                    }
                    this.SendPropertyChanging();
                    this._CableFamilyID = value;
                    this.SendPropertyChanged("CableFamilyID");
                }
            }
        }
        
        [Column(Storage = "_CableNumber", DbType = "Int NOT NULL", CanBeNull = false)]
        public int CableNumber
        {
            get
            {
                return this._CableNumber;
            }
            set
            {
                if (this._CableNumber != value)
                {
                    this.SendPropertyChanging();
                    this._CableNumber = value;
                    this.SendPropertyChanged("CableNumber");
                }
            }
        }
        
        [Column(Storage = "_IsAvailable", DbType = "Bit NOT NULL", CanBeNull = false)]
        public bool IsAvailable
        {
            get
            {
                return this._IsAvailable;
            }
            set
            {
                if (this._IsAvailable != value)
                {
                    this.SendPropertyChanging();
                    this._IsAvailable = value;
                    this.SendPropertyChanged("IsAvailable");
                }
            }
        }
        
        [Column(Storage = "_OhmsPerZone", DbType = "Float")]
        public double? OhmsPerZone
        {
            get
            {
                return this._OhmsPerZone;
            }
            set
            {
                if (this._OhmsPerZone != value)
                {
                    this.SendPropertyChanging();
                    this._OhmsPerZone = value;
                    this.SendPropertyChanged("OhmsPerZone");
                }
            }
        }
        
        /// <summary>
        /// The getter returns the live collection, and the setter replaces its contents through
        /// Assign rather than swapping the collection, so the attach and detach callbacks keep
        /// running.
        /// </summary>
        [Association(Name = "Cable_CableCoefficient", Storage = "_CableCoefficients_CableID", ThisKey = "CableID", OtherKey = "CableID")]
        public EntitySet<CableCoefficient> CableCoefficients_CableID
        {
            get
            {
                return this._CableCoefficients_CableID;
            }
            set
            {
                this._CableCoefficients_CableID.Assign(value);
            }
        }

        /// <summary>
        /// Runs when a coefficient is added: it announces a pending change on this cable, then
        /// points the coefficient's Cable back here.
        /// </summary>
        private void attach_CableCoefficients_CableID(CableCoefficient entity)
        {
            this.SendPropertyChanging();
            entity.Cable = this;
        }

        /// <summary>
        /// Runs when a coefficient is removed: it announces a change and clears the coefficient's
        /// Cable.
        /// </summary>
        private void detach_CableCoefficients_CableID(CableCoefficient entity)
        {
            this.SendPropertyChanging();
            entity.Cable = null;
        }
        
        /// <summary>
        /// Same pattern as the coefficients, keyed on CableParts.CableID.
        /// </summary>
        [Association(Name = "Cable_CablePart", Storage = "_CableParts_CableID", ThisKey = "CableID", OtherKey = "CableID")]
        public EntitySet<CablePart> CableParts_CableID
        {
            get
            {
                return this._CableParts_CableID;
            }
            set
            {
                this._CableParts_CableID.Assign(value);
            }
        }

        private void attach_CableParts_CableID(CablePart entity)
        {
            this.SendPropertyChanging();
            entity.Cable = this;
        }

        private void detach_CableParts_CableID(CablePart entity)
        {
            this.SendPropertyChanging();
            entity.Cable = null;
        }
        
        /// <summary>
        /// Same pattern, keyed on CompatibilityCableSelectEntry.CableID.
        /// </summary>
        [Association(Name = "Cable_CompatibilityCableSelectEntry", Storage = "_CompatibilityCableSelectEntries_CableID", ThisKey = "CableID", OtherKey = "CableID")]
        public EntitySet<CompatibilityCableSelectEntry> CompatibilityCableSelectEntries_CableID
        {
            get
            {
                return this._CompatibilityCableSelectEntries_CableID;
            }
            set
            {
                this._CompatibilityCableSelectEntries_CableID.Assign(value);
            }
        }

        private void attach_CompatibilityCableSelectEntries_CableID(CompatibilityCableSelectEntry entity)
        {
            this.SendPropertyChanging();
            entity.Cable = this;
        }

        private void detach_CompatibilityCableSelectEntries_CableID(CompatibilityCableSelectEntry entity)
        {
            this.SendPropertyChanging();
            entity.Cable = null;
        }
        
        /// <summary>
        /// Same pattern, keyed on DesignMIQHeater.CableID.
        /// </summary>
        [Association(Name = "Cable_DesignMIQHeater", Storage = "_DesignMIQHeaters_CableID", ThisKey = "CableID", OtherKey = "CableID")]
        public EntitySet<DesignMIQHeater> DesignMIQHeaters_CableID
        {
            get
            {
                return this._DesignMIQHeaters_CableID;
            }
            set
            {
                this._DesignMIQHeaters_CableID.Assign(value);
            }
        }

        private void attach_DesignMIQHeaters_CableID(DesignMIQHeater entity)
        {
            this.SendPropertyChanging();
            entity.Cable = this;
        }

        private void detach_DesignMIQHeaters_CableID(DesignMIQHeater entity)
        {
            this.SendPropertyChanging();
            entity.Cable = null;
        }
        
        /// <summary>
        /// This relation joins CableID to the design segment's SelectedCableID rather than to a
        /// column named CableID, but the callbacks still set the segment's Cable property.
        /// </summary>
        [Association(Name = "Cable_DesignSegment", Storage = "_DesignSegments_SelectedCableID", ThisKey = "CableID", OtherKey = "SelectedCableID")]
        public EntitySet<DesignSegment> DesignSegments_SelectedCableID
        {
            get
            {
                return this._DesignSegments_SelectedCableID;
            }
            set
            {
                this._DesignSegments_SelectedCableID.Assign(value);
            }
        }

        private void attach_DesignSegments_SelectedCableID(DesignSegment entity)
        {
            this.SendPropertyChanging();
            entity.Cable = this;
        }

        private void detach_DesignSegments_SelectedCableID(DesignSegment entity)
        {
            this.SendPropertyChanging();
            entity.Cable = null;
        }
        
        /// <summary>
        /// Same pattern, keyed on Segment.CableID.
        /// </summary>
        [Association(Name = "Cable_Segment", Storage = "_Segments_CableID", ThisKey = "CableID", OtherKey = "CableID")]
        public EntitySet<Segment> Segments_CableID
        {
            get
            {
                return this._Segments_CableID;
            }
            set
            {
                this._Segments_CableID.Assign(value);
            }
        }

        private void attach_Segments_CableID(Segment entity)
        {
            this.SendPropertyChanging();
            entity.Cable = this;
        }

        private void detach_Segments_CableID(Segment entity)
        {
            this.SendPropertyChanging();
            entity.Cable = null;
        }
        
        /// <summary>
        /// The foreign-key side of the family relation, matching this cable's CableFamilyID to the
        /// family's CableFamilyID.
        /// </summary>
        [Association(Name = "CableFamily_Cable", Storage = "_CableFamily", ThisKey = "CableFamilyID", OtherKey = "CableFamilyID", IsForeignKey = true)]
        public CableFamily CableFamily
        {
            get
            {
                return this._CableFamily.Entity;
            }
            set
            {
                CableFamily previousValue = this._CableFamily.Entity;
                // The second condition lets a first assignment proceed even when it equals the
                // current empty entity, for example assigning null to a new Cable, so the
                // reference becomes marked as assigned.
                if (((previousValue != value) 
                            || (this._CableFamily.HasLoadedOrAssignedValue == false)))
                {
                    this.SendPropertyChanging();
					if ((previousValue != null))
					{
                        // The reference is cleared before the old family's collection is changed,
                        // so code reached through that removal sees this cable already detached
                        // from the old family.
                        this._CableFamily.Entity = null;
                        previousValue.Cables_CableFamilyID.Remove(this);
                    }
                    this._CableFamily.Entity = value;
                    if ((value != null))
					{
                        // Adding to the new family's collection keeps the other side of the
                        // relation consistent without a separate call.
                        value.Cables_CableFamilyID.Add(this);
                        // Writes the field directly because the CableFamilyID setter would now
                        // throw, since the reference already holds an assigned value.
                        this._CableFamilyID = value.CableFamilyID;
                    }
                    else
					{
                        // With no family, the key falls back to 0, which the NOT NULL column still
                        // accepts.
                        this._CableFamilyID = default(int);
                    }
                    this.SendPropertyChanged("CableFamily");
                }
            }
        }

        #region This part is manually maintained, not code generated
        /// <summary>
        /// Reads through the CableFamily reference, which may load the family on first access; a
        /// cable with no family throws NullReferenceException here.
        /// </summary>
        public string CableFamilyName
        {
            get
            {
                return CableFamily.CableFamilyName;
            }
        }
        #endregion

        #region This part is manually maintained, not code generated
        public int? ColdLeadSize
        {
            get
            {
                // Only cable numbers 1 and 2 get the override, and the array is rebuilt on each
                // read.
                int[] TEKCablenumbersToOverideAmps = { 1, 2 };

                // For a TEK or HTEK family cable numbered 2 with OperatingAmps 30, the result is
                // 40; cable number 3 in the same family returns 30, and a null OperatingAmps on a
                // cable without the override returns null.
                if (CableFamily.IsTEKorHTEK && TEKCablenumbersToOverideAmps.Contains(CableNumber))
                {
                    return 40;
                }

                return OperatingAmps;
            }
        }
        #endregion

        #region This part is manually maintained, not code generated
        public bool IsNominal120VoltParallelCable
        {
            get
            {
                // True only for a parallel family whose CatalogFormatArg2 is exactly 1; a null
                // argument or any other number gives false, as does a non-parallel family even
                // with argument 1.
                if (CableFamily.IsParallel && CatalogFormatArg2.HasValue && CatalogFormatArg2.Value == 1)                
                {
                    return true;                    
                }
                return false;
            }
        }
        #endregion

        #region This part is manually maintained, not code generated
        /// <summary>
        /// Returns the maintain-temperature limit for the supply voltage: it evaluates a voltage
        /// polynomial when this cable has MaintainTemp coefficients, and otherwise uses the
        /// family's fixed limit, in Celsius when bMetric is true and in Fahrenheit otherwise.
        /// </summary>
        public Double MaxMaintainTemp(bool bMetric, double dVoltage)
        {
            // Enumerates the coefficient collection, and each coefficient's CoefficientType must
            // be non-null for the check to run.
            if (CableCoefficients_CableID.Any(cc => cc.CoefficientType.EnumValue == e_CoefficientType.MaintainTemp))
            {             
                // The calculated value is treated as Fahrenheit and goes through
                // ConvertTemperatureImperialToCelcius only in the metric case, and the polynomial
                // is evaluated once in either branch.
                return bMetric ? MaxMaintainCalculatedTemp(dVoltage).ConvertTemperatureImperialToCelcius() : MaxMaintainCalculatedTemp(dVoltage);
        
            }
            // Without coefficients, the family's stored limits are used unchanged, so voltage has
            // no effect on this path.
            return bMetric ? CableFamily.MaxMaintainTempC : CableFamily.MaxMaintainTempF;
        }
        
        /// <summary>
        /// Sums Coefficient times voltage raised to Degree over the MaintainTemp coefficients; with
        /// coefficients of 100 at degree 0 and 0.5 at degree 1, 240 V gives 100 + 0.5 × 240 = 220.
        /// </summary>
        private double MaxMaintainCalculatedTemp(double dVoltage)
        {            
            // Starts at 0, so a cable with no matching coefficients would return 0, though
            // MaxMaintainTemp calls this only after finding at least one.
            double dMaxMaintainTemp = 0;

            // Voltages of 300 or more are halved before evaluation, so 480 V is evaluated as 240 V
            // and gives the same 220 as the example above, while 299 V is used as it is.
            if (dVoltage >= 300)
            {
                dVoltage = dVoltage / 2;
            }
            
            // Coefficients of other types in the same collection are skipped, and the order of
            // terms does not affect the sum apart from floating-point rounding.
            foreach (var cc in CableCoefficients_CableID.Where(cc => cc.CoefficientType.EnumValue == e_CoefficientType.MaintainTemp))
            {
                dMaxMaintainTemp += (cc.Coefficient * Math.Pow(dVoltage,cc.Degree));
            }
            return dMaxMaintainTemp;
        }         
        #endregion


        #region This part is manually maintained, not code generated
         
        /// <summary>
        /// Finds the one cable with the given family and cable number, using the caller's context
        /// or the default one when none is passed.
        /// </summary>
        public static Cable GetCableByCableFamilyAndCableNumber(e_CableFamily eCableFamily, int iCableNumber, CompuTraceDataContext context = null)
        {
            context = context ?? CompuTraceDataContext.DefaultDataContext;
            // The enum value is cast straight to a CableFamilyID, so the enum values must equal
            // the family keys; SingleOrDefault throws InvalidOperationException when more than one
            // row matches.
            Cable cable = context.Cables.SingleOrDefault(c => c.CableFamilyID == (int)eCableFamily && c.CableNumber == iCableNumber);

            if (cable != null)
            {
                return cable;
            }
            // When no cable matches, the error message is built from a resource string with the
            // cable number and family formatted in the current culture.
            throw new NotSupportedException(String.Format(System.Globalization.CultureInfo.CurrentCulture, Galvinia.Common.Resources.ExternalMessages.EX_CableNumberIsNotValidInCableFamily, iCableNumber, eCableFamily));
        }

        /// <summary>
        /// Always queries the default context; Single throws InvalidOperationException when no
        /// cable or more than one cable has this catalog number, and the comparison runs in SQL, so
        /// case sensitivity follows the database collation.
        /// </summary>
        public static Cable GetCableByCatalogNumber(string strCatalogNumber)
        {
            return CompuTraceDataContext.DefaultDataContext.Cables.Single(c => c.CatalogNumber == strCatalogNumber);
        }
        #endregion
    }
}
