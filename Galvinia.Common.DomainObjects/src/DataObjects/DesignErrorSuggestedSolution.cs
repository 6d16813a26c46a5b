/*
 * Holds one suggested solution: an ID and a text that is localized when read, plus the entries
 * that link the solution to design errors. Instances come from a reference model through
 * CreateFromModel or start empty. The setters raise change notifications through the base class
 * only when the value really changes.
 */
using System.Collections.Generic;
using Galvinia.Common.DomainObjects.DataModels.Reference;
using Galvinia.Common.Resources;

namespace Galvinia.Common.DomainObjects.DataObjects
{
    /// <summary>
    /// DO object for DesignErrorSuggestedSolution, represents one row in DesignErrorSuggestedSolution table as an object
    /// DesignErrorSuggestedSolution: Bridge table between Errors and their suggested solutions. Suggested solutions can be used for many design errors
    /// </summary>
    public class DesignErrorSuggestedSolution : DataObjectsPropertyEvents<DesignErrorSuggestedSolution>
    {
        #region Fields
        private int _DesignErrorSuggestedSolutionID;
        private string _DesignErrorSuggestedSolutionText;

        /// <summary>
        /// Starts as an empty list, so the getter returns null only if a caller assigns null
        /// through the setter.
        /// </summary>
        private List<DesignErrorSuggestedSolutionEntry> _DesignErrorSuggestedSolutionEntries_DesignErrorSuggestedSolutionID = new List<DesignErrorSuggestedSolutionEntry>();
        #endregion

        #region Constructor

        public DesignErrorSuggestedSolution()
        {

        }

        /// <summary>
        /// A null model yields null here, instead of the NullReferenceException the constructor
        /// would throw when reading the model's members.
        /// </summary>
        public static DesignErrorSuggestedSolution CreateFromModel(DesignErrorSuggestedSolutionModel other)
        {
            if (other != null)
                return new DesignErrorSuggestedSolution(other);
            return null;
        }

        /// <summary>
        /// Writes the backing fields directly, so no change notifications fire while the object is
        /// being built.
        /// </summary>
        public DesignErrorSuggestedSolution(DesignErrorSuggestedSolutionModel other)
        {
            _DesignErrorSuggestedSolutionID = other.DesignErrorSuggestedSolutionID;
            _DesignErrorSuggestedSolutionText = other.DesignErrorSuggestedSolutionText;
        }
        #endregion
        #region Columns

        public int DesignErrorSuggestedSolutionID
        {
            get
            {
                return _DesignErrorSuggestedSolutionID;
            }
            set
            {
                if (_DesignErrorSuggestedSolutionID != value)
                {
                    SendPropertyChanging();
                    _DesignErrorSuggestedSolutionID = value;
                    SendPropertyChanged("DesignErrorSuggestedSolutionID");
                }
            }
        }

        public string DesignErrorSuggestedSolutionText
        {
            get
            {
                // A null text is returned unchanged, because GetString rejects a null name.
                // Otherwise the stored value is looked up in ExternalMessages as a resource name.
                // If no resource has that name, GetString returns null and the stored text itself
                // is returned, so "Check supply" with no matching resource reads back as "Check
                // supply".
                if (_DesignErrorSuggestedSolutionText == null)
                    return _DesignErrorSuggestedSolutionText;
                else
                    return ExternalMessages.ResourceManager.GetString(_DesignErrorSuggestedSolutionText) ?? _DesignErrorSuggestedSolutionText;
            }
            set
            {
                // Compares against the raw field, not the localized result, so writing back a
                // value read from the getter stores the localized text in place of the resource
                // name.
                if (_DesignErrorSuggestedSolutionText != value)
                {
                    SendPropertyChanging();
                    _DesignErrorSuggestedSolutionText = value;
                    SendPropertyChanged("DesignErrorSuggestedSolutionText");
                }
            }
        }

        #endregion
        #region Children


        /// <summary>
        /// Design errors with this suggested solution
        /// </summary>
        public List<DesignErrorSuggestedSolutionEntry> DesignErrorSuggestedSolutionEntries_DesignErrorSuggestedSolutionID
        {
            get
            {
                return _DesignErrorSuggestedSolutionEntries_DesignErrorSuggestedSolutionID;
            }
            set
            {
                _DesignErrorSuggestedSolutionEntries_DesignErrorSuggestedSolutionID = value;
            }
        }

        /// <summary>
        /// Points the entry's DesignErrorSuggestedSolution back at this instance after announcing a
        /// change on this object; the list itself is not changed.
        /// </summary>
        private void attach_DesignErrorSuggestedSolutionEntries_DesignErrorSuggestedSolutionID(DesignErrorSuggestedSolutionEntry entity)
        {
            SendPropertyChanging();
            entity.DesignErrorSuggestedSolution = this;
        }
        /// <summary>
        /// Clears the entry's back-reference; the entry stays in the list unless it is removed
        /// separately.
        /// </summary>
        private void detach_DesignErrorSuggestedSolutionEntries_DesignErrorSuggestedSolutionID(DesignErrorSuggestedSolutionEntry entity)
        {
            SendPropertyChanging();
            entity.DesignErrorSuggestedSolution = null;
        }

        #endregion

        #region Member Names Object

        /// <summary>
        /// Strongly Typed Names Property used for event handling purposes
        /// </summary>
        public enum PropertyMembers
        {
            DesignErrorSuggestedSolutionID,
            DesignErrorSuggestedSolutionText
        }

        #endregion
    }
}
