/*
 * Describes a dictionary that maps each reference name to a map of objects, plus members to read a
 * type's ID value, load data for a project and return the backing store.
 */
using System;
using System.Collections.Generic;

namespace Galvinia.Common.ObjectMapping
{
    public interface IReferenceRepository : IDictionary<string, Dictionary<object, object>>
    {
        IReferenceRepository DtoCache { get; set; }
        object GetTypeIDMemberValue(Type sourceType, object sourceInstance);

        void LoadReferenceData(Guid projectId, string cnStringName = "Default");

        object GetReferenceDataStore();

        List<string> ReferenceTypeNamespaces{ get; set; }
    }
}
