/*
 * Domain objects for reference and project data, each raising change notifications through the
 * DataObjectsPropertyEvents base. Most classes can be built in two ways. A storage model
 * constructor copies straight into the backing fields, so no notifications fire. An import/export
 * model constructor runs the setters with PropertyChangeEventsEnabled switched off, then back on.
 * Lookup types map their integer key to an enum and translate their stored name through the
 * ExternalMessages resources. AvailableComponent and BillOfMaterialsEntry keep a stored foreign
 * key from the model until the linked object is attached by an internal Set method; after that the
 * key is read from that object.
 */
namespace Galvinia.Common.DomainObjects.DataObjects
{
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using Galvinia.Common.DomainObjects.Attributes;
    using Galvinia.Common.DomainObjects.Interfaces;
    using Galvinia.Common.Base.Units;
    using Galvinia.Common.Base;
    using Resources;
    
    /// <summary>
    /// Reference entry for an aluminum tape option, holding an integer key, a name stored as a
    /// resource key, a width and a program-select flag. The key is also exposed as
    /// IKeyEntity&lt;int&gt;.ID and, through EnumValue, as e_AluminumTape.
    /// </summary>
    public class AluminumTape : DataObjectsPropertyEvents<AluminumTape>, IKeyEntity<int>, IKeyEntity
    {
        /// <summary>
        /// Derived on every read from AluminumTapeID through ToEnumOrDefault, with no explicit
        /// fallback argument, unlike AnalysisType, which passes Undefined. Nothing is cached, so it
        /// follows any later change of the ID.
        /// </summary>
        public Galvinia.Common.Base.e_AluminumTape EnumValue => this.AluminumTapeID.ToEnumOrDefault<Galvinia.Common.Base.e_AluminumTape>();
    
        #region Constructors.
    
        /// <summary>
        /// Leaves the ID at 0, the name null and both flags false; Projects_AluminumTapeID is
        /// already an empty list from its field initializer.
        /// </summary>
        public AluminumTape(){}
    
        /// <summary>
        /// A null model yields null here instead of reaching the constructor below, which
        /// dereferences its argument without a check.
        /// </summary>
        public static AluminumTape CreateFromModel(Galvinia.Common.DomainObjects.DataModels.Reference.AluminumTapeModel other)
        {
            if (other != null)
            {
                return new AluminumTape(other);
            }
            return null;
        }
    
        /// <summary>
        /// Copies the model straight into the backing fields, bypassing the setters, so loading
        /// from storage makes no SendPropertyChanging or SendPropertyChanged calls. The name is
        /// stored raw and is translated only when AluminumTapeName is read.
        /// </summary>
        public AluminumTape(Galvinia.Common.DomainObjects.DataModels.Reference.AluminumTapeModel other)
        {
            this._AluminumTapeID = other.AluminumTapeID;
            this._AluminumTapeName = other.AluminumTapeName;
            this._ProgramSelect = other.ProgramSelect;
            this._TapeWidth = other.TapeWidth;
        }
    
        #endregion
        
        #region Properties.
    
        private int _AluminumTapeID;
        /// <summary>
        /// The key of this entry; EnumValue and ID are both computed from it on each read.
        /// </summary>
        public int AluminumTapeID
        {
            get
            {
                return this._AluminumTapeID;
            }
            set
            {
                // Every setter in this document follows the same order: it returns early when the
                // value is unchanged, calls SendPropertyChanging while the old value is still
                // stored, writes the field, then calls SendPropertyChanged with the name.
                // Assigning the current value again therefore raises nothing.
                if (this._AluminumTapeID != value)
                {
                    var eventsEnabled = this.PropertyChangeEventsEnabled;
                    this.SendPropertyChanging();
                    this._AluminumTapeID = value;
                    this.SendPropertyChanged("AluminumTapeID");
                    if (eventsEnabled){}
                }
            }
        }
    
        private string _AluminumTapeName;
        public string AluminumTapeName
        {
            get
            {
                // The null test keeps the resource lookup from running on a null key, since
                // ResourceManager.GetString throws ArgumentNullException for null; a null name is
                // returned as it is.
                if (_AluminumTapeName == null)
                {
                    return _AluminumTapeName;
                }
                else
                {
                    // The stored value is used as a resource key. GetString returns null when no
                    // entry exists, and the ?? then falls back to the raw text. A stored key with
                    // a matching resource reads back translated for the current UI culture, while
                    // a string with no entry reads back unchanged.
                    return ExternalMessages.ResourceManager.GetString(_AluminumTapeName) ?? _AluminumTapeName;
                }
            }
            set
            {
                // The comparison is against the raw stored key, not the translated text the getter
                // returns. Writing back a value read from the getter therefore stores the
                // translated text as the new key.
                if (this._AluminumTapeName != value)
                {
                    var eventsEnabled = this.PropertyChangeEventsEnabled;
                    this.SendPropertyChanging();
                    this._AluminumTapeName = value;
                    this.SendPropertyChanged("AluminumTapeName");
                    if (eventsEnabled){}
                }
            }
        }
    
        private int _TapeWidth;
        public int TapeWidth
        {
            get
            {
                return this._TapeWidth;
            }
            set
            {
                if (this._TapeWidth != value)
                {
                    var eventsEnabled = this.PropertyChangeEventsEnabled;
                    this.SendPropertyChanging();
                    this._TapeWidth = value;
                    this.SendPropertyChanged("TapeWidth");
                    if (eventsEnabled){}
                }
            }
        }
    
        private bool _ProgramSelect;
        public bool ProgramSelect
        {
            get
            {
                return this._ProgramSelect;
            }
            set
            {
                if (this._ProgramSelect != value)
                {
                    var eventsEnabled = this.PropertyChangeEventsEnabled;
                    this.SendPropertyChanging();
                    this._ProgramSelect = value;
                    this.SendPropertyChanged("ProgramSelect");
                    if (eventsEnabled){}
                }
            }
        }
    
        #endregion
    
        #region Associations.

        /// <summary>
        /// Names of the data properties; the entries spell the same strings that the setters above
        /// pass to SendPropertyChanged.
        /// </summary>
        public enum PropertyMembers
        {
            AluminumTapeID,
            AluminumTapeName,
            TapeWidth,
            ProgramSelect
        }
    
        /// <summary>
        /// Projects that reference this tape. The setter replaces the whole list, null included,
        /// without raising any notification.
        /// </summary>
        public List<Project> Projects_AluminumTapeID
        {
            get
            {
                return this._Projects_AluminumTapeID;
            }
            set
            {
                this._Projects_AluminumTapeID = value;
            }
        }
    
        /// <summary>
        /// Initialized here, so the getter returns an empty list rather than null until something
        /// assigns a different value.
        /// </summary>
        private List<Project> _Projects_AluminumTapeID = new List<Project>();
        
        /// <summary>
        /// Calls SendPropertyChanging on this object, then points the project's AluminumTape back
        /// at this tape. It does not add the project to Projects_AluminumTapeID.
        /// </summary>
        private void attach_Projects_AluminumTapeID(Project entity)
        {
            this.SendPropertyChanging();
            entity.AluminumTape = this;
        }
        
        /// <summary>
        /// Clears the project's back-reference after SendPropertyChanging; like attach, it leaves
        /// Projects_AluminumTapeID as it was.
        /// </summary>
        private void detach_Projects_AluminumTapeID(Project entity)
        {
            this.SendPropertyChanging();
            entity.AluminumTape = null;
        }

        #endregion

        #region IKeyEntity<int>

        /// <summary>
        /// Read-only key for IKeyEntity&lt;int&gt;; changing the key goes through AluminumTapeID,
        /// so its notifications still fire.
        /// </summary>
        public int ID { get { return this.AluminumTapeID; } }

        #endregion
    }
    
    public partial class AnalysisType : DataObjectsPropertyEvents<AnalysisType>, IEquatable<AnalysisType>, IKeyEntity<int>, IKeyEntity
    {
        /// <summary>
        /// Undefined is the fallback argument passed to ToEnumOrDefault. Whenever that value comes
        /// back, every Is... flag below reads false, because none of them tests for Undefined.
        /// </summary>
        public Galvinia.Common.Base.e_AnalysisType EnumValue => this.AnalysisTypeID.ToEnumOrDefault<Galvinia.Common.Base.e_AnalysisType>(Galvinia.Common.Base.e_AnalysisType.Undefined);

        /// <summary>
        /// Tests EnumValue against HeatUp and CoolDown through ValueIn; the next two flags test
        /// each of those values on its own.
        /// </summary>
        public bool IsHeatUpOrCoolDown => EnumValue.ValueIn(e_AnalysisType.HeatUp, e_AnalysisType.CoolDown);
        public bool IsHeatUp => EnumValue == Galvinia.Common.Base.e_AnalysisType.HeatUp;
        public bool IsCoolDown => EnumValue == Galvinia.Common.Base.e_AnalysisType.CoolDown;

        public bool IsDoubleLayerInsulation => EnumValue == Galvinia.Common.Base.e_AnalysisType.DoubleLayerInsulation;

        /// <summary>
        /// Equality is by key only: two instances with the same AnalysisTypeID but different names
        /// or IsActive values are equal.
        /// </summary>
        public bool Equals(AnalysisType other)
        {
            return this.AnalysisTypeID == other.AnalysisTypeID;
        }

        /// <summary>
        /// The null-conditional access turns a null operand into a null int?. Two nulls compare
        /// equal. A null and an instance with ID 0 do not, because a null int? never equals 0. Two
        /// separate objects that both have ID 3 compare equal.
        /// </summary>
        public static bool operator == (AnalysisType obj1, AnalysisType obj2)
        {
            return obj1?.AnalysisTypeID == obj2?.AnalysisTypeID;
        }

        /// <summary>
        /// Uses the same lifted int? comparison as ==, so its result is always the exact negation
        /// of ==.
        /// </summary>
        public static bool operator !=(AnalysisType obj1, AnalysisType obj2)
        {
            return obj1?.AnalysisTypeID != obj2?.AnalysisTypeID;
        }
        
        #region Constructors.
    
        public AnalysisType(){}
    
        /// <summary>
        /// Returns null for a null model, so optional references can be mapped without a check by
        /// the caller.
        /// </summary>
        public static AnalysisType CreateFromModel(Galvinia.Common.DomainObjects.DataModels.Reference.AnalysisTypeModel other)
        {
            if (other != null)
            {
                return new AnalysisType(other);
            }
            return null;
        }
    
        /// <summary>
        /// Fills the backing fields directly, so loading from storage raises no change
        /// notifications.
        /// </summary>
        public AnalysisType(Galvinia.Common.DomainObjects.DataModels.Reference.AnalysisTypeModel other)
        {
            this._AnalysisTypeID = other.AnalysisTypeID;
            this._AnalysisTypeName = other.AnalysisTypeName;
            this._IsActive = other.IsActive;
        }
    
        #endregion
        
        #region Properties.
    
        private int _AnalysisTypeID;
        /// <summary>
        /// Key of the analysis type; EnumValue, the Is... flags, equality and ID all derive from
        /// it.
        /// </summary>
        public int AnalysisTypeID
        {
            get
            {
                return this._AnalysisTypeID;
            }
            set
            {
                if (this._AnalysisTypeID != value)
                {
                    var eventsEnabled = this.PropertyChangeEventsEnabled;
                    this.SendPropertyChanging();
                    this._AnalysisTypeID = value;
                    this.SendPropertyChanged("AnalysisTypeID");
                    if (eventsEnabled){}
                }
            }
        }
    
        private string _AnalysisTypeName;
        public string AnalysisTypeName
        {
            get
            {
                // Same resource-key translation as AluminumTapeName: a null name skips the lookup,
                // and a key with no resource entry comes back unchanged.
                if (_AnalysisTypeName == null)
                {
                    return _AnalysisTypeName;
                }
                else
                {
                    return ExternalMessages.ResourceManager.GetString(_AnalysisTypeName) ?? _AnalysisTypeName;
                }
            }
            set
            {
                // Compared against the raw key, so assigning the translated text read from the
                // getter replaces the key with that text.
                if (this._AnalysisTypeName != value)
                {
                    var eventsEnabled = this.PropertyChangeEventsEnabled;
                    this.SendPropertyChanging();
                    this._AnalysisTypeName = value;
                    this.SendPropertyChanged("AnalysisTypeName");
                    if (eventsEnabled){}
                }
            }
        }
    
        private bool _IsActive;
        public bool IsActive
        {
            get
            {
                return this._IsActive;
            }
            set
            {
                if (this._IsActive != value)
                {
                    var eventsEnabled = this.PropertyChangeEventsEnabled;
                    this.SendPropertyChanging();
                    this._IsActive = value;
                    this.SendPropertyChanged("IsActive");
                    if (eventsEnabled){}
                }
            }
        }
    
        #endregion
    
        #region Associations.

        /// <summary>
        /// Names of the data properties, spelled as the setters pass them to SendPropertyChanged.
        /// </summary>
        public enum PropertyMembers
        {
            AnalysisTypeID,
            AnalysisTypeName,
            IsActive
        }
    
        /// <summary>
        /// Circuits that use this analysis type. The setter swaps in any list, null included, with
        /// no notification.
        /// </summary>
        public List<Circuit> Circuits_AnalysisTypeID
        {
            get
            {
                return this._Circuits_AnalysisTypeID;
            }
            set
            {
                this._Circuits_AnalysisTypeID = value;
            }
        }
    
        private List<Circuit> _Circuits_AnalysisTypeID = new List<Circuit>();
        
        /// <summary>
        /// Points the circuit's AnalysisType at this object after SendPropertyChanging; membership
        /// in Circuits_AnalysisTypeID is not changed.
        /// </summary>
        private void attach_Circuits_AnalysisTypeID(Circuit entity)
        {
            this.SendPropertyChanging();
            entity.AnalysisType = this;
        }
        
        /// <summary>
        /// Clears the circuit's AnalysisType; the collection is again left untouched.
        /// </summary>
        private void detach_Circuits_AnalysisTypeID(Circuit entity)
        {
            this.SendPropertyChanging();
            entity.AnalysisType = null;
        }

        #endregion

        #region IKeyEntity<int>

        /// <summary>
        /// Read-only IKeyEntity&lt;int&gt; key mirroring AnalysisTypeID.
        /// </summary>
        public int ID { get { return this.AnalysisTypeID; } }

        #endregion
    }
    
    /// <summary>
    /// A selectable catalog part offered in a component field, with an ordinal position and a
    /// parallel flag, tied to a project through ProjectID.
    /// </summary>
    public class AvailableComponent : DataObjectsPropertyEvents<AvailableComponent>
    {
        /// <summary>
        /// Builds the object from import data and resolves its references against project and
        /// shared reference data. The import's part and component field keys are only used for
        /// lookups. If no matching field exists, ComponentField stays null and ComponentFieldID
        /// reads 0, because _componentFieldID is never set on this path. ProjectID stays
        /// Guid.Empty.
        /// </summary>
        public AvailableComponent(Galvinia.Common.ImportExportObjects.Models.AvailableComponent component, Galvinia.Common.DomainObjects.DataStores.IReferenceDataStore dataStore, ProjectConfiguration projectConfig)
        {
            // Events are off while the setters run, so the import raises no notifications; they
            // are switched back on at the end.
            this.PropertyChangeEventsEnabled = false;
            
            this.AvailableComponentID = component.AvailableComponentID;
            this.IsParallel = component.IsParallel;
            this.Ordinal = component.Ordinal;

            this.SelectableCatalogPartID = component.SelectableCatalogPartID;

            // Project-specific parts win: the project configuration is searched first, and the
            // data store defaults only when it holds no part with that ID. If neither has one,
            // SelectableCatalogPart is null.
            this.SelectableCatalogPart = projectConfig.SelectableCatalogParts.FirstOrDefault(scp => scp.SelectableCatalogPartID == component.SelectableCatalogPartID) ?? dataStore.DefaultSelectableCatalogParts.FirstOrDefault(dscp => dscp.SelectableCatalogPartID == component.SelectableCatalogPartID);
            this.ComponentField = dataStore.ComponentFieldTypes.FirstOrDefault(cf => cf.ComponentFieldID == component.ComponentFieldID);

            this.PropertyChangeEventsEnabled = true;
        }

        /// <summary>
        /// Reads the catalog number of the linked part, so SelectableCatalogPart has to be set.
        /// After the model constructor alone it is not set; SetSelectableCatalogPart has to run
        /// first.
        /// </summary>
        public string DisplayName => this.SelectableCatalogPart.CatalogNumber;
    
        #region Constructors.
    
        public AvailableComponent(){}
    
        public static AvailableComponent CreateFromModel(Galvinia.Common.DomainObjects.DataModels.Project.AvailableComponentModel other)
        {
            if (other != null)
            {
                return new AvailableComponent(other);
            }
            return null;
        }
    
        /// <summary>
        /// Storage path: the keys go into backing fields, and the linked objects stay null until
        /// SetComponentField and SetSelectableCatalogPart attach them.
        /// </summary>
        public AvailableComponent(Galvinia.Common.DomainObjects.DataModels.Project.AvailableComponentModel other)
        {
            this._AvailableComponentID = other.AvailableComponentID;
            this._componentFieldID = other.ComponentFieldID;
            this._IsParallel = other.IsParallel;
            this._Ordinal = other.Ordinal;
            this._projectID = other.ProjectID;
            // A model with no part ID is stored as Guid.Empty, because this property is not
            // nullable.
            this._SelectableCatalogPartID = other.SelectableCatalogPartID ?? Guid.Empty;
        }
    
        #endregion
        
        #region Dummy Properties.
        /// <summary>
        /// Set only by the model constructor; there is no setter.
        /// </summary>
        private Guid _projectID;
        public Guid ProjectID
        {
            get
            {
                return this._projectID;
            }
        }

        /// <summary>
        /// Key taken from the storage model, read only when no ComponentField object is linked.
        /// </summary>
        private int _componentFieldID;
        public int ComponentFieldID
        {
            get
            {
                // Prefers the linked field's key and falls back to the one stored from the model.
                // A model with ComponentFieldID 7 reads 7 until SetComponentField attaches a field
                // with ID 9; it then reads 9, and reads 7 again if the field is set back to null.
                return ComponentField?.ComponentFieldID ?? _componentFieldID;
            }
        }

        /// <summary>
        /// Writes the backing field directly, so linking after load raises no notifications, unlike
        /// assigning ComponentField.
        /// </summary>
        internal void SetComponentField (ComponentField componentField)
        {
            _ComponentField = componentField;
        }

        /// <summary>
        /// Links the part without notifications and leaves SelectableCatalogPartID as it was, even
        /// if the part carries a different ID.
        /// </summary>
        internal void SetSelectableCatalogPart(SelectableCatalogPart selectableCatalogPart)
        {
            _SelectableCatalogPart = selectableCatalogPart;
        }
        #endregion
    
        #region Properties.
        private Guid _SelectableCatalogPartID;
        public Guid SelectableCatalogPartID
        {
            get
            {
                return this._SelectableCatalogPartID;
            }
            set
            {
                if (this._SelectableCatalogPartID != value)
                {
                    var eventsEnabled = this.PropertyChangeEventsEnabled;
                    this.SendPropertyChanging();
                    this._SelectableCatalogPartID = value;
                    // The notification name here is "CatalogPartID" rather than the property's own
                    // name, so listeners that match on the string must use that spelling.
                    this.SendPropertyChanged("CatalogPartID");
                    if (eventsEnabled){}
                }
            }
        }

        private Guid _AvailableComponentID;
        public Guid AvailableComponentID
        {
            get
            {
                return this._AvailableComponentID;
            }
            set
            {
                if (this._AvailableComponentID != value)
                {
                    var eventsEnabled = this.PropertyChangeEventsEnabled;
                    this.SendPropertyChanging();
                    this._AvailableComponentID = value;
                    this.SendPropertyChanged("AvailableComponentID");
                    if (eventsEnabled){}
                }
            }
        }

        private bool _IsParallel;
        public bool IsParallel
        {
            get
            {
                return this._IsParallel;
            }
            set
            {
                if (this._IsParallel != value)
                {
                    var eventsEnabled = this.PropertyChangeEventsEnabled;
                    this.SendPropertyChanging();
                    this._IsParallel = value;
                    this.SendPropertyChanged("IsParallel");
                    if (eventsEnabled){}
                }
            }
        }
    
        private ComponentField _ComponentField;
        public ComponentField ComponentField
        {
            get
            {
                return this._ComponentField;
            }
            set
            {
                // Setting a new field through this setter notifies as "ComponentField";
                // ComponentFieldID changes with it but raises nothing of its own.
                if (this._ComponentField != value)
                {
                    var eventsEnabled = this.PropertyChangeEventsEnabled;
                    this.SendPropertyChanging();
                    this._ComponentField = value;
                    this.SendPropertyChanged("ComponentField");
                    if (eventsEnabled){}
                }
            }
        }

        private SelectableCatalogPart _SelectableCatalogPart;
        [Parent]
        public SelectableCatalogPart SelectableCatalogPart 
        {
            get
            {
                return this._SelectableCatalogPart;
            }
            set
            {
                if (this._SelectableCatalogPart != value)
                {
                    var eventsEnabled = this.PropertyChangeEventsEnabled;
                    this.SendPropertyChanging();
                    this._SelectableCatalogPart = value;
                    // Raised as "CatalogPart", the name listed for this property in
                    // PropertyMembers.
                    this.SendPropertyChanged("CatalogPart");
                    if (eventsEnabled){}
                }
            }
        }

        private int _Ordinal;
        public int Ordinal
        {
            get
            {
                return this._Ordinal;
            }
            set
            {
                if (this._Ordinal != value)
                {
                    var eventsEnabled = this.PropertyChangeEventsEnabled;
                    this.SendPropertyChanging();
                    this._Ordinal = value;
                    this.SendPropertyChanged("Ordinal");
                    if (eventsEnabled){}
                }
            }
        }
    
        #endregion
    
        #region Associations.

        /// <summary>
        /// ComponentFieldID is listed even though it has no setter and never raises a notification
        /// by itself.
        /// </summary>
        public enum PropertyMembers
        {
            IsParallel,
            ComponentFieldID,
            ComponentField,
            CatalogPart,
            Ordinal,
            AvailableComponentID
        }

        #endregion
    }
    
    /// <summary>
    /// A bill-of-materials line whose part data is free text, with no segment or part link. Unlike
    /// BillOfMaterialsEntry, its ItemNumber is nullable and it carries a ProjectID.
    /// </summary>
    public class BillOfMaterialsCustomEntry : DataObjectsPropertyEvents<BillOfMaterialsCustomEntry>
    {
        #region Constructors.
    
        public BillOfMaterialsCustomEntry(){}
    
        /// <summary>
        /// Import path: the setters run with events off, then events are switched back on.
        /// ProjectID is not mapped from the import model and stays Guid.Empty.
        /// </summary>
        public BillOfMaterialsCustomEntry(Galvinia.Common.ImportExportObjects.Models.BillOfMaterialsCustomEntry bom)
        {
            this.PropertyChangeEventsEnabled = false;
            
            this.BillOfMaterialsCustomEntryID = bom.BillOfMaterialsCustomEntryID;
            this.CatalogNumber = bom.CatalogNumber;
            this.Comment = bom.Comment;
            this.Description = bom.Description;
            this.ItemNumber = bom.ItemNumber;
            this.PartNumber = bom.PartNumber;
            this.Unit = bom.Unit;

            this.PropertyChangeEventsEnabled = true;
        }
    
        public static BillOfMaterialsCustomEntry CreateFromModel(Galvinia.Common.DomainObjects.DataModels.Project.BillOfMaterialsCustomEntryModel other)
        {
            if (other != null)
            {
                return new BillOfMaterialsCustomEntry(other);
            }
            return null;
        }
    
        /// <summary>
        /// Storage path: copies into backing fields without notifications, and is the only place
        /// ProjectID gets a value.
        /// </summary>
        public BillOfMaterialsCustomEntry(Galvinia.Common.DomainObjects.DataModels.Project.BillOfMaterialsCustomEntryModel other)
        {
            this._BillOfMaterialsCustomEntryID = other.BillOfMaterialsCustomEntryID;
            this._CatalogNumber = other.CatalogNumber;
            this._Comment = other.Comment;
            this._Description = other.Description;
            this._ItemNumber = other.ItemNumber;
            this._PartNumber = other.PartNumber;
            this._projectID = other.ProjectID;
            this._Unit = other.Unit;
        }
    
        #endregion
        
        #region Dummy Properties.
        private Guid _projectID;
        public Guid ProjectID
        {
            get
            {
                return this._projectID;
            }
        }
        #endregion
    
        #region Properties.
    
        private Guid _BillOfMaterialsCustomEntryID;
        public Guid BillOfMaterialsCustomEntryID
        {
            get
            {
                return this._BillOfMaterialsCustomEntryID;
            }
            set
            {
                if (this._BillOfMaterialsCustomEntryID != value)
                {
                    var eventsEnabled = this.PropertyChangeEventsEnabled;
                    this.SendPropertyChanging();
                    this._BillOfMaterialsCustomEntryID = value;
                    this.SendPropertyChanged("BillOfMaterialsCustomEntryID");
                    if (eventsEnabled){}
                }
            }
        }
    
        /// <summary>
        /// Nullable, so an entry can have no item number; the != check on int? counts a change
        /// between null and any number as a change.
        /// </summary>
        private Nullable<int> _ItemNumber;
        public Nullable<int> ItemNumber
        {
            get
            {
                return this._ItemNumber;
            }
            set
            {
                if (this._ItemNumber != value)
                {
                    var eventsEnabled = this.PropertyChangeEventsEnabled;
                    this.SendPropertyChanging();
                    this._ItemNumber = value;
                    this.SendPropertyChanged("ItemNumber");
                    if (eventsEnabled){}
                }
            }
        }
    
        private string _PartNumber;
        public string PartNumber
        {
            get
            {
                return this._PartNumber;
            }
            set
            {
                if (this._PartNumber != value)
                {
                    var eventsEnabled = this.PropertyChangeEventsEnabled;
                    this.SendPropertyChanging();
                    this._PartNumber = value;
                    this.SendPropertyChanged("PartNumber");
                    if (eventsEnabled){}
                }
            }
        }
    
        private string _Description;
        public string Description
        {
            get
            {
                return this._Description;
            }
            set
            {
                if (this._Description != value)
                {
                    var eventsEnabled = this.PropertyChangeEventsEnabled;
                    this.SendPropertyChanging();
                    this._Description = value;
                    this.SendPropertyChanged("Description");
                    if (eventsEnabled){}
                }
            }
        }
    
        private string _Unit;
        public string Unit
        {
            get
            {
                return this._Unit;
            }
            set
            {
                if (this._Unit != value)
                {
                    var eventsEnabled = this.PropertyChangeEventsEnabled;
                    this.SendPropertyChanging();
                    this._Unit = value;
                    this.SendPropertyChanged("Unit");
                    if (eventsEnabled){}
                }
            }
        }
    
        private string _Comment;
        public string Comment
        {
            get
            {
                return this._Comment;
            }
            set
            {
                if (this._Comment != value)
                {
                    var eventsEnabled = this.PropertyChangeEventsEnabled;
                    this.SendPropertyChanging();
                    this._Comment = value;
                    this.SendPropertyChanged("Comment");
                    if (eventsEnabled){}
                }
            }
        }
    
        private string _CatalogNumber;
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
                    var eventsEnabled = this.PropertyChangeEventsEnabled;
                    this.SendPropertyChanging();
                    this._CatalogNumber = value;
                    this.SendPropertyChanged("CatalogNumber");
                    if (eventsEnabled){}
                }
            }
        }
    
        #endregion
    
        #region Associations.

        public enum PropertyMembers
        {
            BillOfMaterialsCustomEntryID,
            ItemNumber,
            PartNumber,
            Description,
            Unit,
            Comment,
            CatalogNumber
        }

        #endregion
    }
    
    /// <summary>
    /// One bill-of-materials line owned by a Segment. It can be built from a selectable catalog
    /// part, a catalog part or a cable part, or loaded from storage or import data.
    /// </summary>
    public class BillOfMaterialsEntry : DataObjectsPropertyEvents<BillOfMaterialsEntry>, ICircuitStatus, IBoMEntry, ICircuitEntity, IKeyEntity<Guid>, IKeyEntity
    {
        /// <summary>
        /// Length limit used only when a short description has to be derived from the full
        /// description of a SelectableCatalogPart.
        /// </summary>
        private const int MAX_SHORT_DESCRIPTION_LENGTH = 100;

        #region Constructors.
    
        /// <summary>
        /// Gives each new entry a fresh key through the setter; every other field keeps its
        /// default.
        /// </summary>
        public BillOfMaterialsEntry()
        {
            this.BillOfMaterialsEntryID = Guid.NewGuid();
        }
    
        /// <summary>
        /// Import path: the text and quantity fields go through the setters with events off.
        /// CatalogPartID and CablePartID are plain auto-properties, so assigning them after events
        /// are back on raises nothing either. No segment is linked here.
        /// </summary>
        public BillOfMaterialsEntry(Galvinia.Common.ImportExportObjects.Models.BillOfMaterialsEntry bome)
        {
            this.PropertyChangeEventsEnabled = false;
            
            this.BillOfMaterialsEntryID = bome.BillOfMaterialsEntryID;
            this.ItemNumber = bome.ItemNumber;
            this.PartNumber = bome.PartNumber;
            this.Description = bome.Description;
            this.DescriptionShort = bome.DescriptionShort;
            this.Quantity = bome.Quantity;
            this.Unit = bome.Unit;
            this.Comment = bome.Comment;
            this.CatalogNumber = bome.CatalogNumber;

            this.PropertyChangeEventsEnabled = true;

            this.CatalogPartID = bome.CatalogPartID;
            this.CablePartID = bome.CablePartID;
        }
    
        /// <summary>
        /// Common base for the part-based constructors. Events stay enabled, so every assignment
        /// goes through the notification path. oSegment must be non-null, since its entry
        /// collection is read immediately.
        /// </summary>
        private BillOfMaterialsEntry(double dQuantity, string UnitSymbol, Segment oSegment)
        {
            this.BillOfMaterialsEntryID = Guid.NewGuid();
            this.Quantity = dQuantity;
            this.Unit = UnitSymbol;
            this.Segment = oSegment;
            // The item number is one past the entries the segment already holds: a segment with 3
            // entries gives this entry 4. The constructor does not add the entry to that
            // collection itself.
            this.ItemNumber = oSegment.BillOfMaterialsEntries.Count() + 1;
        }

        public BillOfMaterialsEntry(double dQuantity, string UnitSymbol, SelectableCatalogPart oCatalogPart, Segment oSegment) : this(dQuantity, UnitSymbol, oSegment)
        {
            this.CatalogNumber = oCatalogPart.CatalogNumber;
            this.CatalogPartID = oCatalogPart.CatalogPartID;
            this.PartNumber = oCatalogPart.PartNumber;
            this.Description = oCatalogPart.Description;
            // Short description fallback: first the part's own value, then the underlying
            // CatalogPart's, then the full description through TruncateWithEllipsis with the
            // 100-character limit. The ?? chain skips only null, so an empty short description is
            // kept as it is.
            this.DescriptionShort = oCatalogPart.DescriptionShort ?? oCatalogPart.CatalogPart?.DescriptionShort ?? oCatalogPart.Description.TruncateWithEllipsis(MAX_SHORT_DESCRIPTION_LENGTH);
        }
    
        /// <summary>
        /// Same as the selectable-part overload, but DescriptionShort is copied with no fallback,
        /// so a null stays null.
        /// </summary>
        public BillOfMaterialsEntry(double dQuantity, string UnitSymbol, CatalogPart oCatalogPart, Segment oSegment) : this(dQuantity, UnitSymbol, oSegment)
        {
            this.CatalogNumber = oCatalogPart.CatalogNumber;
            this.CatalogPartID = oCatalogPart.CatalogPartID;
            this.PartNumber = oCatalogPart.PartNumber;
            this.Description = oCatalogPart.Description;
            this.DescriptionShort = oCatalogPart.DescriptionShort;
        }

        /// <summary>
        /// Entry for a cable sold by length: the quantity is the length, and the unit symbol is the
        /// base length unit of the segment's unit system. Both descriptions come from the cable
        /// family, not from the part.
        /// </summary>
        public BillOfMaterialsEntry(CablePart oCablePart, double dQuantity, Segment oSegment) : this(dQuantity, UnitUtilities.GetUnitSymbol(UnitType.Length, oSegment.Unit.GetUnitSystem(), UnitScale.Base), oSegment)
        {
            this.CatalogNumber = oCablePart.CatalogNumber;
            this.CablePartID = oCablePart.CablePartID;
            this.PartNumber = oCablePart.PartNumber;
            this.Description = oCablePart.Cable.CableFamily.Description;
            this.DescriptionShort = oCablePart.Cable.CableFamily.DescriptionShort;
        }

        /// <summary>
        /// Single-item cable entry with quantity 1 and the CatalogPartCount unit. With an MIQ
        /// heater, the heater's part number replaces the cable part's and a cold lead comment is
        /// set. Without one, PartNumber comes from the cable part and Comment stays null.
        /// </summary>
        public BillOfMaterialsEntry(CablePart oCablePart, DesignMIQHeater miqHeater, Segment oSegment) : 
            this(1, UnitUtilities.GetUnitSymbol(UnitType.CatalogPartCount, oSegment.Unit.GetUnitSystem()), oSegment)
        {
            this.CatalogNumber = oCablePart.CatalogNumber;
            this.CablePartID = oCablePart.CablePartID;
            this.PartNumber = miqHeater != null ? miqHeater.PartNumber : oCablePart.PartNumber;
            this.Description = oCablePart.Cable.CableFamily.Description;
            this.DescriptionShort = oCablePart.Cable.CableFamily.DescriptionShort;

            if (miqHeater != null)
            {
                // Looks only at the first design segment's cold lead length, and First() throws if
                // the heater has none. A standard length gives an empty comment; any other gives
                // the warning text from ExternalMessages.
                this.Comment = miqHeater.DesignSegments.First().Segment.Connection.ConnectionMIQSpecification.MIQColdLeadLength.IsStandardOption ? String.Empty : ExternalMessages.DB_ConnectionMIQSpecification_Note_NonStandardColdLead_Length_Warning;
            }
        }

        /// <summary>
        /// Like the MIQ overload, but the caller supplies the part number and no comment is set.
        /// </summary>
        public BillOfMaterialsEntry(CablePart oCablePart, string partNumber, Segment oSegment) : 
            this(1, UnitUtilities.GetUnitSymbol(UnitType.CatalogPartCount, oSegment.Unit.GetUnitSystem()), oSegment)
        {
            this.CatalogNumber = oCablePart.CatalogNumber;
            this.CablePartID = oCablePart.CablePartID;
            this.PartNumber = partNumber;
            this.Description = oCablePart.Cable.CableFamily.Description;
            this.DescriptionShort = oCablePart.Cable.CableFamily.DescriptionShort;
        }
    
        public static BillOfMaterialsEntry CreateFromModel(Galvinia.Common.DomainObjects.DataModels.Project.BillOfMaterialsEntryModel other)
        {
            if (other != null)
            {
                return new BillOfMaterialsEntry(other);
            }
            return null;
        }
    
        /// <summary>
        /// Storage path: the text fields go straight into backing fields. SegmentID only records
        /// the key, and Segment stays null until SetSegment links it.
        /// </summary>
        public BillOfMaterialsEntry(Galvinia.Common.DomainObjects.DataModels.Project.BillOfMaterialsEntryModel other)
        {
            this._BillOfMaterialsEntryID = other.BillOfMaterialsEntryID;
            this._CatalogNumber = other.CatalogNumber;
            this._Comment = other.Comment;
            this._Description = other.Description;
            this._DescriptionShort = other.DescriptionShort;
            this._ItemNumber = other.ItemNumber;
            this._PartNumber = other.PartNumber;
            this._Quantity = other.Quantity;
            this.SegmentID = other.SegmentID;
            this._Unit = other.Unit;
            this.CatalogPartID = other.CatalogPartID;
            this.CablePartID = other.CablePartID;
        }
    
        #endregion
        
        #region Dummy Properties.
        /// <summary>
        /// Links the owning segment without notifications; from then on SegmentID reports that
        /// segment's key instead of the stored one.
        /// </summary>
        internal void SetSegment(Segment segment)
        {
            _Segment = segment;
        }
        #endregion
    
        #region Properties.
    
        private Guid _BillOfMaterialsEntryID;
        public Guid BillOfMaterialsEntryID
        {
            get
            {
                return this._BillOfMaterialsEntryID;
            }
            set
            {
                if (this._BillOfMaterialsEntryID != value)
                {
                    var eventsEnabled = this.PropertyChangeEventsEnabled;
                    this.SendPropertyChanging();
                    this._BillOfMaterialsEntryID = value;
                    this.SendPropertyChanged("BillOfMaterialsEntryID");
                    if (eventsEnabled){}
                }
            }
        }
    
        private int _ItemNumber;
        public int ItemNumber
        {
            get
            {
                return this._ItemNumber;
            }
            set
            {
                if (this._ItemNumber != value)
                {
                    var eventsEnabled = this.PropertyChangeEventsEnabled;
                    this.SendPropertyChanging();
                    this._ItemNumber = value;
                    this.SendPropertyChanged("ItemNumber");
                    if (eventsEnabled){}
                }
            }
        }
    
        private string _PartNumber;
        public string PartNumber
        {
            get
            {
                return this._PartNumber;
            }
            set
            {
                if (this._PartNumber != value)
                {
                    var eventsEnabled = this.PropertyChangeEventsEnabled;
                    this.SendPropertyChanging();
                    this._PartNumber = value;
                    this.SendPropertyChanged("PartNumber");
                    if (eventsEnabled){}
                }
            }
        }
    
        private string _CatalogNumber;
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
                    var eventsEnabled = this.PropertyChangeEventsEnabled;
                    this.SendPropertyChanging();
                    this._CatalogNumber = value;
                    this.SendPropertyChanged("CatalogNumber");
                    if (eventsEnabled){}
                }
            }
        }
    
        private string _Description;
        public string Description
        {
            get
            {
                return this._Description;
            }
            set
            {
                if (this._Description != value)
                {
                    var eventsEnabled = this.PropertyChangeEventsEnabled;
                    this.SendPropertyChanging();
                    this._Description = value;
                    this.SendPropertyChanged("Description");
                    if (eventsEnabled){}
                }
            }
        }
    
        private string _DescriptionShort;
        public string DescriptionShort
        {
            get
            {
                return this._DescriptionShort;
            }
            set
            {
                if (this._DescriptionShort != value)
                {
                    var eventsEnabled = this.PropertyChangeEventsEnabled;
                    this.SendPropertyChanging();
                    this._DescriptionShort = value;
                    this.SendPropertyChanged("DescriptionShort");
                    if (eventsEnabled){}
                }
            }
        }
    
        private double _Quantity;
        public double Quantity
        {
            get
            {
                return this._Quantity;
            }
            set
            {
                // Doubles are compared exactly, and NaN never equals itself, so assigning NaN over
                // NaN raises the notifications again each time.
                if (this._Quantity != value)
                {
                    var eventsEnabled = this.PropertyChangeEventsEnabled;
                    this.SendPropertyChanging();
                    this._Quantity = value;
                    this.SendPropertyChanged("Quantity");
                    if (eventsEnabled){}
                }
            }
        }
    
        private string _Unit;
        public string Unit
        {
            get
            {
                return this._Unit;
            }
            set
            {
                if (this._Unit != value)
                {
                    var eventsEnabled = this.PropertyChangeEventsEnabled;
                    this.SendPropertyChanging();
                    this._Unit = value;
                    this.SendPropertyChanged("Unit");
                    if (eventsEnabled){}
                }
            }
        }

        private string _Comment;
        public string Comment
        {
            get
            {
                return this._Comment;
            }
            set
            {
                if (this._Comment != value)
                {
                    var eventsEnabled = this.PropertyChangeEventsEnabled;
                    this.SendPropertyChanging();
                    this._Comment = value;
                    this.SendPropertyChanged("Comment");
                    if (eventsEnabled){}
                }
            }
        }

        /// <summary>
        /// Plain auto-properties without notification. Each part-based constructor sets only one of
        /// them: CatalogPartID for catalog sources, CablePartID for cable sources.
        /// </summary>
        public virtual Nullable<int> CatalogPartID { get; set; }

        public virtual Nullable<int> CablePartID { get; set; }
    
        private Segment _Segment;
        [Parent]
        public Segment Segment 
        {
            get
            {
                return this._Segment;
            }
            set
            {
                // Assigning through this setter notifies listeners, unlike SetSegment, which links
                // silently.
                if (this._Segment != value)
                {
                    var eventsEnabled = this.PropertyChangeEventsEnabled;
                    this.SendPropertyChanging();
                    this._Segment = value;
                    this.SendPropertyChanged("Segment");
                    if (eventsEnabled){}
                }
            }
        }

        #endregion

        #region IBoMEntry

        /// <summary>
        /// Names of the text and quantity properties; Segment, CatalogPartID and CablePartID are
        /// not listed.
        /// </summary>
        public enum PropertyMembers
        {
            BillOfMaterialsEntryID,
            ItemNumber,
            PartNumber,
            CatalogNumber,
            Description,
            DescriptionShort,
            Quantity,
            Unit,
            Comment
        }

        /// <summary>
        /// Plain auto-property with no notification; nothing in this class assigns it.
        /// </summary>
        public ProjectCircuitStatus CircuitStatus { get; set; }

        /// <summary>
        /// Stored owner key. After loading from storage it stays in place until Segment is linked;
        /// a linked segment gives its own key.
        /// </summary>
        public Guid SegmentID { get { return Segment?.SegmentID ?? _SegmentID; } set { _SegmentID = value; } }
        /// <summary>
        /// Written by every SegmentID assignment, even while a segment is linked, when the getter
        /// ignores it. With a linked segment keyed A, setting SegmentID to B still reads A, and B
        /// reappears once Segment becomes null.
        /// </summary>
        private Guid _SegmentID;

        #endregion

        #region IBoMOwner

        /// <summary>
        /// IBoMOwner view of Segment. The setter casts with as, so an owner that is not a Segment
        /// sets Segment to null instead of throwing.
        /// </summary>
        public IBoMOwner Parent
        {
            get
            {
                return this.Segment;
            }
            set
            {
                this.Segment = value as Segment;
            }
        }

        #endregion IBoMOwner ~ IBoMEntry

        #region IKeyEntity<Guid>
        /// <summary>
        /// Exposes BillOfMaterialsEntryID as the IKeyEntity&lt;Guid&gt; key.
        /// </summary>
        public Guid ID { get { return this.BillOfMaterialsEntryID; } }
        #endregion
    }
}
