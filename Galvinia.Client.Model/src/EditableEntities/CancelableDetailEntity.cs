namespace Galvinia.Client.Model.EditableEntities
{
    using Galvinia.Common.DomainObjects.Interfaces;

    using System.ComponentModel;

    /// <summary>
    /// A detail entity wrapper that allows for changes without auto-saving.
    /// </summary>
    /// <typeparam name="T">The underlying entity type</typeparam>
    public abstract class CancelableDetailEntity<T> : EditableDetailEntity<T>
        where T : ICompuTraceDetailEntity, INotifyPropertyChanged, new()
    {
        #region Properties

        /// <summary>
        /// Gets or sets a value indicating whether or not the entity should be deleted on cancel (usually when the detail entity is new)
        /// </summary>
        public bool DeleteOnCancel { get; set; }
        #endregion

        #region Constructor

        public CancelableDetailEntity()
        {
            // Defaults to false for both construction paths; callers set it when the wrapped
            // entity should be removed on cancel.
            DeleteOnCancel = false;
        }

        public CancelableDetailEntity(T entity)
            : base(entity)
        {
            DeleteOnCancel = false;
        }
        #endregion
    }
}
