/*
 * Maps objects between data-model, DTO and domain types by reflection, and keeps a single shared
 * cache so that each source object met during one mapping pass turns into exactly one target
 * instance. The static instanceRepository is keyed first by a type's short Name and then by an id
 * value. GetTypeIDValue finds that id by trying key attributes, a "<TypeName>ID" member and an
 * "ID" member, and it treats an empty Guid as no id. GetInstance, CreateIfNotNull, MapIfNotNull
 * and MapToInstance each build an empty target, register it under the id before mapping, and then
 * map it or replace it, so nested lookups for the same id reuse it. AddTypeIDValue and
 * AddTargetToInstanceRepository register targets built elsewhere and copy state flags onto them.
 * ToCopy rewrites Guid properties through an old-to-new id map and recurses into list items.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.Diagnostics;
using System.Diagnostics.CodeAnalysis;
using System.Linq;
using System.Reflection;

namespace Galvinia.CompuTrace.Repository.DataModel
{
	/// <summary>
	/// Every static member below is shared by all instances and subclasses in the process, so
	/// registrations and callbacks made by one mapping or copy call are seen by every later one.
	/// </summary>
	public class DomainKeyEntity : IEntityState
	{

		/// <summary>
		/// When true, GetTypeIDValue ignores the target's key attribute and GetTypeIDProperty
		/// rejects a read-only "ID" property.
		/// </summary>
		protected static bool _isMappingToDomain = false;

		private Type _instanceType;

		/// <summary>
		/// The outer key is a type's short Name, not its FullName, and the inner key is an id
		/// value. Two types with the same Name in different namespaces therefore share one inner
		/// dictionary, which is why the lookups by source check the cached object's type.
		/// </summary>
		private static Dictionary<string, Dictionary<object, object>> instanceRepository = new Dictionary<string, Dictionary<object, object>>();

		private bool _isCopy;

		/// <summary>
		/// Maps an original Guid to the Guid of its copy. CollectCopiedIds fills it and keeps the
		/// first copy id it sees for each original.
		/// </summary>
		public static Dictionary<Guid, Guid> CopiedIDs = new Dictionary<Guid, Guid>();

		/// <summary>
		/// Set by the two-argument ToCopy and left in place afterwards, so later ToCopy calls reuse
		/// it for any property named in PropertiesForCallback.
		/// </summary>
		protected static Func<object, string, bool> PropertyFoundCallback = null;

		protected static List<string> PropertiesForCallback { get; set; } = new List<string>();

		//----Used by repository system---------------
		public virtual Guid? ID { get; set; }

		public virtual bool IsNew { get; set; }
		public virtual bool IsSelfDirty { get; set; }
		public virtual bool IsDirty { get; set; }
		public virtual bool IsDeleted { get; set; }
		/// <summary>
		/// Each instance starts with a fresh value; AddTypeIDValue and
		/// AddTargetToInstanceRepository overwrite it so that a source and its mapped target carry
		/// the same one.
		/// </summary>
		public virtual Guid CorrelationID { get; set; } = Guid.NewGuid();
		/// <summary>
		/// Limits member lookups to fields and properties, so a method or nested type with the same
		/// name is never picked.
		/// </summary>
		private readonly MemberTypes[] dataMemberTypesToCheck = new[] { MemberTypes.Field, MemberTypes.Property };
		/// <summary>
		/// Filled only by the constructor for DTO types; GetInstanceFromSourceInstanceRepository
		/// searches the cache only when one of these members is named like the source type.
		/// </summary>
		protected List<MemberInfo> jsonIgnoredMembers = new List<MemberInfo> { };
		protected List<string> jsonIgnoredTypeNames = new List<string> { };
		protected List<Type> jsonIgnoredTypes = new List<Type> { };

		protected virtual Guid? CopiedID { get; set; }
		protected virtual Guid? CopyID { get; set; }

		/// <summary>
		/// Guid.Empty stands for "no copied id" when CopiedID is null.
		/// </summary>
		protected virtual Guid GetCopiedID()
		{
			return CopiedID ?? Guid.Empty;
		}


		protected bool IsCopy
		{
			get
			{
				return _isCopy;

			}
			set
			{
				_isCopy = value;
			}
		}


		/// <summary>
		/// All three members are read by reflection on the source's runtime type, and the method
		/// returns quietly if any of them is missing. Example: CopiedID = A, CopyID = B,
		/// IsReference = false and A not yet mapped gives CopiedIDs[A] = B; a later source with
		/// CopiedID = A and CopyID = C leaves B in place.
		/// </summary>
		protected virtual void CollectCopiedIds(object source)
		{
			Type sourceType = source.GetType();
			PropertyInfo pInf = GetPropertyFromType(sourceType, "CopiedID");
			if (pInf == null)
				return;
			PropertyInfo cpInf = GetPropertyFromType(sourceType, "CopyID");
			if (cpInf == null)
				return;

			PropertyInfo isRef = GetPropertyFromType(sourceType, "IsReference");
			if (isRef == null)
				return;
			// The cast needs IsReference to be a bool property.
			bool isReference = (bool)isRef.GetValue(source);

			object id = pInf.GetValue(source);
			// Reference items and items without a CopiedID add nothing; a null CopyID also adds
			// nothing.
			if (!isReference && id != null)
			{
				Guid guidID = (Guid)id;
				object cpID = cpInf.GetValue(source);
				Guid copyID;
				if (!CopiedIDs.TryGetValue(guidID, out copyID))
				{
					if (cpID != null)
					{
						copyID = (Guid)cpID;
						CopiedIDs.Add(guidID, copyID);
					}

				}
			}

		}

		protected virtual bool IsTypeAUserItem(Type type)
		{

			string[] userItemNames = new string[]
			{
				"IUserDefinableEntity",
				"IUserDefinableDetailEntity",
				"IOwned",
				"IOwnedEntity"
			};

			// Interfaces are matched by short Name only, so an interface with one of these names
			// in any namespace counts; a null type gives false.
			return type?.GetInterfaces()?.Any(i => userItemNames.Contains(i.Name)) ?? false;
		}




		public DomainKeyEntity()
		{
			Type sourceType = this.InstanceType;
			// Only runtime types whose namespace is exactly this string collect JSON-ignored
			// members; every other subclass leaves the lists empty.
			if (sourceType.Namespace.Equals("Galvinia.CompuTrace.API.DTO"))
			{
				Dictionary<MemberInfo, PropertyInfo> jsonIgnoredMemberTypes = new Dictionary<MemberInfo, PropertyInfo>();
				// Collects the public fields and properties that carry an attribute whose type
				// name is JsonIgnoreAttribute.
				GetType().GetMembers().Where(m => DoesMemberHaveJsonIgnoreAttribute(m)).ToList().ForEach(jsonIgnoredMembers.Add);
				// Records the declared type name of each such member; for a generic member type
				// this is the arity-suffixed name, such as "List`1".
				GetType().GetMembers().Where(m => DoesMemberHaveJsonIgnoreAttribute(m)).ToList().Select(m => GetMemberTypeFromFieldOrProperty(sourceType, m.Name).Name).ToList().ForEach(jsonIgnoredTypeNames.Add);
				jsonIgnoredMembers.ForEach(m =>
				{
					jsonIgnoredMemberTypes.Add(m, GetPropertyFromType(InstanceType, m.Name));
				});

				IsReferenceDto = false;
				if (sourceType.Namespace.Contains("ObjectMapping"))
					TurnOffChangeEventHandling(sourceType, this);

			}

		}

		public bool IsReference
		{
			get; set;
		}

		public bool IsReferenceDto
		{
			get; set;
		}

		public static void ClearInstanceRepo(bool cacheReferenceDTOs = true, bool cacheReferenceDomainObjects = true)
		{
		}

		/// <summary>
		/// Returns the shared dictionary object itself, so changes made by callers affect every
		/// mapping that follows.
		/// </summary>
		public static Dictionary<string, Dictionary<object, object>> GetInstanceRepository()
		{
			return instanceRepository;
		}



		/// <summary>
		/// Caches the most-derived runtime type on first use.
		/// </summary>
		private Type InstanceType { get { if (_instanceType == null) _instanceType = this.GetType(); return _instanceType; } }

		/// <summary>
		/// Called on a newly mapped target with its source. It copies the source id onto this
		/// instance, registers this instance under the source type's name, carries the state flags
		/// across and records copy ids.
		/// </summary>
		protected void AddTypeIDValue(object source)
		{
			var sourceType = source.GetType();
			string typeIdPropName = sourceType.Name + "ID";

			PropertyInfo sourceIDPropInfo = GetTypeIDProperty(sourceType);
			PropertyInfo targetIDPropInfo = GetTypeIDProperty(this.GetType());
			FieldInfo sourceIDFieldInfo = GetTypeIDField(sourceType);
			FieldInfo targetIDFieldInfo = GetTypeIDField(this.GetType());


			// Null when the source has no id member or its Guid id is empty; a null value is still
			// written to the target id below.
			object idValue = GetTypeIDValue(sourceType, GetType(), source);

			bool idAssigned = false;
			// The target's id property is written when the source has a property of the same name,
			// or failing that when its type matches the source's id property or field type.
			if (targetIDPropInfo != null)
			{
				if (sourceType.GetProperty(targetIDPropInfo.Name) != null)
				{
					targetIDPropInfo.SetValue(this, idValue);
					idAssigned = true;
				}
				else if (targetIDPropInfo.PropertyType == sourceIDPropInfo?.PropertyType || targetIDPropInfo.PropertyType == sourceIDFieldInfo?.FieldType)
				{
					targetIDPropInfo.SetValue(this, idValue);
					idAssigned = true;
				}

			}
			// The id field is tried only when no id property was written.
			if (!idAssigned && targetIDFieldInfo != null)
			{
				if (sourceType.GetField(targetIDFieldInfo.Name) != null)
				{
					targetIDFieldInfo.SetValue(this, idValue);
				}
				else if (targetIDFieldInfo.FieldType == sourceIDPropInfo?.PropertyType || targetIDFieldInfo.FieldType == sourceIDFieldInfo?.FieldType)
				{
					targetIDFieldInfo.SetValue(this, idValue);
				}

			}

			//register this instance under the source type, so it won't create a new instance

			string repoKey = sourceType.Name;
			// Registering under the source type's name lets later GetInstance or CreateIfNotNull
			// calls for the same source id return this instance. An existing entry is kept, and a
			// null id registers nothing.
			Dictionary<object, object> repository = null;
			if (!instanceRepository.TryGetValue(repoKey, out repository))
			{
				repository = new Dictionary<object, object>();
				instanceRepository.Add(repoKey, repository);
			}

			object repoVal = null;
			if (idValue != null && !repository.TryGetValue(idValue, out repoVal))
			{
				repository.Add(idValue, this);
			}


			//now carry the state flags from the source to the target instance

			if (source is DomainKeyEntity dkEntity)
			{
				// Flags are copied only when the source is also a DomainKeyEntity; IsDeleted is
				// not carried over.
				IsDirty = dkEntity.IsDirty;
				IsSelfDirty = dkEntity.IsSelfDirty;
				IsNew = dkEntity.IsNew;
				CorrelationID = dkEntity.CorrelationID;
			}

			// CollectCopiedIds checks CopiedID and IsReference as well, so a source that has
			// CopyID alone adds nothing.
			if (GetPropertyFromType(sourceType, "CopyID") != null)
			{
				CollectCopiedIds(source);
			}




		}

		protected virtual PropertyInfo GetPropertyFromType(Type type, string propertyName)
		{
			// A null type yields null instead of throwing.
			return type?.GetProperty(propertyName);
		}

		/// <summary>
		/// Looks up by TTarget's Name and id. A null id returns default and writes a trace line. A
		/// missing entry returns default unless canAddPlaceHolder is set, in which case a new
		/// instance made with the parameterless constructor is registered and returned, so later
		/// lookups share it.
		/// </summary>
		protected TTarget GetInstanceRepositoryObject<TTarget>(Object id, bool canAddPlaceHolder = false)
		{


			Object obj = null;
			Type tType = typeof(TTarget);
			string key = typeof(TTarget).Name;
			if (id == null)
			{
				Trace.WriteLine(key + " GetInstanceRepositoryObject lookup ID is null");
				return default(TTarget);
			}

			Dictionary<Object, Object> repository = null;

			try
			{
				if (!instanceRepository.TryGetValue(key, out repository))
				{
					repository = new Dictionary<object, object>();
					instanceRepository.Add(tType.Name, repository);
				}

				if (!repository.TryGetValue(id, out obj))
				{

					if (canAddPlaceHolder)
					{
						obj = (TTarget)tType.GetConstructor(new Type[] { }).Invoke(new object[] { });
						repository.Add(id, obj);
					}
				}
			}
			catch (Exception ex)
			{
				Trace.WriteLine(ex);
				throw;
			}
			return (TTarget)obj;
		}

		/// <summary>
		/// Only checks whether a bucket exists for the type name, not whether any particular id is
		/// in it.
		/// </summary>
		protected virtual bool IsTypeInSourceRepositoryObjectById(Type instanceType)
		{
			string key = instanceType.Name;
			bool contains = false;
			Dictionary<Object, Object> repository = null;
			try
			{
				contains = instanceRepository.TryGetValue(key, out repository);
			}
			catch (Exception ex)
			{
				Trace.WriteLine(ex);
				throw;
			}
			return contains;


		}

		/// <summary>
		/// Returns null when the id is null, the bucket is missing or the id is absent; only the
		/// absent-id case is traced.
		/// </summary>
		protected virtual object GetInstanceRepositoryObjectById(object id, Type instanceType)
		{


			if (id == null)
				return null;

			object obj = null;
			Type tType = instanceType;
			string key = tType.Name;

			Dictionary<Object, Object> repository = null;
			try
			{
				if (instanceRepository.TryGetValue(key, out repository))
				{
					if (!repository.TryGetValue(id, out obj))
					{
						Trace.WriteLine(string.Format("Item not found via GetInstanceRepositoryObjectById | {0} [{1}]", tType.FullName, id));
					}

				}
			}
			catch (Exception ex)
			{
				Trace.WriteLine(ex);
				throw;
			}
			return obj;
		}

		/// <summary>
		/// Registers target under its own type's name, unlike AddTypeIDValue, which uses the source
		/// name. The id is read with the target's type as the source side and TSource as the
		/// key-attribute side, and an existing entry for that id is replaced.
		/// </summary>
		protected void AddTargetToInstanceRepository<TSource, TTarget>(TTarget target)
		{
			Type targetType = target.GetType();
			string typeName = targetType.Name;
			object idValue = GetTypeIDValue(targetType, typeof(TSource), target);

			// Change events are switched off on the target before its flags are written below.
			TurnOffChangeEventHandling(targetType, target);


			if (target is DomainKeyEntity dk)
			{
				// The flags come from this instance, not from the target; IsDirty is not copied.
				dk.IsSelfDirty = this.IsSelfDirty;
				dk.IsNew = this.IsNew;
				dk.CorrelationID = this.CorrelationID;
			}

			// Without an id the target keeps its flags and has events off, but it is not
			// registered.
			if (idValue == null)
			{
				System.Diagnostics.Trace.WriteLine(typeName + " ID not found in AddTargetToInstanceRepository");
				return;
			}
			Dictionary<Object, Object> repository = null;
			if (!instanceRepository.TryGetValue(typeName, out repository))
			{
				repository = new Dictionary<object, object>();
				instanceRepository.Add(targetType.Name, repository);
			}

			object repoVal = null;
			if (!repository.TryGetValue(idValue, out repoVal))
			{
				repository.Add(idValue, target);
			}
			else
			{
				repoVal = target;
				repository[idValue] = target;

			}
		}

		/// <summary>
		/// sourceType and targetType both hold source's runtime type, and copy is this instance.
		/// The id is read from this instance and written onto source's id property or field, and
		/// source is then registered under its own type name.
		/// </summary>
		protected void AddTargetTypeIDValue(object source)
		{
			var copy = this;
			var src = source;
			var sourceType = source.GetType();
			var targetType = src.GetType();
			string typeIdPropName = sourceType.Name + "ID";
			PropertyInfo sourceIDPropInfo = GetTypeIDProperty(targetType);
			PropertyInfo targetIDPropInfo = GetTypeIDProperty(copy.GetType());
			FieldInfo sourceIDFieldInfo = GetTypeIDField(targetType);
			FieldInfo targetIDFieldInfo = GetTypeIDField(copy.GetType());
			object idValue = GetTypeIDValue(InstanceType, targetType, copy);

			// PropertyChangeEventsEnabled on source is set to false before its id is written.
			PropertyInfo isMapToDomainPropInfo = GetPropertyFromType(targetType, "PropertyChangeEventsEnabled");
			if (isMapToDomainPropInfo != null)
			{
				isMapToDomainPropInfo.SetValue(src, false);
			}
			string c = targetType.Name;
			bool idAssigned = false;
			if (sourceIDPropInfo != null)
			{
				if (targetIDPropInfo.PropertyType == sourceIDPropInfo?.PropertyType || targetIDPropInfo.PropertyType == sourceIDFieldInfo.FieldType)
				{
					sourceIDPropInfo.SetValue(src, idValue);
					idAssigned = true;
				}

			}
			if (!idAssigned && sourceIDFieldInfo != null)
			{
				if (targetIDFieldInfo.FieldType == sourceIDPropInfo?.PropertyType || targetIDFieldInfo.FieldType == sourceIDFieldInfo?.FieldType)
				{
					sourceIDFieldInfo.SetValue(src, idValue);
				}

			}

			Dictionary<object, object> repository = null;
			if (!instanceRepository.TryGetValue(c, out repository))
			{
				repository = new Dictionary<object, object>();
				instanceRepository.Add(sourceType.Name, repository);
			}

			object repoVal = null;
			// An existing entry for the id is kept, and a null id registers nothing.
			if (idValue != null && !repository.TryGetValue(idValue, out repoVal))
			{
				repository.Add(idValue, src);
			}

		}

		/// <summary>
		/// Search order: a "&lt;TypeName&gt;ID" property, then a public "ID" property (dropped when
		/// mapping to domain and it has no setter), then the first [Key] property on type, and
		/// finally the first [Key] property on this instance's own runtime type. Example: for
		/// Customer, CustomerID wins over ID.
		/// </summary>
		protected virtual PropertyInfo GetTypeIDProperty(Type type)
		{
			PropertyInfo idPropInfo = null;
			string typeIdPropName = type.Name + "ID";

			try
			{
				idPropInfo = type.GetProperty(typeIdPropName);
				if (idPropInfo == null)
				{
					idPropInfo = type.GetProperties().FirstOrDefault(p => p.Name == "ID");
					if (idPropInfo == null || (DomainKeyEntity._isMappingToDomain && !idPropInfo.CanWrite))
						idPropInfo = null;
				}
				if (idPropInfo == null)
				{
					//look for a property with a key attribute
					PropertyInfo keyAttributeProperty = type.GetProperties().FirstOrDefault(p => p.GetCustomAttributes().FirstOrDefault(a => a is KeyAttribute) != null);
					if (keyAttributeProperty != null)
					{
						idPropInfo = type.GetProperty(keyAttributeProperty.Name);
					}
					if (idPropInfo == null)
					{
						// This fallback comes from InstanceType, not from type, so the
						// PropertyInfo returned may belong to a different class than the argument.
						idPropInfo = InstanceType.GetProperties().FirstOrDefault(p => p.GetCustomAttributes().FirstOrDefault(a => a is KeyAttribute) != null);
					}
				}

				if (idPropInfo == null)
				{
					System.Diagnostics.Trace.WriteLine(typeIdPropName + " and ID PropertyInfo not found for: " + type.Name + " ");
				}
				return idPropInfo;
			}
			catch (Exception ex)
			{
				System.Diagnostics.Trace.WriteLine(typeIdPropName + "ID Property not found for: " + typeIdPropName + " ");
				throw;
			}


		}
		/// <summary>
		/// Only public fields are searched: "&lt;TypeName&gt;ID" first, then "ID".
		/// </summary>
		protected FieldInfo GetTypeIDField(Type type)
		{
			FieldInfo idFieldInfo = null;
			string typeIdPropName = type.Name + "ID";
			try
			{
				idFieldInfo = type.GetField(typeIdPropName);
				if (idFieldInfo == null)
				{
					idFieldInfo = type.GetField("ID");
				}
				if (idFieldInfo == null)
				{
					System.Diagnostics.Trace.WriteLine(typeIdPropName + " and ID FieldInfo not found for: " + type.Name + " ");
				}
				return idFieldInfo;
			}
			catch (Exception ex)
			{
				System.Diagnostics.Trace.WriteLine(typeIdPropName + "ID Property not found for: " + typeIdPropName + " ");
				throw;
			}
		}

		/// <summary>
		/// Looks on targetType for a property whose name and type name both equal the parent's type
		/// name, for example a property Order of type Order. It is filled only when a bucket exists
		/// for targetType's name and an instance is registered for the parent's id under the
		/// parent's type name.
		/// </summary>
		protected void AssignChildrenInstances(Type targetType, Object target, Object parent)
		{

			Type parentType = parent.GetType();
			string parentPropType = parent.GetType().Name;

			PropertyInfo targetTypeParentProp = targetType?.GetProperties().FirstOrDefault(p => p.Name == parentPropType && p.PropertyType.Name == parent.GetType().Name);
			if (targetTypeParentProp != null)
			{
				if (this.IsTypeInSourceRepositoryObjectById(targetType))
				{
					var parentIdVal = GetTypeIDValue(parentType, targetType, parent);

					var targetTypeParent = GetInstanceRepositoryObjectById(parentIdVal, parentType);
					if (targetTypeParent != null)
					{
						targetTypeParentProp.SetValue(target, targetTypeParent);

					}
				}
			}

		}

		/// <summary>
		/// A null or empty source returns null rather than target. Because GetInstance returns the
		/// cached instance for a repeated id, Contains keeps such duplicates out of the list.
		/// </summary>
		protected IList<TTarget> AddToList<TSource, TTarget>(
			IList<TSource> source,
			IList<TTarget> target)
			where TSource : class
		{
			if (source == null || source.Count == 0) return null;
			if (target == null)
				target = new List<TTarget>();

			foreach (TSource item in source)
			{
				TTarget tt = (TTarget)GetInstance(typeof(TSource), typeof(TTarget), item);
				AssignChildrenInstances(typeof(TTarget), tt, this);
				if (!target.Contains(tt))
					target.Add(tt);
			}
			return target;
		}

		/// <summary>
		/// Same as the IList overload: each item is mapped through GetInstance, its parent
		/// back-reference is set, duplicates are skipped and null or empty input returns null.
		/// </summary>
		protected List<TTarget> AddToList<TSource, TTarget>(
			List<TSource> source,
			List<TTarget> target)
			where TSource : class
		{
			if (source == null || source.Count == 0) return null;
			if (target == null)
				target = new List<TTarget>();

			foreach (TSource item in source)
			{
				TTarget tt = (TTarget)GetInstance(typeof(TSource), typeof(TTarget), item);
				AssignChildrenInstances(typeof(TTarget), tt, this);
				if (!target.Contains(tt))
					target.Add(tt);
			}

			return target;
		}
		/// <summary>
		/// Adds source itself, which already is a TTarget, with no mapping or repository lookup; a
		/// null source adds nothing.
		/// </summary>
		protected void AddToList<TSource, TTarget>(
			TSource source,
			List<TTarget> target)
			where TSource : class, TTarget
		{
			if (source == null)
				return;
			if (target == null)
				target = new List<TTarget>();
			target.Add(source);
		}

		/// <summary>
		/// Only the generic type arguments matter: it returns the first property of TParent whose
		/// type's short name equals TSource's.
		/// </summary>
		protected virtual PropertyInfo GetPropertyFromParentByName<TParent, TSource>(TParent parent, TSource source)
		{
			Type sourceType = typeof(TSource);
			return typeof(TParent).GetProperties().FirstOrDefault(p => p.PropertyType.Name.Equals(sourceType.Name));
		}

		protected virtual PropertyInfo GetPropertyFromParentByType(Type parentType, Type sourceType)
		{
			return parentType.GetProperties().FirstOrDefault(p => p.PropertyType.Name.Equals(sourceType.Name));
		}

		protected virtual FieldInfo GetFieldFromParentByType(Type parentType, Type sourceType)
		{
			return parentType.GetFields().FirstOrDefault(f => f.FieldType.Name.Equals(sourceType.Name));
		}

		/// <summary>
		/// Uses the static TSource, not the runtime type, and returns the value as a string. A
		/// property takes precedence over a field of the same name; a missing member or null value
		/// gives null.
		/// </summary>
		protected Object GetIDValueFromMappedItem<TSource>(TSource source, string idMemberName)
		{
			Object res = null;
			Type sourceType = typeof(TSource);
			if (sourceType.GetProperty(idMemberName) != null)
			{
				res = sourceType.GetProperty(idMemberName)?.GetValue(source)?.ToString();
			}
			else
			{
				res = sourceType.GetField(idMemberName)?.GetValue(source)?.ToString();
			}

			return res;
		}

		/// <summary>
		/// Returns false only when the source's member, named after targetType's id member, renders
		/// the same as Guid.Empty's string form. A null source, a type with no id member or a
		/// source lacking that member gives true.
		/// </summary>
		protected bool CanAddToList<TSource>(TSource source, Type targetType)
		{
			bool res = true;
			if (source == null)
				return res;
			string memberName = GetIDMemberNameAndType(targetType).Item1;
			if (string.IsNullOrEmpty(memberName))
				return res;
			Object tsMemVal = GetIDValueFromMappedItem(source, memberName);
			if (tsMemVal != null)
			{
				if (Guid.Empty.ToString().Equals(tsMemVal.ToString()))
				{
					res = false;
				}

			}


			return res;
		}

		/// <summary>
		/// Adds the items as they are, without mapping; a null source is ignored.
		/// </summary>
		protected void AddRangeToList<TSource, TTarget>(
			IEnumerable<TSource> source,
			List<TTarget> target)
			where TSource : class, TTarget
		{
			if (source == null)
				return;

			if (target == null)
				target = new List<TTarget>();

			target.AddRange(source);
		}

		protected void AssignTypeIDProperty(Type type, object instance, object id)
		{
			// A type with no id property is left unchanged.
			PropertyInfo idPropInfo = GetTypeIDProperty(type);
			if (idPropInfo != null)
			{
				idPropInfo.SetValue(instance, id);

			}
		}

		/// <summary>
		/// Subclasses may override this; the base returns false, so GetInstance skips the reference
		/// lookups.
		/// </summary>
		protected virtual bool TargetTypeIsInReferenceRepositoryNamespace(Type targetType)
		{
			return false;
		}

		/// <summary>
		/// Returns the one target instance for source, creating and registering it on first sight.
		/// Repository entries are keyed by source type name and id, so a source seen twice in a
		/// graph maps to the same target. An entry that is no targetType (left by a source type of
		/// the same short name mapped the other way) is replaced, as in the other lookups by source.
		/// </summary>
		protected object GetInstance(Type sourceType, Type targetType, object source)
		{
			Dictionary<Object, Object> repository = null;
			string sourceName = sourceType.Name;
			object destination = null;
			if (this.TargetTypeIsInReferenceRepositoryNamespace(targetType))
			{
				destination = this.GetIgnoredReferencedObject(source, destination);
				if (destination == null)
					destination = this.GetReferencedInstance(source, destination);
			}
			if (destination != null)
				return destination;

			if (!instanceRepository.TryGetValue(sourceName, out repository))
			{
				repository = new Dictionary<object, object>();
				instanceRepository.Add(sourceName, repository);
			}

			// Example: an OrderLine with id G and no cached entry makes a new target whose id is
			// set to G, registers it at ["OrderLine"][G] and maps it; a second call with the same
			// line returns that same target.
			Object id = GetTypeIDValue(sourceType, targetType, source);
			Object obj = null;
			// A null id means an unsaved source; its target is built but not registered.
			if (id == null || !repository.TryGetValue(id, out obj) || !targetType.IsInstanceOfType(obj))
			{
				ConstructorInfo sourceConstructor = sourceType.GetConstructor(new Type[] { sourceType });
				destination = targetType.GetConstructor(new Type[] { }).Invoke(new object[] { });

				AssignTypeIDProperty(targetType, destination, id);
				// Registration happens before Map runs, so if the mapped graph leads back to this
				// source, the nested lookup gets this placeholder instead of building another
				// target.
				if (id != null)
					repository[id] = destination;

				// A target method Map(sourceType) is preferred and fills the placeholder in place.
				MethodInfo map = targetType.GetMethod("Map", new Type[] { sourceType });
				if (map != null)
				{
					try
					{
						map.Invoke(destination, new object[] { source });
					}
					catch (Exception ex)
					{
						Trace.WriteLine(ex);
						throw;
					}

				}
				else
				{
					// Otherwise the source's parameterless Map builds the result, which replaces
					// the placeholder only if that entry is still present.
					map = sourceType.GetMethod("Map", new Type[] { });
					destination = map.Invoke(source, new object[] { });

					if (id != null && repository.TryGetValue(id, out obj))
					{
						repository[id] = destination;
					}
				}
			}
			else
			{
				destination = obj;
			}

			return destination;
		}

		/// <summary>
		/// Unlike the other list overloads, an empty collection returns the target list instead of
		/// null, and duplicates are not filtered.
		/// </summary>
		protected List<TTarget> AddToList<TSource, TTarget>(
			ObservableCollection<TSource> source,
			List<TTarget> target)
			where TSource : class
		{
			if (source == null)
				return null;
			if (target == null)
				target = new List<TTarget>();
			var constructor = typeof(TTarget).GetConstructor(new Type[] { typeof(TSource) });
			foreach (TSource item in source)
			{
				TTarget tt = (TTarget)GetInstance(typeof(TSource), typeof(TTarget), item);
				AssignChildrenInstances(typeof(TTarget), tt, this);


				target.Add(tt);
			}
			return target;
		}
		protected List<TTarget> AddToList<TSource, TTarget>(
			IEnumerable<TSource> source,
			List<TTarget> target)
			where TSource : class
		{
			// ToList enumerates the source once for this test, and the loop enumerates it again;
			// items get no parent back-reference and duplicates are kept.
			if (source == null || source?.ToList()?.Count == 0)
				return null;

			if (target == null)
				target = new List<TTarget>();
			var constructor = typeof(TTarget).GetConstructor(new Type[] { typeof(TSource) });
			foreach (TSource item in source)
			{
				TTarget tt = (TTarget)GetInstance(typeof(TSource), typeof(TTarget), item);
				target.Add(tt);
			}
			return target;
		}

		/// <summary>
		/// Unlike GetInstance, a source whose id is null produces no target and returns default.
		/// </summary>
		protected TTarget CreateIfNotNull<TSource, TTarget>(TSource source)
			where TSource : class
		{
			TTarget target = default(TTarget);
			if (source == null)
				return target;

			Dictionary<Object, Object> repository = null;
			Type tSourceType = typeof(TSource);
			Type tTargetType = typeof(TTarget);
			string sName = tSourceType.Name;
			if (!instanceRepository.TryGetValue(sName, out repository))
			{
				repository = new Dictionary<object, object>();
				instanceRepository.Add(sName, repository);
			}
			Object id = GetTypeIDValue(tSourceType, tTargetType, source);
			if (id != null)
			{
				Object obj = null;
				if (!repository.TryGetValue(id, out obj) || !(obj is TTarget))
				{
					ConstructorInfo constructor = tTargetType.GetConstructor(new Type[] { typeof(TSource) });
					target = (TTarget)tTargetType.GetConstructor(new Type[] { }).Invoke(new object[] { });
					repository[id] = target;

					// A target Map(TSource) fills the placeholder; otherwise a target constructor
					// taking TSource builds the result, which replaces the placeholder.
					MethodInfo map = tTargetType.GetMethod("Map", new Type[] { typeof(TSource) });
					if (map != null)
						map.Invoke(target, new object[] { source });
					else
					{
						target = (TTarget)constructor.Invoke(new object[] { source });
						repository[id] = target;
					}
				}
				else
				{
					target = (TTarget)obj;
				}
			}

			return target;
		}

		/// <summary>
		/// Order of search: unless mapping to domain, a source property named like the target's
		/// first [Key] property; then GetTypeIDProperty on the source type; then a source property
		/// named like the target's [Key]; finally a public id field. Example: target OrderDto with
		/// [Key] OrderId and a source OrderId equal to Guid.Empty gives null.
		/// </summary>
		public object GetTypeIDValue(Type sourceType, Type targetType, object source)
		{
			object val = null;
			PropertyInfo idProp = null;


			//if the main <paramref name="targetType"/> has a key property, use it to determine the id of the source type
			if (!DomainKeyEntity._isMappingToDomain)
			{
				PropertyInfo primary = targetType.GetProperties().FirstOrDefault(p => p.GetCustomAttributes().FirstOrDefault(a => a is KeyAttribute) != null);

				if (primary != null)
				{
					string idPropName = primary.Name;
					idProp = sourceType.GetProperty(idPropName);
				}
			}


			//if no key property was found, look for the type's id property
			if (DomainKeyEntity._isMappingToDomain || (idProp == null))
			{
				//look for a type source property/field called Source/TargetTypeID 
				idProp = this.GetTypeIDProperty(sourceType);
				//if a property by that name was not found, look for the target type's key attr
				if (idProp == null)
				{

					PropertyInfo keyProp = targetType.GetProperties().FirstOrDefault(p => p.GetCustomAttributes().FirstOrDefault(a => a is KeyAttribute) != null);
					if (keyProp != null)
					{
						string idPropName = keyProp.Name;
						idProp = sourceType.GetProperty(idPropName);
					}
				}
			}

			if (idProp != null)
			{
				val = idProp.GetValue(source);
				// An empty Guid, whether in a Guid or a Guid? property, is turned into null so
				// that an unsaved source is never treated as a cached id.
				if (val != null && idProp.PropertyType == typeof(Guid))
				{
					if (((Guid)val).Equals(Guid.Empty))
					{
						val = null;
					}
				}
				else if (val != null && idProp.PropertyType == typeof(Guid?))
				{
					Guid? nullableId = (Guid?)val;
					if (nullableId.HasValue && nullableId.Equals(Guid.Empty))
					{
						val = null;
					}
				}
			}
			else
			{
				FieldInfo idField = this.GetTypeIDField(sourceType);
				if (idField != null)
				{
					val = idField.GetValue(source);
				}

			}

			//fallback to old logic

			if (idProp != null && idProp.PropertyType == typeof(Guid))
			{
				FieldInfo idField = this.GetTypeIDField(sourceType);
				if (idField != null)
				{
					val = idField.GetValue(source);
				}
			}

			return val;

		}

		/// <summary>
		/// Same search as GetTypeIDValue, except that an empty Guid is returned as it is instead of
		/// becoming null.
		/// </summary>
		public object GetTypeIDValueOld(Type sourceType, Type targetType, object source)
		{
			object val = null;
			PropertyInfo idProp = null;


			//if the main <paramref name="targetType"/> has a key property, use it to determine the id of the source type
			if (!DomainKeyEntity._isMappingToDomain)
			{
				PropertyInfo primary = targetType.GetProperties().FirstOrDefault(p => p.GetCustomAttributes().FirstOrDefault(a => a is KeyAttribute) != null);

				if (primary != null)
				{
					string idPropName = primary.Name;
					idProp = sourceType.GetProperty(idPropName);
				}
			}


			//if no key property was found, look for the type's id property
			if (DomainKeyEntity._isMappingToDomain || (idProp == null))
			{
				//look for a type source property/field called Source/TargetTypeID 
				idProp = this.GetTypeIDProperty(sourceType);
				//if a property by that name was not found, look for the target type's key attr
				if (idProp == null)
				{

					PropertyInfo keyProp = targetType.GetProperties().FirstOrDefault(p => p.GetCustomAttributes().FirstOrDefault(a => a is KeyAttribute) != null);
					if (keyProp != null)
					{
						string idPropName = keyProp.Name;
						idProp = sourceType.GetProperty(idPropName);
					}
				}
			}

			if (idProp != null)
			{
				val = idProp.GetValue(source);
			}
			else
			{
				FieldInfo idField = this.GetTypeIDField(sourceType);
				if (idField != null)
				{
					val = idField.GetValue(source);
				}

			}

			//fallback to old logic

			if (idProp != null && idProp.PropertyType == typeof(Guid))
			{
				FieldInfo idField = this.GetTypeIDField(sourceType);
				if (idField != null)
				{
					val = idField.GetValue(source);
				}
			}

			return val;
		}

		/// <summary>
		/// With a null source, the instance is looked up through this instance's own id member,
		/// then through the reference hooks, and whatever is found (or default) is returned. With a
		/// source, the id comes from the source type's id property or a property named like
		/// TTarget's [Key]; if neither exists, default is returned without mapping.
		/// </summary>
		protected TTarget MapIfNotNull<TSource, TTarget>(TSource source)
			where TSource : class
		{
			TTarget target = default(TTarget);
			if (source == null)
			{


				target = GetInstanceFromSourceInstanceRepository<TTarget>(typeof(TSource), source);
				if (target == null)
					target = this.GetIgnoredReferencedObject(source, target);
				if (target == null)
					target = this.GetReferencedInstance(source, target);
				return target;


			}
			else if (this.IsInReferenceRepository(source))
			{
				target = GetReferencedInstance<TSource, TTarget>(source, target);
				if (target != null)
					return target;
			}

			Dictionary<Object, Object> repository = null;
			Type tSourceType = typeof(TSource);
			Type tTargetType = typeof(TTarget);
			string sName = tSourceType.Name;
			if (!instanceRepository.TryGetValue(sName, out repository))
			{
				repository = new Dictionary<object, object>();
				instanceRepository.Add(sName, repository);
			}

			PropertyInfo idProp = this.GetTypeIDProperty(tSourceType);
			if (idProp == null)
			{
				var idPropInfo = typeof(TTarget).GetProperties().FirstOrDefault(p => p.GetCustomAttributes().FirstOrDefault(a => a is KeyAttribute) != null);

				if (idPropInfo != null)
				{
					idProp = tSourceType.GetProperty(idPropInfo.Name);
				}


			}
			if (idProp != null)
			{
				// The raw property value is used here; like GetTypeIDValue, an empty Guid counts
				// as no id, and a target without an id is not cached.
				object id = idProp.GetValue(source);
				if (id is Guid guidId && guidId == Guid.Empty)
					id = null;


				object obj = null;
				// A new or mismatched entry is mapped through the source's parameterless Map, and
				// its result replaces the placeholder; a missing Map throws with the placeholder
				// still registered.
				if (id == null || !repository.TryGetValue(id, out obj) || !(obj is TTarget))
				{
					target = (TTarget)tTargetType.GetConstructor(new Type[] { }).Invoke(new object[] { });
					this.TurnOffChangeEventHandling(tTargetType, target);
					if (id != null)
						repository[id] = target;
					MethodInfo map = tSourceType.GetMethod("Map", new Type[] { });
					if (map == null)
					{
						throw new System.InvalidOperationException("No Map() method found for " + tSourceType.FullName);

					}
					else
					{
						target = (TTarget)map.Invoke(source, new object[] { });

						if (id != null && repository.TryGetValue(id, out obj))
						{
							this.TurnOffChangeEventHandling(tTargetType, target);
							repository[id] = target;
						}
					}


				}
				else
				{
					target = (TTarget)obj;

					// A cached target gets its parent back-reference reattached and events
					// switched off on each reuse.
					this.AssignChildrenInstances(tTargetType, target, this);
					this.TurnOffChangeEventHandling(tTargetType, target);
				}

			}
			return target;
		}

		/// <summary>
		/// Does nothing when targetType has no PropertyChangeEventsEnabled property; otherwise that
		/// property must be a writable bool.
		/// </summary>
		protected virtual void TurnOffChangeEventHandling(Type targetType, object target)
		{
			var propChange = GetPropertyFromType(targetType, "PropertyChangeEventsEnabled");
			if (propChange != null)
			{
				propChange.SetValue(target, false);
			}

		}
		/// <summary>
		/// Like GetInstance, but always uses the source's parameterless Map and replaces the
		/// placeholder in the repository with its result.
		/// </summary>
		protected object MapToInstance(Type sourceType, Type targetType, object source)
		{
			Dictionary<Object, Object> repository = null;
			string sourceName = sourceType.Name;
			object destination = null;
			if (!instanceRepository.TryGetValue(sourceName, out repository))
			{
				repository = new Dictionary<object, object>();
				instanceRepository.Add(sourceName, repository);
			}

			Object id = GetTypeIDValue(sourceType, targetType, source);

			Object obj = null;
			if (id == null || !repository.TryGetValue(id, out obj) || !targetType.IsInstanceOfType(obj))
			{
				// If the source has no Map, the exception is thrown after the placeholder has been
				// registered, so the placeholder stays in the repository.
				destination = targetType.GetConstructor(new Type[] { }).Invoke(new object[] { });
				if (id != null)
					repository[id] = destination;
				MethodInfo map = sourceType.GetMethod("Map", new Type[] { });
				if (map != null)
				{
					destination = map.Invoke(source, new object[] { });
					if (id != null)
						repository[id] = destination;
				}
				else
					throw new System.InvalidOperationException("No Map() method found for " + sourceType.FullName);
			}
			else
			{
				destination = obj;
			}

			return destination;
		}

		/// <summary>
		/// The attribute is matched by type name only, so any attribute class named
		/// JsonIgnoreAttribute counts. memberName must name a public field or property of
		/// sourceType.
		/// </summary>
		protected virtual bool HasJsonIgnoreAttribute(Type sourceType, string memberName)
		{
			string attributeName = "JsonIgnoreAttribute";
			Attribute attribute = sourceType.GetMembers().FirstOrDefault(m => m.Name == memberName && dataMemberTypesToCheck.Contains(m.MemberType)).GetCustomAttributes().FirstOrDefault(a => a.GetType().Name == attributeName);
			return attribute != null;
		}

		protected virtual MemberInfo MemberWithJsonIgnoreAttribute(MemberInfo member)
		{
			string attributeName = "JsonIgnoreAttribute";

			// Returns the member itself when it is a field or property carrying the attribute,
			// otherwise null.
			return dataMemberTypesToCheck.Contains(member.MemberType) && member.GetCustomAttributes().FirstOrDefault(a => a.GetType().Name == attributeName) != null ? member : null;
		}

		protected virtual bool DoesMemberHaveJsonIgnoreAttribute(MemberInfo member)
		{
			string attributeName = "JsonIgnoreAttribute";
			MemberTypes[] memberTypesToCheck = new[] { MemberTypes.Field, MemberTypes.Property };
			// A null member gives false.
			return member != null && dataMemberTypesToCheck.Contains(member.MemberType) && member.GetCustomAttributes().FirstOrDefault(a => a.GetType().Name == attributeName) != null;
		}

		/// <summary>
		/// Returns the member's value only when its type, with Nullable unwrapped, equals
		/// memberType. For example, a Guid? property matches memberType Guid; any other case gives
		/// null.
		/// </summary>
		protected virtual object GetMemberValueByMemberTypeFromSource<TSource>(string memberName, Type memberType, TSource source)
		{
			Type sourceType = source.GetType();
			MemberInfo fieldOrPropInfo = GetMemberAsFieldOrProperty(sourceType, memberName);
			object res = null;

			if (fieldOrPropInfo != null)
			{
				if (fieldOrPropInfo.MemberType == MemberTypes.Property)
				{
					PropertyInfo prop = sourceType.GetProperty(memberName);
					if (GetMemberType(prop.PropertyType) == memberType)
						res = prop.GetValue(source);
				}
				else
				{
					FieldInfo fld = sourceType.GetField(memberName);
					if (GetMemberType(fld.FieldType) == memberType)
						res = fld.GetValue(source);
				}


			}

			return res;
		}


		/// <summary>
		/// Same check as GetMemberValueByMemberTypeFromSource, applied to this instance and its
		/// runtime type.
		/// </summary>
		protected virtual object GetMemberValueByMemberType(string memberName, Type memberType)
		{

			MemberInfo fieldOrPropInfo = GetMemberAsFieldOrProperty(InstanceType, memberName);

			object res = null;
			if (fieldOrPropInfo != null)
			{
				if (fieldOrPropInfo.MemberType == MemberTypes.Property)
				{
					PropertyInfo prop = InstanceType.GetProperty(memberName);
					if (GetMemberType(prop.PropertyType) == memberType)
						res = prop.GetValue(this);
				}
				else
				{
					FieldInfo fld = InstanceType.GetField(memberName);
					if (GetMemberType(fld.FieldType) == memberType)
						res = fld.GetValue(this);
				}


			}

			return res;
		}

		/// <summary>
		/// Nullable&lt;T&gt; gives T; every other type, including other generics such as
		/// List&lt;T&gt;, is returned unchanged.
		/// </summary>
		protected virtual Type GetMemberType(Type propType)
		{
			Type res = null;
			if (propType.IsGenericType && propType.FullName.Contains("System.Nullable"))
			{
				if (propType.GetGenericArguments().Count() == 1)
				{
					res = propType.GetGenericArguments()[0];
				}
			}
			else
			{
				res = propType;
			}
			return res;
		}

		protected virtual MemberInfo GetMemberAsFieldOrProperty(Type sourceType, string memberName)
		{
			var members = sourceType.GetMembers();
			return members?.FirstOrDefault(m => m.Name == memberName && dataMemberTypesToCheck.Contains(m.MemberType));
		}

		/// <summary>
		/// memberName must name a public field or property of sourceType.
		/// </summary>
		protected virtual Type GetMemberTypeFromFieldOrProperty(Type sourceType, string memberName)
		{
			MemberInfo memberInfo = sourceType.GetMembers()?.FirstOrDefault(m => m.Name == memberName && dataMemberTypesToCheck.Contains(m.MemberType));
			Type res = null;
			if (memberInfo.MemberType == MemberTypes.Property)
            {
                res = sourceType?.GetProperty(memberName)?.PropertyType;
            }
			else
            {
                res = sourceType?.GetField(memberName)?.FieldType;
            }

			return res;
		}


		protected virtual (MemberInfo, Type) GetMemberTypeAndNameFromFieldOrProperty(Type sourceType, string memberName)
		{
			MemberInfo memberInfo = sourceType.GetMembers()?.FirstOrDefault(m => m.Name == memberName && dataMemberTypesToCheck.Contains(m.MemberType));
			Type res = null;
			if (memberInfo.MemberType == MemberTypes.Property)
            {
                res = sourceType?.GetProperty(memberName)?.PropertyType;
            }
			else
            {
                res = sourceType?.GetField(memberName)?.FieldType;
            }

			return (memberInfo , res );
		}

		/// <summary>
		/// The base class reports nothing as a reference, so MapIfNotNull's reference branch falls
		/// through to normal mapping.
		/// </summary>
		protected bool IsInReferenceRepository<TSource>(TSource source)
			where TSource : class
		{
			return false;
		}

		public TTarget GetReferencedInstance<TSource, TTarget>(TSource source, TTarget target)
			where TSource : class
		{
			// The incoming target is discarded; the base always returns default.
			target = default(TTarget);
			return target;
		}


		protected TTarget GetIgnoredReferencedObject<TSource, TTarget>(TSource source, TTarget target)
			where TSource : class
		{
			return default(TTarget);

		}

		/// <summary>
		/// The id property found by GetTypeIDProperty is used first, then the id field; with
		/// neither, the result is an empty name and a null type.
		/// </summary>
		protected (string, Type) GetIDMemberNameAndType(Type sourcetType)
		{
			string memberName = string.Empty;
			Type type = null;
			var id = string.Empty;

			PropertyInfo prop = GetTypeIDProperty(sourcetType);
			if (prop != null)
			{
				type = prop.PropertyType;
				memberName = prop.Name;
			}
			if (prop == null)
			{
				FieldInfo field = GetTypeIDField(sourcetType);
				if (field != null)
				{
					type = field.FieldType;
					memberName = field.Name;
				}
			}
			return (memberName, type);
		}

		protected TTarget GetInstanceFromSourceInstanceRepository<TTarget>(Type sourceType, object source)
		{
			var sourceName = sourceType.Name;
			// Proceeds only when this instance recorded a JSON-ignored member named like the
			// source type, which the constructor does only for DTO types.
			if (!jsonIgnoredMembers.Exists(m => m.Name == sourceName))
			{
				return default(TTarget);
			}
			Type targetType = typeof(TTarget);
			TTarget res = default(TTarget);
			Dictionary<Object, Object> repository = null;
			if (instanceRepository.TryGetValue(sourceName, out repository))
			{
				object id = null;

				if (source == null)
				{
					(string memberName, Type memberType) = GetIDMemberNameAndType(sourceType);

					// With no source object, the id is read from this instance's own member named
					// like the source type's id member; for example, source type Customer with id
					// member CustomerID reads this.CustomerID when its type matches after
					// unwrapping Nullable.
					id = GetMemberValueByMemberType(memberName, memberType);
				}
				else
				{
					id = GetTypeIDValue(sourceType, targetType, source);
				}


				if (id != null)
				{
					object val = null;
					if (repository.TryGetValue(id, out val))
					{
						// The cast throws if the cached entry is not a TTarget.
						res = (TTarget)val;

					}
				}
			}
			return res;
		}

		/// <summary>
		/// Copies with the given ID map, handing each property named in PropertiesForCallback to
		/// propertyFoundCallback on the way.
		/// </summary>
		public virtual void ToCopy(Dictionary<Guid, Guid> copyIds, Func<object, string, bool> propertyFoundCallback)
		{
			// The callback is stored in a static field, so nested ToCopy calls made through list
			// items also see it.
			PropertyFoundCallback = propertyFoundCallback;
			ToCopy(copyIds);
		}

		/// <summary>
		/// Runs three passes. First, the callback is called for listed non-Guid properties. Second,
		/// each Guid or Guid? property is passed to the callback if listed and then rewritten
		/// through copyIds. Third, ToCopy is called on every item of single-argument generic
		/// properties.
		/// </summary>
		public virtual void ToCopy(Dictionary<Guid, Guid> copyIds)
		{

			PropertyInfo[] propInfos = this.GetType().GetProperties().Where(p => p.PropertyType != typeof(Guid) && p.PropertyType != typeof(Guid?)).ToArray();
			foreach (PropertyInfo propInfo in propInfos)
			{
				if (PropertiesForCallback?.Contains(propInfo.Name) ?? false)
				{
					// The callback's bool result is not used.
					PropertyFoundCallback(this, propInfo.Name);
				}
			}
			PropertyInfo[] properties = this.GetType().GetProperties().Where(p => p.PropertyType == typeof(Guid) || p.PropertyType == typeof(Guid?)).ToArray();
			foreach (PropertyInfo prop in properties)
			{
				if (PropertiesForCallback?.Contains(prop.Name) ?? false)
				{
					PropertyFoundCallback(this, prop.Name);
				}
				var val = prop.GetValue(this);
				if (val != null)
				{
					Guid id = (Guid)val;

					Guid copyID;
					// Example: a property ParentID = A with copyIds {A→B} becomes B; a value
					// missing from the map stays unchanged.
					if (copyIds.TryGetValue(id, out copyID))
					{
						prop.SetValue(this, copyID);
					}
				}
			}
			// Guid? is itself a one-argument generic, but Guid has no ToCopy method, so such
			// properties are skipped in this pass.
			IEnumerable<PropertyInfo> lsts =
				this.GetType().GetProperties().Where(p => p.PropertyType.IsGenericType && p.PropertyType.GenericTypeArguments.Length == 1).ToArray();

			foreach (PropertyInfo p in lsts)
			{
				(string typeName, Type type) typeInfo = GetGenericNameAndType(p.PropertyType);
				if (typeInfo.type != null)
				{
					MethodInfo method = typeInfo.type.GetMethods().FirstOrDefault(m => m.Name == "ToCopy" && m.GetParameters().Length == 1);
					if (method != null)
					{
						var val = p.GetValue(this);
						if (val != null)
						{
							IList list = val as IList;
							foreach (var item in list)
							{
								// Each item receives the same id map, so the rewrite reaches every
								// level of the graph that exposes list properties.
								method.Invoke(item, new object[] { copyIds });
							}
						}
					}
				}
			}
		}

		/// <summary>
		/// For a generic type this returns the name and type of its last generic argument; a
		/// non-generic type gives an empty name and a null type.
		/// </summary>
		protected virtual (string typeName, Type type) GetGenericNameAndType(Type type)
		{
			string typeName = string.Empty;
			var foundChildType = string.Empty;
			Type childType = null;
			if (type.IsGenericType)
			{
				var typeN = type.Name.Split('`')[0];
				Type[] genericArgs = type.GetGenericArguments();
				foreach (Type genericArg in genericArgs)
				{
					childType = genericArg.UnderlyingSystemType; 
					typeName = genericArg.Name;


				}
			}

			return (typeName, childType);

		}


	}


}
