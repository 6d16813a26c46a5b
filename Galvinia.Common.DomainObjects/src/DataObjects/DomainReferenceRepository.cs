using System;
using System.Reflection;
using System.Linq;
using System.Collections.Generic;
using Galvinia.Common.ObjectMapping;
using Galvinia.Common.DomainObjects.DataStores;
using System.Configuration;
using System.ComponentModel.DataAnnotations;
using System.Collections;
using System.Data;

namespace Galvinia.Common.DomainObjects.DataObjects
{
    /// <summary>
    /// Holds reference data as a dictionary of dictionaries. The outer key is the reference type's
    /// simple name, and the inner key is each record's ID value.
    /// </summary>
    public class DomainReferenceRepository : ReferenceRepository<IReferenceDataStore>
    {
        private CompuTraceDataStore _compuTraceDataStore;
        /// <summary>
        /// Caches, per type, which retriever (ID property, ID field or [Key] member) reads the ID,
        /// so the choice is made once per type.
        /// </summary>
        private Dictionary<Type, Func<Type, object, object>> idRetrieverByType = new Dictionary<Type, Func<Type, object, object>> { };
        /// <summary>
        /// Caches the reflected PropertyInfo or FieldInfo per type. A null entry is stored when no
        /// keyed member was found.
        /// </summary>
        private Dictionary<Type, object> idMemberByType = new Dictionary<Type, object>();

        #region Constructor Overrides

        public DomainReferenceRepository() : base() { }


        public DomainReferenceRepository(CompuTraceDataStore compuTraceDataStore) : base()
        {
            _compuTraceDataStore = compuTraceDataStore;
        }

        /// <summary>
        /// Accepts an existing instanse of a ReferenceRepository and creates a new isntance based on
        /// the one passed in.  This turns out to be a ton faster than re-creating the repo over and
        /// over since we have to create the ID members every time.
        /// </summary>
        /// <param name="instanceRepository"></param>
        public DomainReferenceRepository(Dictionary<string, Dictionary<object, object>> instanceRepository)
        {
            // Only entries whose key matches a current reference type name are copied. Any other
            // keys in the passed dictionary are dropped.
            var compuTraceReferenceProperties = GetReferencePropertyTypeNames<IReferenceDataStore>();
            foreach (KeyValuePair<string, Dictionary<object, object>> item in instanceRepository)
            {
                if (compuTraceReferenceProperties.Contains(item.Key))
                {
                    // The inner dictionaries are added as the same instances, so both repositories
                    // share them.
                    this.Add(item.Key, item.Value);
                }
            }
        }

        #endregion

        /// <summary>
        /// The DataStore or objects that are used for retreiving the Reference Data
        /// that this repository stores.
        /// </summary>
        /// <returns></returns>
        public override object GetReferenceDataStore()
        {
            return _compuTraceDataStore;
        }

        /// <summary>
        /// Records each reference type's namespace once, so the list never holds duplicates.
        /// </summary>
        protected virtual void AddToReferencedNamespaces(Type type)
        {
            string refNamespace = type.Namespace;

            if (!_referenceNamespaces.Contains(refNamespace))
                _referenceNamespaces.Add(refNamespace);

        }


        /// <summary>
        /// This method intializes the instance data that is used to store the CompuTrace Reference Data.
        /// This is essentially a dictionary of dictionaries the main dictionary is organized by the CompuTrace
        /// Domain Type name.  This provides additional performance when lookups are going to be done on the reference
        /// data.  Previously there was one dictionary that was worked against using Entity Framework's equality expressions
        /// but this method has been deemed too inefficient and overly complex.
        /// 
        /// This method also acts as a cache when dealing with user entities, instead of going back to
        /// the database everytime we are trying to link a reference to a user entity, this method will store
        /// the reference type and the id that was imported in a seperate dictionary so that we can use that
        /// value for linking versus always having to go back to the database to retrieve the value.
        /// 
        /// *While potential this could be a memory hog for some large project files, it relieves
        /// a potential performance hit from going back to the database all the time to do linking.
        /// </summary>
        /// <param name="cnString"></param>
        public virtual void LoadReferenceData(Guid projectId, CompuTraceDataStore compuTraceDataStore, string cnString = "")
        {
            if (compuTraceDataStore != null)
            {
                _compuTraceDataStore = compuTraceDataStore;
            }
            else
            {
                // This branch only runs when the passed store is null, so the ?? always builds a
                // new store from cnString.
                _compuTraceDataStore = compuTraceDataStore ?? new CompuTraceDataStore(cnString, e_CompuTraceDataContextType.Client, projectId);
            }
            _referenceDataStore = _compuTraceDataStore;

            IEnumerable values = null;
            Dictionary<object, object> idMembersByValueDictionary = null;
            // Types are visited in name order, so load order and console output are the same on
            // every run.
            foreach (Type refRepoPropType in GetReferenceProperties<IReferenceDataStore>().OrderBy(i => i.Name).ToList())
            {
                string name = refRepoPropType.Name;

                //Find the DbSet via reflection on the CompuTraceDataStore Type
                PropertyInfo prop = _referenceDataStore.GetType().GetProperties().FirstOrDefault(p => p.PropertyType.IsGenericType && p.PropertyType.GetGenericArguments().Any(a => a == refRepoPropType));

                if (prop != null)
                {
                    try
                    {
                        // The dictionary is created before the query runs, so the catch below can
                        // tell if anything was loaded for this type.
                        idMembersByValueDictionary = new Dictionary<object, object>();
                        values = (IEnumerable)prop.GetValue(_referenceDataStore); //DbSet which is IDbSet which is IEnumerable<T>
                        Type valueType = null;
                        foreach (var value in values)
                        {
                            // The runtime type of the first item is used for every item. This
                            // assumes the set yields a single concrete type.
                            valueType = valueType ?? value.GetType();
                            var keyValue = GetTypeIDMemberValue(valueType, value);
                            // Only the first record for a repeated ID is kept. Later ones are only
                            // logged.
                            if (!idMembersByValueDictionary.ContainsKey(keyValue))
                            {
                                idMembersByValueDictionary.Add(keyValue, value);
                            }
                            else
                            {
                                Console.WriteLine(string.Format("{0} has duplicate key value for {1}", name, keyValue));
                            }
                        }
                        // If Add throws on a name that is already present, the catch sees a filled
                        // dictionary and adds nothing more.
                        this.Add(name, idMembersByValueDictionary);
                    }
                    catch (Exception ex)
                    {
                        Console.WriteLine(string.Format("Error on {0} - {1}", name, ex));
                        // A type is stored in a fallback form only when nothing was loaded. The
                        // entry is keyed by the type name itself and holds the raw enumerable, not
                        // records by ID.
                        if (idMembersByValueDictionary == null || idMembersByValueDictionary.Count == 0)
                        {
                            idMembersByValueDictionary = new Dictionary<object, object>();
                            idMembersByValueDictionary.Add(name, values);
                            this.Add(name, idMembersByValueDictionary);
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Unlike the other loads, this one marks each kept DomainKeyEntity as a reference and
        /// records type namespaces.
        /// </summary>
        public virtual void LoadReferenceData(CompuTraceDataStore compuTraceDataStore)
        {
            _compuTraceDataStore = compuTraceDataStore;
            _referenceDataStore = _compuTraceDataStore;

            IEnumerable values = null;
            Dictionary<object, object> idMembersByValueDictionary = null;
            // DtoCache receives one empty dictionary per loaded type name. It is never given an
            // entry for types that fell back in the catch.
            DtoCache = DtoCache ?? new DomainReferenceRepository();
            foreach (Type refRepoPropType in GetReferenceProperties<IReferenceDataStore>().OrderBy(i => i.Name).ToList())
            {
                string name = refRepoPropType.Name;
                AddToReferencedNamespaces(refRepoPropType);

                //Find the DbSet via reflection on the CompuTraceDataStore Type
                PropertyInfo prop = _referenceDataStore.GetType().GetProperties().FirstOrDefault(p => p.PropertyType.IsGenericType && p.PropertyType.GetGenericArguments().Any(a => a == refRepoPropType));

                if (prop != null)
                {
                    try
                    {
                        idMembersByValueDictionary = new Dictionary<object, object>();
                        values = (IEnumerable)prop.GetValue(_referenceDataStore); //DbSet which is IDbSet which is IEnumerable<T>
                        Type valueType = null;
                        foreach (var value in values)
                        {
                            valueType = valueType ?? value.GetType();
                            var keyValue = GetTypeIDMemberValue(valueType, value);
                            if (!idMembersByValueDictionary.ContainsKey(keyValue))
                            {
                                // Only records kept under a new ID are flagged. Duplicates are
                                // skipped before this point.
                                DomainKeyEntity reference = value as DomainKeyEntity;
                                if (reference != null)
                                    reference.IsReference = true;

                                idMembersByValueDictionary.Add(keyValue, value);
                            }
                            else
                            {
                                Console.WriteLine(string.Format("{0} has duplicate key value for {1}", name, keyValue));
                            }
                        }

                        this.Add(name, idMembersByValueDictionary);

                        DtoCache.Add(name, new Dictionary<object, object>());
                    }
                    catch (Exception ex)
                    {
                        Console.WriteLine(string.Format("Error on {0} - {1}", name, ex));
                        if (idMembersByValueDictionary == null || idMembersByValueDictionary.Count == 0)
                        {
                            idMembersByValueDictionary = new Dictionary<object, object>();
                            idMembersByValueDictionary.Add(name, values);
                            this.Add(name, idMembersByValueDictionary);
                        }
                    }
                }
            }
        }

        /// <summary>
        /// This method intializes the instance data that is used to store the CompuTrace Reference Data.
        /// This is essentially a dictionary of dictionaries the main dictionary is organized by the CompuTrace
        /// Domain Type name.  This provides additional performance when lookups are going to be done on the reference
        /// data.  Previously there was one dictionary that was worked against using Entity Framework's equality expressions
        /// but this method has been deemed too inefficient and overly complex.
        /// 
        /// This method also acts as a cache when dealing with user entities, instead of going back to
        /// the database everytime we are trying to link a reference to a user entity, this method will store
        /// the reference type and the id that was imported in a seperate dictionary so that we can use that
        /// value for linking versus always having to go back to the database to retrieve the value.
        /// 
        /// *While potential this could be a memory hog for some large project files, it relieves
        /// a potential performance hit from going back to the database all the time to do linking.
        /// </summary>
        /// <param name="cnStringName"></param>
        public override void LoadReferenceData(Guid projectId, string cnStringName = "Default")
        {
            // Throws NullReferenceException if cnStringName is not in the config file.
            string cnString = ConfigurationManager.ConnectionStrings[cnStringName].ConnectionString;

            // An existing store is reused, so projectId and the connection string only apply on
            // the first load.
            _compuTraceDataStore = _compuTraceDataStore ?? new CompuTraceDataStore(cnString, e_CompuTraceDataContextType.Client, projectId);
            _referenceDataStore = _compuTraceDataStore;

            IEnumerable values = null;
            Dictionary<object, object> idMembersByValueDictionary = null;
            DtoCache = DtoCache ?? new ReferenceRepository<IReferenceDataStore>();
            foreach (Type refRepoPropType in GetReferenceProperties<IReferenceDataStore>().OrderBy(i => i.Name).ToList())
            {
                string name = refRepoPropType.Name;

                //Find the DbSet via reflection on the CompuTraceDataStore Type
                PropertyInfo prop = _referenceDataStore.GetType().GetProperties().FirstOrDefault(p => p.PropertyType.IsGenericType && p.PropertyType.GetGenericArguments().Any(a => a == refRepoPropType));

                if (prop != null)
                {
                    try
                    {
                        idMembersByValueDictionary = new Dictionary<object, object>();
                        values = (IEnumerable)prop.GetValue(_referenceDataStore); //DbSet which is IDbSet which is IEnumerable<T>
                        Type valueType = null;
                        foreach (var value in values)
                        {
                            valueType = valueType ?? value.GetType();
                            var keyValue = GetTypeIDMemberValue(valueType, value);
                            if (!idMembersByValueDictionary.ContainsKey(keyValue))
                            {
                                idMembersByValueDictionary.Add(keyValue, value);
                            }
                            else
                            {
                                Console.WriteLine(string.Format("{0} has duplicate key value for {1}", name, keyValue));
                            }
                        }
                        this.Add(name, idMembersByValueDictionary);

                        DtoCache.Add(name, new Dictionary<object, object>());
                    }
                    catch (Exception ex)
                    {
                        Console.WriteLine(string.Format("Error on {0} - {1}", name, ex));
                        if (idMembersByValueDictionary == null || idMembersByValueDictionary.Count == 0)
                        {
                            idMembersByValueDictionary = new Dictionary<object, object>();
                            idMembersByValueDictionary.Add(name, values);
                            this.Add(name, idMembersByValueDictionary);
                        }
                    }
                }
            }
        }

        public virtual List<string> GetReferencePropertyTypeNames<TDataStore>()
        {
            return this.GetReferenceProperties<TDataStore>().Select(t => t.Name).OrderBy(t => t).ToList();
        }

        /// <summary>
        /// Collects element types of store properties whose type is generic and implements
        /// IQueryable or IList, then adds generic types named "IList..." that are not already
        /// present. BillOfMaterialsEntry is always excluded.
        /// </summary>
        protected virtual List<Type> GetReferenceProperties<TDataStore>()
        {
            var serviceProps = typeof(TDataStore)
                               .GetProperties().Select(p => p.PropertyType).ToList()
                               .Where(t => (t.GetInterfaces().Contains(typeof(IQueryable))
                                          || t.GetInterfaces().Contains(typeof(IList)))
                                          && t.GenericTypeArguments.Count() > 0);

            // Only the first generic argument is taken. For example, a property typed as a set of
            // Breaker yields Breaker.
            var refTypes = serviceProps.Select(t => t.GenericTypeArguments[0]).ToList();

            var listTypes = typeof(TDataStore)
                            .GetProperties().Select(p => p.PropertyType).ToList()
                            .Where(t => t.Name.StartsWith("IList") && t.GenericTypeArguments.Count() > 0)
                            .Select(t => t.GenericTypeArguments[0]).ToList()
                            .Except(refTypes).ToList();

            List<Type> result = refTypes;
            // refTypes is a fresh list from ToList, so changing it here does not affect the query
            // above.
            result.AddRange(listTypes);

            result.RemoveAll(t => t == typeof(BillOfMaterialsEntry));

            return result;
        }


        /// <summary>
        /// Finds the first public property with [Key], or failing that the first public field with
        /// [Key]. Returns null when neither exists.
        /// </summary>
        protected override object GetKeyedMember(Type sourceType)
        {
            object result = null;
            string memberName = string.Empty;

            var keyProperty = sourceType.GetProperties().FirstOrDefault(p => p.GetCustomAttributes().FirstOrDefault(a => a is KeyAttribute) != null);
            if (keyProperty != null)
            {
                memberName = keyProperty.Name;
                result = sourceType.GetProperty(keyProperty.Name);
            }

            if (result == null)
            {
                var keyField = sourceType.GetFields().FirstOrDefault(p => p.GetCustomAttributes().FirstOrDefault(a => a is KeyAttribute) != null);
                if (keyField != null)
                {
                    memberName = keyField.Name;
                    result = sourceType.GetField(memberName);
                }
            }

            return result;
        }

        /// <summary>
        /// Retrieves and stores the ID field or property for a given type.  This only works when the type has an
        /// 'ID' or '[Type Name] + ID' property or field as a member.
        /// </summary>
        /// <param name="sourceType"></param>
        /// <returns></returns>
        public object GetTypeIDMemberValue(Type sourceType, object sourceInstance)
        {
            Func<Type, object, object> idRetriever = null;
            if (!idRetrieverByType.TryGetValue(sourceType, out idRetriever))
            {
                if (GetTypeIDProperty(sourceType) != null)
                {
                    idRetriever = GetIDPropertyValue;
                }
                else if (GetTypeIDField(sourceType) != null)
                {
                    idRetriever = GetIDFieldValue;
                }

                if (idRetriever == null)
                {
                    idRetriever = GetValueOfKeyMember;
                }

                idRetrieverByType.Add(sourceType, idRetriever);
            }

            return idRetriever(sourceType, sourceInstance);
        }

        protected virtual object GetValueOfKeyMember(Type sourceType, object sourceInstance)
        {
            object result = null;
            object reflectedMember = null;
            // A type cached with a null member always yields null here.
            if (idMemberByType.TryGetValue(sourceType, out reflectedMember))
            {
                FieldInfo field = reflectedMember as FieldInfo;
                if (field != null)
                {
                    result = field.GetValue(sourceInstance);
                }
                else
                {
                    PropertyInfo property = reflectedMember as PropertyInfo;
                    if (property != null)
                    {
                        result = property.GetValue(sourceInstance);
                    }
                }
            }
            else
            {
                reflectedMember = GetKeyedMember(sourceType);

                if (reflectedMember != null)
                {
                    PropertyInfo property = reflectedMember as PropertyInfo;
                    if (property != null)
                    {
                        result = property.GetValue(sourceInstance);
                    }
                    else
                    {
                        FieldInfo field = reflectedMember as FieldInfo;
                        if (field != null)
                        {
                            result = field.GetValue(sourceInstance);
                        }
                    }
                }

                // The member is cached even when null, so types without a [Key] member are not
                // reflected again.
                idMemberByType.Add(sourceType, reflectedMember);
            }


            return result;
        }

        protected virtual object GetIDFieldValue(Type sourceType, object sourceInstance)
        {
            object result = null;
            object reflectedMember = null;
            FieldInfo field = null;
            // If another retriever cached a property for this type, the cast fails and null is
            // returned.
            if (idMemberByType.TryGetValue(sourceType, out reflectedMember))
            {
                field = reflectedMember as FieldInfo;
                if (field != null)
                {
                    result = field.GetValue(sourceInstance);
                }
            }
            else
            {
                field = GetTypeIDField(sourceType);
                if (field != null)
                {
                    idMemberByType.Add(sourceType, field);
                    result = field.GetValue(sourceInstance);
                }
            }
            return result;
        }

        protected virtual object GetIDPropertyValue(Type sourceType, object sourceInstance)
        {
            object result = null;
            object reflectedMember = null;
            PropertyInfo property = null;
            if (idMemberByType.TryGetValue(sourceType, out reflectedMember))
            {
                property = reflectedMember as PropertyInfo;
                if (property != null)
                {
                    result = property.GetValue(sourceInstance);
                }
            }
            else
            {
                property = GetTypeIDProperty(sourceType);
                if (property != null)
                {
                    idMemberByType.Add(sourceType, property);
                    result = property.GetValue(sourceInstance);
                }
            }
            return result;
        }

        protected PropertyInfo GetTypeIDProperty(Type type)
        {
            PropertyInfo retval = null;
            // For example, type Breaker is looked up as BreakerID first, then ID.
            string propertyName = type.Name + "ID";
            try
            {
                // GetProperty throws AmbiguousMatchException when several properties share the
                // name. The throw below rethrows it after logging.
                retval = type.GetProperty(propertyName);
                if (retval == null)
                {
                    retval = type.GetProperties().FirstOrDefault(p => p.Name == "ID");
                }

                if (retval == null)
                {
                    Console.WriteLine(propertyName + " and ID PropertyInfo not found for: " + type.Name + " ");
                }

                return retval;
            }
            catch (Exception)
            {
                Console.WriteLine(propertyName + "ID Property not found for: " + propertyName + " ");
                throw;
            }
        }

        protected FieldInfo GetTypeIDField(Type type)
        {
            FieldInfo retval = null;
            string propertyName = type.Name + "ID";
            try
            {
                retval = type.GetField(propertyName);
                if (retval == null)
                {
                    retval = type.GetField("ID");
                }
                if (retval == null)
                {
                    Console.WriteLine(propertyName + " and ID FieldInfo not found for: " + type.Name + " ");
                }

                return retval;
            }
            catch (Exception)
            {
                Console.WriteLine(propertyName + "ID Property not found for: " + propertyName + " ");
                throw;
            }
        }
    }
}
