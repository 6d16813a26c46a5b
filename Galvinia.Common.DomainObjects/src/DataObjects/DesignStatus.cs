using System;
using System.Collections.Generic;
using System.Diagnostics;
using Galvinia.Common.Base;
using Galvinia.Common.DomainObjects.DataModels.Reference;
using Galvinia.Common.DomainObjects.Interfaces;

namespace Galvinia.Common.DomainObjects.DataObjects
{
    /// <summary>
    /// DO object for DesignStatus, represents one row in DesignStatus table as an object
    /// 
    /// Tables are used as lookup types in situations where the values are fixed! A lookup table would not be needed if the Design Status where always known.
    /// DesignStatus: Used to define the validation state of a design: Success, ErrorDetectedNoAction & ErrorCorrectedSuccess
    /// </summary>
    [DebuggerDisplay("DesignStatus: {EnumValue}")]
    public class DesignStatus : DataObjectsPropertyEvents<DesignStatus>,IKeyEntity<int>, IKeyEntity
    {
        #region Fields
        /// <summary>
        /// Filled directly by the model constructor, so no notifications fire during loading.
        /// </summary>
        private int _DesignStatusID;
        private string _StatusName;

        /// <summary>
        /// Starts empty and is not filled from the model.
        /// </summary>
        private List<DesignCircuit> _DesignCircuits_DesignStatusID = new List<DesignCircuit>();
        #endregion

        #region Constructor

        public DesignStatus()
        {
        }


        /// <summary>
        /// Returns null for a null model rather than throwing.
        /// </summary>
        public static DesignStatus CreateFromModel(DesignStatusModel other)
        {
            if (other != null)
                return new DesignStatus(other);
            return null;
        }

        /// <summary>
        /// Assumes a non-null model; use CreateFromModel when the model may be null.
        /// </summary>
        public DesignStatus(DesignStatusModel other)
        {
            _DesignStatusID = other.DesignStatusID;
            _StatusName = other.StatusName;
        }
        #endregion
        #region Columns

        public int DesignStatusID
        {
            get
            {
                return _DesignStatusID;
            }
            set
            {
                // Only a real change raises the changing and changed notifications.
                if (_DesignStatusID != value)
                {
                    SendPropertyChanging();
                    _DesignStatusID = value;
                    SendPropertyChanged("DesignStatusID");
                }
            }
        }

        public string StatusName
        {
            get
            {
                return _StatusName;
            }
            set
            {
                if (_StatusName != value)
                {
                    SendPropertyChanging();
                    _StatusName = value;
                    SendPropertyChanged("StatusName");
                }
            }
        }

        #endregion
        #region Children


        /// <summary>
        /// List of all circuits to have gone through design validation with this status
        /// </summary>
        public List<DesignCircuit> DesignCircuits_DesignStatusID
        {
            get
            {
                return _DesignCircuits_DesignStatusID;
            }
            // Replacing the list raises no notification and leaves each circuit's DesignStatus
            // unchanged.
            set
            {
                _DesignCircuits_DesignStatusID = value;
            }
        }

        /// <summary>
        /// Points the circuit at this status and raises the changing notification first.
        /// </summary>
        private void attach_DesignCircuits_DesignStatusID(DesignCircuit entity)
        {
            SendPropertyChanging();
            entity.DesignStatus = this;
        }
        /// <summary>
        /// Clears the circuit's status link.
        /// </summary>
        private void detach_DesignCircuits_DesignStatusID(DesignCircuit entity)
        {
            SendPropertyChanging();
            entity.DesignStatus = null;
        }

        #endregion

        #region Member Names Object

        /// <summary>
        /// Strongly Typed Names Property used for event handling purposes
        /// </summary>
        public enum PropertyMembers
        {
            DesignStatusID,
            StatusName
        }

        #endregion
        #region Helpers

        /// <summary>
        /// Returns the enum value that matches this entity
        /// </summary>
        public e_CircuitDesignStatus EnumValue => DesignStatusID.ToEnumIfDefined<e_CircuitDesignStatus>();

        #endregion

        #region IEntity implementation

        /// <summary>
        /// The key used by IKeyEntity is the DesignStatusID column.
        /// </summary>
        public int ID => DesignStatusID;

        #endregion
    }
}
