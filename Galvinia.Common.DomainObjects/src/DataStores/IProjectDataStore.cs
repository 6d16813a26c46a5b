using System;
using System.Collections.ObjectModel;
using System.Linq;
using Galvinia.Common.DomainObjects.DataObjects;

namespace Galvinia.Common.DomainObjects.DataStores
{
    /// <summary>
    /// Store for one open project: create, save, delete, change tracking and circuit refresh.
    /// </summary>
    public interface IProjectDataStore : IDataStore
    {
        Project Project { get; }

        // for improved performance, these entity sets are not loaded with the whole entity on Project selection.
        ObservableCollection<Circuit> Circuits { get; }
        /// <summary>
        /// Like Circuits, these are separate collections rather than being read through Project.
        /// </summary>
        ObservableCollection<ExternalLoadCircuit> ExternalLoadCircuits { get; }
        ObservableCollection<Panel> Panels { get; }
        UserSetting UserSetting { get; }
        /// <summary>
        /// Exposed as a query, so filters are applied before results are read.
        /// </summary>
        IQueryable<SelectableCatalogPart> AllSelectableCatalogParts { get; }

        void Create(Project project);

        /// <summary>
        /// The user is passed in with the project on save.
        /// </summary>
        void Save(Project project, User currentUser);

        /// <summary>
        /// Takes the loaded entity; DeleteProjectByID below works from the key alone.
        /// </summary>
        void Delete(Project project);

        /// <summary>
        /// Optimization method to support the new archive-on-delete
        ///  AVOID COPYING RECORD CONTENTS TO THE CLIENT!
        /// </summary>
        /// <param name="projectID"></param>
        void DeleteProjectByID(Guid projectID);

        /// <summary>
        /// Note that this is not exhaustive, but is intended as a tripwire to prevent users from
        /// exiting without saving their work.
        /// A project only has reports if a DataSet contains one, which happens with refreshing
        /// circuits/panels sets.
        ///
        /// Example of not considered: BOM Generation Options do not need a save
        ///
        /// Example usage:
        /// topLevelChangeSummary.Text = "Project changes";
        /// topLevelChangeSummary.Add("One Circuit", 1);
        /// topLevelChangeSummary.Add("Two Location Layers", 1);
        /// topLevelChangeSummary.Add("Three People", 1);</summary>
        ProjectChangeSet GetChangeSet();

        /// <summary>
        /// Raised when exiting with unsaved changes, so the handler can choose save, exit or
        /// cancel.
        /// </summary>
        event EventHandler<SaveExitOrCancelCommandEventArgs> WhenExitingWithChanges;

        /// <summary>
        /// Refresh circuits associated with the project
        /// </summary>
        void RefreshCircuits(User currentUser);
    }
}
