/*
 * Presents a Segment as a tree row under the circuit reached through its connection. Name, order
 * and the four drawing fields pass through to the segment. Ownership and font color come from the
 * segment's Circuit reference and handle a missing circuit. The drawing fields are editable
 * through IEditableObject. The hooks copy them on BeginEdit, write them back on CancelEdit and
 * clear the copy on EndEdit.
 */
using System;
using System.Drawing;
using System.Linq;
using System.ComponentModel;

using Galvinia.Common.Resources;
using Galvinia.Client.Model;
using Galvinia.Common.DomainObjects.DataObjects;
using Galvinia.Common.DomainObjects.DataObjects.Interfaces;
using Galvinia.Common.DomainObjects.Interfaces;
using Galvinia.Common.BizLib.EntityValidation;
using Galvinia.Common;

namespace Galvinia.Client.Main.CircuitManager
{
    public class CircuitTreeSegmentRecord : ACircuitTreeRecord<Segment>
    {
        #region Properties

        public override Guid ParentID
        {
            // Segments attach to the circuit row rather than the connection row, by following
            // Connection and then Circuit.
            get { return Entity.Connection.Circuit.CircuitID; }
        }

        public override Guid ID
        {
            get { return Entity.SegmentID; }
        }

        public override string Name
        {
            get { return Entity.SegmentName; }
            set { Entity.SegmentName = value; }
        }

        public override int Order
        {
            get { return Entity.SegmentOrder; }
        }

        public override string DrawingNumber
        {
            get { return Entity.DrawingNumber; }
            set { Entity.DrawingNumber = value; }
        }

        public override string DrawingRevision
        {
            get { return Entity.DrawingRevision; }
            set { Entity.DrawingRevision = value; }
        }

        public override int? DrawingSheet
        {
            get { return Entity.DrawingSheet; }
            set { Entity.DrawingSheet = value; }
        }

        public override int? DrawingSheets
        {
            get { return Entity.DrawingSheets; }
            set { Entity.DrawingSheets = value; }
        }

        /// <summary>
        /// is the user able to modify the model
        /// </summary>
        public override bool IsCurrentUserOwner
        {
            get 
            {
                if (Entity.Circuit == null) return false;
                // The null-conditional reads turn a missing owner user into null. The first test
                // then holds only if the current user's SID is also null, and the second test is
                // false.
                return Entity.Circuit.CircuitOwnerUser?.WindowsUserSecurityIdentifier == ProjectContext.Agent.CurrentUser.WindowsUserSecurityIdentifier 
                       || Entity.Circuit.CircuitOwnerUser?.UserID == Guid.Empty;
            }
        }


        public override Color FontColor
        {
            get
            {
                // Yellow marks a segment with no circuit. IsCurrentUserOwner treats such a segment as not owned.
                if (Entity.Circuit == null) return Color.Yellow;
                if (Entity.Circuit.CircuitOwner != null  && Entity.Circuit.CircuitOwner.IsConflict == true) return Color.Red;
                return Color.Black;
            }
        }

        #endregion

        #region Constructor

        public CircuitTreeSegmentRecord(Segment segment, IHeatTraceContext projectContext)
            : base(segment, projectContext)
        {
            Entity.PropertyChanged += Entity_PropertyChanged;
        }

        private void Entity_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            // Drawing field changes are not forwarded here; only name and order raise record
            // notifications.
            if (EnumHelper.TryParseEnum<Segment.PropertyMembers>(e.PropertyName) == Segment.PropertyMembers.SegmentName)
            {
                SendPropertyChanged(PropertyMembers.Name);
            }
            else if (EnumHelper.TryParseEnum<Segment.PropertyMembers>(e.PropertyName) == Segment.PropertyMembers.SegmentOrder)
            {
                SendPropertyChanged(PropertyMembers.Order);
            }
        }

        #endregion

        #region IEditableObject

        private string _DrawingNumberOld;
        private string _DrawingRevisionOld;
        private int? _DrawingSheetOld;
        private int? _DrawingSheetsOld;

        /// <summary>
        /// Only the drawing fields are captured, so CancelEdit does not roll back name or order
        /// changes.
        /// </summary>
        protected override void SaveOldValues()
        {
            _DrawingNumberOld   = Entity.DrawingNumber;
            _DrawingRevisionOld = Entity.DrawingRevision;
            _DrawingSheetOld    = Entity.DrawingSheet;
            _DrawingSheetsOld   = Entity.DrawingSheets;
        }

        protected override void RestoreOldValues()
        {
            // Values are written back through the segment's setters. For example, BeginEdit with
            // DrawingNumber "A", an edit to "B" and then CancelEdit sets DrawingNumber back to
            // "A".
            Entity.DrawingNumber   = _DrawingNumberOld;
            Entity.DrawingRevision = _DrawingRevisionOld;
            Entity.DrawingSheet    = _DrawingSheetOld;
            Entity.DrawingSheets   = _DrawingSheetsOld;
        }

        protected override void ResetOldValues()
        {
            // Clearing after EndEdit drops the finished edit's copy, and the next BeginEdit takes
            // a fresh snapshot.
            _DrawingNumberOld   = string.Empty;
            _DrawingRevisionOld = string.Empty;
            _DrawingSheetOld    = null;
            _DrawingSheetsOld   = null;
        }

        #endregion
    }
}
