/*
 * Supplies the two header rows of the circuit tree: one for template circuits and one for project
 * circuits. Each row is backed by a minimal CircuitType entity that meets the generic constraints
 * of ACircuitTreeRecord. Each header has a fixed ID, which circuit records return as their
 * ParentID. Each header also has Guid.Empty as its ParentID, a localized name from the resources
 * and a fixed order.
 */
using System;

using Galvinia.Common.DomainObjects.Interfaces;
using Galvinia.Common.DomainObjects.DataObjects.Interfaces;
using Galvinia.Common.BizLib.EntityValidation;
using Galvinia.Common.DomainObjects;
using Galvinia.Common.DomainObjects.DataObjects;
using Galvinia.Common.Resources;
using Galvinia.Client.Model;

namespace Galvinia.Client.Main.CircuitManager
{
    /// <summary>
    /// CircuitTreeCircuitTypeRecord is not a true DO or Entity, it is just a place holder for the circuit type catagory in the circuit list
    /// </summary>
    public class CircuitTreeCircuitTypeRecord : ACircuitTreeRecord<CircuitType>
    {
        #region Properties

        /// <summary>
        /// These IDs serve both as the header record IDs and as the ParentID values that circuit
        /// records return, so both classes must use the same values.
        /// </summary>
        public static readonly Guid TemplateGuid = new Guid("CE1A58CD-22B1-44DC-B69A-578339AE8D8A");
        public static readonly Guid ProjectCircuitGuid = new Guid("D276C356-2D60-4209-815F-8C762D757B5C");

        private bool IsTemplate { get; set; }

        public override Guid ID
        {
            get { return IsTemplate ? TemplateGuid : ProjectCircuitGuid; }
        }

        public override string Name
        {
            get
            {
                return IsTemplate ? ExternalMessages.UI_TreeView_TemplateCircuitHeader :
                                    ExternalMessages.UI_TreeView_ProjectCircuitHeader;
            }
            set { }
        }

        public override int Order
        {
            // The template header takes order 0 and the project header takes order 1.
            get { return IsTemplate ? 0 : 1; }
        }

        public override Guid ParentID
        {
            get { return Guid.Empty; }
        }

        #endregion

        #region Constructor

        public CircuitTreeCircuitTypeRecord(CircuitType entity, IProjectContext projectContext)
            :base(entity, projectContext)
        {
            // This constructor always yields the project header; it does not consult the entity's
            // own IsTemplate value.
            IsTemplate = false;
        }

        public CircuitTreeCircuitTypeRecord(bool isTemplate, IProjectContext projectContext)
            : base(new CircuitType(isTemplate, projectContext), projectContext)
        {
            IsTemplate = isTemplate;
        }

        #endregion
    }

    #region CircuitType

    /// <summary>
    /// CircuitType carries only the template flag and the project context. Its update, reset and
    /// change-notification members do nothing.
    /// </summary>
    public class CircuitType : ICoreEntity, IValidatableEntity
    {
        public CircuitType(bool isTemplate, IProjectContext projectContext)
        {
            IsTemplate = isTemplate;
            ProjectContext = projectContext;
        }

        public bool IsTemplate { get; set; }
        public IProjectContext ProjectContext { get; set; }

        public bool IsUpdating { get { return false; } }
        public bool PropertyChangeEventsEnabled { get { return false; } set { } }

        public Unit Unit
        {
            // Reads the unit through the project context's data store, so that context and its
            // project must be set before Unit is read.
            get { return ProjectContext.ProjectDataStore.Project.Unit; }
        }

        public void BeginUpdate(bool bDisablePropertyChangeEvents)
        {
        }

        public void EndUpdate()
        {
        }

        public void Reset()
        {
        }

        public IValidationResult LastValidationResult
        {
            // Each read returns a new result built as valid with an empty message, and assignments
            // are dropped, so the header rows' validation never changes.
            get { return new ValidationResult(true, string.Empty); }
            set { }
        }

        public event EventHandler LastValidationResultChanged;
    }

    #endregion
}
