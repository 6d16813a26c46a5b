/*
 * Builds project repositories by wrapping a newly created panel context around the supplied
 * connection string.
 */
using System.Data.Entity;
using CompuTrace.Repository.Interface;
using Domain.ProjectCircuit.Panel;
using Infrastructure.ProjectPanel;
using ProjectCircuitPanel.V3.DataModel;

namespace CompuTrace.Repository
{
    public class ProjectFactory : IProjectRepositoryFactory
    {
        public IProjectRepository Create(string connectionString)
        {
            // Each call constructs its own context instance.
            return new ProjectRepository(new PanelContext(connectionString));
        }
    }
}
