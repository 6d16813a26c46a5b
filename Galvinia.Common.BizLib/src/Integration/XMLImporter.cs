using System;
using System.Collections.Generic;
using System.Linq;
using System.Globalization;
using Common = Galvinia.Common;
using Dd = Galvinia.Common.DomainObjects.DataObjects;
using Ds = Galvinia.Common.DomainObjects.DataStores;
using Ie = Galvinia.Common.ImportExportObjects;
using Bc = Galvinia.Common.BizLib.CircuitOperations;
using UI = Galvinia.Common.Base.UserQueries.Conflict;
using Galvinia.Common.ImportExportObjects.Models;

namespace Galvinia.Common.BizLib.Integration
{
    public class XMLImporter : Ie::Interfaces.IImportExportProcessor
    {        
        private Ds::CompuTraceDataStore _DataStore;
        private Ds::IProjectDataStore _ProjectDataStore;
        private Ds::IReferenceDataStore _ReferenceDataStore;
        private Ds::IProjectListDataStore _ProjectListDataStore;
        private UI.QueryUserForConflict _ImportConflictHandler;

        public delegate void AlertForVSX();

        public XMLImporter(Ds::CompuTraceDataStore dataStore, UI.QueryUserForConflict importConflict = null)
        {
            this._DataStore = dataStore;
            this._ProjectDataStore = dataStore;
            this._ReferenceDataStore = dataStore;
            this._ProjectListDataStore = dataStore;
            this._ImportConflictHandler = importConflict;
        }

        /// <summary>
        /// With no callback the result is Rename and the ref name is left unchanged. The existing
        /// names are copied into a list before the callback is called.
        /// </summary>
        private static UI::e_ConflictResolutionType HandleUserInteractionForImport(
                UI::QueryUserForConflict pUserInteractionCallback,
                Type oType,
                String sCurrentDbObjectName,
                IEnumerable<String> arrExistingNames,
                ref String sNameToUseForImport)
        {
            UI::e_ConflictResolutionType e_Resolve = UI::e_ConflictResolutionType.Rename;

            if (pUserInteractionCallback != null)
            {
                e_Resolve = pUserInteractionCallback(UI::e_ConflictType.DuplicateNameOnImport,
                                                   oType, sCurrentDbObjectName, arrExistingNames.ToList(),
                                                   ref sNameToUseForImport);
            }

            return e_Resolve;
        }

        //17257 - Convert to using 'non-guard clause' syntax as well as to reformat
        public static String GenerateNewName(String sCurrentName, IList<String> arrListOfExistingNames)
        {
            String _newName = sCurrentName;
            int iCounter = 0;

            if (arrListOfExistingNames != null)
            {
                while (arrListOfExistingNames.Contains(_newName) == true)
                {
                    _newName = String.Format(CultureInfo.InvariantCulture, "{0} ({1})", sCurrentName, ++iCounter);
                }
            }

            return _newName;
        }

        public void ImportData(IProjectContainer pc)
        {
            Common::DomainObjects.DataStores.IProjectListDataStore _ds_ProjectList = this._ProjectListDataStore;
            Common::Base.Metadata.MetadataItems.IUserInformation u = Common::Base.Metadata.UserProvider.Instance.CreateUserForCurrent();
            // The user is built with the reference unit whose UnitID is 1. Single throws if that
            // unit is missing or appears more than once.
            Dd::User _user = new Dd::User(pc.ProjectOwnerUserId, u, this._ReferenceDataStore.Units.Single(uni => uni.UnitID == 1));
            //Import passed project container as a new project (using a new container each time: this _project always has a new guid)
            Dd::Project _project = _DataStore.ConvertXmlProjectToDomain(pc, _user, this._ReferenceDataStore);

            //Check for name/guid duplicate in project list
            if (_ds_ProjectList.ProjectList.Select(ep => ep.ProjectID).Contains(_project.ProjectID) ||
                _ds_ProjectList.ProjectList.Select(ep => ep.ProjectName).Contains(_project.ProjectName))
            {
                // This starts as a name not yet in the project list. With no conflict handler, Rename
                // is chosen and the cloned project takes that generated name.
                String sNameToUseForImport = GenerateNewName(_project.ProjectName, _ds_ProjectList.ProjectList.Select(hs => hs.ProjectName).ToList());
                UI::e_ConflictResolutionType e_Resolution =
                    HandleUserInteractionForImport(this._ImportConflictHandler,
                                                   typeof(Dd::Project),
                                                   _project.ProjectName,
                                                   _ds_ProjectList.ProjectList.Select(hs => hs.ProjectName).AsEnumerable(),
                                                   ref sNameToUseForImport);

                // Cancel stops the import before anything is saved.
                if (e_Resolution == UI::e_ConflictResolutionType.Cancel)
                {
                    return;
                }
                else if (e_Resolution != UI::e_ConflictResolutionType.Cancel)
                {
                    //If a new GUID is not assigned, the new entity will
                    //instead overwrite the old one.
                    _project = Bc::CloneProvider.CloneProject(_project, _user, _ReferenceDataStore);

                    //We'll assign a new name to the new project entity to keep
                    //it distinct from the one it conflicts with
                    _project.ProjectName = sNameToUseForImport;
                }
            }

            // Pass in the project created above, else there's no way to preselect a project to save imported data to.
            this._DataStore.ImportAndSaveData(pc, this._ImportConflictHandler, this._ReferenceDataStore, this._DataStore, this._ProjectDataStore, _project);
        }

        public IProjectContainer ExportToProjectContainer()
        {
            return ExportToProjectContainer(null);
        }

        /// <summary>
        /// Passing null from the parameterless overload means no particular project is handed to
        /// the data store export.
        /// </summary>
        public IProjectContainer ExportToProjectContainer(Common.DomainObjects.DataObjects.Project panelsProject)
        {
            ProjectContainer container = new ProjectContainer(this, Guid.Empty, true);
            return this._DataStore.ExportToProjectContainer(container, panelsProject);
        }
    }
}
