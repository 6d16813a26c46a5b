/*
 * Maps one row of the CableFamily table to an object that LINQ to SQL can load, track and save,
 * and adds two lookups used when parts are chosen. Each column property writes its backing field
 * only when the new value differs, raising PropertyChanging before the write and PropertyChanged
 * after it, and both events are gated by PropertyChangeEventsEnabled. Four EntitySet collections
 * hold the rows of other tables whose CableFamilyID equals this one, and their attach and detach
 * callbacks keep each child's CableFamily reference pointing at this family.
 * CablePart.DetermineCablePart calls GetCableFamilyCertification to pick the certification for a
 * circuit and then searches that certification's parts. CablePart.CatalogNumber reads
 * CatalogFormatArg0 as its first format argument.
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
    /// Row of the CableFamily table.
    /// </summary>
    [Table(Name = "CableFamily")]
    public partial class CableFamily : IKeyEntity<int>, IKeyEntity, INotifyPropertyChanging, INotifyPropertyChanged, ICompuTraceEntity
    {
        /// <summary>
        /// One args object is shared by every instance and every setter, because the changing event
        /// never names a property.
        /// </summary>
        private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);

        /// <summary>
        /// Each Column's Storage names one of these fields, so LINQ to SQL reads and writes the
        /// fields directly when it materializes rows, and the setters and their events do not run
        /// then.
        /// </summary>
        private int _CableFamilyID;
        private string _CableFamilyName;
        private string _Description;
        private bool _IsParallel;
        private int _NumberOfConductors;
        /// <summary>
        /// This is nullable because the Bit column allows NULL, so null, true and false are three
        /// distinct states.
        /// </summary>
        private System.Nullable<bool> _Zoned;
        /// <summary>
        /// Fahrenheit and Celsius limits are separate columns and nothing here converts one into
        /// the other, so both must be written to stay in agreement.
        /// </summary>
        private int _MaxMaintainTempF;
        private int _MaxMaintainTempC;
        private int _MaxExposureTempF;
        private int _MaxExposureTempC;
        /// <summary>
        /// The intermittent limits may be NULL, unlike the maintain and exposure limits above,
        /// which are NOT NULL and start at 0 on a new object.
        /// </summary>
        private System.Nullable<int> _MaxIntermittentOffTempF;
        private System.Nullable<int> _MaxIntermittentOffTempC;
        private System.Nullable<int> _MaxIntermittentOnTempF;
        private System.Nullable<int> _MaxIntermittentOnTempC;
        private System.Nullable<double> _MaxWattDensityPerFoot;
        private System.Nullable<double> _ConductorCoefficient1;
        private System.Nullable<double> _ConductorCoefficient2;
        private System.Nullable<double> _ConductorCoefficient3;
        private System.Nullable<double> _BusWireOhmsPerFootAt68F;
        private System.Nullable<double> _BusWireAlphaCoefficient;
        /// <summary>
        /// The standard height is required, while the spiral height below may be NULL.
        /// </summary>
        private double _StandardChannelHeight;
        private System.Nullable<double> _SpiralChannelHeight;
        private bool _IsUSPartNumber;
        private string _CatalogFormatArg0;
        private bool _HasOptionFOJ;
        private bool _SupportsOrganicsExposure;
        /// <summary>
        /// The metallic factor and its Top variant are NOT NULL doubles and the non-metallic factor
        /// is nullable; nothing here ties IsValidForNonMetallicPipe to whether that factor is set.
        /// </summary>
        private double _MetallicPipeChannelDeratingFactor;
        private System.Nullable<double> _NonMetallicPipeChannelDeratingFactor;
        private bool _IsValidForNonMetallicPipe;
        private string _DescriptionShort;
        private double _MetallicPipeChannelDeratingFactorTop;
        private bool _Deprecated;

        /// <summary>
        /// There is one set per child table, each joined on CableFamilyID. The constructor creates
        /// each set once and never replaces it, so the property setters refill them through Assign.
        /// </summary>
        private EntitySet<Cable> _Cables_CableFamilyID;
        private EntitySet<CableFamilyCertification> _CableFamilyCertifications_CableFamilyID;
        private EntitySet<CatalogPartCableFamilyCompatibility> _CatalogPartCableFamilyCompatibilities_CableFamilyID;
        private EntitySet<Compatibility> _Compatibilities_CableFamilyID;

        /// <summary>
        /// The constructor sets this to true. When it is false, both Send methods return without
        /// raising anything, and that includes the calls made from the attach and detach callbacks.
        /// </summary>
        public bool PropertyChangeEventsEnabled { get; set; }

        public event PropertyChangingEventHandler PropertyChanging;
        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// LINQ to SQL listens to PropertyChanging on INotifyPropertyChanging entities to record
        /// original values before the first edit, so with events disabled it gets no such notice.
        /// </summary>
        public virtual void SendPropertyChanging()
        {
            if (PropertyChanging != null && PropertyChangeEventsEnabled)
            {
                this.PropertyChanging(this, emptyChangingEventArgs);
            }
        }

        /// <summary>
        /// Each call builds a new args object carrying the name, and the names match the
        /// PropertyMembers entries. The method is virtual, so a derived class can extend the
        /// notification.
        /// </summary>
        public virtual void SendPropertyChanged(String propertyName)
        {
            if (PropertyChanged != null && PropertyChangeEventsEnabled)
            {
                this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }

        /// <summary>
        /// LINQ to SQL calls this parameterless constructor for each row it materializes, and code
        /// calls it for each new family.
        /// </summary>
        public CableFamily()
        {
            // An auto-property starts as false, so this line is what makes events live by default
            // for every later setter call.
            this.PropertyChangeEventsEnabled = true;
            // Each set is built with this family's attach and detach methods, so adding a child to
            // a set or removing one from it also rewrites that child's CableFamily reference.
            this._Cables_CableFamilyID = new EntitySet<Cable>(new Action<Cable>(this.attach_Cables_CableFamilyID), new Action<Cable>(this.detach_Cables_CableFamilyID));
            this._CableFamilyCertifications_CableFamilyID = new EntitySet<CableFamilyCertification>(new Action<CableFamilyCertification>(this.attach_CableFamilyCertifications_CableFamilyID), new Action<CableFamilyCertification>(this.detach_CableFamilyCertifications_CableFamilyID));
            this._CatalogPartCableFamilyCompatibilities_CableFamilyID = new EntitySet<CatalogPartCableFamilyCompatibility>(new Action<CatalogPartCableFamilyCompatibility>(this.attach_CatalogPartCableFamilyCompatibilities_CableFamilyID), new Action<CatalogPartCableFamilyCompatibility>(this.detach_CatalogPartCableFamilyCompatibilities_CableFamilyID));
            this._Compatibilities_CableFamilyID = new EntitySet<Compatibility>(new Action<Compatibility>(this.attach_Compatibilities_CableFamilyID), new Action<Compatibility>(this.detach_Compatibilities_CableFamilyID));
        }

        /// <summary>
        /// There is one member for each column property, spelled like the property and like the
        /// name passed to SendPropertyChanged. The association sets have no member.
        /// </summary>
        public enum PropertyMembers
        {
            CableFamilyID, CableFamilyName, Description, IsParallel, NumberOfConductors, Zoned,
            MaxMaintainTempF, MaxMaintainTempC, MaxExposureTempF, MaxExposureTempC, MaxIntermittentOffTempF,
            MaxIntermittentOffTempC, MaxIntermittentOnTempF, MaxIntermittentOnTempC, MaxWattDensityPerFoot,
            ConductorCoefficient1, ConductorCoefficient2, ConductorCoefficient3, BusWireOhmsPerFootAt68F,
            BusWireAlphaCoefficient, StandardChannelHeight, SpiralChannelHeight, IsUSPartNumber,
            CatalogFormatArg0, HasOptionFOJ, SupportsOrganicsExposure, MetallicPipeChannelDeratingFactor,
            NonMetallicPipeChannelDeratingFactor, IsValidForNonMetallicPipe, DescriptionShort,
            MetallicPipeChannelDeratingFactorTop, Deprecated
        };

        /// <summary>
        /// This is an identity column: the database assigns the value on insert and AutoSync writes
        /// it back, so a new family keeps 0 until it is submitted. UpdateCheck.Never leaves the key
        /// out of the concurrency check, while the other columns keep the default check of their
        /// original values.
        /// </summary>
        [Column(Storage = "_CableFamilyID", AutoSync = AutoSync.OnInsert, DbType = "Int NOT NULL IDENTITY", IsPrimaryKey = true, IsDbGenerated = true, UpdateCheck = UpdateCheck.Never)]
        public int CableFamilyID
        {
            get { return this._CableFamilyID; }
            // Every column setter has this shape: an equal value returns without events; otherwise
            // the changing event is raised, the field is written, and the changed event follows.
            // Changing the ID does not touch the child sets or their keys.
            set { if (this._CableFamilyID != value) { this.SendPropertyChanging(); this._CableFamilyID = value; this.SendPropertyChanged("CableFamilyID"); } }
        }

        /// <summary>
        /// The setter accepts null or a string longer than 15 characters, because these limits are
        /// only declared in the mapping.
        /// </summary>
        [Column(Storage = "_CableFamilyName", DbType = "VarChar(15) NOT NULL", CanBeNull = false)]
        public string CableFamilyName
        {
            get { return this._CableFamilyName; }
            // For strings, != compares contents, so assigning an equal string held in a different
            // instance raises no events.
            set { if (this._CableFamilyName != value) { this.SendPropertyChanging(); this._CableFamilyName = value; this.SendPropertyChanged("CableFamilyName"); } }
        }

        [Column(Storage = "_Description", DbType = "VarChar(100) NOT NULL", CanBeNull = false)]
        public string Description
        {
            get { return this._Description; }
            set { if (this._Description != value) { this.SendPropertyChanging(); this._Description = value; this.SendPropertyChanged("Description"); } }
        }

        [Column(Storage = "_IsParallel", DbType = "Bit NOT NULL")]
        public bool IsParallel
        {
            get { return this._IsParallel; }
            set { if (this._IsParallel != value) { this.SendPropertyChanging(); this._IsParallel = value; this.SendPropertyChanged("IsParallel"); } }
        }

        [Column(Storage = "_NumberOfConductors", DbType = "Int NOT NULL")]
        public int NumberOfConductors
        {
            get { return this._NumberOfConductors; }
            set { if (this._NumberOfConductors != value) { this.SendPropertyChanging(); this._NumberOfConductors = value; this.SendPropertyChanged("NumberOfConductors"); } }
        }

        [Column(Storage = "_Zoned", DbType = "Bit")]
        public System.Nullable<bool> Zoned
        {
            get { return this._Zoned; }
            // Nullable != is lifted: null against null counts as equal, but null against false
            // does not, so clearing a false value raises both events.
            set { if (this._Zoned != value) { this.SendPropertyChanging(); this._Zoned = value; this.SendPropertyChanged("Zoned"); } }
        }

        [Column(Storage = "_MaxMaintainTempF", DbType = "Int NOT NULL")]
        public int MaxMaintainTempF
        {
            get { return this._MaxMaintainTempF; }
            set { if (this._MaxMaintainTempF != value) { this.SendPropertyChanging(); this._MaxMaintainTempF = value; this.SendPropertyChanged("MaxMaintainTempF"); } }
        }

        [Column(Storage = "_MaxMaintainTempC", DbType = "Int NOT NULL")]
        public int MaxMaintainTempC
        {
            get { return this._MaxMaintainTempC; }
            set { if (this._MaxMaintainTempC != value) { this.SendPropertyChanging(); this._MaxMaintainTempC = value; this.SendPropertyChanged("MaxMaintainTempC"); } }
        }

        [Column(Storage = "_MaxExposureTempF", DbType = "Int NOT NULL")]
        public int MaxExposureTempF
        {
            get { return this._MaxExposureTempF; }
            set { if (this._MaxExposureTempF != value) { this.SendPropertyChanging(); this._MaxExposureTempF = value; this.SendPropertyChanged("MaxExposureTempF"); } }
        }

        [Column(Storage = "_MaxExposureTempC", DbType = "Int NOT NULL")]
        public int MaxExposureTempC
        {
            get { return this._MaxExposureTempC; }
            set { if (this._MaxExposureTempC != value) { this.SendPropertyChanging(); this._MaxExposureTempC = value; this.SendPropertyChanged("MaxExposureTempC"); } }
        }

        [Column(Storage = "_MaxIntermittentOffTempF", DbType = "Int")]
        public System.Nullable<int> MaxIntermittentOffTempF
        {
            get { return this._MaxIntermittentOffTempF; }
            set { if (this._MaxIntermittentOffTempF != value) { this.SendPropertyChanging(); this._MaxIntermittentOffTempF = value; this.SendPropertyChanged("MaxIntermittentOffTempF"); } }
        }

        [Column(Storage = "_MaxIntermittentOffTempC", DbType = "Int")]
        public System.Nullable<int> MaxIntermittentOffTempC
        {
            get { return this._MaxIntermittentOffTempC; }
            set { if (this._MaxIntermittentOffTempC != value) { this.SendPropertyChanging(); this._MaxIntermittentOffTempC = value; this.SendPropertyChanged("MaxIntermittentOffTempC"); } }
        }

        [Column(Storage = "_MaxIntermittentOnTempF", DbType = "Int")]
        public System.Nullable<int> MaxIntermittentOnTempF
        {
            get { return this._MaxIntermittentOnTempF; }
            set { if (this._MaxIntermittentOnTempF != value) { this.SendPropertyChanging(); this._MaxIntermittentOnTempF = value; this.SendPropertyChanged("MaxIntermittentOnTempF"); } }
        }

        [Column(Storage = "_MaxIntermittentOnTempC", DbType = "Int")]
        public System.Nullable<int> MaxIntermittentOnTempC
        {
            get { return this._MaxIntermittentOnTempC; }
            set { if (this._MaxIntermittentOnTempC != value) { this.SendPropertyChanging(); this._MaxIntermittentOnTempC = value; this.SendPropertyChanged("MaxIntermittentOnTempC"); } }
        }

        [Column(Storage = "_MaxWattDensityPerFoot", DbType = "Float")]
        public System.Nullable<double> MaxWattDensityPerFoot
        {
            get { return this._MaxWattDensityPerFoot; }
            set { if (this._MaxWattDensityPerFoot != value) { this.SendPropertyChanging(); this._MaxWattDensityPerFoot = value; this.SendPropertyChanged("MaxWattDensityPerFoot"); } }
        }

        [Column(Storage = "_ConductorCoefficient1", DbType = "Float")]
        public System.Nullable<double> ConductorCoefficient1
        {
            get { return this._ConductorCoefficient1; }
            set { if (this._ConductorCoefficient1 != value) { this.SendPropertyChanging(); this._ConductorCoefficient1 = value; this.SendPropertyChanged("ConductorCoefficient1"); } }
        }

        [Column(Storage = "_ConductorCoefficient2", DbType = "Float")]
        public System.Nullable<double> ConductorCoefficient2
        {
            get { return this._ConductorCoefficient2; }
            set { if (this._ConductorCoefficient2 != value) { this.SendPropertyChanging(); this._ConductorCoefficient2 = value; this.SendPropertyChanged("ConductorCoefficient2"); } }
        }

        [Column(Storage = "_ConductorCoefficient3", DbType = "Float")]
        public System.Nullable<double> ConductorCoefficient3
        {
            get { return this._ConductorCoefficient3; }
            set { if (this._ConductorCoefficient3 != value) { this.SendPropertyChanging(); this._ConductorCoefficient3 = value; this.SendPropertyChanged("ConductorCoefficient3"); } }
        }

        [Column(Storage = "_BusWireOhmsPerFootAt68F", DbType = "Float")]
        public System.Nullable<double> BusWireOhmsPerFootAt68F
        {
            get { return this._BusWireOhmsPerFootAt68F; }
            set { if (this._BusWireOhmsPerFootAt68F != value) { this.SendPropertyChanging(); this._BusWireOhmsPerFootAt68F = value; this.SendPropertyChanged("BusWireOhmsPerFootAt68F"); } }
        }

        [Column(Storage = "_BusWireAlphaCoefficient", DbType = "Float")]
        public System.Nullable<double> BusWireAlphaCoefficient
        {
            get { return this._BusWireAlphaCoefficient; }
            set { if (this._BusWireAlphaCoefficient != value) { this.SendPropertyChanging(); this._BusWireAlphaCoefficient = value; this.SendPropertyChanged("BusWireAlphaCoefficient"); } }
        }

        [Column(Storage = "_StandardChannelHeight", DbType = "Float NOT NULL")]
        public double StandardChannelHeight
        {
            get { return this._StandardChannelHeight; }
            // Doubles are compared exactly. Assigning 0.1 + 0.2 over 0.3 counts as a change,
            // because the sum is 0.30000000000000004.
            set { if (this._StandardChannelHeight != value) { this.SendPropertyChanging(); this._StandardChannelHeight = value; this.SendPropertyChanged("StandardChannelHeight"); } }
        }

        [Column(Storage = "_SpiralChannelHeight", DbType = "Float")]
        public System.Nullable<double> SpiralChannelHeight
        {
            get { return this._SpiralChannelHeight; }
            set { if (this._SpiralChannelHeight != value) { this.SendPropertyChanging(); this._SpiralChannelHeight = value; this.SendPropertyChanged("SpiralChannelHeight"); } }
        }

        [Column(Storage = "_IsUSPartNumber", DbType = "Bit NOT NULL")]
        public bool IsUSPartNumber
        {
            get { return this._IsUSPartNumber; }
            set { if (this._IsUSPartNumber != value) { this.SendPropertyChanging(); this._IsUSPartNumber = value; this.SendPropertyChanged("IsUSPartNumber"); } }
        }

        /// <summary>
        /// CablePart.CatalogNumber uses this value as argument {0} of the certification's format
        /// string. The column holds up to 30 characters and is declared NOT NULL.
        /// </summary>
        [Column(Storage = "_CatalogFormatArg0", DbType = "VarChar(30) NOT NULL", CanBeNull = false)]
        public string CatalogFormatArg0
        {
            get { return this._CatalogFormatArg0; }
            set { if (this._CatalogFormatArg0 != value) { this.SendPropertyChanging(); this._CatalogFormatArg0 = value; this.SendPropertyChanged("CatalogFormatArg0"); } }
        }

        [Column(Storage = "_HasOptionFOJ", DbType = "Bit NOT NULL")]
        public bool HasOptionFOJ
        {
            get { return this._HasOptionFOJ; }
            set { if (this._HasOptionFOJ != value) { this.SendPropertyChanging(); this._HasOptionFOJ = value; this.SendPropertyChanged("HasOptionFOJ"); } }
        }

        [Column(Storage = "_SupportsOrganicsExposure", DbType = "Bit NOT NULL")]
        public bool SupportsOrganicsExposure
        {
            get { return this._SupportsOrganicsExposure; }
            set { if (this._SupportsOrganicsExposure != value) { this.SendPropertyChanging(); this._SupportsOrganicsExposure = value; this.SendPropertyChanged("SupportsOrganicsExposure"); } }
        }

        [Column(Storage = "_MetallicPipeChannelDeratingFactor", DbType = "Float NOT NULL")]
        public double MetallicPipeChannelDeratingFactor
        {
            get { return this._MetallicPipeChannelDeratingFactor; }
            set { if (this._MetallicPipeChannelDeratingFactor != value) { this.SendPropertyChanging(); this._MetallicPipeChannelDeratingFactor = value; this.SendPropertyChanged("MetallicPipeChannelDeratingFactor"); } }
        }

        [Column(Storage = "_NonMetallicPipeChannelDeratingFactor", DbType = "Float")]
        public System.Nullable<double> NonMetallicPipeChannelDeratingFactor
        {
            get { return this._NonMetallicPipeChannelDeratingFactor; }
            set { if (this._NonMetallicPipeChannelDeratingFactor != value) { this.SendPropertyChanging(); this._NonMetallicPipeChannelDeratingFactor = value; this.SendPropertyChanged("NonMetallicPipeChannelDeratingFactor"); } }
        }

        [Column(Storage = "_IsValidForNonMetallicPipe", DbType = "Bit NOT NULL")]
        public bool IsValidForNonMetallicPipe
        {
            get { return this._IsValidForNonMetallicPipe; }
            set { if (this._IsValidForNonMetallicPipe != value) { this.SendPropertyChanging(); this._IsValidForNonMetallicPipe = value; this.SendPropertyChanged("IsValidForNonMetallicPipe"); } }
        }

        [Column(Storage = "_DescriptionShort", DbType = "VarChar(45) NOT NULL", CanBeNull = false)]
        public string DescriptionShort
        {
            get { return this._DescriptionShort; }
            set { if (this._DescriptionShort != value) { this.SendPropertyChanging(); this._DescriptionShort = value; this.SendPropertyChanged("DescriptionShort"); } }
        }

        [Column(Storage = "_MetallicPipeChannelDeratingFactorTop", DbType = "Float NOT NULL")]
        public double MetallicPipeChannelDeratingFactorTop
        {
            get { return this._MetallicPipeChannelDeratingFactorTop; }
            set { if (this._MetallicPipeChannelDeratingFactorTop != value) { this.SendPropertyChanging(); this._MetallicPipeChannelDeratingFactorTop = value; this.SendPropertyChanged("MetallicPipeChannelDeratingFactorTop"); } }
        }

        /// <summary>
        /// This is a NOT NULL Bit, so a new family starts as false until it is set.
        /// </summary>
        [Column(Storage = "_Deprecated", DbType = "Bit NOT NULL")]
        public bool Deprecated
        {
            get { return this._Deprecated; }
            set { if (this._Deprecated != value) { this.SendPropertyChanging(); this._Deprecated = value; this.SendPropertyChanged("Deprecated"); } }
        }

        /// <summary>
        /// ThisKey and OtherKey both name CableFamilyID, so this set holds each Cable row whose
        /// CableFamilyID equals this family's ID. With deferred loading, those rows are fetched the
        /// first time the set is enumerated.
        /// </summary>
        [Association(Name = "CableFamily_Cable", Storage = "_Cables_CableFamilyID", ThisKey = "CableFamilyID", OtherKey = "CableFamilyID")]
        public EntitySet<Cable> Cables_CableFamilyID
        {
            get { return this._Cables_CableFamilyID; }
            // Assign keeps the same EntitySet instance and swaps its contents, running detach for
            // each removed item and attach for each added one. The getter therefore returns the
            // set built in the constructor.
            set { this._Cables_CableFamilyID.Assign(value); }
        }

        /// <summary>
        /// This raises the family's PropertyChanging, with no PropertyChanged afterwards, and then
        /// points the child's CableFamily at this family so the child's side of the link matches
        /// the set.
        /// </summary>
        private void attach_Cables_CableFamilyID(Cable entity) { this.SendPropertyChanging(); entity.CableFamily = this; }

        /// <summary>
        /// This mirrors attach: after the changing notice it clears the child's CableFamily
        /// reference. What that does to the child's CableFamilyID depends on the child's own
        /// setter.
        /// </summary>
        private void detach_Cables_CableFamilyID(Cable entity) { this.SendPropertyChanging(); entity.CableFamily = null; }

        /// <summary>
        /// This set holds the certifications of this family, and GetCableFamilyCertification
        /// searches it.
        /// </summary>
        [Association(Name = "CableFamily_CableFamilyCertification", Storage = "_CableFamilyCertifications_CableFamilyID", ThisKey = "CableFamilyID", OtherKey = "CableFamilyID")]
        public EntitySet<CableFamilyCertification> CableFamilyCertifications_CableFamilyID
        {
            get { return this._CableFamilyCertifications_CableFamilyID; }
            set { this._CableFamilyCertifications_CableFamilyID.Assign(value); }
        }

        private void attach_CableFamilyCertifications_CableFamilyID(CableFamilyCertification entity) { this.SendPropertyChanging(); entity.CableFamily = this; }

        private void detach_CableFamilyCertifications_CableFamilyID(CableFamilyCertification entity) { this.SendPropertyChanging(); entity.CableFamily = null; }

        /// <summary>
        /// These compatibility rows are joined on CableFamilyID and use the same attach and detach
        /// pattern as the cables.
        /// </summary>
        [Association(Name = "CableFamily_CatalogPartCableFamilyCompatibility", Storage = "_CatalogPartCableFamilyCompatibilities_CableFamilyID", ThisKey = "CableFamilyID", OtherKey = "CableFamilyID")]
        public EntitySet<CatalogPartCableFamilyCompatibility> CatalogPartCableFamilyCompatibilities_CableFamilyID
        {
            get { return this._CatalogPartCableFamilyCompatibilities_CableFamilyID; }
            set { this._CatalogPartCableFamilyCompatibilities_CableFamilyID.Assign(value); }
        }

        private void attach_CatalogPartCableFamilyCompatibilities_CableFamilyID(CatalogPartCableFamilyCompatibility entity) { this.SendPropertyChanging(); entity.CableFamily = this; }

        private void detach_CatalogPartCableFamilyCompatibilities_CableFamilyID(CatalogPartCableFamilyCompatibility entity) { this.SendPropertyChanging(); entity.CableFamily = null; }

        /// <summary>
        /// These are the Compatibility rows of this family, with the same attach and detach pair.
        /// </summary>
        [Association(Name = "CableFamily_Compatibility", Storage = "_Compatibilities_CableFamilyID", ThisKey = "CableFamilyID", OtherKey = "CableFamilyID")]
        public EntitySet<Compatibility> Compatibilities_CableFamilyID
        {
            get { return this._Compatibilities_CableFamilyID; }
            set { this._Compatibilities_CableFamilyID.Assign(value); }
        }

        private void attach_Compatibilities_CableFamilyID(Compatibility entity) { this.SendPropertyChanging(); entity.CableFamily = this; }

        private void detach_Compatibilities_CableFamilyID(Compatibility entity) { this.SendPropertyChanging(); entity.CableFamily = null; }

        #region This part is manually maintained, not code generated
        /// <summary>
        /// This is true for any ID between the two e_CableFamily values, both ends included. The
        /// result rests on how that enum numbers families, and an ID falling anywhere in that span
        /// counts.
        /// </summary>
        public bool IsTEKorHTEK
        {
            // Casting the enum members to int lets them be compared with the stored key, so no
            // database access is needed.
            get { return CableFamilyID >= (int)e_CableFamily.TEK_2C_BN && CableFamilyID <= (int)e_CableFamily.HTEK_3C_BNOJ; }
        }

        /// <summary>
        /// The certification of this family whose compatibility rows match the circuit's electrical
        /// standards class, division or zone, and group; null IDs on both sides count as equal. When
        /// several match, the organics-exposure certification is left out for families with the FOJ
        /// option.
        /// </summary>
        public CableFamilyCertification GetCableFamilyCertification(Circuit circuit)
        {
            // This filter runs in memory over the EntitySet: a certification qualifies when any
            // one of its compatibility rows matches all three IDs. The class ID is compared with
            // ==, while division-or-zone and group use the static object.Equals, so two nulls
            // match but null against a value does not. ToList fixes the result, so Count and the
            // later search see the same items.
            var certifications = CableFamilyCertifications_CableFamilyID
                .Where(cfc => cfc.CableFamilyCertificationCompatibilities_CableFamilyCertificationID.Any(cfcc =>
                    cfcc.ElectricalStandardsClassID == circuit.ElectricalStandardsClassID
                    && Equals(cfcc.ElectricalStandardsDivisionOrZoneID, circuit.ElectricalStandardsDivisionOrZoneID)
                    && Equals(cfcc.ElectricalStandardsGroupID, circuit.ElectricalStandardsGroupID)))
                .ToList();

            // One match is returned as it is, and no match returns null. Two matches on an FOJ
            // family, one of which allows organics exposure, leave only the other, which is
            // returned. A family without FOJ keeps every match, so two or more matches make
            // SingleOrDefault throw InvalidOperationException, as do two non-organics matches on
            // an FOJ family.
            return certifications.Count > 1
                ? certifications.SingleOrDefault(cfc => !HasOptionFOJ || !cfc.IsOrganicsExposureAllowed)
                : certifications.SingleOrDefault();
        }
        #endregion
    }
}
