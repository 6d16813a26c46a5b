namespace Galvinia.Client.Model.EditableEntities
{
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Diagnostics;
    using System.Linq;

    using Galvinia.Common.BizLib;
    using Galvinia.Common.DomainObjects.Interfaces;

    /// <summary>
    /// A base class containing common editable presentation logic for detail entities.
    /// </summary>
    /// <typeparam name="T">The underlying entity type</typeparam>
    public abstract class EditableDetailEntity<T> : IEditableDetailEntity, IEditableObject, INotifyPropertyChanged
        where T : ICompuTraceDetailEntity, INotifyPropertyChanged, new()
    {
        #region Properties

        public abstract IEnumerable<Enum> EditablePropertyMembers { get; }
        #endregion

        #region AbstractMethods
        protected abstract void SaveOldValues();
        protected abstract void RestoreOldValues();
        protected abstract void ResetOldValues();
        #endregion

        /// <summary>
        /// Gets the underlying entity.
        /// </summary>
        public T Entity { get; protected set; }

        /// <summary>
        /// Gets or sets a flag indicating whether or not the current object is currently being edited.
        /// </summary>
        protected bool Editing { get; set; }

        #region Constructor

        /// <summary>
        /// A parameterless wrapper creates its own new entity, as required by the new() constraint.
        /// </summary>
        protected EditableDetailEntity()
            : this(new T()) { }

        protected EditableDetailEntity(T entity)
        {
            Entity = entity;
            // The entity's change events are forwarded for as long as the entity lives; this
            // wrapper never unsubscribes.
            Entity.PropertyChanged += Entity_PropertyChanged;
        }
        #endregion

        #region IEditableDetailEntity Members

        ICompuTraceDetailEntity IEditableDetailEntity.Entity
        {
            [DebuggerStepThrough]
            get { return Entity; }
        }
        #endregion

        #region IEditableObject Members

        /// <summary>
        /// Begin an edit on an object.
        /// </summary>
        public void BeginEdit()
        {
            // Nested BeginEdit calls are ignored, so the snapshot is the one taken at the first
            // call and is kept until cancel or commit.
            if (!Editing)
            {
                SaveOldValues();
                Editing = true;
            }
        }
        /// <summary>
        /// Discards changes since the last <see cref="BeginEdit"/> call.
        /// </summary>
        public void CancelEdit()
        {
            // Cancel and commit do nothing unless an edit is in progress.
            if (Editing)
            {
                RestoreOldValues();
                Editing = false;
            }
        }

        /// <summary>
        /// Pushes changes since the last <see cref="BeginEdit"/> or <see cref="IBindingList.AddNew"/> call into the underlying object.
        /// </summary>
        public void EndEdit()
        {
            if (Editing)
            {
                ResetOldValues();
                Editing = false;
            }
        }
        #endregion

        #region INotifyPropertyChanged Members

        public event PropertyChangedEventHandler PropertyChanged;

        protected void RaisePropertyChanged(Enum propertyMember)
        {
            PropertyChanged.SafeInvoke(propertyMember.ToString());
        }
        #endregion

        #region Event Handlers

        /// <summary>
        /// Handles PropertyChanged events on the underlying entity.
        /// </summary>
        private void Entity_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            // Only properties in EditablePropertyMembers are forwarded, matched by name.
            // SingleOrDefault throws if two members have the same name.
            var matchingProperty = EditablePropertyMembers.SingleOrDefault(p => p.ToString() == e.PropertyName);
            if (matchingProperty != null) RaisePropertyChanged(matchingProperty);
        }
        #endregion
    }
}
