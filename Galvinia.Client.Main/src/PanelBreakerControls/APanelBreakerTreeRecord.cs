using System;
using System.Data.Linq;

using Galvinia.Common.BizLib;
using Galvinia.Common.DomainObjects.DataObjects;
using Galvinia.Common.DomainObjects.DataObjects.Interfaces;
using Galvinia.Client.Model;
using Galvinia.Common.Resources;

namespace Galvinia.Client.Main.PanelBreakerControls
{
    /// <summary>
    /// Wraps a panel or breaker entity. ParentID, ID and Name read through to Entity, so setting
    /// Name changes the entity itself.
    /// </summary>
    public class APanelBreakerTreeRecord : IPanelBreakerTreeRecord
    {

        #region Constructors

        public APanelBreakerTreeRecord(Panel panel, IProjectContext projectContext)
        {
            Entity = panel;
            _RecordType = PanelBreakerTreeRecordType.Panel;
            // Panel rows keep an empty assigned name and null size and current.
            AssignedRecordName = String.Empty;
            _ProjectContext = projectContext;
        }

        public APanelBreakerTreeRecord(Breaker breaker, IProjectContext projectContext)
        {
            Entity = breaker;
            _RecordType = PanelBreakerTreeRecordType.Breaker;
            AssignedRecordName = String.Empty;
            _ProjectContext = projectContext;
            var circuit = breaker.ElectricalCircuitBreaker;
            // Only an active assigned circuit fills size, current and name. A breaker with no
            // circuit, or an inactive one, keeps null size and current and an empty name.
            if (circuit != null && circuit.IsElectricalCircuitEntityActive())
            {
                BreakerSize = circuit.BreakerSize;
                MaximumCurrent = circuit.MaximumCurrent;
                AssignedRecordName = circuit.ElectricalCircuitName;
            }
        }

        #endregion

        #region Fields

        /// <summary>
        /// Used only by IsCurrentUserOwner.
        /// </summary>
        private readonly IProjectContext _ProjectContext;

        #endregion

        #region Properties

        /// <summary>
        /// Gets or Sets the Parent ID
        /// </summary>
        public Guid ParentID { get { return Entity.ParentID; } }

        /// <summary>
        /// Gets or Sets the Entity
        /// </summary>
        public Guid ID { get { return Entity.ID; } }

        /// <summary>
        /// Property for getting the name of the control point
        /// </summary>
        public String Name { get { return Entity.Name; }  set { Entity.Name = value; } }

        /// <summary>
        /// Gets the control point
        /// </summary>
        public String ControlPoint { get { return (Entity as Breaker) != null ? (Entity as Breaker).ControlPoint : String.Empty; } set { if ((Entity as Breaker) != null) (Entity as Breaker).ControlPoint = value; } }

        /// <summary>
        /// Gets or Sets the Entity
        /// </summary>
        public IPanelBreakerEntity Entity { get; protected set; }

        /// <summary>
        /// Gets or Sets the RecordType
        /// </summary>
        public PanelBreakerTreeRecordType RecordType { get { return _RecordType; } }
        private readonly PanelBreakerTreeRecordType _RecordType;

        /// <summary>
        /// Gets or sets the breaker size
        /// </summary>
        public Int32? BreakerSize { get; protected set; }

        /// <summary>
        /// Gets or sets the current
        /// </summary>
        public Double? MaximumCurrent { get; protected set; }

        /// <summary>
        /// Gets or sets the assigned record name
        /// </summary>
        public String AssignedRecordName { get; protected set; }

        #endregion

        #region Panel Owner
        public Guid OwnerUserID
        {
            // Requires Entity.PanelOwner and its User to be non-null, for breaker rows as well as
            // panel rows.
            get { return this.Entity.PanelOwner.User.UserID; }
        }

        public String OwnerUserSID
        {
            get { return this.Entity.PanelOwner.User.WindowsUserSecurityIdentifier; }
        }

        public String OwnerName
        {
            // Only panel rows show an owner name. Breaker rows return an empty string even though
            // they still resolve an owner.
            get { return RecordType == PanelBreakerTreeRecordType.Panel ? this.Entity.PanelOwner.User.DisplayName : String.Empty; }
        }

        public Boolean IsCurrentUserOwner
        {
            // Compares SID strings with ==, which is ordinal and case-sensitive. Two null SIDs
            // compare equal.
            get { return this._ProjectContext.CurrentUser.WindowsUserSecurityIdentifier == this.OwnerUserSID; }
        }
        #endregion
    }
}
