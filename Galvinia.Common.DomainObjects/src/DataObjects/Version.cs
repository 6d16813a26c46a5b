/*
 * Holds one version record: major, minor, build and revision numbers, a description, a release
 * date and an optional install date, and tells listeners about changes. The model constructor
 * copies all eight values straight into fields without notices. Each public setter raises a
 * changing notice, assigns, and raises a changed notice only when the value actually differs.
 */
using System;
using System.ComponentModel.DataAnnotations;

namespace Galvinia.Common.DomainObjects.DataObjects
{
    public class Version : DataObjectsPropertyEvents<Version>
    {

        /// <summary>
        /// These names match the string literals the setters pass in their changed notices.
        /// </summary>
        public enum PropertyMembers
        {
            VersionID, MajorNumber, MinorNumber, BuildNumber, RevisionNumber, Description, ReleaseDate, InstallDate
        }

        private int _VersionID;
        private int _MajorNumber;
        private int _MinorNumber;
        private int _BuildNumber;
        private int _RevisionNumber;
        private string _Description;
        private DateTime _ReleaseDate;
        /// <summary>
        /// Nullable, so a version can exist without any install date.
        /// </summary>
        private Nullable<DateTime> _InstallDate;


        /// <summary>
        /// Numbers start at 0, ReleaseDate at DateTime.MinValue, and Description and InstallDate at
        /// null.
        /// </summary>
        public Version()
        {
        }

        /// <summary>
        /// Returns null for a null model instead of letting the constructor throw.
        /// </summary>
        static public Version CreateFromModel(Common.DomainObjects.DataModels.Reference.VersionModel other)
        {
            if (other != null)
                return new Version(other);
            else return null;
        }

        /// <summary>
        /// Writes fields directly, so building from a model raises no notices. A null model throws
        /// NullReferenceException.
        /// </summary>
        public Version(Common.DomainObjects.DataModels.Reference.VersionModel other)
        {
            _BuildNumber = other.BuildNumber;
            _Description = other.Description;
            _InstallDate = other.InstallDate;
            _MajorNumber = other.MajorNumber;
            _MinorNumber = other.MinorNumber;
            _ReleaseDate = other.ReleaseDate;
            _RevisionNumber = other.RevisionNumber;
            _VersionID = other.VersionID;
        }

        public int VersionID
        {
            get
            {
                return this._VersionID;
            }
            set
            {
                // Assigning the current number raises nothing. The changing notice precedes the
                // assignment so listeners still see the old value.
                if (this._VersionID != value)
                {
                    SendPropertyChanging();
                    this._VersionID = value;
                    SendPropertyChanged("VersionID");
                }
            }
        }

        public int MajorNumber
        {
            get
            {
                return this._MajorNumber;
            }
            set
            {
                if (this._MajorNumber != value)
                {
                    SendPropertyChanging();
                    this._MajorNumber = value;
                    SendPropertyChanged("MajorNumber");
                }
            }
        }

        public int MinorNumber
        {
            get
            {
                return this._MinorNumber;
            }
            set
            {
                if (this._MinorNumber != value)
                {
                    SendPropertyChanging();
                    this._MinorNumber = value;
                    SendPropertyChanged("MinorNumber");
                }
            }
        }

        public int BuildNumber
        {
            get
            {
                return this._BuildNumber;
            }
            set
            {
                if (this._BuildNumber != value)
                {
                    SendPropertyChanging();
                    this._BuildNumber = value;
                    SendPropertyChanged("BuildNumber");
                }
            }
        }

        public int RevisionNumber
        {
            get
            {
                return this._RevisionNumber;
            }
            set
            {
                if (this._RevisionNumber != value)
                {
                    SendPropertyChanging();
                    this._RevisionNumber = value;
                    SendPropertyChanged("RevisionNumber");
                }
            }
        }

        public string Description
        {
            get
            {
                return this._Description;
            }
            set
            {
                // For strings, != compares content, so an equal string raises no notices.
                if (this._Description != value)
                {
                    SendPropertyChanging();
                    this._Description = value;
                    SendPropertyChanged("Description");
                }
            }
        }

        public DateTime ReleaseDate
        {
            get
            {
                return this._ReleaseDate;
            }
            set
            {
                // DateTime equality compares ticks only. A value that differs only in Kind counts
                // as unchanged and raises nothing.
                if (this._ReleaseDate != value)
                {
                    SendPropertyChanging();
                    this._ReleaseDate = value;
                    SendPropertyChanged("ReleaseDate");
                }
            }
        }

        public Nullable<DateTime> InstallDate
        {
            get
            {
                return this._InstallDate;
            }
            set
            {
                // A lifted comparison on the nullable value. Null versus null is equal, and null
                // versus a date is a change, so clearing a set date does notify.
                if (this._InstallDate != value)
                {
                    SendPropertyChanging();
                    this._InstallDate = value;
                    SendPropertyChanged("InstallDate");
                }
            }
        }
    }
}
