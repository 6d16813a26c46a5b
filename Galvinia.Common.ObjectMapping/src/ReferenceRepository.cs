/*
 * Keeps named maps of reference objects, filtered to the element types of collection properties on
 * TDataStoreType, and reads each object's ID by reflection. ID lookup tries a property, then a
 * field, named after the type plus "ID" or just "ID". When neither exists, the value comes from
 * GetKeyedMember, which throws here unless a subclass overrides it. The chosen retriever and the
 * found member are cached per type in two instance dictionaries, so reflection normally runs once
 * per type per repository.
 */
using System;
using System.Collections.Generic;
using System.Collections;
using System.Linq;
using System.Reflection;

namespace Galvinia.Common.ObjectMapping
{
    public class ReferenceRepository<TDataStoreType> : Dictionary<string, Dictionary<object, object>>, IReferenceRepository
    {
        protected TDataStoreType _referenceDataStore;

        protected static Dictionary<string, List<string>> _referenceNamesByNamespace = new Dictionary<string, List<string>>();

        /// <summary>
        /// Static fields of a generic class are shared by every instance with the same
        /// TDataStoreType, so the ReferenceTypeNames and ReferenceTypeNamespaces setters replace
        /// these lists for all of those instances.
        /// </summary>
        protected static List<string> _referenceNames = new List<string>();

        protected static List<string> _referenceNamespaces = new List<string>();

        /// <summary>
        /// Holds, for each source type, the retriever chosen on its first GetTypeIDMemberValue
        /// call.
        /// </summary>
        private Dictionary<Type, Func<Type, object, object>> idRetrieverByType = new Dictionary<Type, Func<Type, object, object>>();

        /// <summary>
        /// Holds, for each source type, its ID PropertyInfo or FieldInfo; GetValueOfKeyMember may
        /// store null here.
        /// </summary>
        private Dictionary<Type, object> idMemberByType = new Dictionary<Type, object>();


        public ReferenceRepository()
        {
        }

        /// <summary>
        /// Keeps only entries whose key equals, case-sensitively, the simple Name of an element
        /// type found on TDataStoreType; for example, key "Order" is kept when the store has a
        /// List&lt;Order&gt; property. Inner dictionaries are added by reference, not copied.
        /// </summary>
        public ReferenceRepository(Dictionary<string, Dictionary<object, object>> instanceRepository)
        {

            List<string> refTypeNames = this.GetReferencePropertyTypeNames<TDataStoreType>();

            foreach (KeyValuePair<string, Dictionary<object, object>> kv in instanceRepository)
            {
                if (refTypeNames.Contains(kv.Key))
                {
                    this.Add(kv.Key, kv.Value);
                }
            }
        }

        public virtual List<string> ReferenceTypeNames { get { return _referenceNames; } set { _referenceNames = value; } }


        public virtual List<string> ReferenceTypeNamespaces { get { return _referenceNamespaces; } set { _referenceNamespaces = value; } }

        public virtual IReferenceRepository DtoCache { get; set; }

        public virtual object GetReferenceDataStore()
        {
            throw new NotImplementedException();
        }

        /// <summary>
        /// Does nothing in this class, and the arguments are ignored.
        /// </summary>
        public virtual void LoadReferenceData(Guid projectId, string cnStringName = "Default")
        {
        }

        public virtual List<string> GetReferencePropertyTypeNames<TDataStore>()
        {

            // Names are Type.Name without namespace, so element types with the same name in
            // different namespaces give the same entry.
            return GetReferenceProperties<TDataStore>().Select(t => t.Name).OrderBy(t => t).ToList();


        }

        protected virtual List<Type> GetReferenceProperties<TDataStore>()
        {
            List<Type> propertyOfTypes = typeof(TDataStore).GetProperties().ToList().Select(p => p.PropertyType).ToList();
            // A property counts when its type implements IQueryable or non-generic IList and is
            // generic; its first type argument is taken, so List<Customer> yields Customer.
            List<Type> propertyOf = propertyOfTypes.Where(t => t.GetInterfaces().Contains(typeof(IQueryable)) || t.GetInterfaces().Contains(typeof(IList))).Where(t => t.GenericTypeArguments.Count() > 0).Select(t => t.GenericTypeArguments[0]).ToList();
            // An IList<T> property type is an interface that does not implement non-generic IList,
            // so it is caught here by name. Except drops types already found above and duplicates
            // within this list.
            List<Type> arrayOf = propertyOfTypes.Where(t => t.Name.StartsWith("IList")).Where(t => t.GenericTypeArguments.Count() > 0).Select(t => t.GenericTypeArguments[0]).ToList().Except(propertyOf).ToList();
            propertyOf.AddRange(arrayOf);
            return propertyOf;
        }

        /// <summary>
        /// Gets the value of the unique ID member.  Memoizes the retriever used for each type.
        /// </summary>
        public object GetTypeIDMemberValue(Type sourceType, object sourceInstance)
        {
            Func<Type, object, object> idMemberRetriever = null;
            if (!idRetrieverByType.TryGetValue(sourceType, out idMemberRetriever))
            {
                // A property wins over a field. For a type with neither, both not-found messages
                // are written to the console once, when the retriever is chosen.
                if (GetTypeIDProperty(sourceType) != null)
                    idMemberRetriever = GetIDPropertyValue;
                else if (GetTypeIDField(sourceType) != null)
                    idMemberRetriever = GetIDFieldValue;
                // The retriever is cached at the next step before it runs. If GetKeyedMember
                // throws, each later call for that type skips the lookups and throws again.
                if (idMemberRetriever == null)
                    idMemberRetriever = GetValueOfKeyMember;
                idRetrieverByType.Add(sourceType, idMemberRetriever);
            }
            return idMemberRetriever(sourceType, sourceInstance);
        }

        protected virtual object GetValueOfKeyMember(Type sourceType, object sourceInstance)
        {
            object value = null;
            object keyMember = null;
            // A cache hit may hold a FieldInfo, a PropertyInfo or null; null gives a null result.
            if (idMemberByType.TryGetValue(sourceType, out keyMember))
            {
                FieldInfo field = keyMember as FieldInfo;
                if (field != null)
                    value = field.GetValue(sourceInstance);
                else
                {
                    PropertyInfo prop = keyMember as PropertyInfo;
                    if (prop != null)
                        value = prop.GetValue(sourceInstance);
                }
            }
            else
            {
                keyMember = GetKeyedMember(sourceType);
                if (keyMember != null)
                {
                    PropertyInfo prop = keyMember as PropertyInfo;
                    if (prop != null)
                        value = prop.GetValue(sourceInstance);
                    else
                    {
                        FieldInfo field = keyMember as FieldInfo;
                        if (field != null)
                            value = field.GetValue(sourceInstance);
                    }
                }
                // This is stored even when null, so a type without a keyed member returns null on
                // later calls without calling GetKeyedMember again.
                idMemberByType.Add(sourceType, keyMember);
            }
            return value;
        }

        protected virtual object GetKeyedMember(Type sourceType)
        {
            throw new NotImplementedException();
        }

        protected virtual object GetIDFieldValue(Type sourceType, object sourceInstance)
        {
            object value = null;
            object keyMember = null;
            FieldInfo field = null;
            if (idMemberByType.TryGetValue(sourceType, out keyMember))
            {
                field = keyMember as FieldInfo;
                if (field != null)
                    value = field.GetValue(sourceInstance);
            }
            else
            {
                // The field is cached only when found, so a type with no ID field is looked up
                // again, and logged, on every call.
                field = GetTypeIDField(sourceType);
                if (field != null)
                {
                    idMemberByType.Add(sourceType, field);
                    value = field.GetValue(sourceInstance);
                }
            }
            return value;
        }

        protected virtual object GetIDPropertyValue(Type sourceType, object sourceInstance)
        {
            object value = null;
            object keyMember = null;
            PropertyInfo prop = null;
            if (idMemberByType.TryGetValue(sourceType, out keyMember))
            {
                prop = keyMember as PropertyInfo;
                if (prop != null)
                    value = prop.GetValue(sourceInstance);
            }
            else
            {
                // The property is cached only when found, so a missing ID property is looked up
                // again on every call.
                prop = GetTypeIDProperty(sourceType);
                if (prop != null)
                {
                    idMemberByType.Add(sourceType, prop);
                    value = prop.GetValue(sourceInstance);
                }
            }
            return value;
        }


        protected PropertyInfo GetTypeIDProperty(Type type)
        {
            PropertyInfo prop = null;
            // For a type Customer, CustomerID is tried first, then ID; only public members are
            // searched.
            string propName = type.Name + "ID";
            try
            {
                prop = type.GetProperty(propName);
                if (prop == null)
                    prop = type.GetProperties().FirstOrDefault(p => p.Name == "ID");
                if (prop == null)
                    Console.WriteLine(propName + " and ID PropertyInfo not found for: " + type.Name + " ");
                return prop;
            }
            catch (System.Exception)
            {
                Console.WriteLine(propName + "ID Property not found for: " + propName + " ");
                // Reflection errors, such as an ambiguous match on the type-specific name, are
                // logged and rethrown unchanged.
                throw;
            }
        }

        protected FieldInfo GetTypeIDField(Type type)
        {
            FieldInfo field = null;
            string fieldName = type.Name + "ID";
            try
            {
                // The field lookup uses the same order as the property lookup: type name plus ID
                // first, then a public field named ID.
                field = type.GetField(fieldName);
                if (field == null)
                    field = type.GetField("ID");
                if (field == null)
                    Console.WriteLine(fieldName + " and ID FieldInfo not found for: " + type.Name + " ");
                return field;
            }
            catch (System.Exception)
            {
                Console.WriteLine(fieldName + "ID Property not found for: " + fieldName + " ");
                throw;
            }
        }

    }
}
