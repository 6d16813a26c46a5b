/*
 * Wraps a domain entity as a row of the circuit tree and exposes one set of tree properties
 * (parent, ID, name, order, status, owner, drawing data) that subclasses map onto their entity.
 * The constructor hooks the entity's validation event, and subclasses add their own entity change
 * handlers. Both paths end in SendPropertyChanged, which raises PropertyChanged under a
 * PropertyMembers name. BeginEdit, CancelEdit and EndEdit check the Editing flag and call snapshot
 * hooks. The hooks are empty here and are overridden where a record has values to roll back.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using Galvinia.Client.Model;
using Galvinia.Common.Base;
using Galvinia.Common.DomainObjects.DataObjects;
using Galvinia.Common.DomainObjects.DataObjects.Interfaces;
using Galvinia.Common.DomainObjects.Interfaces;
using Galvinia.Common;

namespace Galvinia.Client.Main.CircuitManager
{
    [System.Diagnostics.DebuggerDisplay("Record: {RecordType} {ID} {Name} Order: {Order}")]
    public abstract class ACircuitTreeRecord<T> : ICircuitTreeRecord, INotifyPropertyChanged, IEditableObject 
                                                  where T : class, ICoreEntity, IValidatableEntity
    {
        #region Properties, Members

        /// <summary>
        /// Each member's ToString() is sent as the PropertyChanged name, so a member must spell its
        /// property exactly. Renaming a property without renaming its member leaves bindings
        /// unaware of its changes.
        /// </summary>
        protected enum PropertyMembers
        {
            ParentID,
            ID,
            Name,
            RecordType,
            DesignStatus,
            IsValid,
            ImageIndex,
            Order,
            OwnerUserID,
            OwnerName,
            ProjectContext
        }

        public abstract Guid ParentID {get;}
        public abstract Guid ID { get; }
        public abstract string Name {  get;  set; }
        public abstract int Order { get; }

        public T Entity { get; protected set; }
        public CircuitTreeRecordType RecordType { get; private set; }
        public bool IsValid { get { return Entity.LastValidationResult.IsValidOrNull(); } }
        public IProjectContext ProjectContext { get; private set; }
        
        protected bool Editing { get; set; }

        #endregion

        #region Constructor

        protected ACircuitTreeRecord(T entity, IProjectContext projectContext)
        {
            Entity = entity;
            // The record type comes from parsing the entity's GetTypeName() result into
            // CircuitTreeRecordType, so that name must match a member of that enum.
            RecordType = EnumHelper.ParseEnum<CircuitTreeRecordType>(Entity.GetTypeName());
            // ImageIndex is raised along with IsValid because the base ImageIndex is computed from
            // IsValid.
            Entity.LastValidationResultChanged += (a, b) => 
            {
                SendPropertyChanged(PropertyMembers.IsValid);
                SendPropertyChanged(PropertyMembers.ImageIndex);
            };
            ProjectContext = projectContext;
        }

        #endregion

        #region PropertyChanged

        public event PropertyChangedEventHandler PropertyChanged;

        protected void SendPropertyChanged(PropertyMembers propertyMember)
        {
            this.PropertyChanged.SafeInvoke(this, propertyMember.ToString());
        }

        #endregion

        #region Virtual Properties

        public virtual e_CircuitDesignStatus DesignStatus { get { return e_CircuitDesignStatus.DesignPending; } }
        public virtual int ImageIndex { get { return IsValid ? -1 : (int)DrawingNodeImageIndex.Invalid; }  }

        /// <summary>
        /// These drawing properties default to empty or null, and their setters discard the value.
        /// Only records that override them, such as segments, keep edits to these fields.
        /// </summary>
        public virtual string DrawingNumber { get { return string.Empty; } set { } }
        public virtual string DrawingRevision { get { return string.Empty; } set { } }
        public virtual int? DrawingSheet { get { return null; } set { } }
        public virtual int? DrawingSheets { get { return null; } set { } }

        public virtual Guid? OwnerUserID { get { return null; } }
        public virtual string OwnerUserSID { get { return null; } }
        public virtual string OwnerName { get { return null; } }
        public virtual bool IsCurrentUserOwner { get { return false; } }
        public virtual bool IsConflict { get { return false; } }
        
        #endregion

        #region IEditableObject

        public virtual Color FontColor
        {
            get { return Color.Black; }
        }

        public void BeginEdit()
        {
            // Only the first BeginEdit of an edit takes a snapshot. Repeated calls while Editing
            // is true keep the original values instead of overwriting them with partly edited
            // ones.
            if(!Editing)
            {
                SaveOldValues();
                Editing = true;
            }
        }

        public void CancelEdit()
        {
            // Without a prior BeginEdit there is no snapshot, so CancelEdit and EndEdit do
            // nothing.
            if(Editing)
            {
                RestoreOldValues();
                Editing = false;
            }
        }

        public void EndEdit()
        {
            if (Editing)
            {
                ResetOldValues();
                Editing = false;
            }
        }

        protected virtual void SaveOldValues()
        {
        }

        protected virtual void RestoreOldValues()
        {
        }

        protected virtual void ResetOldValues()
        {
        }

        #endregion

    }
}
