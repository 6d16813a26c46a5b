/*
 * Wraps a CircuitReferenceDrawing so a bound editor can change it and roll back. BeginEdit in the
 * base class stores the five editable values in the fields below, CancelEdit writes them back onto
 * Entity, and EndEdit clears them. Only changes to the six names in EditablePropertyMembers are
 * re-raised from this wrapper.
 */
namespace Galvinia.Client.Model.EditableEntities
{
    using System;
    using System.Collections.Generic;

    using Galvinia.Common.BizLib;
    using Galvinia.Common.DomainObjects.DataObjects;

    public class EditableCircuitReferenceDrawing : CancelableDetailEntity<CircuitReferenceDrawing>
    {
        #region MemberVariables
        private string _NumberOld;
        private CircuitReferenceDrawingType _CircuitReferenceDrawingTypeOld;
        private string _UserReferenceDrawingTypeOld;
        private string _RevisionOld;
        /// <summary>
        /// Nullable like Entity.Received, so a drawing with no received date round-trips as null
        /// through cancel.
        /// </summary>
        private DateTime? _ReceivedOld;
        #endregion

        #region Properties

        /// <summary>
        /// Read-only here: the ID is listed for change forwarding but never saved or restored.
        /// </summary>
        public Guid CircuitReferenceDrawingID { get { return Entity.CircuitReferenceDrawingID; } }
        public Guid CircuitID { get { return Entity.Circuit.ID; } }
        public string Number { get { return Entity.Number; } set { Entity.Number = value; } }
        public CircuitReferenceDrawingType CircuitReferenceDrawingType { get { return Entity.CircuitReferenceDrawingType; } set {Entity.CircuitReferenceDrawingType = value;} }
        /// <summary>
        /// Not listed in EditablePropertyMembers and not snapshotted, so its changes are neither
        /// re-raised by this wrapper nor undone by CancelEdit.
        /// </summary>
        public CircuitReferenceDrawingType DerivedCircuitReferenceDrawingType { get { return Entity.DerivedCircuitReferenceDrawingType; } set { Entity.DerivedCircuitReferenceDrawingType = value; } }
        public String UserReferenceDrawingType { get { return Entity.UserReferenceDrawingType; } set { Entity.UserReferenceDrawingType = value; } }
        public string Revision { get { return Entity.Revision; } set { Entity.Revision = value; } }
        public DateTime? Received { get { return Entity.Received; } set { Entity.Received = value; } }
        #endregion

        public EditableCircuitReferenceDrawing() { }

        public EditableCircuitReferenceDrawing(CircuitReferenceDrawing circuitReferenceDrawing)
            : base(circuitReferenceDrawing)
        {
            
        }

        /// <summary>
        /// Each name must match the string the entity raises, since matching compares the enum's
        /// ToString with PropertyChangedEventArgs.PropertyName.
        /// </summary>
        public override IEnumerable<Enum> EditablePropertyMembers
        {
            get
            {
                yield return CircuitReferenceDrawing.PropertyMembers.CircuitReferenceDrawingID;
                yield return CircuitReferenceDrawing.PropertyMembers.Number;
                yield return CircuitReferenceDrawing.PropertyMembers.CircuitReferenceDrawingType;
                yield return CircuitReferenceDrawing.PropertyMembers.UserReferenceDrawingType;
                yield return CircuitReferenceDrawing.PropertyMembers.Revision;
                yield return CircuitReferenceDrawing.PropertyMembers.Received;
            }
        }

        protected override void SaveOldValues()
        {
            _NumberOld = Entity.Number;
            _CircuitReferenceDrawingTypeOld = Entity.CircuitReferenceDrawingType;
            _UserReferenceDrawingTypeOld = Entity.UserReferenceDrawingType;
            _RevisionOld = Entity.Revision;
            _ReceivedOld = Entity.Received;
        }

        /// <summary>
        /// Example: with Revision "A" saved at BeginEdit and edited to "B", this writes "A" back
        /// onto Entity.
        /// </summary>
        protected override void RestoreOldValues()
        {
            Entity.Number = _NumberOld;
            Entity.CircuitReferenceDrawingType = _CircuitReferenceDrawingTypeOld;
            Entity.UserReferenceDrawingType = _UserReferenceDrawingTypeOld;
            Entity.Revision = _RevisionOld;
            Entity.Received = _ReceivedOld;
        }

        /// <summary>
        /// After EndEdit the snapshot is cleared; Number is reset to an empty string while the
        /// others go to null.
        /// </summary>
        protected override void ResetOldValues()
        {
            _NumberOld = string.Empty;
            _CircuitReferenceDrawingTypeOld = null;
            _UserReferenceDrawingTypeOld = null;
            _RevisionOld = null;
            _ReceivedOld = null;
        }
    }
}
