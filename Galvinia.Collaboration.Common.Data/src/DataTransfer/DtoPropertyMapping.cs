using System;
using System.Collections;
using System.Collections.Generic;
using System.Reflection;
using System.Data.Linq;
using Galvinia.Common.Base;
using Galvinia.Common.DomainObjects;
using Galvinia.Common.DomainObjects.DataObjects;

namespace Galvinia.Collaboration.Common.DataTransfer
{
    //Mappings resolved at runtime determine mapping type and transformation strategy:
    //
    //1.  Straightforward non CT POCO 
    //  - source from one entity, populate DTO map to another entity.
    //  - sources from one dto, populates entity map to another dto.
    //  Examples: 
    //      DtoVersion.MajorNumber (int) to/from SourceDB.MajorNumber, (int)
    //      DtoVersion.ReleaseDate (DateTime) from SourceDb.ReleaseDate (DateTime)
    //
    //2.  CT Object: 
    //  - source from one entity, populate entity map to another dto
    //  - source from one dto, pull in entity from context based on key instead of creating pocos, map from dto to poco.
    //
    //3. IEntitySet
    //  - source from one entity, populate entity map to another dto where T != CompuTraceEntity
    //  - source from one dto, pull in entities from context based on key instead of creating pocos, map from dto to poco.
    //

    internal class DtoPropertyMapping
    {
        public string PropertyName { get; set; }
        public Type DtoPropertyType { get { return _dtoPropInfo.PropertyType; } }
        public Type EntityPropertyType { get { return _entityPropInfo.PropertyType; } }
        public PropertyInfo DtoPropertyInfo { get { return _dtoPropInfo; } }
        public PropertyInfo EntityPropertyInfo { get { return _entityPropInfo; } }
        public MappingType MappingType { get; private set; }

        private PropertyInfo _dtoPropInfo;
        private PropertyInfo _entityPropInfo;

        public DtoPropertyMapping(string propertyName, Type entityType, Type dtoType)
        {
            this.PropertyName = propertyName;
            this._dtoPropInfo = dtoType.GetProperty(propertyName);
            this._entityPropInfo = entityType.GetProperty(propertyName);

            var dtoSerializationAttribute = DtoSerializationAttribute.GetDtoSerializationAttribute(_dtoPropInfo);

            // The mapping type is fixed at construction from the entity property's type, together
            // with a KeyOnly attribute if one is present.
            if (typeof(ICompuTraceEntity).IsAssignableFrom(_entityPropInfo.PropertyType))
            {
                //
                // Is CT
                //
                if (dtoSerializationAttribute != null && dtoSerializationAttribute.DtoSerializationType == e_DtoSerializationType.KeyOnly)
                    this.MappingType = MappingType.CompuTraceKeyOnly;
                else
                    this.MappingType = MappingType.CompuTrace;
            }
            else
            {
                //
                // Not CT, but may be EntitySet of CT
                //
                if (_entityPropInfo.PropertyType.IsGenericType && _entityPropInfo.PropertyType.GetGenericTypeDefinition() == typeof(EntitySet<>))
                {
                    if (dtoSerializationAttribute != null && dtoSerializationAttribute.DtoSerializationType == e_DtoSerializationType.KeyOnly)
                        this.MappingType = MappingType.SetKeyOnly;
                    else
                        this.MappingType = MappingType.Set;
                }
                else
                {
                    //
                    // Not CT or EntitySet OF CT
                    //
                    this.MappingType = MappingType.NonCompuTrace;
                }
            }
        }

        public void MapProperty_EntityToDto(object entity, object dto)
        {
            if (entity == null)
                return;

            // A null source entity leaves the transfer object unchanged.
            object entityValue = EntityPropertyInfo.GetValue(entity);

            if (this.MappingType == MappingType.NonCompuTrace)
            {
                DtoPropertyInfo.SetValue(dto, entityValue);
            }
            else if (this.MappingType == MappingType.CompuTrace || this.MappingType == MappingType.CompuTraceKeyOnly)
            {
                if (entityValue != null)
                {
                    // A null reference is left unset instead of being cleared on the transfer
                    // object.
                    var childDto = Activator.CreateInstance(this.DtoPropertyType);
                    DtoPropertyInfo.SetValue(dto, childDto);
                    DtoMapCollection.Instance.GetMapByEntityType(EntityPropertyType).MapEntityToDto(entityValue, ref childDto, this.MappingType == MappingType.CompuTraceKeyOnly, false);
                }
            }
            else if (this.MappingType == MappingType.Set || this.MappingType == MappingType.SetKeyOnly)
            {
                // A fresh list replaces any existing one. Each element is mapped either key-only
                // or in full, never shallow.
                IList entitySet = entityValue as IList;
                IList dtoList = Activator.CreateInstance(this.DtoPropertyType) as IList;
                DtoPropertyInfo.SetValue(dto, dtoList);

                Type entityTyped = GetSetType(entitySet);

                var map = DtoMapCollection.Instance.GetMapByEntityType(entityTyped);

                foreach (var setEntity in entitySet)
                {
                    object newDto = null;
                    map.MapEntityToDto(setEntity, ref newDto, this.MappingType == MappingType.SetKeyOnly, false);
                    dtoList.Add(newDto);
                }
            }
        }

        public void MapProperty_DtoToEntity(object dto, object entity, DtoTransformationContext context)
        {
            if (this.MappingType == MappingType.NonCompuTrace)
            {
                // POCO to POCO, simple copy
                object dtoValue = DtoPropertyInfo.GetValue(dto); // type dto value type
                EntityPropertyInfo.SetValue(entity, dtoValue); // set entity value type
            }
            else if (this.MappingType == MappingType.CompuTraceKeyOnly || this.MappingType == MappingType.CompuTrace)
            {
                MapProperty_DtoToEntity_Computrace(dto, entity, context);
            }
            else if (this.MappingType == MappingType.Set || this.MappingType == MappingType.SetKeyOnly)
            {
               MapProperty_DtoToEntity_Set(dto, entity, context);
            }
        }

        private void MapProperty_DtoToEntity_Computrace(object dto, object entity, DtoTransformationContext dtoTransformContext)
        {
            object dtoValue = DtoPropertyInfo.GetValue(dto);

            if (dtoValue == null)
            {
                // A null reference on the transfer object detaches the entity's current child
                // instead of leaving it in place.
                object existing = EntityPropertyInfo.GetValue(entity);
                if (existing != null)
                {
                    //
                    // Adding a child will touch the parent, so we have to sever both for SQL Linq to keep track of it all.
                    //
                    DtoUtility.Sever(entity.GetType(), EntityPropertyType, entity, EntityPropertyInfo);
                }
            }
            else
            {
                var entityMap = DtoMapCollection.Instance.GetMapByDtoType(this.DtoPropertyType);
                // The child is resolved by key and not queued for insert here. Its keys are set
                // before it is assigned, so the association sees a keyed entity.
                var entityValue = entityMap.GetDtoTargetEntity(dtoValue, dtoTransformContext);
                entityMap.MapDtoKeysToEntity(dtoValue, ref entityValue, dtoTransformContext, false);
                EntityPropertyInfo.SetValue(entity, entityValue);

                // A key-only reference links to the child without overwriting the child's own
                // values.
                if (this.MappingType != MappingType.CompuTraceKeyOnly)
                    entityMap.MapDtoToEntity(dtoValue, ref entityValue, dtoTransformContext, false, false);
            }
        }

        /// <summary>
        /// Reconciles the entity set against the transfer list by key. Keys only in the list are
        /// added, keys in both are updated, and keys only in the set are removed. For example, with
        /// a list of {1,2} and a set of {2,3}, 1 is added, 2 is updated and 3 is removed.
        /// </summary>
        private void MapProperty_DtoToEntity_Set(object dto, object entity, DtoTransformationContext dtoTransformationContext)
        {
            // A null transfer list throws in GetSetType, so the transfer constructor must
            // initialise every set.
            object dtoListObject = this.DtoPropertyInfo.GetValue(dto);
            Type dtoTypeTyped = GetSetType(dtoListObject);
            object dtoListObjectQ = DtoUtility.GetObjectAsQueryable(dtoListObject, dtoTypeTyped);

            object entitySetObject = this.EntityPropertyInfo.GetValue(entity);
            Type entityTypeTyped = GetSetType(entitySetObject);
            object entitySetObjectQ = DtoUtility.GetObjectAsQueryable(entitySetObject, entityTypeTyped);

            DtoMap map = DtoMapCollection.Instance.GetMapByDtoType(dtoTypeTyped);
            IEnumerable<KeySet> keysFromClient = DtoUtility.GetKeys(dtoTypeTyped, map.DtoKey, dtoListObjectQ) as IEnumerable<KeySet>;
            IEnumerable<KeySet> keysFromServer = DtoUtility.GetKeys(entityTypeTyped, map.EntityKey, entitySetObjectQ) as IEnumerable<KeySet>;

            IEnumerable<KeySet> added = DtoUtility.Except(keysFromClient, keysFromServer);
            IEnumerable<KeySet> removed = DtoUtility.Except(keysFromServer, keysFromClient);
            // These are keys present on both sides; only their non-key values are updated.
            IEnumerable<KeySet> snapshot = DtoUtility.Intersect(keysFromClient, keysFromServer); // dupes

            //
            //  Add non-existent
            //
            foreach (var keyPair in added)
            {
                var dtoItem = DtoUtility.GetByKey(dtoTypeTyped, keyPair, dtoListObjectQ) as object;
                var entityItem = map.GetDtoTargetEntity(dtoItem, dtoTransformationContext); // sets targetEntity for DTO to existing or creates new                
                Logging.GetLogger(e_LoggingCategory.DtoTransform).Trace("Adding type {0} key {1}", dtoTypeTyped, keyPair.ToString());
                map.MapDtoKeysToEntity(dtoItem, ref entityItem, dtoTransformationContext, false); // just does keys
                ((IList)entitySetObject).Add(entityItem);


                if (this.MappingType != MappingType.SetKeyOnly)
                {
                    map.MapDtoToEntity(dtoItem, ref entityItem, dtoTransformationContext, false, false);
                }
            }

            //
            //  Go through snapshot (all that remained not added, cannot be removed), and update non-key values.
            //
            foreach (var keyPair in snapshot)
            {
                var dtoItem = DtoUtility.GetByKey(dtoTypeTyped, keyPair, dtoListObjectQ) as object;
                var entityItem = DtoUtility.GetByKey(entityTypeTyped, keyPair, entitySetObjectQ) as object;

                // For a key-only set, existing items are left untouched.
                if (this.MappingType != MappingType.SetKeyOnly)
                {
                    map.MapDtoKeysToEntity(dtoItem, ref entityItem, dtoTransformationContext, false);
                    map.MapDtoToEntity(dtoItem, ref entityItem, dtoTransformationContext, false, false);
                }
            }

            //
            //  Remove deleted
            //
            foreach (var keyPair in removed)
            {
                var entityItem = DtoUtility.GetByKey(entityTypeTyped, keyPair, entitySetObjectQ) as object;
                Logging.GetLogger(e_LoggingCategory.DtoTransform).Trace("Deleting type {0} key {1}", dtoTypeTyped, keyPair.ToString());

                DtoUtility.Remove(this.EntityPropertyInfo.DeclaringType, entityTypeTyped, entitySetObject, entityItem);
            }
        }

        /// <summary>
        /// Reads the element type from the first generic argument of the runtime type, so set must
        /// be a non-null generic collection.
        /// </summary>
        private Type GetSetType(object set)
        {
            return set.GetType().GetGenericArguments()[0];
        }
    }
}
