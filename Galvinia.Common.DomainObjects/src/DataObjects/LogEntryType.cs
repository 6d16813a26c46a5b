/*
 * Holds one log entry type (ID, name, description and severity rank) and exposes its ID as the
 * entity key. Each setter calls SendPropertyChanging, stores the value, then calls
 * SendPropertyChanged with the property name, but only when the value actually differs. An
 * instance is either built empty or copied from a reference model, and CreateFromModel turns a
 * null model into null rather than calling the copying constructor. The related log entries list
 * is held separately, and the private attach and detach helpers set or clear each entry's back
 * reference.
 */
using System;
using System.Collections.Generic;

namespace Galvinia.Common.DomainObjects.DataObjects
{
    public class LogEntryType : DataObjectsPropertyEvents<LogEntryType>, DomainObjects.Interfaces.IKeyEntity<Int32>
    {
        #region Properties

        private Int32 _LogEntryTypeID;
        public Int32 LogEntryTypeID
        {
            get { return _LogEntryTypeID; }
            set
            {
                // Assigning the current value sends no notifications; for strings != compares
                // contents, so an equal but distinct string is also ignored.
                if (_LogEntryTypeID != value)
                {
                    // When Changing is sent the field still holds the old value, and the new value
                    // is stored only after it.
                    this.SendPropertyChanging();
                    this._LogEntryTypeID = value;
                    this.SendPropertyChanged("LogEntryTypeID");
                }
            }
        }

        
        private System.String _LogEntryTypeName;
        public System.String LogEntryTypeName
        {
            get { return _LogEntryTypeName; }
            set
            {
                if (_LogEntryTypeName != value)
                {
                    this.SendPropertyChanging();
                    this._LogEntryTypeName = value;
                    this.SendPropertyChanged("LogEntryTypeName");
                }
            }
        }

        
        private System.String _LogEntryTypeDescription;
        public System.String LogEntryTypeDescription
        {
            get { return _LogEntryTypeDescription; }
            set
            {
                if (_LogEntryTypeDescription != value)
                {
                    this.SendPropertyChanging();
                    this._LogEntryTypeDescription = value;
                    this.SendPropertyChanged("LogEntryTypeDescription");
                }
            }
        }

        private int _SeverityRank;
        public int SeverityRank
        {
            get { return _SeverityRank; }
            set
            {
                if (_SeverityRank != value)
                {
                    this.SendPropertyChanging();
                    this._SeverityRank = value;
                    this.SendPropertyChanged("SeverityRank");
                }
            }
        }

        /// <summary>
        /// The list starts empty rather than null, but the setter stores whatever is assigned, null
        /// included, and raises no notifications.
        /// </summary>
        private List<LogEntry> _LogEntries_LogEntryTypeID = new List<LogEntry>();
        public List<LogEntry> LogEntries_LogEntryTypeID
        {
            get
            {
                return this._LogEntries_LogEntryTypeID;
            }
            set
            {
                this._LogEntries_LogEntryTypeID = value;
            }
        }

        /// <summary>
        /// Only the entry's back reference is set here; the entry is not added to the list.
        /// </summary>
        private void attach_LogEntries_LogEntryTypeID(LogEntry entity)
        {
            this.SendPropertyChanging();
            entity.LogEntryType = this;
        }
        /// <summary>
        /// Clears the entry's back reference without removing it from the list.
        /// </summary>
        private void detach_LogEntries_LogEntryTypeID(LogEntry entity)
        {
            this.SendPropertyChanging();
            entity.LogEntryType = null;
        }
        #endregion

        #region IKeyEntity

        /// <summary>
        /// Reads LogEntryTypeID on every call, so the key follows any later change to that
        /// property.
        /// </summary>
        public Int32 ID { get { return this.LogEntryTypeID; } }

        #endregion IKeyEntity

        #region Constructors

        public LogEntryType()
        {
        }

        #endregion Constructors

        #region factory

        /// <summary>
        /// Factory method to determine if a LogEntryTypeModel is null and if so return null, else create a LogEntryType from the model
        /// </summary>
        public static LogEntryType CreateFromModel(Galvinia.Common.DomainObjects.DataModels.Reference.LogEntryTypeModel other)
        {
            // The null check comes first because the model constructor reads from the model
            // without checking it.
            if (other != null)
                return new LogEntryType(other);
            return null;
        }

        #endregion factory
        #region model constructor

        /// <summary>
        /// Model constructor that uses an LogEntryTypeModel to create a LogEntryType
        /// </summary>
        /// <param name="other">model to use as creator</param>
        public LogEntryType(Galvinia.Common.DomainObjects.DataModels.Reference.LogEntryTypeModel other)
        {
            // Fields are written directly instead of through the setters, so construction sends no
            // change notifications, and the log entries list stays empty.
            _LogEntryTypeDescription = other.LogEntryTypeDescription;
            _LogEntryTypeID = other.LogEntryTypeID;
            _LogEntryTypeName = other.LogEntryTypeName;
            _SeverityRank = other.SeverityRank; 
        }
        #endregion model constructor

        #region enum_case

        /// <summary>
        /// Enum'ifies the LogEntryTypeID
        /// </summary>
        public Common.Base.e_LogEntryType EnumValue
        {
            get
            {
                // A plain cast, so an ID with no matching enum member still converts; ID 3, for
                // example, yields (e_LogEntryType)3 whether or not that member is named.
                return (Common.Base.e_LogEntryType)this.LogEntryTypeID;
            }
        }

        #endregion enum_case
        #region PropertyMembers

        /// <summary>
        /// PropertyMembers
        /// </summary>
        public enum PropertyMembers
        {
            /// <summary>
            /// Lists the four scalar properties in declaration order, giving them values 0 to 3;
            /// the log entries list has no member here.
            /// </summary>
            LogEntryTypeID,
            LogEntryTypeName,
            LogEntryTypeDescription,
            SeverityRank
        }

        #endregion PropertyMembers

    }
}
