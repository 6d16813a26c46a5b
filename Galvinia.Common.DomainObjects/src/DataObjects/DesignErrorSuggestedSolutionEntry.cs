/*
 * Links one design error to one suggested solution, and holds the suggestion's Order and an
 * IsParallelHeater condition. The two keys are copied once from the model and can be set only
 * inside the class. The DesignError and DesignErrorSuggestedSolution references are assigned
 * separately, for example by those classes' attach methods, and they are never compared with the
 * keys.
 */
using Galvinia.Common.DomainObjects.DataModels.Reference;

namespace Galvinia.Common.DomainObjects.DataObjects
{
    /// <summary>
    /// DO object for DesignErrorSuggestedSolutionEntry, represents one row in DesignErrorSuggestedSolutionEntry table as an object
    /// DesignErrorSuggestedSolutionEntry: Provides the mapping between Design Errors and their suggested solutions. In addition the entries define the order of suggested solutions, as well as what conditions define them
    /// DesignErrorSuggestedSolution: Suggested solutions can be used by many design errors
    /// </summary>
    public class DesignErrorSuggestedSolutionEntry : DataObjectsPropertyEvents<DesignErrorSuggestedSolutionEntry>
    {
        /// <summary>
        /// The two key properties have no entry here because their private setters raise no change
        /// events.
        /// </summary>
        public enum PropertyMembers
        {
            DesignErrorSuggestedSolutionEntryID,
            Order,
            IsParallelHeater,
            DesignError,
            DesignErrorSuggestedSolution
        }
        public DesignErrorSuggestedSolutionEntry()
        {
        }

        public static DesignErrorSuggestedSolutionEntry CreateFromModel(DesignErrorSuggestedSolutionEntryModel other)
        {
            if (other != null)
                return new DesignErrorSuggestedSolutionEntry(other);
            return null;
        }

        /// <summary>
        /// The keys go through their private auto-property setters and the other values straight
        /// into fields, so no change event fires during construction. Both object references stay
        /// null until they are assigned.
        /// </summary>
        public DesignErrorSuggestedSolutionEntry(DesignErrorSuggestedSolutionEntryModel other)
        {
            DesignErrorID = other.DesignErrorID;
            _DesignErrorSuggestedSolutionEntryID = other.DesignErrorSuggestedSolutionEntryID;
            DesignErrorSuggestedSolutionID = other.DesignErrorSuggestedSolutionID;
            _IsParallelHeater = other.IsParallelHeater;
            _Order = other.Order;
        }

        /// <summary>
        /// Key of the owning design error; in this class only the model constructor sets it.
        /// </summary>
        public int DesignErrorID { get; private set; }

        public int DesignErrorSuggestedSolutionID { get; private set; }

        public int DesignErrorSuggestedSolutionEntryID { get { return _DesignErrorSuggestedSolutionEntryID; } set { if (this._DesignErrorSuggestedSolutionEntryID != value) { SendPropertyChanging(); this._DesignErrorSuggestedSolutionEntryID = value; SendPropertyChanged("DesignErrorSuggestedSolutionEntryID"); } } }

        /// <summary>
        /// Order is stored as given; this class neither checks it nor sorts by it.
        /// </summary>
        public int Order { get { return this._Order; } set { if (this._Order != value) { SendPropertyChanging(); this._Order = value; SendPropertyChanged("Order"); } } }

        public bool IsParallelHeater { get { return this._IsParallelHeater; } set { if (this._IsParallelHeater != value) { SendPropertyChanging(); this._IsParallelHeater = value; SendPropertyChanged("IsParallelHeater"); } } }

        /// <summary>
        /// Assigning a different error here leaves DesignErrorID unchanged.
        /// </summary>
        public DesignError DesignError { get { return this._DesignError; } set { if (this._DesignError != value) { SendPropertyChanging(); this._DesignError = value; SendPropertyChanged("DesignError"); } } }

        /// <summary>
        /// Likewise, DesignErrorSuggestedSolutionID is not updated when this reference changes.
        /// </summary>
        public DesignErrorSuggestedSolution DesignErrorSuggestedSolution { get { return this._DesignErrorSuggestedSolution; } set { if (this._DesignErrorSuggestedSolution != value) { SendPropertyChanging(); this._DesignErrorSuggestedSolution = value; SendPropertyChanged("DesignErrorSuggestedSolution"); } } }

        private int _DesignErrorSuggestedSolutionEntryID;
        private int _Order;
        private bool _IsParallelHeater;
        private DesignError _DesignError;
        private DesignErrorSuggestedSolution _DesignErrorSuggestedSolution;
    }
}
