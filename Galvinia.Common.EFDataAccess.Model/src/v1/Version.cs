/*
 * Records one version with four integer number parts, a description, a required release date and
 * an optional install date, where null means no install date.
 */
using System;

namespace Galvinia.Common.EFDataAccess.Model.v1
{
    public class Version
    {
        public int VersionID { get; set; }
        public int MajorNumber { get; set; }
        public int MinorNumber { get; set; }
        public int BuildNumber { get; set; }
        public int RevisionNumber { get; set; }
        public string Description { get; set; }
        public System.DateTime ReleaseDate { get; set; }
        public Nullable<System.DateTime> InstallDate { get; set; }
    }
}
