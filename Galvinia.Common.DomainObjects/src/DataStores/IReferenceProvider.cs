/*
 * Marked obsolete; supplies one reference data store through a read-only property.
 */
using System;

namespace Galvinia.Common.DomainObjects.DataStores
{
    [Obsolete]
    public interface IReferenceProvider
    {
        IReferenceDataStore ReferenceDataStore { get; }
    }
}
