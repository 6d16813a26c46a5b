/*
 * Marked obsolete; supplies one project data store through a read-only property.
 */
using System;

namespace Galvinia.Common.DomainObjects.DataStores
{
    [Obsolete]
    public interface IProjectProvider
    {
        IProjectDataStore ProjectDataStore { get; }
    }
}
