using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Configuration;
using System.Linq;
using System.Reflection;
using Galvinia.Common.DomainObjects.DataObjects.Interfaces;
using Galvinia.Common.DomainObjects.DataStores;
using Galvinia.Common.ObjectMapping;
using Galvinia.CompuTrace.API.DTO;

namespace Galvinia.Common.ObjectMapping
{
    /// <summary>
    /// Holds every reference list of a project's data store, keyed by the element type's simple
    /// name, each list being a dictionary from key value to instance.
    /// </summary>
    public class DtoReferenceRepository : ReferenceRepository<IReferenceDataStore>
    {
        public DtoReferenceRepository()
            : base()
        {

        }

        public DtoReferenceRepository(CompuTraceDataStore compuTraceDataStore)
            : base()
        {
            _compuTraceDataStore = compuTraceDataStore;
        }

        /// <summary>
        /// Builds the cache from an existing instance repository, keeping only entries whose key
        /// names a reference type of IReferenceDataStore; other keys are dropped.
        /// </summary>
        public DtoReferenceRepository(Dictionary<string, Dictionary<object, object>> instanceRepository)
            : base()
        {
            var referenceProps = this.GetReferencePropertyTypeNames<IReferenceDataStore>();
            foreach (var kv in instanceRepository)
            {
                if (referenceProps.Contains(kv.Key))
                    this.Add(kv.Key, kv.Value);
            }
        }

        public override object GetReferenceDataStore()
        {
            return _compuTraceDataStore;
        }

        /// <summary>
        /// When compuTraceDataStore is null a new read-only, change-tracking store is opened on
        /// cnString for projectId; the given store is otherwise used as is.
        /// </summary>
        public virtual void LoadReferenceData(Guid projectId, CompuTraceDataStore compuTraceDataStore, string cnString = "")
        {
            if (compuTraceDataStore != null)
                _compuTraceDataStore = compuTraceDataStore;
            else
                _compuTraceDataStore =
                    compuTraceDataStore ??
                    new CompuTraceDataStore(cnString, e_CompuTraceDataContextType.ReadOnlyChangeTracking, projectId);
            _referenceDataStore = _compuTraceDataStore;
            IEnumerable refData = null;
            Dictionary<object, object> refDictionary = null;

            // Ordered by type name so lists load in a repeatable order and log output matches
            // between runs.
            var referenceTypes = this.GetReferenceProperties<IReferenceDataStore>()
                                .OrderBy(i => i.Name)
                                .ToList();
            foreach (Type refRepoPropType in referenceTypes)
            {
                string refRepoPropTypeName = refRepoPropType.Name;
                // Picks the first generic property whose type arguments include the reference
                // type; a second property over the same type is never read.
                var dataStoreReferencePropInfo = _referenceDataStore.GetType().GetProperties()
                    .FirstOrDefault(p =>
                        p.PropertyType.IsGenericType &&
                        p.PropertyType.GetGenericArguments().Any(a => a == refRepoPropType));

                // A reference type with no matching property on the data store is skipped and gets
                // no entry.
                if (dataStoreReferencePropInfo != null)
                {
                    try
                    {
                        // Recreated for each type so a failure in one list cannot leave rows from
                        // the previous type behind.
                        refDictionary = new Dictionary<object, object>();
                        refData = (IEnumerable)dataStoreReferencePropInfo.GetValue(_referenceDataStore);
                        Type refType = null;
                        foreach (var instance in refData)
                        {
                            // The runtime type of the first row is reused for every row, so all
                            // rows of one list are keyed the same way.
                            refType = refType ?? instance.GetType();
                            var id = GetTypeIDMemberValue(refType, instance);
                            // On a duplicate key the first row wins and later ones are only
                            // logged.
                            if (!refDictionary.ContainsKey(id))
                            {
                                refDictionary.Add(id, instance);
                            }
                            else
                                Console.WriteLine(string.Format("{0} has duplicate key value for {1}", refRepoPropTypeName,
                                    id));
                        }

                        this.Add(refRepoPropTypeName, refDictionary);
                    }

                    catch (Exception ex)
                    {
                        Console.WriteLine(string.Format("Error on {0} - {1}", refRepoPropTypeName, ex));
                        // If the failure came before any row was stored, the raw enumerable is
                        // stored under its own type name as the only key, so the type still has an
                        // entry; rows already stored before the failure are not added.
                        if (refDictionary == null || refDictionary.Count == 0)
                        {
                            refDictionary = new Dictionary<object, object>();
                            refDictionary.Add(refRepoPropTypeName, refData);
                            this.Add(refRepoPropTypeName, refDictionary);
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Same loading as the project overload, but it also flags each stored row as a reference
        /// and starts an empty DtoCache slot for each loaded type.
        /// </summary>
        public virtual void LoadReferenceData(CompuTraceDataStore compuTraceDataStore)

        {
            _compuTraceDataStore = compuTraceDataStore;
            _referenceDataStore = _compuTraceDataStore;
            IEnumerable refData = null;
            Dictionary<object, object> refDictionary = null;
            // DtoCache is created once and kept across loads.
            DtoCache = DtoCache ?? new DtoReferenceRepository();

            var referenceTypes = this.GetReferenceProperties<IReferenceDataStore>().OrderBy(i => i.Name).ToList();

            foreach (Type refRepoPropType in referenceTypes)

            {
                string refRepoPropTypeName = refRepoPropType.Name;
                var dataStoreReferencePropInfo = _referenceDataStore.GetType().GetProperties()
                    .FirstOrDefault(p =>
                        p.PropertyType.IsGenericType &&
                        p.PropertyType.GetGenericArguments().Any(a => a == refRepoPropType));

                if (dataStoreReferencePropInfo != null)
                {
                    try
                    {
                        refDictionary = new Dictionary<object, object>();
                        refData = (IEnumerable)dataStoreReferencePropInfo.GetValue(_referenceDataStore);
                        Type refType = null;
                        foreach (var instance in refData)
                        {
                            refType = refType ?? instance.GetType();
                            var id = GetTypeIDMemberValue(refType, instance);
                            if (!refDictionary.ContainsKey(id))
                            {
                                // Mark the instance as a lookup Dto
                                if (instance is DomainKeyEntity domainKeyEntity)
                                {
                                    // Only the first row for each key is flagged; skipped
                                    // duplicates keep their own value.
                                    domainKeyEntity.IsReference = true;
                                }

                                refDictionary.Add(id, instance);
                            }
                            else
                                Console.WriteLine(string.Format("{0} has duplicate key value for {1}", refRepoPropTypeName,
                                    id));
                        }

                        this.Add(refRepoPropTypeName, refDictionary);
                        // Adds an empty slot per type so mapped DTOs for that type have a
                        // dictionary to go into.
                        DtoCache.Add(refRepoPropTypeName, new Dictionary<object, object>());
                    }

                    catch (Exception ex)
                    {
                        Console.WriteLine(string.Format("Error on {0} - {1}", refRepoPropTypeName, ex));
                        if (refDictionary == null || refDictionary.Count == 0)
                        {
                            refDictionary = new Dictionary<object, object>();
                            refDictionary.Add(refRepoPropTypeName, refData);
                            this.Add(refRepoPropTypeName, refDictionary);
                        }
                    }
                }
            }
        }


        /// <summary>
        /// Looks up the named connection string in the config file; a name missing there makes the
        /// indexer return null, which then throws on ConnectionString.
        /// </summary>
        public override void LoadReferenceData(Guid projectId, string cnStringName = "Default")

        {
            var connectionString = ConfigurationManager.ConnectionStrings[cnStringName].ConnectionString;
            // An existing data store is reused, so projectId and the connection string only matter
            // on the first load.
            _compuTraceDataStore = _compuTraceDataStore ??
                                   new CompuTraceDataStore(connectionString, e_CompuTraceDataContextType.ReadOnlyChangeTracking,
                                       projectId);
            _referenceDataStore = _compuTraceDataStore;
            IEnumerable refData = null;
            Dictionary<object, object> refDictionary = null;
            DtoCache = DtoCache ?? new DtoReferenceRepository();

            var referenceTypes = this.GetReferenceProperties<IReferenceDataStore>().OrderBy(i => i.Name).ToList();

            foreach (Type refRepoPropType in referenceTypes)

            {
                string refRepoPropTypeName = refRepoPropType.Name;
                var dataStoreReferencePropInfo = _referenceDataStore.GetType().GetProperties()
                    .FirstOrDefault(p =>
                        p.PropertyType.IsGenericType &&
                        p.PropertyType.GetGenericArguments().Any(a => a == refRepoPropType));

                if (dataStoreReferencePropInfo != null)
                {
                    try
                    {
                        refDictionary = new Dictionary<object, object>();
                        refData = (IEnumerable)dataStoreReferencePropInfo.GetValue(_referenceDataStore);
                        Type refType = null;
                        foreach (var instance in refData)
                        {
                            refType = refType ?? instance.GetType();
                            var id = GetTypeIDMemberValue(refType, instance);
                            if (!refDictionary.ContainsKey(id))
                            {
                                refDictionary.Add(id, instance);
                            }
                            else
                                Console.WriteLine(string.Format("{0} has duplicate key value for {1}", refRepoPropTypeName,
                                    id));
                        }

                        this.Add(refRepoPropTypeName, refDictionary);
                        DtoCache.Add(refRepoPropTypeName, new Dictionary<object, object>());
                    }

                    catch (Exception ex)
                    {
                        Console.WriteLine(string.Format("Error on {0} - {1}", refRepoPropTypeName, ex));
                        if (refDictionary == null || refDictionary.Count == 0)
                        {
                            refDictionary = new Dictionary<object, object>();
                            refDictionary.Add(refRepoPropTypeName, refData);
                            this.Add(refRepoPropTypeName, refDictionary);
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Names come back sorted alphabetically, which makes Contains lookups by name independent
        /// of property order.
        /// </summary>
        public override List<string> GetReferencePropertyTypeNames<TDataStore>()
        {
            return this.GetReferenceProperties<TDataStore>().Select(t => t.Name).OrderBy(t => t).ToList();
        }

        protected override List<Type> GetReferenceProperties<TDataStore>()
        {
            // Element types of every IQueryable or IList property whose type has generic
            // arguments; only the first argument is taken.
            var genericTypesForTDataStore =
                typeof(TDataStore)
                    .GetProperties()
                    .Select(p => p.PropertyType)
                    .ToList()
                    .Where(t => t.GetInterfaces().Contains(typeof(IQueryable)) || t.GetInterfaces().Contains(typeof(IList)))
                    .Where(t => t.GenericTypeArguments.Count() > 0)
                    .Select(t => t.GenericTypeArguments[0])
                    .ToList();

            // Adds element types of properties declared as an IList interface type, which the
            // interface check above can miss because GetInterfaces on an interface type does not
            // return the interface itself; Except keeps each type once.
            var ilistInterfaceGenericTypesForTDataStore =
            typeof(TDataStore)
                .GetProperties()
                .Select(p => p.PropertyType)
                .ToList()
                .Where(t => t.Name.StartsWith("IList") && t.GenericTypeArguments.Count() > 0)
                .Select(t => t.GenericTypeArguments[0])
                .Except(genericTypesForTDataStore)
                .ToList();

            genericTypesForTDataStore.AddRange(ilistInterfaceGenericTypesForTDataStore);

            return genericTypesForTDataStore;
        }

        /// <summary>
        /// Finds the DTO class of the same simple name in this assembly and returns the source
        /// type's property, or else its field, that carries the same name as the DTO's [Key]
        /// member.
        /// </summary>
        protected override object GetKeyedMember(Type sourceType)
        {
            object keyedMemberValue = null;
            string keyedMemberName = string.Empty;

            // The DTO must live in the Galvinia.CompuTrace.API.DTO namespace of the assembly
            // holding Project; with no such type this stays null and the next step throws.
            var dataTransferObjectType =
                typeof(Project)
                    .Assembly
                    .GetTypes().FirstOrDefault(
                        t =>
                            t.FullName ==
                            "Galvinia.CompuTrace.API.DTO." +
                            sourceType.Name);

            var dataTransferObjecKeyInfo = dataTransferObjectType
                .GetProperties()
                .FirstOrDefault(p =>
                    p.GetCustomAttributes().FirstOrDefault(a => a is KeyAttribute) != null);

            if (dataTransferObjecKeyInfo != null)
            {
                keyedMemberName = dataTransferObjecKeyInfo.Name;
                // Returns a PropertyInfo, not a value; null when the source type has no property
                // of that name.
                keyedMemberValue = sourceType.GetProperty(dataTransferObjecKeyInfo.Name);
            }

            if (keyedMemberValue == null)
            {
                // Falls back to [Key] fields only when no property was found on the source type.
                var dataTransferObjectKeyField = dataTransferObjectType
                    .GetFields()
                    .FirstOrDefault(p =>
                        p.GetCustomAttributes().FirstOrDefault(a => a is KeyAttribute) != null);

                if (dataTransferObjectKeyField != null)
                {
                    keyedMemberName = dataTransferObjectKeyField.Name;
                    keyedMemberValue = sourceType.GetField(keyedMemberName);
                }
            }

            return keyedMemberValue;
        }

        protected CompuTraceDataStore _compuTraceDataStore;
        private Dictionary<Type, Func<Type, object, object>> idRetrieverByType =
            new Dictionary<Type, Func<Type, object, object>>();

        private Dictionary<Type, object> idMemberByType =
            new Dictionary<Type, object>();
    }
}
