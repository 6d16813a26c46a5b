/*
 * Wraps an ExternalLoadCircuit entity as a circuit tree row, and most of its properties read and
 * write the entity directly, so edits made through the record land on the entity at once. Display
 * state is derived from the entity: an image index from validity and design status, a red font
 * when the owner is flagged as in conflict, and ownership checked against the project context's
 * current user. The record subscribes to the entity's PropertyChanged and re-raises owner changes
 * under its own member names. Three overrides take a snapshot of the drawing and location fields,
 * write it back, and clear it.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using Galvinia.Client.Main.CircuitManager;
using Galvinia.Client.Model;
using Galvinia.Common.Base;
using Galvinia.Common.DomainObjects.DataObjects;

namespace Galvinia.Client.Main.ExternalLoadCircuitControls
{
    /// <summary>
    ///  Tree item for the circuit entity, Extends the base Class ACircuitTreeRecord and includes custom properties 
    ///  e.g. PipeNumber etc
    /// </summary>
    internal class CircuitTreeExternalLoadRecord : ACircuitTreeRecord<ExternalLoadCircuit>
    {
        /// <summary>
        /// Snapshot fields filled by SaveOldValues and written back by RestoreOldValues; Name,
        /// PIDNumber and CustomerReferenceDrawing have no snapshot, so a restore leaves their
        /// current values in place.
        /// </summary>
        private String _DrawingNumberOld;
        private String _DrawingRevisionOld;
        private int? _DrawingSheetOld;
        private int? _DrawingSheetsOld;

        /// <summary>
        /// These five fields carry no Old suffix but play the same snapshot role as the four above.
        /// </summary>
        private String _PipeNumber;
        private String _Area;
        private String _WorkPackage;
        private String _Module;
        private String _HeaterNumber;

        /// <summary>
        /// Parent ID (Project ID) for an external load, always Guid.Empty
        /// </summary>
        public override Guid ParentID
        {
            get
            {
                return Guid.Empty;
            }
        }

        /// <summary>
        /// ID of the entity
        /// </summary>
        public override Guid ID
        {
            get
            {
                return Entity.ExternalLoadCircuitID;
            }
        }

        /// <summary>
        /// Nam property of the Entity
        /// </summary>
        public override string Name
        {
            get
            {
                return Entity.Name;
            }
            set
            {
                Entity.Name = value;
            }
        }

        public override int ImageIndex
        {
            get
            {
                // Invalidity wins over design status: an invalid SSN_Primary record shows image 2,
                // while a valid one shows image 4.
                if (IsValid == false)
                {
                    return 2;
                }
                else
                {
                    switch (DesignStatus)
                    {
                        // FullDesign and RapidDesign share image 0, and the default branch also
                        // gives 0 to any status not listed.
                        case e_CircuitDesignStatus.FullDesign:
                        case e_CircuitDesignStatus.RapidDesign:
                            return 0;
                        case e_CircuitDesignStatus.SSN_None:
                            return 1;
                        case e_CircuitDesignStatus.SSN_Branch:
                            return 3;
                        case e_CircuitDesignStatus.SSN_Primary:
                            return 4;
                        default:
                            return 0;
                    }
                }
            }
        }

        public override int Order
        {
            get
            {
                return Entity.EntityOrder;
            }
        }

        /// <summary>
        /// No copy is kept on the record, so the getter always reflects the entity's current value,
        /// including changes made elsewhere.
        /// </summary>
        public override String DrawingNumber
        {
            get
            {
                return Entity.DrawingNumber;
            }
            set
            {
                Entity.DrawingNumber = value;
            }
        }

        public override String DrawingRevision
        {
            get
            {
                return Entity.DrawingRevision;
            }
            set
            {
                Entity.DrawingRevision = value;
            }
        }

        public override int? DrawingSheet
        {
            get
            {
                return Entity.DrawingSheet;
            }
            set
            {
                Entity.DrawingSheet = value;
            }
        }

        public override int? DrawingSheets
        {
            get
            {
                return Entity.DrawingSheets;
            }
            set
            {
                Entity.DrawingSheets = value;
            }
        }

        /// <summary>
        /// The record name differs from the entity member: PipeNumber maps to PipeIDNumber, just as
        /// HeaterNumber maps to ProjectHeaterNumber below.
        /// </summary>
        public String PipeNumber
        {
            get
            {
                return Entity.PipeIDNumber;
            }
            set
            {
                Entity.PipeIDNumber = value;
            }
        }

        public String Area
        {
            get
            {
                return Entity.Area;
            }
            set
            {
                Entity.Area = value;
            }
        }

        public String WorkPackage
        {
            get
            {
                return Entity.WorkPackage;
            }
            set
            {
                Entity.WorkPackage = value;
            }
        }

        public String Module
        {
            get
            {
                return Entity.Module;
            }
            set
            {
                Entity.Module = value;
            }
        }

        public String HeaterNumber
        {
            get
            {
                return Entity.ProjectHeaterNumber;
            }
            set
            {
                Entity.ProjectHeaterNumber = value;
            }
        }

        public String PIDNumber
        {
            get
            {
                return Entity.PIDNumber;
            }
            set
            {
                Entity.PIDNumber = value;
            }
        }

        public String CustomerReferenceDrawing
        {
            get
            {
                return Entity.CustomerReferenceDrawing;
            }
            set
            {
                Entity.CustomerReferenceDrawing = value;
            }
        }

        public override Guid? OwnerUserID
        {
            get
            {
                // With no owner assigned this returns null; otherwise the ID is read from the
                // owner's User, and the SID and display name properties below follow the same
                // pattern.
                return Entity.ExternalLoadCircuitOwner == null ? (Guid?)null : Entity.ExternalLoadCircuitOwner.User.UserID;
            }
        }

        public override String OwnerUserSID
        {
            get
            {
                return Entity.ExternalLoadCircuitOwner == null ? null : Entity.ExternalLoadCircuitOwner.User.WindowsUserSecurityIdentifier;
            }
        }

        /// <summary>
        /// Circuit Owner Name property of the entity 
        /// </summary>
        public override String OwnerName
        {
            get
            {
                return Entity.ExternalLoadCircuitOwner == null ? null : Entity.ExternalLoadCircuitOwner.User.DisplayName;
            }
        }

        public override bool IsCurrentUserOwner
        {
            get
            {
                // Ownership is decided by comparing Windows SID strings; with no owner
                // OwnerUserSID is null, so the result is true only if the current user's SID is
                // also null.
                return OwnerUserSID == ProjectContext.Agent.CurrentUser.WindowsUserSecurityIdentifier;
            }
        }

        public override Color FontColor
        {
            get
            {
                // Only an assigned owner flagged as conflicting turns the font red; a missing
                // owner or an unflagged one gives black. This flag is separate from the
                // entity-level IsConflictEntity read by IsConflict.
                if (Entity.ExternalLoadCircuitOwner != null && Entity.ExternalLoadCircuitOwner.IsConflict == true)
                {
                    return Color.Red;
                }

                return Color.Black;
            }
        }

        public override bool IsConflict
        {
            get
            {
                return Entity.IsConflictEntity;
            }
        }

        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="loadCircuit"> Circuit Entity Data Object </param>
        /// <param name="projectContext"> Project context object, used to get information about the client states/properties e.g. current user </param>
        public CircuitTreeExternalLoadRecord(ExternalLoadCircuit loadCircuit, IProjectContext projectContext) : base(loadCircuit, projectContext)
        {
            // This subscription is what lets owner changes on the entity reach listeners bound to
            // this record through Entity_PropertyChanged.
            Entity.PropertyChanged += Entity_PropertyChanged;
        }

        private void Entity_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            // Property names that are not members of CustomPropertyMembers parse to no value and
            // are ignored, so ordinary entity changes pass through without a re-raise here.
            var customPropertyName = EnumHelper.TryParseEnum<ExternalLoadCircuit.CustomPropertyMembers>(e.PropertyName);
            if (customPropertyName.HasValue)
            {
                switch (customPropertyName.Value)
                {
                    case ExternalLoadCircuit.CustomPropertyMembers.ExternalLoadCircuitOwner:
                        // An owner change re-raises OwnerName and OwnerUserID so bound views
                        // refresh; OwnerUserSID and IsCurrentUserOwner are not raised here even
                        // though both depend on the owner.
                        SendPropertyChanged(PropertyMembers.OwnerName);
                        SendPropertyChanged(PropertyMembers.OwnerUserID);
                        break;
                }
            }
        }

        /// <summary>
        /// Store Property Values as old values
        /// </summary>
        protected override void SaveOldValues()
        {
            // Takes the snapshot from the entity fields, using the same mapping as the properties,
            // e.g. PipeIDNumber into _PipeNumber.
            _DrawingNumberOld = Entity.DrawingNumber;
            _DrawingRevisionOld = Entity.DrawingRevision;
            _DrawingSheetOld = Entity.DrawingSheet;
            _DrawingSheetsOld = Entity.DrawingSheets;

            _PipeNumber = Entity.PipeIDNumber;
            _Area = Entity.Area;
            _WorkPackage = Entity.WorkPackage;
            _Module = Entity.Module;
            _HeaterNumber = Entity.ProjectHeaterNumber;
        }

        /// <summary>
        ///  Restore Property Values, Used to undo property changes to the entity (Cancel Edit Name)
        /// </summary>
        protected override void RestoreOldValues()
        {
            // Writes every snapshot field back through the entity's setters. If no snapshot was
            // taken since construction, the text fields are still null; after ResetOldValues they
            // are empty strings, and the entity is set to those values.
            Entity.DrawingNumber = _DrawingNumberOld;
            Entity.DrawingRevision = _DrawingRevisionOld;
            Entity.DrawingSheet = _DrawingSheetOld;
            Entity.DrawingSheets = _DrawingSheetsOld;

            Entity.PipeIDNumber = _PipeNumber;
            Entity.Area = _Area;
            Entity.WorkPackage = _WorkPackage;
            Entity.Module = _Module;
            Entity.ProjectHeaterNumber = _HeaterNumber;
        }

        /// <summary>
        ///  Reset old property values back to defaults
        /// </summary>
        protected override void ResetOldValues()
        {
            // Clearing uses String.Empty for text and null for the nullable sheet numbers, so a
            // restore after a reset empties the text fields instead of nulling them.
            _DrawingNumberOld = String.Empty;
            _DrawingRevisionOld = String.Empty;
            _DrawingSheetOld = null;
            _DrawingSheetsOld = null;

            _PipeNumber = String.Empty;
            _Area = String.Empty;
            _WorkPackage = String.Empty;
            _Module = String.Empty;
            _HeaterNumber = String.Empty;
        }


    }
}
