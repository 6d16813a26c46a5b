/*
 * Holds one reference drawing recorded against a circuit and project: its number, revision,
 * received date and a type that is either a shared reference entry or free text from a user.
 * Instances come from three paths: an import constructor with change events off, a model
 * constructor that copies raw keys and relies on the internal Set methods to link objects later,
 * and an import constructor that links project and circuit through the public setters. CircuitID
 * and ProjectID prefer the linked object's key, and DerivedCircuitReferenceDrawingType merges the
 * two type fields into one value.
 */
using System;
using System.Collections.Generic;
using System.Data.Linq;
using System.Data.Linq.Mapping;
using System.Linq;
using Galvinia.Common.Base;
using Galvinia.Common.DomainObjects;
using Galvinia.Common.DomainObjects.Attributes;
using Galvinia.Common.DomainObjects.DataModels.Project;
using Galvinia.Common.DomainObjects.DataStores;
using Galvinia.Common.DomainObjects.Interfaces;
using Galvinia.Common.ImportExportObjects.Models;

namespace Galvinia.Common.DomainObjects.DataObjects
{
    public class CircuitReferenceDrawing : DataObjectsPropertyEvents<CircuitReferenceDrawing>,
        ICircuitStatus
        , ICircuitEntity
        , IKeyEntity<Guid>
        , ICompuTraceDetailEntity
    {
        #region Backing Fields
        
        /// <summary>
        /// Stored keys reported when no Circuit, Project or type object is linked; the model
        /// constructor fills them, and the type key is also written by the
        /// CircuitReferenceDrawingType setter.
        /// </summary>
        private System.Nullable<Guid> _circuitID;
        private System.Nullable<int> _circuitReferenceDrawingTypeID;
        private System.Nullable<Guid> _projectID;
        private System.Guid _CircuitReferenceDrawingID;

        private string _Number;

        /// <summary>
        /// Free-text type name used instead of _CircuitReferenceDrawingType for user-defined types;
        /// DerivedCircuitReferenceDrawingType combines the two.
        /// </summary>
        private string _UserReferenceDrawingType;

        private string _Revision;

        private System.Nullable<System.DateTime> _Received;

        private CircuitReferenceDrawingType _CircuitReferenceDrawingType;

        private Circuit _Circuit;

        private Project _Project;

        public enum PropertyMembers
        {
            CircuitReferenceDrawingID,
            Number,
            UserReferenceDrawingType,
            Revision,
            Received,
            CircuitReferenceDrawingType,
            Circuit,
            CircuitName,
            DrawingPath,
            SheetNumber,
            Type
        }

        #endregion Backing Fields

        #region Constructors

        public CircuitReferenceDrawing()
        {
        }

        /// <summary>
        /// Builds from an import record, resolving the type by ID in the reference data store; null
        /// text or date values in the record are skipped, leaving the defaults.
        /// </summary>
        public CircuitReferenceDrawing(Galvinia.Common.ImportExportObjects.Models.CircuitReferenceDrawing crd, IReferenceDataStore dataStore)
        {
            // Off while the setters below run and restored at the end; if the lookup throws, it
            // stays false.
            PropertyChangeEventsEnabled = false;

            CircuitReferenceDrawingID = crd.CircuitReferenceDrawingID;

            // SingleOrDefault gives null when no type has the ID, which also leaves the stored
            // type key null, and throws when more than one type shares the ID.
            CircuitReferenceDrawingType = dataStore.CircuitReferenceDrawingTypes
                .SingleOrDefault(x => x.CircuitReferenceDrawingTypeID == crd.CircuitReferenceDrawingTypeID);

            if (crd.Number != null)
            {
                Number = crd.Number;
            }

            if (crd.Received != null)
            {
                Received = crd.Received;
            }

            if (crd.Revision != null)
            {
                Revision = crd.Revision;
            }

            if (crd.UserReferenceDrawingType != null)
            {
                UserReferenceDrawingType = crd.UserReferenceDrawingType;
            }

            PropertyChangeEventsEnabled = true;
        }

        /// <summary>
        /// Example: type null and text "Site survey" gives a new type with ID -1, that name and
        /// IsVisible true; a stored type is returned whatever the text; both null gives null.
        /// </summary>
        public CircuitReferenceDrawingType DerivedCircuitReferenceDrawingType
        {
            get
            {
                if (CircuitReferenceDrawingType == null && UserReferenceDrawingType == null)
                {
                    return null;
                }

                if (CircuitReferenceDrawingType == null && UserReferenceDrawingType != null)
                {
                    // Built afresh on each read, so two reads are different objects and edits to
                    // the result are not kept.
                    var derivedCircuitReferenceDrawingType= new CircuitReferenceDrawingType();
                    derivedCircuitReferenceDrawingType.CircuitReferenceDrawingTypeID = -1;
                    derivedCircuitReferenceDrawingType.ReferenceDrawingTypeName = UserReferenceDrawingType;
                    derivedCircuitReferenceDrawingType.IsVisible = true;

                    return derivedCircuitReferenceDrawingType;
                }
                
                return CircuitReferenceDrawingType;
            }
            // Keeps the value in exactly one of the two fields and clears the other; a UserDefined
            // value keeps only its name, so reading back yields the ID -1 type, not the object
            // passed in.
            set
            {
                if (value == null)
                {
                    CircuitReferenceDrawingType = null;
                    UserReferenceDrawingType = null;
                }
                else
                {
                    // Check if this is a user defined UserReferenceDrawingType
                    if (value.EnumValue == e_CircuitReferenceDrawingType.UserDefined)
                    {
                        CircuitReferenceDrawingType = null;
                        UserReferenceDrawingType = value.ReferenceDrawingTypeName;
                    }
                    else
                    {
                        CircuitReferenceDrawingType = value;
                        UserReferenceDrawingType = null;
                    }
                }
            }
        }
        #endregion Constructors
        #region Model Constructors

        /// <summary>
        /// Null model yields null instead of an exception from the constructor.
        /// </summary>
        public static CircuitReferenceDrawing CreateFromModel(CircuitReferenceDrawingModel other)
        {
            return other == null ? null : new CircuitReferenceDrawing(other);
        }

        /// <summary>
        /// Writes backing fields directly, so no change events fire and Circuit, Project and the
        /// type object stay null until the internal Set methods link them.
        /// </summary>
        public CircuitReferenceDrawing(CircuitReferenceDrawingModel other)
        {
            _circuitID = other.CircuitID;
            _CircuitReferenceDrawingID = other.CircuitReferenceDrawingID;
            _circuitReferenceDrawingTypeID = other.CircuitReferenceDrawingTypeID;
            _Number = other.Number;
            _projectID = other.ProjectID;
            _Received = other.Received;
            _Revision = other.Revision;
            _UserReferenceDrawingType = other.UserReferenceDrawingType;
        }

        /// <summary>
        /// Example: a model with CircuitID A later given a circuit with ID B through SetCircuit
        /// reports B.
        /// </summary>
        public System.Nullable<Guid> CircuitID
        {
            get
            {
                var circuit = this.Circuit;
                return circuit == null ? _circuitID : (Guid?)circuit.CircuitID;
            }
        }
        /// <summary>
        /// No change events, and setting it leaves the linked type object as it is.
        /// </summary>
        public System.Nullable<int> CircuitReferenceDrawingTypeID { get => _circuitReferenceDrawingTypeID; set => _circuitReferenceDrawingTypeID = value; }
        public System.Nullable<Guid> ProjectID
        {
            get
            {
                var project = this.Project;
                return project == null ? _projectID : (Guid?)project.ProjectID;
            }
        }
        /// <summary>
        /// These write only the backing field: no change events, no update to the circuit's
        /// collection and no change to the stored type key, unlike the public setters.
        /// </summary>
        internal void SetProject(Project project)
        {
            _Project = project;
        }

        internal void SetCircuit(Circuit circuit)
        {
            _Circuit = circuit;
        }

        internal void SetCircuitReferenceDrawingType(CircuitReferenceDrawingType circuitReferenceDrawingType)
        {
            _CircuitReferenceDrawingType = circuitReferenceDrawingType;
        }
        #endregion Model Constructors

        #region Properties

        /// <summary>
        /// Each scalar setter acts only when the value differs, raising changing before the write
        /// and changed with the property name after it.
        /// </summary>
        public Guid CircuitReferenceDrawingID
        {
            get
            {
                return this._CircuitReferenceDrawingID;
            }
            set
            {
                if ((this._CircuitReferenceDrawingID != value))
                {
                    this.SendPropertyChanging();
                    this._CircuitReferenceDrawingID = value;
                    this.SendPropertyChanged("CircuitReferenceDrawingID");
                }
            }
        }

        public string Number
        {
            get
            {
                return this._Number;
            }
            set
            {
                if ((this._Number != value))
                {
                    SendPropertyChanging();
                    this._Number = value;
                    this.SendPropertyChanged("Number");
                }
            }
        }

        public string UserReferenceDrawingType
        {
            get
            {
                return this._UserReferenceDrawingType;
            }
            set
            {
                if ((this._UserReferenceDrawingType != value))
                {
                    this.SendPropertyChanging();
                    this._UserReferenceDrawingType = value;
                    this.SendPropertyChanged("UserReferenceDrawingType");
                }
            }
        }

        public string Revision
        {
            get
            {
                return this._Revision;
            }
            set
            {
                if ((this._Revision != value))
                {
                    this.SendPropertyChanging();
                    this._Revision = value;
                    this.SendPropertyChanged("Revision");
                }
            }
        }

        public System.Nullable<System.DateTime> Received
        {
            get
            {
                return this._Received;
            }
            set
            {
                if ((this._Received != value))
                {
                    this.SendPropertyChanging();
                    this._Received = value;
                    this.SendPropertyChanged("Received");
                }
            }
        }

        public CircuitReferenceDrawingType CircuitReferenceDrawingType
        {
            get
            {
                return this._CircuitReferenceDrawingType;
            }
            set
            {
                // The object casts force a reference comparison, so a distinct but equal instance
                // still counts as a change.
                if (((object)this._CircuitReferenceDrawingType != (object)value))
                {
                    this.SendPropertyChanging();
                    this._CircuitReferenceDrawingType = value;
                    // The saved key follows the chosen type (none for a user-defined one).
                    this._circuitReferenceDrawingTypeID = value?.CircuitReferenceDrawingTypeID;
                    this.SendPropertyChanged("CircuitReferenceDrawingType");
                }
            }
        }

        [Parent]
        public Circuit Circuit
        {
            get
            {
                return this._Circuit;
            }
            set
            {
                // Removes the drawing from the old circuit's collection before the field changes
                // and adds it to the new one after, so both sides agree; null only removes, the
                // same circuit does nothing.
                var previousValue = this._Circuit;
                if (previousValue != value)
                {
                    this.SendPropertyChanging();
                    if (previousValue != null)
                    {
                        // Need to remove from the previous parent collection 
                        previousValue.CircuitReferenceDrawings.Remove(this);
                    }
                    this._Circuit = value;

                    if (value != null)
                    {
                        value.CircuitReferenceDrawings.Add(this);
                    }
                    SendPropertyChanged("Circuit");
                }
            }
        }


        [Parent]
        public Project Project
        {
            get
            {
                return this._Project;
            }
            set
            {
                // Only the reference changes; unlike Circuit, no collection on the project is
                // updated.
                if ((this._Project != value))
                {
                    this.SendPropertyChanging();
                    this._Project = value;
                    this.SendPropertyChanged("Project");
                }
            }
        }

        #endregion Properties


        #region ICircuitStatus Members

        public ProjectCircuitStatus CircuitStatus { get; set; }

        #endregion

        #region From Import


        /// <summary>
        /// Runs the public setters without switching off change events, and a non-null circuit gets
        /// this drawing added to its collection; if both text and resolved type end up set, the
        /// derived type returns the resolved one.
        /// </summary>
        public CircuitReferenceDrawing(Galvinia.Common.ImportExportObjects.Models.CircuitReferenceDrawing drawing, IReferenceDataStore referenceDataStore, Project project, Circuit circuit = null)
        {
            this.Circuit = circuit;
            this.Project = project;
            this.CircuitReferenceDrawingID = drawing.CircuitReferenceDrawingID;
            this.Number = drawing.Number;
            this.Revision = drawing.Revision;
            this.Received = drawing.Received;
            this.UserReferenceDrawingType = drawing.UserReferenceDrawingType;
            // FirstOrDefault takes the first match rather than throwing on duplicate IDs; no match
            // sets the type and its stored key to null.
            this.CircuitReferenceDrawingType = referenceDataStore.CircuitReferenceDrawingTypes.FirstOrDefault(crdt => crdt.CircuitReferenceDrawingTypeID == drawing.CircuitReferenceDrawingTypeID);


        }



        #endregion


        /// <summary>
        /// IKeyEntity key, equal to CircuitReferenceDrawingID.
        /// </summary>
        public Guid ID
        {
            get
            {
                return this.CircuitReferenceDrawingID;
            }
        }

    }
}
