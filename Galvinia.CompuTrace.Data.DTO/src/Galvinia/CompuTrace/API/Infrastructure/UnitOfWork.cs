/*
 * Copies and saves projects. GetCopy maps an IProject into a data Project through DataRepository.
 * When the owner differs from the current user, it also runs ToCopy with an owner-to-user ID pair
 * and a callback that renews ClientRevision and restamps project dates. SaveAs chains GetCopy and
 * SaveProject, which first writes the project as JSON to the Personal folder and then saves it in
 * one SQL transaction.
 */
using System;
using System.Data.SqlClient;
using System.IO;
using System.Linq;
using Newtonsoft.Json;
using Galvinia.CompuTrace.Data.DTO;
using Galvinia.CompuTrace.Domain.Interface;
using Galvinia.CompuTrace.Repository.DataModel;
using Galvinia.CompuTrace.Repository.DataModel.Commands;
using ILocalConfiguration = Galvinia.CompuTrace.Data.DTO.Interface.ILocalConfiguration;

namespace Galvinia.CompuTrace.API.Infrastructure
{
    public class UnitOfWork
    {
        /// <summary>
        /// This connection string is used by SaveProject and GetLocalConfigurations, and by GetCopy
        /// when no override is given. An empty value makes SaveAs and GetCopy return without doing
        /// anything.
        /// </summary>
        string _connectionString = string.Empty;

        public UnitOfWork(string connectionString)
        {
            _connectionString = connectionString;
        }

        public virtual void SaveAs(IProject copy, string newProjectName, Guid projectOwnerUserId, Guid currentUserId, string cnString = "")
        {
            if (copy == null || string.IsNullOrEmpty(_connectionString))
                return;

            var dataProject = GetCopy(copy, newProjectName, projectOwnerUserId, currentUserId, cnString);
            SaveProject(dataProject);
        }

        public virtual Project GetCopy(IProject copy, string newProjectName, Guid projectOwnerUserId, Guid currentUserId, string cnString = "")
        {
            Project dataProject = null;
            if (copy == null || string.IsNullOrEmpty(_connectionString))
                return dataProject;

            // The caller's IProject is renamed in place before mapping, so the new name appears on
            // both the source and the returned copy.
            copy.ProjectName = newProjectName;
            if (string.IsNullOrEmpty(cnString))
            {
                cnString = _connectionString;
            }

            var repo = new DataRepository(cnString);
            // CopiedIDs is static and shared, so it is emptied first to drop pairs left from an
            // earlier copy. When the owner and current user are the same, it stays empty and
            // ToCopy is skipped.
            DomainKeyEntity.CopiedIDs.Clear();
            if (!projectOwnerUserId.Equals(currentUserId))
            {
                DomainKeyEntity.CopiedIDs.Add(projectOwnerUserId, currentUserId);
            }

            dataProject = repo.MapApiDtoToData(copy);

            if (DomainKeyEntity.CopiedIDs.Any())
            {
                // The callback receives an object and a property name. ClientRevision gets a fresh
                // Guid on any object, while DateEntered and LastModified are set to one shared
                // timestamp only on objects that implement an interface named IProject.
                Func<object, string, bool> callback = delegate (object source, string propName)
                {
                    var type = source.GetType();

                    if (propName == "ClientRevision")
                    {
                        type.GetProperty("ClientRevision").SetValue(source, Guid.NewGuid());
                    }

                    var dateTime = DateTime.Now;
                    var types = source.GetType().GetInterfaces();
                    if (types.Any(i => i.Name == "IProject"))
                    {
                        if (propName == "DateEntered")
                        {
                            type.GetProperty("DateEntered").SetValue(source, dateTime);
                        }

                        if (propName == "LastModified")
                        {
                            type.GetProperty("LastModified").SetValue(source, dateTime);
                        }
                    }

                    return false;
                };

                dataProject.ToCopy(DomainKeyEntity.CopiedIDs, callback);
            }

            return dataProject;
        }

        public virtual void SaveProject(Project dataProject)
        {
            // The JSON file is written before the database work, so it exists even if the save
            // later fails.
            Serialize(dataProject);
            var saveProjectCommand = new SaveProjectCommand(dataProject);
            using (var cn = new SqlConnection(_connectionString))
            {
                cn.Open();
                // Commit runs only when Save returns normally. If Save throws, the transaction is
                // left uncommitted when the connection is disposed.
                var trx = cn.BeginTransaction();
                saveProjectCommand.Save(cn, trx);
                trx.Commit();
            }
        }

        public virtual System.Collections.Generic.IEnumerable<ILocalConfiguration> GetLocalConfigurations()
        {
            var cmd = new ReadLocalConfigurationCommand(new LocalConfiguration(), string.Empty);
            System.Collections.Generic.List<ILocalConfiguration> configs = null;
            using (var cn = new SqlConnection(_connectionString))
            {
                cn.Open();
                // The results are materialised into a list before the connection closes.
                configs = cmd.Get(cn).ToList<ILocalConfiguration>();
            }

            return configs;
        }

        public virtual void Serialize(Galvinia.CompuTrace.Data.DTO.Project project)
        {
            var fileName = ToFileName($"{project.ProjectNumber}-{project.ProjectName}.json");
            // The false argument makes the writer overwrite an existing file of the same name.
            using (StreamWriter writer = new StreamWriter(Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.Personal), fileName), false))
            {
                var serializedObject = JsonConvert.SerializeObject(project);
                writer.Write(serializedObject);
                writer.Flush();
            }
        }

        /// <summary>
        /// Replaces each character the platform forbids in file names with an underscore; for
        /// example, "7-Line/A.json" becomes "7-Line_A.json".
        /// </summary>
        private static string ToFileName(string name)
        {
            var invalid = Path.GetInvalidFileNameChars();
            return new string(name.Select(c => invalid.Contains(c) ? '_' : c).ToArray());
        }

        /// <summary>
        /// Returns the same JSON text that Serialize writes, without touching the file system.
        /// </summary>
        public virtual string GetProjectAsJson(Galvinia.CompuTrace.Data.DTO.Project project)
        {
            var json = new System.Text.StringBuilder();
            using (StringWriter writer = new StringWriter(json))
            {
                var serializedObject = JsonConvert.SerializeObject(project);
                writer.Write(serializedObject);
                writer.Flush();
            }

            return json.ToString();
        }
    }
}
