/*
 * Declares the contract for building a project repository from a connection string.
 */
using CompuTrace.Repository.Interface;

namespace CompuTrace.Repository
{
    public interface IProjectRepositoryFactory
    {
        IProjectRepository Create(string connectinString);
    }
}
