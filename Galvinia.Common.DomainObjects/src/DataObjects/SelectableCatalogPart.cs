/*
 * Represents one catalogue part that a project offers for a component field, linking a
 * ComponentField, a CatalogPart and a Project. It is built from a project data model or from an
 * import model; the import path resolves the component field and catalogue part from a reference
 * data store. The public setters raise changing and changed notifications only when the value
 * differs. The internal Set methods write backing fields with no notification. ComponentFieldID
 * and ProjectID prefer the linked object's ID and fall back to an ID copied from the model.
 * Equality and hashing use SelectableCatalogPartID alone.
 */
using System;
using System.Linq;
using Galvinia.Common.Base;
using Galvinia.Common.DomainObjects.Attributes;
using Galvinia.Common.DomainObjects.DataHelpers;
using Galvinia.Common.DomainObjects.DataStores;
using Galvinia.Common.Resources;

namespace Galvinia.Common.DomainObjects.DataObjects
{
    public class SelectableCatalogPart : DataObjectsPropertyEvents<SelectableCatalogPart>, IEquatable<SelectableCatalogPart>
    {
        /// <summary>
        /// Maps a null model to null so callers can convert optional models without a check; the
        /// constructor itself reads the model's members directly.
        /// </summary>
        public static SelectableCatalogPart CreateFromModel(DataModels.Project.SelectableCatalogPartModel other)
        {
            return other == null ? null : new SelectableCatalogPart(other);
        }

        /// <summary>
        /// Copies the raw component field and project IDs into backing fields, so ComponentFieldID
        /// and ProjectID give values before the linked objects are attached through the Set
        /// methods. The display name falls back to the catalogue number: a null custom name with
        /// catalogue number "ABC" gives "ABC". Description and DescriptionShort go through their
        /// setters so their resource lookup runs.
        /// </summary>
        public SelectableCatalogPart(DataModels.Project.SelectableCatalogPartModel other)
        {
            _CatalogNumber = other.CatalogNumber;
            CatalogPartID = other.CatalogPartID;
            _componentFieldID = other.ComponentFieldID;
            SelectableCatalogPartDisplayName = other.CustomComponentDisplayName ?? other.CatalogNumber;
            Description = other.Description;
            DescriptionShort = other.DescriptionShort;
            _PartNumber = other.PartNumber;
            _projectID = other.ProjectID;
            _SelectableCatalogPartID = other.SelectableCatalogPartID;
        }

        #region Properties

        /// <summary>
        /// A linked ComponentField wins; otherwise the ID copied by the model constructor is used,
        /// which stays 0 after the parameterless or import constructor.
        /// </summary>
        public int ComponentFieldID
        {
            get { return ComponentField?.ComponentFieldID ?? _componentFieldID; }
        }

        public string DescriptionResourceKey { get; protected set; }

        public string DescriptionShortResourceKey { get; protected set; }

        /// <summary>
        /// Null when neither a Project is linked nor an ID was copied; the Project setter clears
        /// the copied ID when the project is set to null.
        /// </summary>
        public Guid? ProjectID
        {
            get { return Project?.ProjectID ?? _projectID; }
        }

        #endregion

        #region Internal Set Methods

        /// <summary>
        /// Writes the field directly, so no notification is sent and DescriptionResourceKey keeps
        /// its previous value, unlike the Description setter.
        /// </summary>
        internal void SetDescription(string description)
        {
            _Description = description;
        }

        internal void SetComponentField(ComponentField componentField)
        {
            _ComponentField = componentField;
        }

        internal void SetCatalogPart(CatalogPart catalogPart)
        {
            _CatalogPart = catalogPart;
        }

        internal void SetProject(Project project)
        {
            _Project = project;
        }

        #endregion


        public SelectableCatalogPart() { }

        /// <summary>
        /// Change events are switched off while the properties are filled and switched back on at
        /// the end. The component field and catalogue part are the first reference entries with
        /// matching IDs, or null if none match. _componentFieldID is not set here, so
        /// ComponentFieldID is 0 when no component field was found.
        /// </summary>
        public SelectableCatalogPart(ImportExportObjects.Models.SelectableCatalogPart part, IReferenceDataStore referenceDataStore, Project project)
        {
            PropertyChangeEventsEnabled = false;

            SelectableCatalogPartID = part.SelectableCatalogPartID;
            SelectableCatalogPartDisplayName = part.SelectableCatalogPartDisplayName;
            CatalogNumber = part.CatalogNumber;
            CatalogPartID = part.CatalogPartID;
            PartNumber = part.PartNumber;
            ComponentField = referenceDataStore.ComponentFieldTypes.FirstOrDefault(cf => cf.ComponentFieldID == part.ComponentFieldID);
            Project = project;
            CatalogPart = referenceDataStore.CatalogParts.FirstOrDefault(cp => cp.CatalogPartID == part.CatalogPartID);
            Description = part.Description;

            PropertyChangeEventsEnabled = true;
        }

        #region PartData Properties

        public CatalogPartLocalControlGroup CatalogPartLocalControlGroup => CatalogPart?.CatalogPartLocalControl?.CatalogPartLocalControlGroup;

        /// <summary>
        /// With no catalogue part or local control data, a sensor counts as not required.
        /// </summary>
        public bool IsSensorRequired => CatalogPart?.CatalogPartLocalControl?.IsSensorRequired ?? false;

        /// <summary>
        /// With no catalogue part or local control data, a sensor counts as applicable; otherwise
        /// this mirrors IsSensorRequired.
        /// </summary>
        public bool IsSensorApplicable => CatalogPart?.CatalogPartLocalControl?.IsSensorRequired ?? true;

        #endregion

        /// <summary>
        /// Pads the component field name with a fixed run of tabs and spaces per known name, then
        /// appends the catalogue text, so entries line up in a list. Matching is exact and
        /// case-sensitive. For example "Tee" gets eight tabs and three spaces before the number,
        /// and any other name, including "Unknown", gets six tabs and three spaces.
        /// </summary>
        private string GetDisplayName(string compFieldName, string catNum)
        {
            var displayName = compFieldName;

            if (compFieldName == "Power Connection")
            {
                displayName += "\t\t\t";
            }
            else if (compFieldName == "EndSeal")
            {
                displayName += "\t\t\t\t\t\t\t";
            }
            else if (compFieldName == "Tee")
            {
                displayName += "\t\t\t\t\t\t\t\t   ";
            }
            else if (compFieldName == "Splice")
            {
                displayName += "\t\t\t\t\t\t\t\t";
            }
            else if (compFieldName == "Sensor")
            {
                displayName += "\t\t\t\t\t\t      ";
            }
            else if (compFieldName == "Tape")
            {
                displayName += "\t\t\t\t\t\t\t\t ";
            }
            else if (compFieldName == "Banding")
            {
                displayName += "\t\t\t\t\t\t\t";
            }
            else if (compFieldName == "Controller")
            {
                displayName += "\t\t\t\t\t\t ";
            }
            else if (compFieldName == "Label")
            {
                displayName += "\t\t\t\t\t\t\t\t ";
            }
            else
            {
                displayName += "\t\t\t\t\t\t   ";
            }

            displayName += catNum;

            return displayName;
        }

        /// <summary>
        /// Uses the display name, not CatalogNumber, so a custom name from the model appears after
        /// the padded field name.
        /// </summary>
        public string DisplayValue => GetDisplayName(ComponentFieldName, SelectableCatalogPartDisplayName);

        /// <summary>
        /// Falls back to "Unknown" when no component field is linked, which selects the default
        /// padding in GetDisplayName.
        /// </summary>
        public string ComponentFieldName => ComponentField?.DisplayName ?? "Unknown";

        /// <summary>
        /// Returns the first component whose type ID equals the enum's integer value. It returns
        /// null when no catalogue part is linked or no component matches.
        /// </summary>
        public Component GetComponent(e_ComponentType type)
        {
            return CatalogPart?.Components.FirstOrDefault(c => c.ComponentType.ID == ((int)type));
        }

        /// <summary>
        /// Same lookup as GetComponent with a fixed type.
        /// </summary>
        public Component EndComponent => CatalogPart?.Components.FirstOrDefault(c => c.ComponentType.ID == (int)e_ComponentType.EndSeal);

        public Component PowerComponent => CatalogPart?.Components.FirstOrDefault(c => c.ComponentType.ID == (int)e_ComponentType.PowerConnection);

        public Component SpliceComponent => CatalogPart?.Components.FirstOrDefault(c => c.ComponentType.ID == (int)e_ComponentType.Splice);

        public Component TeeComponent => CatalogPart?.Components.FirstOrDefault(c => c.ComponentType.ID == (int)e_ComponentType.Tee);

        /// <summary>
        /// Two parts are equal only when their SelectableCatalogPartIDs match. A null argument
        /// gives false because a Guid never equals a null Guid?.
        /// </summary>
        public bool Equals(SelectableCatalogPart part)
        {
            return SelectableCatalogPartID == part?.SelectableCatalogPartID;
        }

        public override bool Equals(object obj)
        {
            return Equals(obj as SelectableCatalogPart);
        }

        /// <summary>
        /// Hashes the same ID that Equals compares. Changing SelectableCatalogPartID while the
        /// object is in a hash-based collection would leave it under the wrong bucket.
        /// </summary>
        public override int GetHashCode()
        {
            return SelectableCatalogPartID.GetHashCode();
        }

        public override string ToString()
        {
            return base.ToString();
        }

    /// <summary>
    /// One member per notifying property of this class.
    /// </summary>
    public enum PropertyMembers
        {
            SelectableCatalogPartID,
            SelectableCatalogPartDisplayName,
            Project,
            ComponentField,
            CatalogPart,
            Description,
            DescriptionShort,
            CatalogNumber,
            PartNumber,
        }

        /// <summary>
        /// Each setter follows one order: compare, raise changing, write the field, raise changed.
        /// Assigning an equal value raises nothing.
        /// </summary>
        public Guid SelectableCatalogPartID
        {
            get { return this._SelectableCatalogPartID; }
            set
            {
                if ((this._SelectableCatalogPartID != value))
                {
                    this.SendPropertyChanging();
                    this._SelectableCatalogPartID = value;
                    this.SendPropertyChanged(nameof(SelectableCatalogPartID));
                }
            }
        }

        /// <summary>
        /// Treats the value as a possible resource key. If a string is found, the translated text
        /// is stored and the value becomes the key. Otherwise the raw text is stored and the key is
        /// a reverse lookup of that text, or the text itself. The change check compares against the
        /// stored translation, so assigning the same key again repeats the lookup and the
        /// notifications.
        /// </summary>
        public string Description
        {
            get { return this._Description; }
            set
            {
                if ((this._Description != value))
                {
                    this.SendPropertyChanging();
                    this._Description = ExternalMessages.ResourceManager.GetString(value);
                    if (string.IsNullOrEmpty(this._Description))
                    {
                        this._Description = value;
                        DescriptionResourceKey = ExternalMessages.ResourceManager.GetResourceKey(value) ?? value;
                    }
                    else
                    {
                        DescriptionResourceKey = value;
                    }
                    this.SendPropertyChanged(nameof(Description));
                }
            }
        }

        /// <summary>
        /// Same translation rules as Description, but only this class or subclasses can set it.
        /// </summary>
        public string DescriptionShort
        {
            get { return this._DescriptionShort; }
            protected set
            {
                if ((this._DescriptionShort != value))
                {
                    this.SendPropertyChanging();
                    this._DescriptionShort = ExternalMessages.ResourceManager.GetString(value);
                    if (string.IsNullOrEmpty(this._DescriptionShort))
                    {
                        this._DescriptionShort = value;
                        DescriptionShortResourceKey = ExternalMessages.ResourceManager.GetResourceKey(value) ?? value;
                    }
                    else
                    {
                        DescriptionShortResourceKey = value;
                    }
                    this.SendPropertyChanged(nameof(DescriptionShort));
                }
            }
        }

        public string CatalogNumber
        {
            get { return this._CatalogNumber; }
            set
            {
                if ((this._CatalogNumber != value))
                {
                    this.SendPropertyChanging();
                    this._CatalogNumber = value;
                    this.SendPropertyChanged(nameof(CatalogNumber));
                }
            }
        }

        public string PartNumber
        {
            get { return this._PartNumber; }
            set
            {
                if ((this._PartNumber != value))
                {
                    this.SendPropertyChanging();
                    this._PartNumber = value;
                    this.SendPropertyChanged(nameof(PartNumber));
                }
            }
        }

        public string SelectableCatalogPartDisplayName
        {
            get { return this._SelectableCatalogPartDisplayName; }
            set
            {
                if ((this._SelectableCatalogPartDisplayName != value))
                {
                    this.SendPropertyChanging();
                    this._SelectableCatalogPartDisplayName = value;
                    this.SendPropertyChanged(nameof(SelectableCatalogPartDisplayName));
                }
            }
        }

        public ComponentField ComponentField
        {
            get { return _ComponentField; }
            set
            {
                if ((this._ComponentField != value))
                {
                    this.SendPropertyChanging();
                    this._ComponentField = value;
                    this.SendPropertyChanged(nameof(ComponentField));
                }
            }
        }

        public CatalogPart CatalogPart
        {
            get
            {
                return this._CatalogPart;
            }
            set
            {
                if ((this._CatalogPart != value))
                {
                    this.SendPropertyChanging();
                    this._CatalogPart = value;
                    this.SendPropertyChanged(nameof(CatalogPart));
                }
            }
        }

        /// <summary>
        /// The key the component lists select by: the catalogue part's ID, as CatalogPartSensor's.
        /// </summary>
        public int ID => CatalogPart.ID;

        /// <summary>
        /// Setting null also clears the copied project ID, so ProjectID then returns null instead
        /// of a stale ID.
        /// </summary>
        [Parent]
        public Project Project
        {
            get
            {
                return _Project;
            }
            set
            {
                if ((this._Project != value))
                {
                    this.SendPropertyChanging();
                    this._Project = value;
                    if (_Project == null)
                    {
                        _projectID = null;
                    }
                    this.SendPropertyChanged(nameof(Project));
                }
            }
        }

        /// <summary>
        /// A public field, so assignments raise no notification and are not kept in step with
        /// CatalogPart.
        /// </summary>
        public int? CatalogPartID;
        /// <summary>
        /// Fallback IDs read by ComponentFieldID and ProjectID; only the model constructor fills
        /// them, and only the Project setter clears _projectID.
        /// </summary>
        private int _componentFieldID;
        private Guid? _projectID;

        private Guid _SelectableCatalogPartID;

        private string _Description;

        private string _DescriptionShort;

        private string _CatalogNumber;

        private string _PartNumber;

        private string _SelectableCatalogPartDisplayName;

        private ComponentField _ComponentField;

        private CatalogPart _CatalogPart;

        private Project _Project;
    }
}
