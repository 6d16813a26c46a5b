/*
 * Wraps a CircuitEquipmentCoordinate for edit-with-cancel binding, with its properties passing
 * straight through to the wrapped entity. The base class calls SaveOldValues on BeginEdit,
 * RestoreOldValues on CancelEdit and ResetOldValues on EndEdit, using the fields here as the
 * snapshot. Entity property changes are re-raised only for the names listed in
 * EditablePropertyMembers.
 */
namespace Galvinia.Client.Model.EditableEntities
{
    using System;
    using System.Collections.Generic;

    using Galvinia.Common.DomainObjects.DataObjects;

    public class EditableCircuitEquipmentCoordinate : CancelableDetailEntity<CircuitEquipmentCoordinate>
    {
        #region MemberVariables
        /// <summary>
        /// Snapshot taken at BeginEdit; it is meaningful only while an edit is open and is cleared
        /// again at EndEdit.
        /// </summary>
        private string _HeaterNumberOld;
        private CircuitEquipmentCoordinatesType _CircuitEquipmentCoordinatesTypeOld;
        private string _EastOld;
        private string _NorthOld;
        private string _ElevationOld;
        private string _UserTagOld;
        #endregion

        #region Properties

        /// <summary>
        /// The ID is writable and its changes are forwarded, but unlike the six snapshot fields it
        /// is not captured, so CancelEdit leaves it as set.
        /// </summary>
        public Guid CircuitEquipmentCoordinatesID { get { return Entity.CircuitEquipmentCoordinatesID; } set { Entity.CircuitEquipmentCoordinatesID = value; } }
        /// <summary>
        /// Reads through Entity.Circuit, so the entity's Circuit has to be set before this is read.
        /// </summary>
        public Guid CircuitID { get { return Entity.Circuit.ID; } }
        public CircuitEquipmentCoordinatesType CircuitEquipmentCoordinatesType { get { return Entity.CircuitEquipmentCoordinatesType; } set {Entity.CircuitEquipmentCoordinatesType = value;} }
        public string HeaterNumber { get { return Entity.HeaterNumber; } set { Entity.HeaterNumber = value; } }
        public string East { get { return Entity.East; } set { Entity.East = value; } }
        public string North { get { return Entity.North; } set { Entity.North = value; } }
        public string Elevation { get { return Entity.Elevation; } set { Entity.Elevation = value; } }
        public string UserTag { get { return Entity.UserTag; } set { Entity.UserTag = value; } }
        #endregion

        public EditableCircuitEquipmentCoordinate() { }

        public EditableCircuitEquipmentCoordinate(CircuitEquipmentCoordinate circuitEquipmentCoordinate)
            : base(circuitEquipmentCoordinate)
        {
            
        }

        /// <summary>
        /// These names are matched against the entity's PropertyChanged names, and the base looks
        /// each one up with SingleOrDefault, so a member listed twice would make that lookup throw.
        /// </summary>
        public override IEnumerable<Enum> EditablePropertyMembers
        {
            get
            {
                yield return CircuitEquipmentCoordinate.PropertyMembers.CircuitEquipmentCoordinatesID;
                yield return CircuitEquipmentCoordinate.PropertyMembers.CircuitEquipmentCoordinatesType;
                yield return CircuitEquipmentCoordinate.PropertyMembers.HeaterNumber;
                yield return CircuitEquipmentCoordinate.PropertyMembers.East;
                yield return CircuitEquipmentCoordinate.PropertyMembers.North;
                yield return CircuitEquipmentCoordinate.PropertyMembers.Elevation;
                yield return CircuitEquipmentCoordinate.PropertyMembers.UserTag;
            }
        }

        protected override void SaveOldValues()
        {
            _HeaterNumberOld = Entity.HeaterNumber;
            // Goes through the wrapper property, which reads the same Entity field as the other
            // lines.
            _CircuitEquipmentCoordinatesTypeOld = CircuitEquipmentCoordinatesType;
            _EastOld = Entity.East;
            _NorthOld = Entity.North;
            _ElevationOld = Entity.Elevation;
            _UserTagOld = Entity.UserTag;
        }

        protected override void RestoreOldValues()
        {
            Entity.HeaterNumber = _HeaterNumberOld;
            CircuitEquipmentCoordinatesType = _CircuitEquipmentCoordinatesTypeOld;
            Entity.East = _EastOld;
            Entity.North = _NorthOld;
            Entity.Elevation = _ElevationOld;
            Entity.UserTag = _UserTagOld;
        }

        /// <summary>
        /// Clearing after EndEdit drops the snapshot; a later CancelEdit without a new BeginEdit
        /// does nothing because Editing is already false.
        /// </summary>
        protected override void ResetOldValues()
        {
            _HeaterNumberOld = null;
            _CircuitEquipmentCoordinatesTypeOld = null;
            _EastOld = null;
            _NorthOld = null;
            _ElevationOld = null;
            _UserTagOld = null;
        }
    }
}
