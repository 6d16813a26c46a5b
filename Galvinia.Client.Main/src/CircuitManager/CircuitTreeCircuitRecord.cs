/*
 * Presents a Circuit as a tree row under one of the two category headers defined by
 * CircuitTreeCircuitTypeRecord, chosen by whether the circuit is a template. Name and order pass
 * through to the circuit. The icon combines validation state with design status, and the owner
 * properties read the circuit's owner user. Circuit change notifications are translated into the
 * record's own property names so bound tree controls refresh the matching columns.
 */
using System;
using System.Drawing;
using System.Linq;
using System.ComponentModel;

using Galvinia.Common.BizLib.EntityValidation;
using Galvinia.Common.DomainObjects.DataObjects;
using Galvinia.Common.Resources;
using Galvinia.Client.Model;
using Galvinia.Common.DomainObjects.DataObjects.Interfaces;
using Galvinia.Common.DomainObjects.Interfaces;
using Galvinia.Common.Base;
using Galvinia.Common;

namespace Galvinia.Client.Main.CircuitManager
{
    public class CircuitTreeCircuitRecord : ACircuitTreeRecord<Circuit>
    {
        #region Properties

        public override Guid ParentID
        {
            // The parent is one of the two fixed header IDs. A template circuit sits under the
            // template header, and any other circuit sits under the project circuit header.
            get { return Entity.IsTemplate ? CircuitTreeCircuitTypeRecord.TemplateGuid : CircuitTreeCircuitTypeRecord.ProjectCircuitGuid; }
        }

        public override Guid ID
        {
            get { return Entity.CircuitID; }
        }

        public override string Name
        {
            get { return Entity.CircuitTreeRecordName; }
            set { Entity.CircuitTreeRecordName = value; }
        }

        public override e_CircuitDesignStatus DesignStatus
        {
            get { return Entity.DesignStatusEnumValue; }
        }

        public override int ImageIndex
        {
            get 
            {
                // A validation failure takes precedence over design status, so an invalid
                // finalized circuit still shows the invalid icon.
                if (!IsValid) return (int)DrawingNodeImageIndex.Invalid;

                try
                {
                    switch (DesignStatus)
                    {
                        case e_CircuitDesignStatus.DesignPending:
                        // Design complete has no icon of its own and shares the pending one, as do
                        // statuses not listed here.
                        case e_CircuitDesignStatus.DesignComplete: return (int)DrawingNodeImageIndex.DesignPending;
                        case e_CircuitDesignStatus.InstallationPending: return (int)DrawingNodeImageIndex.InstallationPending;
                        case e_CircuitDesignStatus.Installed: return (int)DrawingNodeImageIndex.Installed;
                        case e_CircuitDesignStatus.Finalized: return (int)DrawingNodeImageIndex.Finalized;
                        default: return (int)DrawingNodeImageIndex.DesignPending;
                    }
                }
                catch (Exception)
                {
                    throw;
                }
                
            }
        }

        public override int Order
        {
            get { return Entity.CircuitOrder; }
        }

        public override Guid? OwnerUserID
        {
            get 
            {
                // Like OwnerName, this and OwnerUserSID return null when CircuitOwner is null.
                return Entity.CircuitOwner == null ? (Guid?)null : Entity.CircuitOwner.User.UserID;
            }
        }

        public override string OwnerUserSID
        {
            get 
            {
                return Entity.CircuitOwner == null ? null : Entity.CircuitOwner.User.WindowsUserSecurityIdentifier;
            }
        }

        public override string OwnerName
        {
            get 
            {
                 return Entity.CircuitOwner == null ? null : Entity.CircuitOwner.User.DisplayName;
            }
        }

        /// <summary>
        /// When the Project is readonly (User does not have a control license),
        /// is the user able to edit the model
        /// </summary>
        public override bool IsCurrentUserOwner
        {
            get
            {
                // With no circuit owner, OwnerUserSID is null, so the first test holds only if the
                // current user's SID is also null. A null OwnerUserID never equals Guid.Empty. An
                // owner whose UserID is Guid.Empty makes the circuit editable by every user.
                return OwnerUserSID == ProjectContext.Agent.CurrentUser.WindowsUserSecurityIdentifier
                      || OwnerUserID == Guid.Empty;
            }
        }


        public override Color FontColor
        {
            get
            {
                // Red follows the owner's conflict flag. That flag is separate from the
                // entity-level flag that IsConflict returns.
                if ( Entity.CircuitOwner != null && Entity.CircuitOwner.IsConflict == true ) return Color.Red;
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

        #endregion

        #region Constructor

        public CircuitTreeCircuitRecord(Circuit circuit, IHeatTraceContext projectContext)
            : base(circuit, projectContext)
        {
            Entity.PropertyChanged += Entity_PropertyChanged;
        }

        private void Entity_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            // Each branch parses the incoming name against one of the circuit's enums and then
            // raises the record-level name that bindings watch.
            if (EnumHelper.TryParseEnum<Circuit.PropertyMembers>(e.PropertyName) == Circuit.PropertyMembers.CircuitOrder)
            {
                SendPropertyChanged(PropertyMembers.Order);
            }
            else if (EnumHelper.TryParseEnum<Circuit.CustomPropertyMembers>(e.PropertyName) == Circuit.CustomPropertyMembers.CircuitTreeRecordName)
            {
                SendPropertyChanged(PropertyMembers.Name);
            }
            else if (EnumHelper.TryParseEnum<Circuit.CustomPropertyMembers>(e.PropertyName) == Circuit.CustomPropertyMembers.DesignStatusEnumValue)
            {
                // ImageIndex is raised with DesignStatus because the icon is derived from the
                // status.
                SendPropertyChanged(PropertyMembers.DesignStatus);
                SendPropertyChanged(PropertyMembers.ImageIndex);
            }
            else if (EnumHelper.TryParseEnum<Circuit.CustomPropertyMembers>(e.PropertyName) == Circuit.CustomPropertyMembers.CircuitOwner)
            {
                SendPropertyChanged(PropertyMembers.OwnerName);
                SendPropertyChanged(PropertyMembers.OwnerUserID);               
            }
        }



        #endregion
    }
}
