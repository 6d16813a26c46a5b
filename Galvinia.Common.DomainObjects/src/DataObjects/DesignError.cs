using System;
using System.Collections.Generic;
using Galvinia.Common.Base;
using Galvinia.Common.DomainObjects.DataModels.Reference;
using Galvinia.Common.DomainObjects.Interfaces;
using Galvinia.Common.Resources;

namespace Galvinia.Common.DomainObjects.DataObjects
{
    /// <summary>
    /// DO object for DesignError, represents one row in DesignError table as an object
    /// DesignError: Contains all of the possible design error and other message types supported Circuit, Heater, and Connection types
    /// ErrorName: Name of the error type
    /// ErrorDescription: Description of the error type itself.
    /// DeveloperNotes: Technical notes to help MAV developers diagnose issue.
    /// DesignCircuits_DesignErrorID: List of DesignCircuits that have this error
    /// DesignConnections_DesignErrorID: List of DesignConnections that have this error
    /// DesignSegments_DesignErrorID: List of SegumentDeigns that have this error
    /// DesignErrorSuggestedSolutionEntries_DesignErrorID: List of suggestions for how to fix them
    /// </summary>
    public partial class DesignError : DataObjectsPropertyEvents<DesignError>,IKeyEntity<int>, IKeyEntity
    {
        #region Fields
        /// <summary>
        /// Backing fields are written directly by the model constructor, so loading from a model
        /// raises no change notifications.
        /// </summary>
        private int _DesignErrorID;
        private string _ErrorName;
        private string _ErrorDescription;
        private string _DeveloperNotes;

        /// <summary>
        /// Child lists start empty rather than null, so callers can enumerate them on a new
        /// instance without a null check.
        /// </summary>
        private List<DesignCircuit> _DesignCircuits_DesignErrorID = new List<DesignCircuit>();
        private List<DesignConnection> _DesignConnections_DesignErrorID = new List<DesignConnection>();
        private List<DesignSegment> _DesignSegments_DesignErrorID = new List<DesignSegment>();
        private List<DesignErrorSuggestedSolutionEntry> _DesignErrorSuggestedSolutionEntries_DesignErrorID = new List<DesignErrorSuggestedSolutionEntry>();
        #endregion

        #region Constructor

        public DesignError()
        {
        }

        /// <summary>
        /// Returns null for a null model instead of throwing, so optional rows can be mapped
        /// without a guard at each call site.
        /// </summary>
        public static DesignError CreateFromModel(DesignErrorModel other)
        {
            if (other != null)
                return new DesignError(other);
            return null;
        }

        /// <summary>
        /// Assumes a non-null model; use CreateFromModel when the model may be null. The child
        /// lists are not filled here and stay empty.
        /// </summary>
        public DesignError(DesignErrorModel other)
        {
            _DesignErrorID = other.DesignErrorID;
            _DeveloperNotes = other.DeveloperNotes;
            _ErrorDescription = other.ErrorDescription;
            _ErrorName = other.ErrorName;
        }
        #endregion
        #region Columns

        public int DesignErrorID
        {
            get
            {
                return _DesignErrorID;
            }
            set
            {
                // Only a real change raises the changing and changed notifications, so setting the
                // same value again is silent.
                if (_DesignErrorID != value)
                {
                    SendPropertyChanging();
                    _DesignErrorID = value;
                    SendPropertyChanged("DesignErrorID");
                }
            }
        }

        public string ErrorName
        {
            get
            {
                return _ErrorName;
            }
            set
            {
                if (_ErrorName != value)
                {
                    SendPropertyChanging();
                    _ErrorName = value;
                    SendPropertyChanged("ErrorName");
                }
            }
        }


        public string ErrorDescription
        {
            // The stored value is treated as a resource key. If ExternalMessages has no entry for
            // it, the raw stored text is returned instead.
            get
            {
                // Null is returned early because ResourceManager.GetString throws on a null name.
                if (_ErrorDescription == null)
                    return _ErrorDescription;
                else
                    return ExternalMessages.ResourceManager.GetString(_ErrorDescription) ?? _ErrorDescription;
            }
            set
            {
                // The comparison uses the stored key, not the localized text the getter returns.
                if (_ErrorDescription != value)
                {
                    SendPropertyChanging();
                    _ErrorDescription = value;
                    SendPropertyChanged("ErrorDescription");
                }
            }
        }

        public string DeveloperNotes
        {
            get
            {
                return _DeveloperNotes;
            }
            set
            {
                if (_DeveloperNotes != value)
                {
                    SendPropertyChanging();
                    _DeveloperNotes = value;
                    SendPropertyChanged("DeveloperNotes");
                }
            }
        }

        #endregion
        #region Children


        /// <summary>
        /// List of DesignCircuits with this error
        /// </summary>
        public List<DesignCircuit> DesignCircuits_DesignErrorID
        {
            get
            {
                return _DesignCircuits_DesignErrorID;
            }
            // Replacing the list raises no notification and does not update the DesignError
            // reference on each item.
            set
            {
                _DesignCircuits_DesignErrorID = value;
            }
        }

        /// <summary>
        /// Keeps the child's back-reference in step with this parent. SendPropertyChanging is
        /// raised first so listeners see the change before it happens.
        /// </summary>
        private void attach_DesignCircuits_DesignErrorID(DesignCircuit entity)
        {
            SendPropertyChanging();
            entity.DesignError = this;
        }
        /// <summary>
        /// Clears the child's back-reference. After this the child no longer points at any
        /// DesignError.
        /// </summary>
        private void detach_DesignCircuits_DesignErrorID(DesignCircuit entity)
        {
            SendPropertyChanging();
            entity.DesignError = null;
        }

        /// <summary>
        /// List of DesignConnections with this error
        /// </summary>
        public List<DesignConnection> DesignConnections_DesignErrorID
        {
            get
            {
                return _DesignConnections_DesignErrorID;
            }
            set
            {
                _DesignConnections_DesignErrorID = value;
            }
        }

        private void attach_DesignConnections_DesignErrorID(DesignConnection entity)
        {
            SendPropertyChanging();
            entity.DesignError = this;
        }
        private void detach_DesignConnections_DesignErrorID(DesignConnection entity)
        {
            SendPropertyChanging();
            entity.DesignError = null;
        }

        /// <summary>
        /// List of DesignSegments with this error
        /// </summary>
        public List<DesignSegment> DesignSegments_DesignErrorID
        {
            get
            {
                return _DesignSegments_DesignErrorID;
            }
            set
            {
                _DesignSegments_DesignErrorID = value;
            }
        }

        private void attach_DesignSegments_DesignErrorID(DesignSegment entity)
        {
            SendPropertyChanging();
            entity.DesignError = this;
        }
        private void detach_DesignSegments_DesignErrorID(DesignSegment entity)
        {
            SendPropertyChanging();
            entity.DesignError = null;
        }

        /// <summary>
        /// Suggested solutions that help users resolve this design error
        /// </summary>
        public List<DesignErrorSuggestedSolutionEntry> DesignErrorSuggestedSolutionEntries_DesignErrorID
        {
            get
            {
                return _DesignErrorSuggestedSolutionEntries_DesignErrorID;
            }
            set
            {
                _DesignErrorSuggestedSolutionEntries_DesignErrorID = value;
            }
        }

        private void attach_DesignErrorSuggestedSolutionEntries_DesignErrorID(DesignErrorSuggestedSolutionEntry entity)
        {
            SendPropertyChanging();
            entity.DesignError = this;
        }
        private void detach_DesignErrorSuggestedSolutionEntries_DesignErrorID(DesignErrorSuggestedSolutionEntry entity)
        {
            SendPropertyChanging();
            entity.DesignError = null;
        }

        #endregion

        #region Member Names Object

        /// <summary>
        /// Strongly Typed Names Property used for event handling purposes
        /// </summary>
        public enum PropertyMembers
        {
            DesignErrorID,
            ErrorName,
            ErrorDescription,
            DeveloperNotes
        }

        #endregion

        #region Helpers

        /// <summary>
        /// Returns the enum value that matches this entity
        /// </summary>
        public e_ErrorNumber EnumValue => DesignErrorID.ToEnumIfDefined<e_ErrorNumber>();

        /// <summary>
        /// Returns true if the error code represents a successful result (not an error or a warning)
        /// </summary>
        public bool IsSuccess => !DidErrorOccur(EnumValue);

        /// <summary>
        /// Return true if the error code represents a warning
        /// </summary>
        public bool IsWarning => DidWarningOccur(EnumValue);

        /// <summary>
        /// Returns true is the error code represents an error (not a warning)
        /// </summary>
        public bool IsError => DidErrorOccur(EnumValue);

        /// <summary>
        /// Any value other than Success that is not a warning counts as an error. A value that is
        /// both nonzero and a warning is reported as a warning only.
        /// </summary>
        public static bool DidErrorOccur(e_ErrorNumber eErrorNumber)
        {
            return (eErrorNumber != e_ErrorNumber.Success // Value is 0
                    && !DidWarningOccur(eErrorNumber));
        }

        /// <summary>
        /// The warning codes (a design that passes but carries warnings) are those of the data
        /// access layer's DesignError.
        /// </summary>
        public static bool DidWarningOccur(e_ErrorNumber eErrorNumber)
        {
            return Galvinia.Common.DataAccess.DesignError.DidWarningOccur(eErrorNumber);
        }
        #endregion

        #region IEntity implementation

        /// <summary>
        /// The key used by IKeyEntity is the DesignErrorID column itself.
        /// </summary>
        public int ID => DesignErrorID;

        #endregion
    }
}
