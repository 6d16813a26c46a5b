/*
 * Holds one project's entry in a project list: its identity, name and number, owner, database
 * details and revision markers. The response properties are plain auto-properties with no logic of
 * their own. The class implements ICompuTraceDetailEntity and INotifyPropertyChanged.
 */
using System;
using System.ComponentModel;
using Galvinia.Common.Base;
using Galvinia.Common.DomainObjects.Interfaces;

namespace Galvinia.Common.DomainObjects.DataObjects.ReferenceObjects
{
    public class ProjectListItem : ICompuTraceDetailEntity, INotifyPropertyChanged
    {
        #region Response Member Variables
        //All the response member variables are public so Json can serialize them.
        public Guid ProjectID { get; set; }
        public string ProjectName { get; set; }
        public DateTime LastModifiedLocal { get; set; }
        public string ProjectNumber { get; set; }
        public int ElectricalStandardsAgencyID { get; set; }
        public int UnitID { get; set; }
        /// <summary>
        /// Kept as a plain string and serialized with the other properties; nothing in this class
        /// reads, parses or checks it.
        /// </summary>
        public string ConnectionString { get; set; }
        public string DatabaseName { get; set; }
        public string DatabaseSchemaVersion { get; set; }
        /// <summary>
        /// An item built without setting this is active, since a bool defaults to false.
        /// </summary>
        public bool IsDeactivated { get; set; }
        /// <summary>
        /// Unset Guid properties here default to Guid.Empty, and unset DateTime properties to
        /// DateTime.MinValue.
        /// </summary>
        public Guid ProjectOwnerUserID { get; set; }
        /// <summary>
        /// Server and client revisions are stored as separate IDs; this class never compares them.
        /// </summary>
        public Guid ServerRevisionID { get; set; }
        public Guid ClientRevisionID { get; set; }
        public DateTime ServerRevisionDate { get; set; }
        public string OwnerDisplayName { get; set; }
        #endregion

        #region Project's Database level member variables  
        public bool HasConflicts
        { get { throw new NotImplementedException("This needs to be loaded with the list"); } }

        public bool UpdatedLocally
        { get { throw new NotImplementedException("This needs to be loaded with the list"); } }
        #endregion


        #region ICompuTraceEntity
        public event PropertyChangedEventHandler PropertyChanged;
        public void Delete()
        {
            throw new NotImplementedException("Not sure how or even where to implement this");
        }

        public bool PropertyChangeEventsEnabled
        {
            get { throw new NotImplementedException(); }
            set { throw new NotImplementedException(); }
        }

        public void SendPropertyChanged(string propertyName)
        {
            throw new NotImplementedException();
        }

        public void SendPropertyChanging()
        {
            throw new NotImplementedException();
        }
        #endregion
    }
}
