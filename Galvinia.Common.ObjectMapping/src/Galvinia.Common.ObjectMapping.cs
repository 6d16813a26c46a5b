/*
 * Maps object graphs between domain entities and DTOs by reflection, using one shared static
 * identity map so that a source key met again resolves to the instance already built. The mapping
 * entry points (MapIfNotNull, CreateIfNotNull, GetInstance, MapToInstance and the AddToList
 * overloads) resolve a key through GetTypeIDValue and return an instance already cached, or for
 * some of them one found in ReferenceRepository. Otherwise they create a target and register it
 * before the Map or Copy method runs, so a cycle meets the registered object. Parent links run
 * through OriginalParentEntity, which AddParentChildProperty, RemoveChildFromParent and the
 * IsDeleted setter use to edit the parent's child members. Copying draws fresh Guid keys via
 * GetCopyOfEntityKeyID, keeps original-to-copy pairs in the static CopiedIDs, and ToCopy rewrites
 * Guid members through such a map; ClearInstanceRepository resets the shared maps between passes.
 */
namespace Galvinia.Common.ObjectMapping
{
    using System;
    using System.Collections.Generic;
    using System.Collections.ObjectModel;
    using System.Linq;
    using System.ComponentModel.DataAnnotations;
    using System.Diagnostics;
    using System.Reflection;
    using System.Collections;
    using System.ComponentModel.DataAnnotations.Schema;

    /// <summary>
    /// Base class for mappable entities keyed by a Guid. The mapping methods read and write the
    /// static instanceRepository, CopiedIDs, ReferenceRepository and _isMappingToDomain, so state
    /// from one mapping pass stays visible to every instance until ClearInstanceRepository runs.
    /// Per-instance state is the change flags, the copy keys, the JsonIgnore lists and
    /// OriginalParentEntity.
    /// </summary>
    [CLSCompliant(true)]
    public class DomainKeyEntity : IKeyEntity<Guid>
    {
        /// <summary>
        /// IsNew, IsSelfDirty and IsDirty, together with IsDeleted and CorrelationID, are the state
        /// MapStateToTarget carries from source to target; a copy gets only IsNew set to true.
        /// </summary>
        public virtual bool     IsNew           { get; set; }

        public virtual bool     IsSelfDirty     { get; set; }
        public virtual bool     IsDirty         { get; set; }

        /// <summary>
        /// Backing field so the IsDeleted setter can react to a true value while still storing
        /// every value.
        /// </summary>
        private bool            _isDeleted;
        public virtual bool     IsDeleted
        {
            get { return _isDeleted; }
            // Setting true adds this entity to OriginalParentEntity's matching child member
            // through AddParentChildProperty; false only clears the flag, which is why
            // RemoveChildFromParent can reset it without re-adding. Nothing happens beyond the
            // flag while OriginalParentEntity is null, and setting true twice adds to a list
            // member twice.
            set {
                _isDeleted = value;
                if (value == true){
                    this.AddParentChildProperty(this);
                }
            }
        }
        
        protected static Guid   CurrentUserID   { get; set; }

        /// <summary>
        /// Member kinds considered by the name-based lookups (GetMemberAsFieldOrProperty, the
        /// JsonIgnore checks and the member-type helpers); methods, events and nested types with
        /// the same name are passed over.
        /// </summary>
        private readonly MemberTypes[] dataMemberTypesToCheck = new MemberTypes[] { MemberTypes.Field, MemberTypes.Property };

        /// <summary>
        /// A fresh Guid per instance unless MapStateToTarget overwrites it with the source's, so a
        /// mapped pair shares one CorrelationID; RemoveChildFromParent relies on that to find a
        /// single-valued child in the parent.
        /// </summary>
        public virtual Guid     CorrelationID   { get; set; } = Guid.NewGuid();
        
        /// <summary>
        /// Filled by the constructor only for DTO types: the JsonIgnore-marked members, and the
        /// simple names of their declared types. GetIgnoredReferencedObject treats a TSource whose
        /// name matches either list as a reference lookup; GetInstanceFromSourceInstanceRepository
        /// checks only the member names.
        /// </summary>
        protected               List<MemberInfo> jsonIgnoredMembers = new List<MemberInfo>();
        protected               List<string> jsonIgnoredTypeNames   = new List<string>();
        protected               List<Type> jsonIgnoredTypes         = new List<Type>();

        /// <summary>
        /// True when the runtime type's namespace equals the DTO namespace tested in the
        /// constructor; AddToList(List, List) sets OriginalParentEntity on source items only when
        /// this is false.
        /// </summary>
        public                  bool IsDTO                          { get; set;  }

        /// <summary>
        /// Static reference data shared by all instances: TryGetValue by simple type name gives an
        /// id-to-object map, and ReferenceTypeNamespaces lists namespaces whose targets GetInstance
        /// looks up there first. Only the constructor tolerates it being null; the lookup methods
        /// dereference it directly, so it must be assigned before mapping.
        /// </summary>
        protected static        IReferenceRepository ReferenceRepository { get; set; }
        protected static        IReferenceRepository DtoCache { get; set; }

        /// <summary>
        /// Only types whose namespace is exactly "Galvinia.CompuTrace.API.DTO" count as DTOs. For
        /// those, the members marked with an attribute named JsonIgnoreAttribute, and their type
        /// names, are collected here. GetIgnoredReferencedObject and
        /// GetInstanceFromSourceInstanceRepository later use these lists.
        /// </summary>
        public DomainKeyEntity()
        {
            Type sourceType             = this.InstanceType;
            
            // The namespace is compared exactly, so types in sub-namespaces of the DTO namespace
            // are not treated as DTOs.
            this.IsDTO                  = sourceType.Namespace.Equals("Galvinia.CompuTrace.API.DTO");
            if(this.IsDTO == true){
                Dictionary<MemberInfo, PropertyInfo> jsonIgnoredMemberTypes = new Dictionary<MemberInfo, PropertyInfo>{};
                // GetMembers() without arguments returns public members only, so a JsonIgnore
                // attribute on a non-public member is not collected.
                GetType().GetMembers()
                    .Where(m => DoesMemberHaveJsonIgnoreAttribute(m) == true)
                    .ToList()
                    .ForEach(jsonIgnoredMembers.Add);

                // Stores the simple name of each ignored member's declared type, e.g. a property
                // Owner of type Person adds Person, which lets GetIgnoredReferencedObject match by
                // type as well as by member name.
                GetType().GetMembers()
                    .Where(m => DoesMemberHaveJsonIgnoreAttribute(m) == true).ToList()
                    .Select(m => GetMemberTypeFromFieldOrProperty(sourceType, m.Name).Name)
                    .ToList()
                    .ForEach(jsonIgnoredTypeNames.Add);

                jsonIgnoredMembers.ForEach(m => {jsonIgnoredMemberTypes.Add(m, GetPropertyFromType(this.InstanceType, m.Name));});
                
                // Marks the DTO as reference data when ReferenceRepository's DtoCache has a key
                // with this type's simple name; IsAReferenceItem reads this flag, so CanCopy then
                // allows copying only when the DTO is a user item being copied.
                this.IsReferenceDto = ReferenceRepository?.DtoCache?.Keys.Contains(this.GetType().Name) ?? false;
            
                if (sourceType.Namespace.Contains("ObjectMapping") == true) {
                    TurnOffChangeEventHandling(sourceType, this);
                }
            }
        }

        /// <summary>
        /// IsAReferenceItem treats either flag as reference data, and CollectCopiedIds skips
        /// entities whose IsReference is set.
        /// </summary>
        public bool IsReference             { get; set; }
        public bool IsReferenceDto          { get; set; }

        public static void ClearInstanceRepo(bool cacheReferenceDTOs = true, bool cacheReferenceDomainObjects = true)
        {
        }

        /// <summary>
        /// Returns the live static map, not a copy, so changes made by the caller are seen by every
        /// entity.
        /// </summary>
        public static Dictionary<string, Dictionary<object, object>> GetInstanceRepository()
        {
            return instanceRepository;
        }

        /// <summary>
        /// Resets both shared static maps; run it between independent mapping or copy passes,
        /// otherwise instances and copy keys from an earlier pass are reused when the same keys
        /// appear again. ReferenceRepository is left as it is.
        /// </summary>
        public static void ClearInstanceRepository()
        {
            CopiedIDs.Clear();
            instanceRepository.Clear();
        }

        /// <summary>
        /// Caches GetType() for the many reflection calls; the runtime type of an object never
        /// changes, so computing it once is enough.
        /// </summary>
        private Type            InstanceType
        {
            get
            {
                if (_instanceType == null)
                {
                    _instanceType = this.GetType();
                }
                return _instanceType;
            }
        }

        /// <summary>
        /// Gives this target the source's key and registers it under the source type's simple name,
        /// then carries over the source's state. The key goes to this type's ID property when the
        /// source has a property of the same name or the types match, otherwise to the ID field
        /// under the same test; when neither fits, the key is not written but is still used for
        /// registration.
        /// </summary>
        protected void AddTypeIDValue(object source)
        {
            String typeName = $"{source.GetType().Name}ID";
            DomainKeyEntity sourceInstance = this;
            Type sourceType = source.GetType();
            PropertyInfo sourceIDProp = this.GetTypeIDProperty(sourceType);
            PropertyInfo targetIDProp = this.GetTypeIDProperty(sourceInstance.GetType());
            FieldInfo sourceIDField = this.GetTypeIDField(sourceType);
            FieldInfo targetIDField = this.GetTypeIDField(sourceInstance.GetType());
            // GetTypeIDValue returns the source's CopyID instead when the source already counts as
            // copied, and null for an unset Guid key.
            object id = GetTypeIDValue(sourceType, this.GetType(), source);
            if (targetIDProp != null && (sourceType.GetProperty(targetIDProp.Name) != null || targetIDProp.PropertyType == sourceIDProp?.PropertyType || targetIDProp.PropertyType == sourceIDField?.FieldType)) {
                targetIDProp.SetValue(sourceInstance, id);
            } else if (targetIDField != null && (sourceType.GetField(targetIDField.Name) != null || targetIDField.FieldType == sourceIDProp?.PropertyType || targetIDField.FieldType == sourceIDField?.FieldType)) {
                targetIDField.SetValue(sourceInstance, id);
            }
            // Filing under the source type's name lets a later lookup for the same source type and
            // key find this target.
            string repoKey = sourceType.Name;
            Dictionary<object, object> repository = null;
            if (!instanceRepository.TryGetValue(repoKey, out repository))
            {
                repository = new Dictionary<object, object>{};
                instanceRepository.Add(repoKey, repository);
            }
            object instance = null;
            // A null key skips registration, as Dictionary rejects null keys; an existing entry
            // for the key is kept, so the first target registered for a key wins.
            if (id != null && !repository.TryGetValue(id, out instance))
            {
                repository.Add(id, sourceInstance);
            }
            // Only DomainKeyEntity sources carry state and a CopiedID to pass on; other objects
            // just have their key copied.
            DomainKeyEntity sourceEntity = source as DomainKeyEntity;
            if (sourceEntity != null) {
                MapStateToTarget(sourceEntity, this);
                CollectCopiedIds(sourceEntity);
            }
        }

        /// <summary>
        /// CopiedID holds the key of the entity this one was copied from and CopyID the fresh key
        /// given to the copy; GetOperationName picks Copy over Map only when CopyID is set, and
        /// CheckIsCopied returns CopyID as the key of an already copied source.
        /// </summary>
        public virtual Guid? CopiedID   { get; set; } 
        public virtual Guid? CopyID     { get; set; } 

        protected virtual Guid GetCopiedID()
        {
            // Guid.Empty stands in for a missing CopiedID so the result can always be used as a
            // dictionary key.
            return CopiedID ?? Guid.Empty;
        }

        private bool _isCopy;

        public virtual bool IsCopy
        {
            get { return _isCopy; }
            set { _isCopy = value; }
        }

        /// <summary>
        /// Picks the key for a copy of source and records it, so every copy of the same original
        /// gets the same new key. Example: source key A with no CopiedIDs entry gives a new Guid N
        /// and stores A to N; a later call for A returns N again. Throws InvalidOperationException
        /// when the source's key member is not Guid or Guid?. Source must be non-null, as its type
        /// is read first.
        /// </summary>
        protected Guid GetCopyOfEntityKeyID(DomainKeyEntity source)
        {
            Guid newID;
            Type memberType     = null;
            Type sourceType     = source.GetType();

            // CopiedID becomes the source's key as Guid?, or its CopyID if the source counts as
            // copied; it is null when the key is missing, Guid.Empty or not a Guid.
            CopiedID            = GetTypeIDValueAsGuid(sourceType, this.GetType(), source);

            if (CopiedID != null)
            {
                // A hit means another copy of the same original already took a key; reusing it
                // keeps references between copied entities pointing at one key.
                if (CopiedIDs.TryGetValue(GetCopiedID(), out Guid value))
                {
                    newID = value;
                }
                else
                {
                    /// No Ids Copied Yet for this type
                    (string memberName, Type idMemberType) memberInfo = GetIDMemberNameAndType(sourceType);
                    memberType = memberInfo.idMemberType;

                    if (memberType == typeof(Guid) || memberType == typeof(Guid?))
                    {
                        newID       = Guid.NewGuid();
                    }
                    else
                    {
                        throw new InvalidOperationException($"{sourceType.FullName}.{memberInfo.memberName} Copy ID Type is {memberType.FullName}. Must be a Guid or Guid?");
                    }
                    if (CopiedID != null)
                    {
                        CopiedIDs.Add(GetCopiedID(), newID); /// Assign Property
                    }
                }
            }
            else
            {
                /// No CopiedID is assigned. This is a NEW item
                (string memberName, Type idMemberType) memberInfo = GetIDMemberNameAndType(sourceType);
                // A source without a usable key gets a new Guid that is neither recorded in
                // CopiedIDs nor stored in CopyID, so a repeat call yields a different key.
                memberType = memberInfo.idMemberType;

                if (memberType == typeof(Guid) || memberType == typeof(Guid?))
                {
                    newID = Guid.NewGuid();
                }
                else
                {
                    throw new InvalidOperationException($"{sourceType.FullName}.{memberInfo.memberName} Copy ID Type is {memberType.FullName}. Must be a Guid or Guid?");
                }
            }

            if (CopiedID != null)
            {
                CopyID     = newID; /// Assign Property
            }
            return newID;
        }

        /// <summary>
        /// Turns this entity into the copy of source: takes a copy key from GetCopyOfEntityKeyID,
        /// writes it to source.CopyID and to this entity's ID property or field when their types
        /// match the source's, and registers this under the source type name with that key. Source
        /// must be a DomainKeyEntity, since the as-cast result is passed on and written to.
        /// </summary>
        protected void CopyTypeIDValue(object source)
        {
            DomainKeyEntity targetKeyEntity = this;
            Type sourceType                 = source.GetType();
            PropertyInfo sourceIDProp       = GetTypeIDProperty(sourceType);
            PropertyInfo targetIDProp       = GetTypeIDProperty(targetKeyEntity.GetType());
            FieldInfo sourceIDField         = GetTypeIDField(sourceType);
            FieldInfo targetIDField         = GetTypeIDField(targetKeyEntity.GetType());
            DomainKeyEntity sourceKeyEntity = source as DomainKeyEntity;
            Guid entityID                   = GetCopyOfEntityKeyID(sourceKeyEntity);
            sourceKeyEntity.CopyID          = entityID;
            // IsCopy is set before MapStateToTarget runs below, so the target is flagged IsNew
            // instead of taking over the source's dirty, deleted and correlation state.
            this.IsCopy         = true;

            if (targetIDProp != null && (targetIDProp.PropertyType == sourceIDProp?.PropertyType || targetIDProp.PropertyType == sourceIDField?.FieldType))
            {
                targetIDProp.SetValue(targetKeyEntity, entityID);
            }
            else if (targetIDField != null && (targetIDField.FieldType == sourceIDProp?.PropertyType || targetIDField.FieldType == sourceIDField?.FieldType))
            {
                targetIDField.SetValue(targetKeyEntity, entityID);
            }
            string repoKey = sourceType.Name;
            Dictionary<object, object> repository = null;
            if (!instanceRepository.TryGetValue(repoKey, out repository))
            {
                repository = new Dictionary<object, object>();
                instanceRepository.Add(repoKey, repository);
            }
            object instance = null;
            // The copy key is a generated Guid, so registration only skips when a copy for that
            // key is already stored.
            if (!repository.TryGetValue(entityID, out instance))
            {
                repository.Add(entityID, targetKeyEntity);
            }
            if (source is DomainKeyEntity sourceEntity)
            {
                MapStateToTarget(sourceEntity, this);
            }
        }    

        protected virtual PropertyInfo GetPropertyFromType( Type type, string propertyName)
        {
            return type?.GetProperty(propertyName);
        }

        /// <summary>
        /// Looks up by the target type's simple name, unlike the mapping methods that file targets
        /// under the source type's name. A miss returns null unless canAddPlaceHolder is set, in
        /// which case a new TTarget is stored and returned. A null id logs a trace line and returns
        /// default.
        /// </summary>
        protected TTarget GetInstanceRepositoryObject<TTarget>(object id, bool canAddPlaceHolder = false)
        {
            object instanceTarget   = null;
            Type tTargetType        = typeof(TTarget);
            string tTargetTypeName  = tTargetType.Name;
            if (id == null) {
                Trace.WriteLine(tTargetTypeName + " GetInstanceRepositoryObject lookup ID is null");
                return default(TTarget);
            }
            Dictionary<object, object> objectRepo   = null;
            try
            {
                if (!instanceRepository.TryGetValue(tTargetTypeName, out objectRepo))
                {
                    objectRepo = new Dictionary<object, object> { };
                    instanceRepository.Add(tTargetType.Name, objectRepo);
                }
                // The single & evaluates TryGetValue in every case, so instanceTarget is filled
                // from the lookup before the placeholder test.
                if (!objectRepo.TryGetValue(id, out instanceTarget) & canAddPlaceHolder)
                {
                    // TTarget needs a public parameterless constructor, since GetConstructor
                    // returns null when there is none.
                    instanceTarget = (TTarget)tTargetType.GetConstructor(new Type[] { }).Invoke(new object[] { });
                    objectRepo.Add(id, instanceTarget);
                }
            }
            catch (Exception ex)
            {
                Trace.WriteLine(ex);
                throw;
            }
            return (TTarget)instanceTarget;
        }

        ///<Summary>Tells if the target instance type is already in the instance repository.
        ///Works for Parent-Child mapping where we are navigating down a tree with the DomainKeyEntity 
        ///collecting children.
        ///Use for searching in the souce Visitor pattern, to see if target has already been instantiated.
        ///</Summary>
        protected virtual bool IsTypeInSourceRepositoryObjectById(Type instanceType)
        {
            string tTargetTypeName      = instanceType.Name;
            bool result                 = false;

                // Only the bucket for the type name is tested: an empty bucket still gives true,
                // and no ID is checked.
                Dictionary<object, object> objectRepo = null;
                try
                {
                    result = instanceRepository.TryGetValue(tTargetTypeName, out objectRepo);
                }
                catch (Exception ex)
                {
                    Trace.WriteLine(ex);
                    throw;
                }
            
            return result;
        }

        ///<Summary> Get an instance from repository by InstanceType and ID.
        ///This is used only in the Childs Parent Context to look up an already mapped class, by its ID.
        ///</Summary>
        protected virtual object GetInstanceRepositoryObjectById(object id, Type instanceType)
        {
            // Returns null for a null id, a missing bucket or a missing id; only the last case
            // writes a trace line.
            if (id == null)
            {
                return null;
            }
            object instanceTarget       = null;
            Type tTargetType            = instanceType;
            string tTargetTypeName      = tTargetType.Name;

                Dictionary<object, object> objectRepo = null;
                try
                {
                    if (instanceRepository.TryGetValue(tTargetTypeName, out objectRepo))
                    {
                        if (!objectRepo.TryGetValue(id, out instanceTarget))
                        {
                                Trace.WriteLine($@"Item not found via GetInstanceRepositoryObjectById | {tTargetType.FullName} [{id}]");
                        }
                    }
                }
                catch (Exception ex)
                {
                    Trace.WriteLine(ex);
                    throw;
                }
            return instanceTarget;
        }

        ///<Summary>
        /// Used to map the State of the source DomainKeyEntity to the State of the Target
        ///</Summary>
        protected void MapInstanceStateToTarget<TTarget>(TTarget targetState) 
            where TTarget : DomainKeyEntity
        {
            MapStateToTarget(this, targetState);
        }

        ///<Summary>
        /// Used to map the State of the source to the State of the Target
        ///</Summary>
        protected void MapStateToTarget(DomainKeyEntity sourceState, object target)
        {
            // Either side null, or a target that is not a DomainKeyEntity, leaves everything
            // unchanged.
            if (target == null || sourceState == null) {
                return;
            }
            DomainKeyEntity targetState;
            targetState     = target as DomainKeyEntity;
            if (targetState != null) {
                // this.IsCopy, not the source's flag, chooses the branch: while this entity has
                // IsCopy set, targets passed here get only IsNew set to true and keep their own
                // correlation and other flags.
                if (this.IsCopy) {
                    targetState.IsNew = true;
                } else {
                    targetState.IsSelfDirty     = sourceState.IsSelfDirty;
                    targetState.IsNew           = sourceState.IsNew;
                    targetState.CorrelationID   = sourceState.CorrelationID;
                    // IsDeleted is assigned through its setter, so a true value adds targetState
                    // to its OriginalParentEntity's child member when that parent is set.
                    targetState.IsDeleted       = sourceState.IsDeleted;
                    targetState.IsDirty         = sourceState.IsDirty;
                }                
            }
        }

        ///<Summary>
        /// Adds Class instance and ID value to internal private repository.
        /// This class has already been initialized, and your ID values are already assigned.
        /// This must be called once all the parent and source properties are assigned.
        /// Used in MapIfNotNull() method.
        ///</Summary>
        protected void AddTargetToInstanceRepository<TSource, TTarget>(TTarget target)
        {
            Type targetType         = target.GetType();
            string name             = targetType.Name;
            // The key is the target's own, read with the source type as the other side; the bucket
            // is the target type's simple name.
            object id               = GetTypeIDValue(targetType, typeof(TSource), target);
            // Change events are switched off and this entity's state copied onto the target before
            // the key check, so both happen even when no key is found and nothing is stored.
            TurnOffChangeEventHandling(targetType, target);
            if (target is DomainKeyEntity targetEntity) {
                MapInstanceStateToTarget(targetEntity);
            }
            if (id == null) {
                Trace.WriteLine(name + " ID not found in AddTargetToInstanceRepository");
                return;
            }
            Dictionary<object, object> objectRepo = null;
            if (!instanceRepository.TryGetValue(name, out objectRepo))
            {
                objectRepo = new Dictionary<object, object>();
                instanceRepository.Add(targetType.Name, objectRepo);
            }
            object instanceTarget = null;
            // Unlike AddTypeIDValue, an existing entry is replaced, so the last target added for a
            // key wins.
            if (objectRepo.TryGetValue(id, out instanceTarget))
            {
                instanceTarget = target;
                objectRepo[id] = target;
            } else {
                objectRepo.Add(id, target);
            }
        }

        /// <summary>
        /// Despite its name, source is the object being filled: sourceType and targetType are both
        /// its runtime type. This entity's key is written onto source's ID property or field,
        /// source's change events are switched off, and source is registered under its own type
        /// name keyed by that value. This entity's key must not be null, as it becomes a dictionary
        /// key, and when source has an ID property this type must have one too.
        /// </summary>
        protected void AddTargetTypeIDValue(object source)
        {
            DomainKeyEntity targetKeyEntity     = this;
            object sourceInstance               = source;
            Type sourceType                     = source.GetType();
            Type targetType                     = sourceInstance.GetType();
            String typeName                     = $"{sourceType.Name}ID";
            PropertyInfo targetIDProp           = GetTypeIDProperty(targetType);
            PropertyInfo sourceIDProp           = GetTypeIDProperty(targetKeyEntity.GetType());
            FieldInfo targetIDField             = GetTypeIDField(targetType);
            FieldInfo sourceIDField             = GetTypeIDField(targetKeyEntity.GetType());
            object idValue                      = GetTypeIDValue(this.InstanceType, targetType, targetKeyEntity);
            PropertyInfo changeEventSourceType  = GetPropertyFromType(targetType, "PropertyChangeEventsEnabled");
            if (changeEventSourceType != null)
            {
                changeEventSourceType.SetValue(sourceInstance, false);
            }
            string repoKey = targetType.Name;
            if (targetIDProp != null && (sourceIDProp.PropertyType == targetIDProp?.PropertyType || sourceIDProp.PropertyType == targetIDField.FieldType))
            {
                targetIDProp.SetValue(sourceInstance, idValue);
            }
            else if (targetIDField != null && (sourceIDField.FieldType == targetIDProp?.PropertyType || sourceIDField.FieldType == targetIDField?.FieldType))
            {
                targetIDField.SetValue(sourceInstance, idValue);
            }
            Dictionary<object, object> repository = null;
            if (!instanceRepository.TryGetValue(repoKey, out repository))
            {
                repository = new Dictionary<object, object>{};
                instanceRepository.Add(sourceType.Name, repository);
            }
            object instance = null;
            if (!repository.TryGetValue(idValue, out instance)) {
                repository.Add(idValue, sourceInstance);
            }
        }
        
        /// <summary>
        /// Finds a type's key property in this order: public property named type name plus ID
        /// (Order gives OrderID); public property ID, dropped if read-only while _isMappingToDomain
        /// is set; first property of type carrying [Key]; finally the first [Key] property of this
        /// entity's own type. Returns null, with a trace line, when all fail.
        /// </summary>
        protected virtual PropertyInfo GetTypeIDProperty(Type type)
        {
            PropertyInfo memberInfo         = null;
            string memberName               = $"{type.Name}ID";
            try 
            {
                memberInfo                      = type.GetProperty(memberName);
                if (memberInfo == null)
                {
                    memberInfo                  = type.GetProperties().FirstOrDefault(p => p.Name == "ID");
                    if (memberInfo == null || (_isMappingToDomain && memberInfo.CanWrite == false)) { 
                        memberInfo              = null;
                    }
                }
                if (memberInfo == null)
                {
                    PropertyInfo idKeyPropInfo      = type.GetProperties().FirstOrDefault(p => p.GetCustomAttributes().FirstOrDefault(a => a is KeyAttribute) != null);
                    if (idKeyPropInfo != null) {
                        memberInfo                  = type.GetProperty(idKeyPropInfo.Name);
                    }
                    if (memberInfo == null)
                    {
                        // This last fallback reads this entity's type, not the argument, so the
                        // PropertyInfo returned may be declared on a different type than the one
                        // asked about.
                        memberInfo                  = this.InstanceType.GetProperties().FirstOrDefault(p => p.GetCustomAttributes().FirstOrDefault(a => a is KeyAttribute) != null);
                    }
                }
                if (memberInfo == null) {
                    Trace.WriteLine(memberName + " and ID PropertyInfo not found for: " + type.Name + " ");
                }
                return memberInfo;
            }
            catch (Exception)
            {
                // GetProperty by name throws AmbiguousMatchException when more than one public
                // property has that name, for example one hiding an inherited one; the exception
                // is traced and rethrown.
                Trace.WriteLine(memberName + "ID Property not found for: " + memberName + " ");
                throw;
            }
        }

        /// <summary>
        /// Field counterpart of GetTypeIDProperty with only two steps: public field named type name
        /// plus ID, then public field ID; there is no [Key] fallback.
        /// </summary>
        protected FieldInfo GetTypeIDField(Type type)
        {
            FieldInfo memberInfo = null;
            string memberName = $"{type.Name}ID";
            try {
                memberInfo = type.GetField(memberName);
                if (memberInfo == null) {
                    memberInfo = type.GetField("ID");
                }
                if (memberInfo == null) {
                    Trace.WriteLine(memberName + " and ID FieldInfo not found for: " + type.Name + " ");
                }
                return memberInfo;
            }
            catch (Exception)
            {
                Trace.WriteLine(memberName + "ID Property not found for: " + memberName + " ");
                throw;
            }
        }

        ///<Summary>
        /// Class Mapping instances must implement separate methods for Mapping from the source to the target + Parent Context.
        /// Here is an example of an implementation of the method for a Contact Class.
        /// This would assign the parent BusinessUnitEntity to the ContactEntity as its BusinessUnit.
        /// 
        /// if (typeof(TTarget) == typeof(Domain.BusinessUnit))
        /// {
        ///     Domain.ContactEntity contactEntity      = target as Domain.ContactEntity;
        ///     Domain.BusinessUnitEntity businessUnit  = source as Domain.BusinessUnitEntity;
        ///
        ///     // Possible Walking back up the chain, very nice to be able to walk a tree up and down.
        ///     if (businessUnit.Contacts == null || !businessUnit.Contacts.Where(c => c.ID.Equals(contactEntity.ID)).Any()) {
        ///         businessUnit.AssociateUser(contactEntity);
        ///     }
        /// }
        ///
        /// This method AssignChildrenInstances(...) allows you to handle the assignment of the source instance to the target instance.
        ///
        /// This version utilitizes the Type and the Source for the Child member assignment.
        ///</Summary>
        protected void AssignChildrenInstances(Type targetType, object target, object parent)
        {
            Type sourceType             = parent.GetType();
            string parentPropType       = parent.GetType().Name;
            DomainKeyEntity targetKEE   = target as DomainKeyEntity;
            // The child's link property must be named exactly like the parent's type and have that
            // type, e.g. a property Order of type Order for an Order parent.
            PropertyInfo childProperty  = targetType?.GetProperties().FirstOrDefault(p => p.Name == parentPropType && p.PropertyType.Name == parent.GetType().Name);
            // The instance set is the one registered for the parent's key under the parent type's
            // name, which can be a different object than the parent argument; linking also needs a
            // repository bucket for the child type. When both hold, target must be a
            // DomainKeyEntity, as its OriginalParentEntity is set.
            if (childProperty != null && this.IsTypeInSourceRepositoryObjectById(targetType))
            {
                object targetID             = GetTypeIDValue(sourceType, targetType, parent);
                object originalParentEntity = GetInstanceRepositoryObjectById(targetID, sourceType);
                if (originalParentEntity != null)
                {
                    targetKEE.OriginalParentEntity  = originalParentEntity as DomainKeyEntity;
                    childProperty.SetValue(target, originalParentEntity);
                }
            }
        }

        /// <summary>
        /// Runs the same parent lookup as AssignChildrenInstances but only records the registered
        /// parent as target's OriginalParentEntity and returns it, leaving the link property
        /// untouched. Returns null when target is not a DomainKeyEntity, the property or bucket is
        /// missing, or the parent key has no registered instance.
        /// </summary>
        protected DomainKeyEntity AssignChildFromSourceAsAlternateIDSource(Type targetType, object target, object parent)
        {
            Type sourceType             = parent.GetType();
            string parentPropType       = parent.GetType().Name;
            DomainKeyEntity targetKEE   = target as DomainKeyEntity;
            DomainKeyEntity sourceKEE   = null;
            if (targetKEE == null)
            {
                return sourceKEE;
            }
            PropertyInfo childProperty  = targetType?.GetProperties().FirstOrDefault(p => p.Name == parentPropType && p.PropertyType.Name == parent.GetType().Name);
            if (childProperty != null && this.IsTypeInSourceRepositoryObjectById(targetType))
            {
                object targetID             = GetTypeIDValue(sourceType, targetType, parent);
                object originalParentEntity = GetInstanceRepositoryObjectById(targetID, sourceType);
                if (originalParentEntity != null)
                {
                    sourceKEE = originalParentEntity as DomainKeyEntity;
                    if (sourceKEE != null)
                    {
                        targetKEE.OriginalParentEntity  = sourceKEE;
                    }
                }
            }
            return sourceKEE;
        }

        /// <summary>
        /// Gives a keyless child a key from its parent: after finding the registered parent, it
        /// reads from source the property named like the parent's key member. Example: a parent
        /// Project keyed by ProjectID makes this return source.ProjectID. As a side effect source's
        /// OriginalParentEntity is set. Null when either argument is null or no registered parent
        /// is found.
        /// </summary>
        protected object GetOriginalParentEntityID(Type targetType, object source, object parent)
        {
            object ID       = null;
            if (source == null || parent == null)
            {
                return ID;
            }
            DomainKeyEntity sourceKEE = this.AssignChildFromSourceAsAlternateIDSource(targetType, source, parent);
            if (sourceKEE == null)
            {
                return ID;
            }

            (string memberName, Type memberType) memberInfo = this.GetIDMemberNameAndType(sourceKEE.GetType());
            if (!String.IsNullOrEmpty(memberInfo.memberName))
            {
                string memberName = memberInfo.memberName;
                ID              = source.GetType().GetProperty(memberName)?.GetValue(source);
            }
            return ID;
        }

        /// <summary>
        /// Same idea using source's own OriginalParentEntity: reads from source the property named
        /// like that parent's key member. Source must have OriginalParentEntity set, and a public
        /// property of that name whenever the parent's type has a key member; non-DomainKeyEntity
        /// sources give null.
        /// </summary>
        protected object GetOriginalParentEntityID(object source)
        {
            object ID       = null;
            if (source == null)
            {
                return ID;
            }

            if (!(source is DomainKeyEntity sourceKEE))
            {
                return ID;
            }

            (string memberName, Type memberType) memberInfo = this.GetIDMemberNameAndType(sourceKEE.OriginalParentEntity.GetType());
            if (!String.IsNullOrEmpty(memberInfo.memberName))
            {
                string memberName = memberInfo.memberName;
                ID              = source.GetType().GetProperty(memberName).GetValue(source);
            }
            return ID;
        }

        /// <summary>
        /// The entity this one is a child of; set by AddToList(List, List), AssignChildrenInstances
        /// and AssignChildFromSourceAsAlternateIDSource, and read by AddParentChildProperty,
        /// RemoveChildFromParent, GetParentChildProperty and GetOriginalParentEntityID(object).
        /// </summary>
        protected DomainKeyEntity OriginalParentEntity         { get; set; }

        /// <summary>
        /// Adds item to the first generic property of the parent whose single type argument has
        /// item's type name. Otherwise it sets a single property named after that type. If neither
        /// exists, nothing is added.
        /// </summary>
        protected void AddParentChildProperty<TTarget>(TTarget item)
        {
            if (OriginalParentEntity == null)
            {
                return;
            }
            
            string typeName = item.GetType().Name;
            Type oType      = OriginalParentEntity.GetType();

            // Matches on the first generic argument's simple name, e.g. List<Task> for an item of
            // type Task; the first such property in reflection order wins.
            PropertyInfo childPropInfo = oType.GetProperties().FirstOrDefault(p => p.PropertyType.IsGenericType == true && p.PropertyType.GenericTypeArguments[0]?.Name == typeName);
            // The single-property branch assigns this, not item; from the IsDeleted setter the two
            // are the same object. A list member gets item added without a duplicate check, and a
            // generic member whose value is null or not an IList is left alone.
            if (childPropInfo == null && oType.GetProperty(typeName) != null)
            {
                oType.GetProperty(typeName).SetValue(OriginalParentEntity, this);
            }
            else
            {
                if (childPropInfo?.GetValue(OriginalParentEntity) is IList childPropInfoValue)
                {
                    childPropInfoValue.Add(item);
                }
            }
        }
        
        /// <summary>
        /// Undoes the parent link that IsDeleted added. When the parent has a generic member for
        /// this type holding an IList, this is removed from it, IsDeleted is reset and null is
        /// returned. Otherwise each parent property typed as this type is scanned for a child with
        /// the same CorrelationID; for a match, both that child and this get IsDeleted reset and
        /// the child is returned. Null also comes back when there is no parent or no match.
        /// </summary>
        public DomainKeyEntity RemoveChildFromParent()
        {
            DomainKeyEntity removeTarget = null;
            if (OriginalParentEntity == null)
            {
                return null;
            }

            DomainKeyEntity source  = this;
            Type newType            = this.GetType();

            string typeName         = source.GetType().Name;
            Type oType              = OriginalParentEntity.GetType();

            PropertyInfo childPropInfo = oType.GetProperties().FirstOrDefault(p => p.PropertyType.IsGenericType == true && p.PropertyType.GenericTypeArguments[0]?.Name == typeName);
            bool hasRemoved = (childPropInfo != null);
            
            if (hasRemoved  == true)
            {
                if (childPropInfo.GetValue(OriginalParentEntity) is IList childPropInfoValue)
                {
                    childPropInfoValue.Remove(source);
                    // Resetting IsDeleted to false does not call AddParentChildProperty, since the
                    // setter only acts on true, so the removal stands.
                    source.IsDeleted            = false;
                    removeTarget                = null;
                    hasRemoved                  = true;
                }
                else 
                {
                    hasRemoved                  = false;
                }
            }

            if (hasRemoved == false)
            {
                Guid? oParentEntityCorrelationID = null;

                PropertyInfo cidProp    = newType.GetProperty("CorrelationID");
                int count               = oType.GetProperties().Count(p => p.Name == typeName);
                if (cidProp != null)
                {
                    oParentEntityCorrelationID = cidProp.GetValue(source) as Guid?;
                }

                IEnumerable<PropertyInfo> ParentEntityChildProp = oType.GetProperties().Where(p => p.PropertyType.Name == typeName);
                foreach (PropertyInfo parentPI in ParentEntityChildProp)
                { 
                    if (parentPI.GetValue(OriginalParentEntity) is DomainKeyEntity childEntityInst)
                    {
                        Guid childEntityCorrelationID = childEntityInst.CorrelationID;

                        // Correlation rather than reference identity decides the match:
                        // MapStateToTarget gives a mapped pair the same CorrelationID, so the
                        // parent's instance can be a different object mapped from or to this one.
                        if (childEntityCorrelationID == oParentEntityCorrelationID)
                        {
                            childEntityInst.IsDeleted = false;
                            source.IsDeleted        = false;
                            removeTarget            = childEntityInst;
                        }
                    }
                }
            }
            return removeTarget;
        }

        /// <summary>
        /// Finds on the parent the first property whose setter takes a generic type whose first
        /// argument is named like TTarget, e.g. a settable List&lt;Task&gt; for TTarget Task;
        /// properties without a setter are skipped. Null when there is no parent.
        /// </summary>
        protected PropertyInfo GetParentChildProperty<TTarget>()
        {
            if (OriginalParentEntity == null)
            {
                return null;
            }

            string typeName = typeof(TTarget).Name;
            Type targetType = OriginalParentEntity.GetType();

            return targetType.GetProperties()
                .FirstOrDefault(p => p.SetMethod?.GetParameters()?[0].ParameterType?.GenericTypeArguments[0]?.Name == typeName);
        }




        /// <summary>
        /// Maps each source item through GetInstance, so repeated keys give the same target object,
        /// offers it to AssignChildrenInstances with this as parent, and adds it unless target
        /// already contains it by Equals. A null or empty source returns null, not the given
        /// target, so a caller assigning the result gets null even when it passed a list in. A null
        /// target with items gets a new List.
        /// </summary>
        protected IList<TTarget> AddToList<TSource, TTarget>(IList<TSource> source, IList<TTarget> target)
            where TSource : class
        {
            if (source == null || source.Count == 0) {
                return null;
            } else if (target == null) {
                target = new List<TTarget>();
            } 
            foreach(TSource item in source) {
                TTarget instance = (TTarget)GetInstance(typeof(TSource), typeof(TTarget), item);
                this.AssignChildrenInstances(typeof(TTarget), instance, this);
                if (target.Contains(instance) == false){
                    target.Add(instance);
                }
            }
            return target;
        }

        /// <summary>
        /// Same as the IList overload, plus: when this entity is not a DTO, each DomainKeyEntity
        /// source item gets this as its OriginalParentEntity, after its target has been obtained.
        /// Overload resolution picks this version for List arguments on both sides.
        /// </summary>
        protected List<TTarget> AddToList<TSource, TTarget>(List<TSource> source, List<TTarget> target)
            where TSource : class
        {
            if (source == null || source.Count == 0)
            {
                return null;
            }
            else if (target == null)
            {
                target = new List<TTarget>();
            }
            foreach (TSource item in source)
            {
                object targetObject = GetInstance(typeof(TSource), typeof(TTarget), item);
                if (this.IsDTO == false)
                {
                    if (item is DomainKeyEntity dkeSource)
                    {
                        dkeSource.OriginalParentEntity = this;
                    }
                }
                TTarget instance = (TTarget)targetObject;
                this.AssignChildrenInstances(typeof(TTarget), instance, this);
                if (target.Contains(instance) == false)
                {
                    target.Add(instance);
                }
            }
            return target;
        }

        public static IReferenceRepository DtoRefCache { get; set; }
            
        protected void AssignTypeIDProperty(Type type, object instance, object id)
        {
            PropertyInfo memberInfo = GetTypeIDProperty(type);
            if (memberInfo != null)
            {
                memberInfo.SetValue(instance, id);
            }
        }

        protected virtual bool TargetTypeIsInReferenceRepositoryNamespace( Type targetType )
        {
            return ReferenceRepository.ReferenceTypeNamespaces.Contains(targetType.Namespace);
        }

        /// <summary>
        /// Resolves one target for source. For targets in a reference namespace it first tries the
        /// JsonIgnore and reference repositories, copying source state onto a hit. Otherwise it
        /// keys the source-type bucket with GetTypeIDValue, or the parent-derived key when that is
        /// null, and returns a cached target. A miss builds the target, sets its ID property and
        /// registers it before Map or Copy runs, so a cycle back to this source finds it. The key
        /// must not be null, as it is a dictionary key.
        /// </summary>
        protected object GetInstance(Type sourceType, Type targetType, object source)
        {
            Dictionary<object, object> objectRepo = null;
            string sourceTypeName   = sourceType.Name;
            object target           = null;
            if (this.TargetTypeIsInReferenceRepositoryNamespace(targetType))
            {
                target = this.GetIgnoredReferencedObject<object, object>(source, target);
                if (target == null)
                {
                    target = this.GetReferencedInstance<object, object>(source, target);
                }
            }
            if (target != null)
            {
                if (source is DomainKeyEntity sourceDke)
                {
                    MapStateToTarget(sourceDke, target as DomainKeyEntity);
                }
                return target;
            }
            if (!instanceRepository.TryGetValue(sourceTypeName, out objectRepo))
            {
                objectRepo = new Dictionary<object, object> { };
                instanceRepository.Add(sourceTypeName, objectRepo);
            }
            object sourceID             = GetTypeIDValue(sourceType, targetType, source);
            if (sourceID == null)
            {
                sourceID                = this.GetOriginalParentEntityID(source);
            }
            object sourceObject         = null;
            if (!objectRepo.TryGetValue(sourceID, out sourceObject))
            {
                ConstructorInfo targetConstructor
                                        = sourceType.GetConstructor(new Type[] { sourceType });
                target                  = targetType.GetConstructor(new Type[] { }).Invoke(new object[] { });
                AssignTypeIDProperty(targetType, target, sourceID);
                objectRepo.Add(sourceID, target);
                string methName         = GetOperationName(source, targetType);
                // The method is named by GetOperationName (Map or Copy) and looked up on the
                // target taking exactly sourceType; when the target has none, the source's
                // parameterless method of that name is called instead.
                MethodInfo methodInfo   = targetType.GetMethod(methName, new Type[] { sourceType });
                if(methodInfo != null)
                {
                    try
                    {
                        methodInfo.Invoke(target, new object[] { source });
                    }
                    catch(Exception ex)
                    {
                        Trace.WriteLine(ex);
                        throw;
                    }
                } else
                {
                    methodInfo          = sourceType.GetMethod(methName, new Type[] { });
                    target              = methodInfo.Invoke(source, new object[] { });
                    // The entry registered above is overwritten with the object the source
                    // returned, so later lookups get the mapped result, not the empty placeholder.
                    if (objectRepo.TryGetValue(sourceID, out sourceObject))
                    {
                        objectRepo[sourceID] = target;
                    }
                }
            } else
            {
                target                  = sourceObject;
            }
            return target;
        }

        /// <summary>
        /// Unlike the list overloads, an empty collection returns an empty target list rather than
        /// null, and items are added without a Contains check, so a source repeating a key adds the
        /// shared target more than once.
        /// </summary>
        protected List<TTarget> AddToList<TSource, TTarget>(ObservableCollection<TSource> source, List<TTarget> target)
            where TSource : class
        {
            if (source == null)
            {
                return null;
            }
            else if (target == null)
            {
                target = new List<TTarget>();
            }

            Type tTargetType = typeof(TTarget);
            ConstructorInfo targetConstructor
                = tTargetType.GetConstructor(new Type[] { typeof(TSource) });

            foreach (TSource item in source)
            {
                TTarget instance = (TTarget)GetInstance(typeof(TSource), typeof(TTarget), item);
                AssignChildrenInstances(typeof(TTarget), instance, this);
                target.Add(instance);
            }
            return target;
        }

        /// <summary>
        /// Null or empty source returns null. The source is enumerated twice, once by ToList for
        /// the empty test and once by the loop. Items go through GetInstance only, with no parent
        /// link and no duplicate check.
        /// </summary>
        protected List<TTarget> AddToList<TSource, TTarget>(IEnumerable<TSource> source, List<TTarget> target)
            where TSource : class
        {
            if (source == null || source.ToList()?.Count == 0)
            {
                return null;
            }
            else if (target == null)
            {
                target = new List<TTarget>();
            }
            
            Type tTargetType = typeof(TTarget);
            ConstructorInfo targetConstructor
                = tTargetType.GetConstructor(new Type[] { typeof(TSource) });

            foreach (TSource item in source)
            {
                TTarget instance = (TTarget)GetInstance(typeof(TSource), typeof(TTarget), item);
                target.Add(instance);
            }
            return target;
        }
        
        /// <summary>
        /// Public property of this entity's runtime type by name; null when absent, which
        /// GetPropertyValue passes through as a null value.
        /// </summary>
        protected PropertyInfo GetProperty(string name)
        {
            return this.GetType().GetProperty(name);
        }

        protected object GetPropertyValue(string name)
        {
            return GetProperty(name)?.GetValue(this);
        }

        protected object GetPropertyValue(PropertyInfo propertyInfo)
        {
            return propertyInfo?.GetValue(this);
        }

        /// <summary>
        /// A null property is ignored, so callers can pass a failed lookup straight in.
        /// </summary>
        protected void AssignPropertyValue(PropertyInfo propertyInfo, object value)
        {
            if (propertyInfo == null)
            {
                return;
            }
            propertyInfo.SetValue(this, value);
        }

        /// <summary>
        /// Writes a parent's key into the matching foreign-key property of this entity. Example:
        /// sourceType Project keyed by ProjectID, and this entity having ProjectID set to another
        /// value, makes ProjectID equal sourceId. Nothing changes when the source type has no key
        /// property, this has no property of that name, the value already equals sourceId, or that
        /// property is this entity's own key.
        /// </summary>
        protected void AssignTargetParentIDFromSource(Type sourceType, object sourceId)
        {
            PropertyInfo sourceIdProperty = GetTypeIDProperty(sourceType);
            string sourceIdPropertyName = sourceIdProperty?.Name;
            if (string.IsNullOrEmpty(sourceIdPropertyName))
            {
                return;
            }
            PropertyInfo targetIdProperty = GetProperty(sourceIdPropertyName);
            if (targetIdProperty == null)
            {
                return;
            }
            object targetIdPropertyValue = GetPropertyValue(targetIdProperty);
            if (targetIdPropertyValue != null && targetIdPropertyValue.Equals(sourceId))
            {
                return;
            }

            PropertyInfo typeIdPropertyInfo = GetTypeIDProperty(InstanceType);
            string typeIdPropertyName = typeIdPropertyInfo?.Name;
            // This guard keeps a same-named key, as when this entity is itself of sourceType, from
            // having its own identity overwritten.
            if (targetIdProperty.Name.Equals(typeIdPropertyName))
            {
                return;
            }
            AssignPropertyValue(targetIdProperty, sourceId);
        }

        /// <summary>
        /// Copy is chosen only when this entity has a CopyID and CanCopy approves source; otherwise
        /// Map. GetInstance and CreateIfNotNull then look for a method with that name.
        /// </summary>
        protected virtual string GetOperationName(object source, Type targetType)
        {
            string methName                 = "Map";
            if (this.CopyID != null && this.CanCopy(source, targetType).Item1)
            {
                methName                    = "Copy";
            }
            return methName;
        }

        /// <summary>
        /// Like MapIfNotNull, but the mapping method (Map or Copy, from GetOperationName) is looked
        /// up on TTarget taking TSource, with a TTarget(TSource) constructor as fallback. A null
        /// source, or a key that stays null even via the parent, gives default. Before mapping, the
        /// key is written into this entity's matching foreign-key property. A stored null entry
        /// counts as a miss and is rebuilt.
        /// </summary>
        protected TTarget CreateIfNotNull<TSource, TTarget>(TSource source)
            where TSource : class
        {
            TTarget target                  = default(TTarget);
            if (source == null)
            {
                return target;
            }
            Dictionary<object, object> objectRepo   = null;
            Type tSourceType                        = typeof(TSource);
            Type tTargetType                        = typeof(TTarget);
            string tSourceTypeName                  = tSourceType.Name;

            if (!instanceRepository.TryGetValue(tSourceTypeName, out objectRepo))
            {
                objectRepo = new Dictionary<object, object>();
                instanceRepository.Add(tSourceTypeName, objectRepo);
            }
            object ID = GetTypeIDValue(tSourceType, tTargetType, source);
            if (ID == null)
            {
                // The parent fallback lets a child without a key of its own be filed under a value
                // taken from its parent, as GetOriginalParentEntityID describes.
                ID = GetOriginalParentEntityID(tTargetType, source, this);
            }
            if (ID != null)
            {
                AssignTargetParentIDFromSource(tSourceType, ID);
                object existingTarget = null;
                if (!objectRepo.TryGetValue(ID, out existingTarget) || existingTarget == null)
                {
                    ConstructorInfo targetConstructor = tTargetType.GetConstructor(new Type[] { typeof(TSource) });
                    target                  = (TTarget)tTargetType.GetConstructor(new Type[] { }).Invoke(new object[] { });
                        // Registered before the method runs, so a cycle reaching this key during
                        // mapping returns this instance instead of building another.
                        objectRepo[ID] = target;
                    string methName         = GetOperationName(source, tTargetType);
                    MethodInfo methodInfo   = tTargetType.GetMethod(methName, new Type[] { tSourceType });
                    if(methodInfo != null)
                    {
                        methodInfo.Invoke(target, new object[] { source });
                    }
                    else
                    {
                        target              = (TTarget)targetConstructor.Invoke(new object[] { source });
                    }
                } else {
                    target                  = (TTarget)existingTarget;
                }
            }
            return target;
        }

        /// <summary>
        /// A source counts as copied when its CopyID already has an entry in its type's repository
        /// bucket, or its IsCopy flag is set. The returned CopyID lets GetTypeIDValue answer with
        /// the copy's key. Non-DomainKeyEntity sources give false and null.
        /// </summary>
        protected virtual (bool isCopied, object copyID) CheckIsCopied(object source)
        {
            bool isCopied                   = false;
            DomainKeyEntity dkeSource       = source as DomainKeyEntity;
            if (dkeSource != null)
            {
                isCopied                    = this.GetInstanceRepositoryObjectById(dkeSource.CopyID, source.GetType()) != null;
                isCopied                    = isCopied || dkeSource.IsCopy;
            }
            return (isCopied, dkeSource?.CopyID);
        }
    
        /// <summary>
        /// Allows copying only when the key, of the source type or else the target type, is Guid or
        /// Guid? and source is a DomainKeyEntity. Then ordinary entities are copyable, while
        /// reference entities (IsReference or IsReferenceDto) are copyable only as user items that
        /// IsUserItemBeingCopied accepts.
        /// </summary>
        protected virtual (bool isCopyable, object copyID) CanCopy(object source, Type targetType)
        {
            bool result            = false;
            DomainKeyEntity dkeSource = source as DomainKeyEntity;
            bool keyIDsCanCopy  = IsTypeIDAGuid(source.GetType(), targetType);
            if (keyIDsCanCopy == true && dkeSource != null)
            {
                bool isNotReference         = !this.IsAReferenceItem(dkeSource);
                bool isUserItem             = this.IsTypeAUserItem(dkeSource.InstanceType);
                bool isUserItemBeingCopied  = this.IsUserItemBeingCopied(dkeSource.InstanceType, dkeSource);

                result                      = isNotReference || ( isUserItem && isUserItemBeingCopied);
            }
            return (result, dkeSource?.CopyID);
        }

        /// <summary>
        /// The key type comes from the source type, or from the target type when the source has
        /// none; Guid and Guid? count, while any other type or no key gives false.
        /// </summary>
        protected virtual bool IsTypeIDAGuid(Type sourceType, Type targetType)
        {
            Type idMemberType;
            (string memberName, Type idMemberType) memberNameAndType = this.GetIDMemberNameAndType(sourceType);
            if (memberNameAndType.idMemberType == null)
            {
                memberNameAndType = this.GetIDMemberNameAndType(targetType);
            }
            idMemberType = memberNameAndType.idMemberType;

            if (idMemberType == null)
            {
                idMemberType = (this.GetTypeIDProperty(sourceType)?.PropertyType ?? this.GetTypeIDField(sourceType)?.FieldType);
            }
            return idMemberType == typeof(Guid) || idMemberType == typeof(Guid?);
        }

        protected virtual bool IsTypeAUserItem(Type type)
        {
            // User items are recognised by interface simple name only, so any interface with one
            // of these names counts, whatever its namespace.
            string[] userItemNames  = { "IUserDefinableEntity", "IUserDefinableDetailEntity", "IOwned", "IOwnedEntity" };
            return type?.GetInterfaces()?.Any(i => userItemNames.Contains(i.Name)) ?? false;
        }

        /// <summary>
        /// For a user item, any one of three signs suffices: a non-null ProjectID, a Guid member
        /// whose value is an original key in CopiedIDs, or its own key already in CopiedIDs. Types
        /// that are not user items give false.
        /// </summary>
        protected virtual bool IsUserItemBeingCopied(Type type, DomainKeyEntity source)
        {
            string[] userItemNames  = { "IUserDefinableEntity", "IUserDefinableDetailEntity", "IOwned", "IOwnedEntity" };
            bool isUserItemBeingCopied = false;

            bool isAUserItem = type?.GetInterfaces()?.Any(i => userItemNames.Contains(i.Name)) ?? false;
            if (isAUserItem == true) {
                bool userItemHasIDBeenCopied    = this.HasUserItemIDBeenCopied(type, source);
                bool userDefinableKeysAssigned  = this.UserItemOwnerKeyIsAssigned(type, source);
                bool canUserItemBeCopied        = this.CanCopyUserItem(type, source);
                isUserItemBeingCopied           = userDefinableKeysAssigned || canUserItemBeCopied || userItemHasIDBeenCopied;
            }
            return isAUserItem && isUserItemBeingCopied;
        }

        /// <summary>
        /// A non-nullable Guid ProjectID always counts as assigned, even holding Guid.Empty,
        /// because its boxed value is never null; a missing property counts as unassigned.
        /// </summary>
        protected virtual bool UserItemOwnerKeyIsAssigned(Type type, DomainKeyEntity source)
        {
            object projectIDvalue                   = type?.GetProperty("ProjectID")?.GetValue(source);

            return projectIDvalue != null;
        }

        /// <summary>
        /// True when the item's key value is an original key in CopiedIDs. The value is read only
        /// when the member's type, with Nullable unwrapped, equals the key type given by
        /// GetIDMemberNameAndType.
        /// </summary>
        protected virtual bool HasUserItemIDBeenCopied(Type type, DomainKeyEntity source)
        {
            bool result = false;
            (string memberName, Type idMemberType)  memberNameAndType       = this.GetIDMemberNameAndType(type);
            PropertyInfo targetIDProp                                       = type.GetProperty(memberNameAndType.memberName);
            Guid? idValue                                                   = null;

            if (targetIDProp != null)
            {
                object entityID                         = this.GetMemberValueByMemberType(memberNameAndType.memberName, memberNameAndType.idMemberType, source);

                if (entityID != null)
                {
                    idValue                             = (Guid?)entityID;
                    result                              = idValue != null && CopiedIDs.ContainsKey((Guid)idValue);
                }
            }
            return result;
        }

        /// <summary>
        /// Stops at the first Guid or Guid? property whose value is an original key in CopiedIDs.
        /// Example: ProjectID holding A while CopiedIDs has A paired with B gives true, so the item
        /// is treated as part of the copy. Null Guid? values are skipped.
        /// </summary>
        protected virtual bool CanCopyUserItem(Type type, DomainKeyEntity dkeSource)
        {
            bool result                 = false;
            Dictionary<Guid, Guid>.KeyCollection copiedIDsKeys = CopiedIDs.Keys;
            List<PropertyInfo> userIDfields = type.GetProperties().Where(p =>   p.PropertyType == typeof(Guid) || p.PropertyType == typeof(Guid?)).ToList();

            foreach (PropertyInfo guidProp in userIDfields)
            {
                object guidFldIDValue       = guidProp.GetValue(dkeSource);
                if (guidFldIDValue != null)
                {
                    Guid propGuid           = (Guid)guidFldIDValue;
                    result                  = copiedIDsKeys.Contains(propGuid);
                    if (result == true)
                    {
                        break;
                    }
                }
            }

            return result;
        }

        protected virtual bool IsAReferenceItem(DomainKeyEntity dkeItem)
        {
            bool result = false;
            if (dkeItem != null)
            {
                result  = dkeItem.IsReference || dkeItem.IsReferenceDto;
            }
            return result;
        }

        protected Guid? GetTypeIDValueAsGuid(Type sourceType, Type targetType, object source)
        {
            // Null when the key is missing, Guid.Empty or not a Guid, since the as-cast to Guid?
            // yields null for other types.
            return this.GetTypeIDValue(sourceType, targetType, source) as Guid?;
        }
        
        /// <summary>
        /// Resolves the key under which source is filed. A copied source answers with its CopyID.
        /// Otherwise, unless _isMappingToDomain is set, the source property named like the target's
        /// [Key] property is preferred, e.g. a target [Key] Id reads source.Id; failing that,
        /// GetTypeIDProperty on the source type, then the [Key]-name match again. Guid.Empty
        /// becomes null, so unsaved entities do not share one dictionary key and callers fall back
        /// to the parent-derived key. Without any property, the ID field is read.
        /// </summary>
        public object GetTypeIDValue(Type sourceType, Type targetType, object source)
        {
            object id                                   = null;
            (bool isCopied, object copyID) copyResult   = this.CheckIsCopied(source);
            if (copyResult.isCopied == true)
            {
                return copyResult.copyID;
            }

            PropertyInfo targetTypeNameIDprop           = null;
            if (_isMappingToDomain == false)
            {
                PropertyInfo attributeProp              = targetType.GetProperties().FirstOrDefault(p => p.GetCustomAttributes().FirstOrDefault(a => a is KeyAttribute) != null);
                if (attributeProp != null) {
                    targetTypeNameIDprop                = sourceType.GetProperty(attributeProp.Name);
                }
            }
            if (_isMappingToDomain == true || targetTypeNameIDprop == null)
            {
                targetTypeNameIDprop                = this.GetTypeIDProperty(sourceType);

                if (targetTypeNameIDprop == null)
                {
                    PropertyInfo attributeProp              = targetType.GetProperties().FirstOrDefault(p => p.GetCustomAttributes().FirstOrDefault(a => a is KeyAttribute) != null);
                    if (attributeProp != null) {
                        targetTypeNameIDprop                = sourceType.GetProperty(attributeProp.Name);
                    }
                }
            }
            if (targetTypeNameIDprop != null)
            {
                id                                      = targetTypeNameIDprop.GetValue(source);
                if (id != null && targetTypeNameIDprop.PropertyType == typeof(Guid))
                {
                    if (((Guid)id).Equals(Guid.Empty))
                    {
                        id                              = null;
                    }
                } else if (id != null && targetTypeNameIDprop.PropertyType == typeof(Guid?))
                {
                    Guid? guidValue                     = (Guid?)id;
                    if (guidValue != null && guidValue.Equals(Guid.Empty))
                    {
                        id                              = null;
                    }
                }
            } else
            {
                FieldInfo fieldInfo                     = this.GetTypeIDField(sourceType);
                if (fieldInfo != null)
                {
                    id                                  = fieldInfo.GetValue(source);
                }
            }
            // When the chosen property is a non-nullable Guid and the type also has a public type
            // name plus ID or ID field, the field's value replaces the property's, and the
            // Guid.Empty-to-null step above does not apply to it.
            if (targetTypeNameIDprop != null && targetTypeNameIDprop.PropertyType == typeof(Guid))
            {
                FieldInfo fieldInfo                 = this.GetTypeIDField(sourceType);
                if (fieldInfo != null)
                {
                    id                              = fieldInfo.GetValue(source);
                }
            }
            return id;
        }

        /// <summary>
        /// Maps source by calling its own parameterless Map(), filing the result under the source
        /// type's name and key. Reference data comes first: if TSource's simple name has a
        /// ReferenceRepository bucket, a hit there is returned as is. On a cache miss a TTarget
        /// placeholder is built, has change events switched off and is registered before Map()
        /// runs, so a cycle back to the same key gets it. A key that stays null even after the
        /// parent fallback gives default.
        /// </summary>
        protected TTarget MapIfNotNull<TSource, TTarget>(TSource source)
            where TSource : class
        {
            TTarget target                          = default(TTarget);
            if (source != null && this.IsInReferenceRepository(source))
            {
                target                              = this.GetReferencedInstance<TSource, TTarget>(source, target);
                if (target != null)
                {
                    return target;
                }
            }
            if (source == null)
            {
                // With a null source nothing can be mapped, so the target is looked up instead:
                // first in the instance repository by this entity's foreign key when a JsonIgnore
                // member is named like TSource, then in the reference repository via the
                // JsonIgnore lists. The last call returns default for a null source.
                target = this.GetInstanceFromSourceInstanceRepository<TTarget>(typeof(TSource), source);
                if (target == null)
                {
                    target                          = this.GetIgnoredReferencedObject<TSource, TTarget>(source, target);
                }
                if (target == null)
                {
                    target                          = this.GetReferencedInstance<TSource, TTarget>(source, target);
                }
                return target;
            }
            Dictionary<object, object> objectRepo   = null;
            Type tSourceType                        = typeof(TSource);
            Type tTargetType                        = typeof(TTarget);
            string tSourceTypeName                  = tSourceType.Name;

            if (!instanceRepository.TryGetValue(tSourceTypeName, out objectRepo))
            {
                objectRepo = new Dictionary<object, object>();
                instanceRepository.Add(tSourceTypeName, objectRepo);
            }
            object ID = GetTypeIDValue(tSourceType, tTargetType, source);

            if (ID == null)
            {
                ID                  = GetOriginalParentEntityID(tTargetType, source, this);
            }
            if (ID != null)
            {
                object existingTarget = null;
                if (!objectRepo.TryGetValue(ID, out existingTarget))
                {
                    target                          = (TTarget)tTargetType.GetConstructor(new Type[] { }).Invoke(new object[] { });
                    TurnOffChangeEventHandling(tTargetType, target);

                    objectRepo.Add(ID, target);
                    MethodInfo methodInfo           = tSourceType.GetMethod("Map", new Type[] { });
                    // Source types must expose a public parameterless Map(); its absence throws
                    // here, after the placeholder is already registered.
                    if (methodInfo == null)
                        throw (new InvalidOperationException("No Map() method found for " + tSourceType.FullName));

                    target                          = (TTarget)methodInfo.Invoke(source, new object[] { });

                    // The Map() result, not the placeholder, is passed to AssignChildrenInstances
                    // with this as parent and then stored under the key.
                    AssignChildrenInstances(tTargetType, target, this);

                    if (objectRepo.TryGetValue(ID, out existingTarget))
                    {
                        TurnOffChangeEventHandling(tTargetType, target);
                        objectRepo[ID] = target;
                    }
                }
                else
                {
                    // A cached target is reused as is, but it is still offered to
                    // AssignChildrenInstances and has change events switched off again.
                    target                          = (TTarget)existingTarget;
                    AssignChildrenInstances(tTargetType, target, this);
                    TurnOffChangeEventHandling(tTargetType, target);

                }
            }
            return target;
        }


        /// <summary>
        /// Sets PropertyChangeEventsEnabled to false when the target type has a public property of
        /// that name; types without it are untouched, and when the property exists it must be
        /// writable, as SetValue is called once it is found.
        /// </summary>
        protected virtual void TurnOffChangeEventHandling(Type targetType, object target)
        {
            PropertyInfo changeEventTargetType      = GetPropertyFromType(targetType, "PropertyChangeEventsEnabled");
            if (changeEventTargetType != null)
            {
                changeEventTargetType.SetValue(target, false);
            }
        }

        /// <summary>
        /// Untyped form of MapIfNotNull without reference lookups, parent-key fallback or
        /// change-event handling: key from GetTypeIDValue, the cached target on a hit, otherwise a
        /// registered placeholder and source.Map(). Here the repository keeps the placeholder and
        /// the Map() result is only returned. The key must not be null.
        /// </summary>
        protected object MapToInstance(Type sourceType, Type targetType, object source)
        {
            Dictionary<object, object> objectRepo = null;
            string sourceTypeName   = sourceType.Name;
            object target           = null;
            
            if (!instanceRepository.TryGetValue(sourceTypeName, out objectRepo))
            {
                objectRepo = new Dictionary<object, object> { };
                instanceRepository.Add(sourceTypeName, objectRepo);
            }
            object sourceID             = GetTypeIDValue(sourceType, targetType, source);
            object sourceObject         = null;
            if (!objectRepo.TryGetValue(sourceID, out sourceObject))
            {
                target                  = targetType.GetConstructor(new Type[] { }).Invoke(new object[] { });
                objectRepo.Add(sourceID, target);

                MethodInfo methodInfo   = sourceType.GetMethod("Map", new Type[] { });
                if (methodInfo == null)
                    throw (new InvalidOperationException("No Map() method found for " + sourceType.FullName));

                target                  = methodInfo.Invoke(source, new object[] { });
            } else
            {
                target                  = sourceObject;
            }
            return target;
        }

        #region Reference Repository methods
        /// <summary>
        /// Attributes are matched by the simple type name JsonIgnoreAttribute, so any attribute
        /// class with that name counts, whichever serializer library defines it. memberName must
        /// name a public field or property of sourceType, since the lookup result is used without a
        /// null check.
        /// </summary>
        protected virtual bool HasJsonIgnoreAttribute(Type sourceType, string memberName)
        {
            string attributeName    = "JsonIgnoreAttribute";
            bool result             = sourceType.GetMembers()
                .Where(m => m.Name == memberName && dataMemberTypesToCheck.Contains(m.MemberType)).FirstOrDefault()
                .GetCustomAttributes()
                .FirstOrDefault(a => a.GetType().Name == attributeName) != null;
            return result;
        }

        /// <summary>
        /// Returns the member itself when it is a field or property carrying an attribute named
        /// JsonIgnoreAttribute, otherwise null.
        /// </summary>
        protected virtual MemberInfo MemberWithJsonIgnoreAttribute(MemberInfo member)
        {
            string attributeName    = "JsonIgnoreAttribute";
            MemberInfo result       = null;

            if (dataMemberTypesToCheck.Contains(member.MemberType) && 
                member.GetCustomAttributes().FirstOrDefault(a => a.GetType().Name == attributeName) != null)
            {
                result              = member;
            }
            return result;
        }

        /// <summary>
        /// Null-tolerant predicate used by the constructor, with the same name-based attribute test
        /// as HasJsonIgnoreAttribute.
        /// </summary>
        protected virtual bool DoesMemberHaveJsonIgnoreAttribute(MemberInfo member)
        {
            string attributeName        = "JsonIgnoreAttribute";
            MemberTypes[] checkMemTypes = { MemberTypes.Field, MemberTypes.Property };
            bool result = member != null && 
                        dataMemberTypesToCheck.Contains(member.MemberType) && 
                        member.GetCustomAttributes()
                            .FirstOrDefault(a => a.GetType().Name == attributeName) != null;
            return result;
        }

        /// <summary>
        /// Reads memberName from source only when the member's type with Nullable unwrapped equals
        /// memberType; e.g. a Guid? property is read for memberType Guid but gives null for
        /// memberType Guid?. A missing member gives null.
        /// </summary>
        protected virtual object GetMemberValueByMemberTypeFromSource<TSource>(string memberName, Type memberType, TSource source)
        {

            Type sourceType     = source.GetType();
            MemberInfo        idMemberInfo          = GetMemberAsFieldOrProperty(sourceType, memberName);
            object idValue      = null;
            if (idMemberInfo != null)
            {
                if (idMemberInfo.MemberType == MemberTypes.Property)
                {
                    PropertyInfo property   = sourceType.GetProperty(memberName);
                    Type propType           = property.PropertyType;
                    if (GetMemberType(propType) == memberType)
                    {
                        idValue = property.GetValue(source);
                    }
                } else
                {
                    FieldInfo field             = sourceType.GetField(memberName);
                    Type propType               = field.FieldType;
                    if (GetMemberType(propType) == memberType)
                    {
                        idValue = field.GetValue(source);
                    }
                }
            }
            return idValue;
        }

        /// <summary>
        /// Same check against this entity instead of a source; GetReferencedInstance and
        /// GetIgnoredReferencedObject use it to read a foreign key this entity holds, such as an
        /// OrderID, before falling back to the source's own key.
        /// </summary>
        protected virtual object GetMemberValueByMemberType(string memberName, Type memberType)
        {
            MemberInfo idMemberInfo = GetMemberAsFieldOrProperty(InstanceType, memberName);
            object idValue = null;
            if (idMemberInfo != null)
            {
                if (idMemberInfo.MemberType == MemberTypes.Property)
                {
                    PropertyInfo property = InstanceType.GetProperty(memberName);
                    Type propType = property.PropertyType;
                    if (GetMemberType(propType) == memberType)
                    {
                        idValue = property.GetValue(this);
                    }
                }
                else
                {
                    FieldInfo field = InstanceType.GetField(memberName);
                    Type propType = field.FieldType;
                    if (GetMemberType(propType) == memberType)
                    {
                        idValue = field.GetValue(this);
                    }
                }
            }
            return idValue;
        }

        /// <Summary>
        /// Gets the value of a MemberInfo(Property or Field) of the source when its Type (ignoring Nullable) matches the given member Type.
        /// </Summary>
        protected virtual object GetMemberValueByMemberType(string memberName, Type memberType, object source)
        {
            if (source == null)
            {
                return null;
            }
            Type sourceType = source.GetType();
            MemberInfo memInfo = GetMemberAsFieldOrProperty(sourceType, memberName);
            object idValue = null;
            if (memInfo != null)
            {
                if (memInfo.MemberType == MemberTypes.Property)
                {
                    PropertyInfo property   = sourceType.GetProperty(memberName);
                    Type propType           = property.PropertyType;
                    if (this.GetMemberType(propType) == memberType)
                    {
                        idValue             = property.GetValue(source);
                    }
                } else
                {
                    FieldInfo field         = sourceType.GetField(memberName);
                    Type propType           = field.FieldType;
                    if (this.GetMemberType(propType) == memberType)
                    {
                        idValue = field.GetValue(source);
                    }
                }
            }
            return idValue;
        }

        /// <Summary>
        /// Gets the Type of a MemberInfo(Property or Field) Type when passed the Type of the Property (i.e. Nullable types) you want to evaluate.
        /// </Summary>
        protected virtual Type GetMemberType(Type propType)
        {
            Type memberType = null;
            // Nullable<T> is detected by its full name and unwrapped to T; other generic types
            // such as List<T> come back unchanged.
            if (propType.IsGenericType == true && propType.FullName.Contains("System.Nullable")) {
                int genCount = propType.GetGenericArguments().Count();
                if (genCount == 1)
                {
                    memberType  = propType.GetGenericArguments()[0];
                }
            } else {
                memberType      = propType;
            }
            return memberType;
        }

        /// <Summary>
        /// Gets a MemberInfo (Property or Field) from the Type when passed the name of the Property or Field to evaluate.
        /// </Summary>
        protected virtual MemberInfo GetMemberAsFieldOrProperty(Type sourceType, string memberName)
        {
            // Only public members are searched, and methods or nested types sharing the name are
            // skipped.
            MemberInfo[] mInfoMembers       = sourceType.GetMembers();
            if (mInfoMembers == null) {
                return null;
            }
            return mInfoMembers.FirstOrDefault(m => m.Name == memberName && dataMemberTypesToCheck.Contains(m.MemberType));
        }

        /// <summary>
        /// Declared type of a public field or property; memberName must exist on sourceType, as the
        /// found member is dereferenced. The constructor calls it for each JsonIgnore member it
        /// collected.
        /// </summary>
        protected virtual Type GetMemberTypeFromFieldOrProperty(Type sourceType, string memberName)
        {
            MemberInfo member               = sourceType.GetMembers()?.FirstOrDefault(m => m.Name == memberName && dataMemberTypesToCheck.Contains(m.MemberType));
            Type memType                    = null;
            if (member.MemberType == MemberTypes.Property)
            {
                memType                     = sourceType?.GetProperty(memberName)?.PropertyType;
            } else
            {
                memType                     = sourceType?.GetField(memberName)?.FieldType;
            }
            return memType;
        }

        /// <summary>
        /// Same lookup returning the MemberInfo alongside its type, with the same requirement that
        /// the member exists.
        /// </summary>
        protected virtual (MemberInfo, Type) GetMemberTypeAndNameFromFieldOrProperty(Type sourceType, string memberName)
        {
            MemberInfo member               = sourceType.GetMembers()?.FirstOrDefault(m => m.Name == memberName && dataMemberTypesToCheck.Contains(m.MemberType));
            Type memType                    = null;
            if (member.MemberType == MemberTypes.Property)
            {
                memType                     = sourceType?.GetProperty(memberName)?.PropertyType;
            } else
            {
                memType                     = sourceType?.GetField(memberName)?.FieldType;
            }
            return (member, memType);
        }

        /// <summary>
        /// Checks only that ReferenceRepository has a bucket named after TSource, the static type
        /// argument rather than source's runtime type; source itself is not inspected.
        /// </summary>
        protected bool IsInReferenceRepository<TSource>(TSource source) where TSource : class
        {
            Dictionary<object, object> referenceRepo    = null;
            string tSourceTypeName                      = typeof(TSource).Name;
            return ReferenceRepository.TryGetValue(tSourceTypeName, out referenceRepo);
        }

        /// <summary>
        /// Finds source in ReferenceRepository by key. The key member comes from GetTypeIDProperty,
        /// replaced by the type name plus ID or ID field when the property is plain ID or missing.
        /// The value is read from this entity first, so a foreign key held here wins, then from
        /// source. The bucket is source's runtime type name, or its base type's name when that base
        /// lives under the same namespace prefix, e.g. a missing OrderDto bucket retries under base
        /// Order. A miss leaves target as passed and logs a trace line.
        /// </summary>
        public TTarget GetReferencedInstance<TSource, TTarget>(TSource source, TTarget target)
            where TSource : class
        {
            if (source == null)
            {
                Trace.WriteLine("Source Type not found for " + typeof(TSource).FullName);
                return default(TTarget);
            }
            /// Try searching by Name; failed
            /// Try searching by BaseType.
            /// Search by ID of Gobal Reference Objects.
            Dictionary<object, object> referenceRepo    = null;
            Type sourceType                             = source.GetType();
            string memberName                           = string.Empty;
            Type memberType                             = null;
            string typeName                             = string.Empty;

            PropertyInfo idPropInfo                     = GetTypeIDProperty(sourceType);
            if (idPropInfo != null)
            {
                memberType                              = idPropInfo.PropertyType;
                memberName                              = idPropInfo.Name;
            }

            if (memberName.Equals("ID") || idPropInfo == null)
            {
                FieldInfo fieldInfo                     = GetTypeIDField(sourceType);
                if (fieldInfo != null)
                {
                    memberType                          = fieldInfo.FieldType;
                    memberName                          = fieldInfo.Name;
                }
            }

            object memberValue              = GetMemberValueByMemberType(memberName, memberType);
            if (memberValue == null) {
                memberValue                 = this.GetMemberValueByMemberTypeFromSource(memberName, memberType, source);
            }

            if (memberValue != null)
            {
                Type baseType               = sourceType;
                typeName                    = baseType.Name;
                bool found                  = ReferenceRepository.TryGetValue(typeName, out referenceRepo);
                if (!found)
                {
                    Type newBaseType        = baseType.BaseType;
                    // If the base type lies outside the namespace, typeName stays unchanged and
                    // the retry repeats the first lookup.
                    if (newBaseType.FullName.StartsWith(baseType.Namespace))
                    {
                        typeName            = newBaseType.Name;
                    }
                    found = ReferenceRepository.TryGetValue(typeName, out referenceRepo);
                }
                if (found)
                {
                    // The stored object is cast straight to TTarget, so it must already be of the
                    // target type; reference data is returned shared rather than mapped.
                    if (referenceRepo.TryGetValue(memberValue, out object referenceObject) && referenceObject != null)
                    {
                        target              = (TTarget)referenceObject;
                    }
                    if (target == null)
                    {
                        Trace.WriteLine($@"{typeName} ID value '{memberValue}' not found in ReferenceRepository");
                    }
                }
            }
            return target;
        }

        /// <summary>
        /// Reference lookup restricted to TSource types named in the JsonIgnore lists the
        /// constructor fills, which happens only for DTOs; other types return target unchanged. It
        /// resolves the key and bucket like GetReferencedInstance but from the static TSource, so
        /// it also works with a null source, reading the key only from this entity.
        /// </summary>
        protected TTarget GetIgnoredReferencedObject<TSource, TTarget>(TSource source, TTarget target)
            where TSource : class
        {
            Type tSourceType                            = typeof(TSource);

            bool isIgnoredReferenceType                 = this.jsonIgnoredMembers.Exists(m => m.Name == tSourceType.Name) ||
                                                            this.jsonIgnoredTypeNames.Exists(m => m == tSourceType.Name);
            if (isIgnoredReferenceType == true)
            {
                Dictionary<object, object> referenceRepo    = null;
                string memberName                           = string.Empty;
                Type memberType                             = null;
                string typeName                             = string.Empty;

                PropertyInfo idPropInfo                     = GetTypeIDProperty(tSourceType);
                if (idPropInfo != null)
                {
                    memberType                              = idPropInfo.PropertyType;
                    memberName                              = idPropInfo.Name;
                }

                if (memberName.Equals("ID") || idPropInfo == null)
                {
                    FieldInfo fieldInfo                     = GetTypeIDField(tSourceType);
                    if (fieldInfo != null)
                    {
                        memberType                          = fieldInfo.FieldType;
                        memberName                          = fieldInfo.Name;
                    }
                }

                object memberValue              = GetMemberValueByMemberType(memberName, memberType);
                if (memberValue == null && source != null) {
                    memberValue                 = GetMemberValueByMemberTypeFromSource(memberName, memberType, source);
                }

                if (memberValue != null)
                { 
                    Type baseType               = tSourceType;
                    typeName                    = baseType.Name;
                    bool found                  = ReferenceRepository.TryGetValue(typeName, out referenceRepo);
                    if (!found)
                    {
                        Type newBaseType        = baseType.BaseType;
                        if (newBaseType.FullName.StartsWith(baseType.Namespace))
                        {
                            typeName            = newBaseType.Name;
                        }
                        found = ReferenceRepository.TryGetValue(typeName, out referenceRepo);
                    }
                    if (found)
                    {
                        if (referenceRepo.TryGetValue(memberValue, out object referenceObject) && referenceObject != null)
                        {
                            target                      = (TTarget)referenceObject;
                        }
                        if (target == null)
                        {
                            Trace.WriteLine($@"{typeName} ID value '{memberValue}' not found in ReferenceRepository");
                        }
                    }
                }
            }
            return target;
        }

        /// <summary>
        /// Key member name and declared type: the GetTypeIDProperty result, else the type name plus
        /// ID or ID field; an empty name and null type when neither exists. Unlike
        /// GetReferencedInstance, a property named ID is not replaced by a field.
        /// </summary>
        protected (string memberName, Type idMemberType) GetIDMemberNameAndType(Type sourcetType)
        {
            string memberName                   = string.Empty;
            Type idMemberType                   = null;
            string typeName                     = string.Empty;

            PropertyInfo idPropInfo             = GetTypeIDProperty(sourcetType);
            if (idPropInfo != null)
            {
                idMemberType                    = idPropInfo.PropertyType;
                memberName                      = idPropInfo.Name;
            }

            if (idPropInfo == null)
            {
                FieldInfo fieldInfo                 = GetTypeIDField(sourcetType);
                if (fieldInfo != null)
                {
                    idMemberType                    = fieldInfo.FieldType;
                    memberName                      = fieldInfo.Name;
                }
            }

            return (memberName, idMemberType);
        }

        /// <summary>
        /// Only applies when this entity has a JsonIgnore member whose name equals the source
        /// type's simple name, e.g. a member Order of type Order. It then looks in the instance
        /// repository bucket of that name, keyed by this entity's own value of the source type's
        /// key member when source is null, or by source's key otherwise. Returns default when any
        /// step fails.
        /// </summary>
        protected TTarget GetInstanceFromSourceInstanceRepository<TTarget>(Type sourceType, object source) 
        {
            string sourceName = sourceType.Name;
            bool isIgnoredReferenceType = this.jsonIgnoredMembers.Exists(m => m.Name == sourceName);
            if (!isIgnoredReferenceType)
            {
                return default(TTarget);
            }
            Type tTargetType            = typeof(TTarget);

            TTarget target              = default(TTarget);
            if (instanceRepository.TryGetValue(sourceName, out Dictionary<object, object> instanceRepo))
            {
                object memberValue      = null;
                if (source == null)
                {
                    (string idMemberName, Type memberType) = this.GetIDMemberNameAndType(sourceType);
                    memberValue = GetMemberValueByMemberType(idMemberName, memberType);
                } else
                {
                    memberValue = GetTypeIDValue(sourceType, tTargetType, source);
                }
                if (memberValue != null)
                {
                    if (instanceRepo.TryGetValue(memberValue, out object targetObject))
                    {
                        target = (TTarget)targetObject;
                    }
                }
            }
            return target;
        }

        /// <Summary>
        /// Gets Reference Object from ReferenceRepository by TTarget type.
        /// </Summary>
        protected virtual TTarget GetReferenceRepositoryObject<TTarget>( object id )
        {
            // The bucket is TTarget's simple name; a null id is traced and a miss gives default.
            string typeName         = typeof(TTarget).Name;
            string referenceTypeName  = typeName;
            TTarget target          = default(TTarget);
            if (id == null) {
                Trace.WriteLine(typeName + " GetReferenceRepositoryObject lookup ID is null");
                return target;
            }
            ///  Check for a ReferenceObject from static ReferenceRepository
            if (ReferenceRepository.TryGetValue(referenceTypeName, out Dictionary<object, object> referenceRepo))
            {
                if (referenceRepo.TryGetValue(id, out object instanceTarget))
                {
                    target = (TTarget)instanceTarget;
                }
            }
            return target;
        }

        /// <summary>
        /// Original key to copy key for the current copy pass; GetCopyOfEntityKeyID fills and reads
        /// it, the user-item checks test its keys, and ClearInstanceRepository empties it.
        /// </summary>
        protected static Dictionary<System.Guid, System.Guid> CopiedIDs = new Dictionary<System.Guid, System.Guid>();
        public static Dictionary<System.Guid, Dictionary<System.Guid, System.Guid>> CopiedEntities= new Dictionary<System.Guid,Dictionary<System.Guid,System.Guid>>();

        /// <summary>
        /// Adds source's CopiedID as a key of CopiedIDs when it is set and the source is not
        /// reference data. An absent key is stored with Guid.Empty, the default TryGetValue leaves
        /// in value; an existing pair is kept.
        /// </summary>
        protected virtual void CollectCopiedIds(DomainKeyEntity dkeSource)
        {
            if (dkeSource.CopiedID != null && dkeSource.IsReference == false)
            {
                Guid target = (Guid)dkeSource.CopiedID;
                if (CopiedIDs.TryGetValue(target, out Guid value) == false)
                {
                    CopiedIDs.Add(target, value);
                }
            }
        }

        /// <summary>
        /// Rewrites every Guid member holding an original key to its copy key, then recurses into
        /// generic list properties whose element type has ToCopy. A Guid? property holding null
        /// is skipped.
        /// </summary>
        public virtual void ToCopy(Dictionary<Guid, Guid> copyIds)
        {
            // Example: ProjectID holding A with copyIds pairing A with B becomes B; values not
            // found in copyIds stay unchanged.
            IEnumerable<PropertyInfo> idProps = this.GetType().GetProperties().Where(p => p.PropertyType == typeof(Guid) || p.PropertyType == typeof(Guid?) );
            foreach (PropertyInfo idProp in idProps)
            {
                object propValue = idProp.GetValue(this);
                if (propValue == null) {
                    continue;
                }
                Guid propID     = (Guid)propValue;
                Guid lookUpID   = propID;
                if (copyIds.TryGetValue(lookUpID, out Guid newIDvalue))
                {
                    idProp.SetValue(this, newIDvalue);
                }
            }

            // Guid? passes this filter too, but its argument type Guid has no ToCopy method and is
            // skipped; collection values must be IList for their items to be visited.
            var genericProps = GetType().GetProperties().Where(p => p.PropertyType.IsGenericType == true && p.PropertyType.GenericTypeArguments.Length == 1);
            foreach (PropertyInfo genericProp in genericProps)
            {
                (string genericTypeName, Type genericType) = this.GetGenericNameAndType(genericProp.PropertyType);
                if (genericType == null) {
                    continue;
                }
                MethodInfo toCopyMethod      = genericType.GetMethod("ToCopy");
                if (toCopyMethod == null) {
                    continue;
                }
                object copyPropValue        = genericProp.GetValue(this);
                if (copyPropValue != null)
                {
                    foreach (object item in copyPropValue as IList) {
                        // Each item runs its own ToCopy, so nested lists are rewritten recursively
                        // with the same map.
                        toCopyMethod.Invoke(item, new object[] { copyIds });
                    }
                }
            }
        }

        /// <summary>
        /// For a generic type returns the last generic argument's name and type, e.g.
        /// List&lt;Order&gt; gives Order and typeof(Order); the name from Split is overwritten by
        /// the loop whenever any argument exists. Non-generic types give an empty name and null.
        /// </summary>
        protected virtual (string genericTypeName, Type genericTypeType) GetGenericNameAndType(Type type)
        {
            string genericTypeName              = string.Empty;
            string genericTypeTypeName          = string.Empty;
            Type genericTypeType                = null;
            if (type.IsGenericType)
            {
                genericTypeName                 = type.Name.Split('`')[0];
                Type[] genericArguments         = type.GetGenericArguments();
                foreach (Type genericType in genericArguments)
                {
                    genericTypeType             = genericType.UnderlyingSystemType;
                    genericTypeName             = genericType.Name;
                }
            }
            return (genericTypeName, genericTypeType);
        }

        #endregion

        /// <summary>
        /// Static, so it sets the direction for all entities at once: when true, GetTypeIDValue
        /// starts from the source's own key property instead of the target's [Key] name, and
        /// GetTypeIDProperty rejects a read-only ID property.
        /// </summary>
        protected static bool _isMappingToDomain                    = false;

        private   Type _instanceType;

        /// <summary>
        /// Identity map shared by all instances: outer key a simple type name, inner key an entity
        /// key, value the mapped object. Most writers file targets under the source type's name,
        /// while GetInstanceRepositoryObject and AddTargetToInstanceRepository use the target
        /// type's name. Because simple names are used, two types named alike in different
        /// namespaces share one bucket.
        /// </summary>
        private   static Dictionary<string, Dictionary<object, object>>
                                    instanceRepository              = new Dictionary<string, Dictionary<object, object>> { };
    }
}
