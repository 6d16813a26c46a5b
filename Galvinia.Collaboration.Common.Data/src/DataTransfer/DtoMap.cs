/*
 * Maps one entity type to its transfer type of the same name and copies values in both directions.
 * The constructor pairs properties by name, splits them into key and non-key mappings and orders
 * each list, and InitializeKeys builds the key definitions used to find entities. Toward a
 * transfer object, keys are copied first and then the other properties. Toward an entity, a target
 * is found or created and its keys are set before other values. Nested objects and sets recurse
 * into other maps through DtoPropertyMapping.
 */
using System;
using System.Collections;
using System.Data.Linq.Mapping;
using System.Linq;
using System.Collections.Generic;
using System.Data.Linq;
using System.Reflection;
using Galvinia.Common.Base;
using Galvinia.Common.DomainObjects.DataObjects;

namespace Galvinia.Collaboration.Common.DataTransfer
{
    class DtoMap
    {
        /// <summary>
        /// Shared by every map. Each Map method raises it on entry and lowers it on exit, so during
        /// recursion it equals the nesting depth shown in trace lines.
        /// </summary>
        public static int DepthCount = 0;
        public Type EntityType { get; private set; }
        public Type DtoType { get; private set; }
        /// <summary>
        /// Set by InitializeKeys only for ICompuTraceEntity entity types. GetDtoTargetEntity reads
        /// DtoKey from the transfer object and passes EntityKey when looking among unsaved adds.
        /// </summary>
        public KeyDefinition EntityKey { get; set; }
        public KeyDefinition DtoKey { get; set; }

        private IList<DtoPropertyMapping> _keyMappings;
        private IList<DtoPropertyMapping> _propMappings;

        public IEnumerable<DtoPropertyMapping> PropertyMappings { get { return _propMappings; } }

        public IEnumerable<DtoPropertyMapping> KeyMappings { get { return _keyMappings; } }

        public DtoMap(Type entityType, Type dtoType)
        {
            EntityType = entityType;
            DtoType = dtoType;

            // This looks up each transfer property on the entity by the same name; a transfer
            // property the entity type lacks is not mapped. IsKey comes from the entity (see
            // IsEntityKey), not from the transfer type.
            var props = dtoType.GetProperties()
                .Where(p => EntityType.GetProperty(p.Name) != null)
                .Select(p => new { Property = p, DtoAttribute = DtoSerializationAttribute.GetDtoSerializationAttribute(p), CanWrite = p.CanWrite, IsKey = IsEntityKey(EntityType.GetProperty(p.Name)) })
                .ToList();
                

            // Drops ignored and read-only transfer properties. Lower SequenceNumber comes first,
            // with ties ordered by MappingType. Unmarked properties get double.MaxValue, so a
            // property marked 1d precedes all of them.
            _propMappings = props.Where(s => s.DtoAttribute.DtoSerializationType != e_DtoSerializationType.Ignore && s.CanWrite && !s.IsKey)
                                    .Select(s => new { Mapping = new DtoPropertyMapping(s.Property.Name, EntityType, DtoType), DtoAttribute = s.DtoAttribute }) 
                                    .OrderBy(s => s.DtoAttribute.SequenceNumber) 
                                    .ThenBy(s => s.Mapping.MappingType)
                                    .Select(s => s.Mapping)
                                    .ToList();

            // Uses the same filter and order but keeps only entity key properties, so the two
            // lists never share a property.
            _keyMappings = props.Where(s => s.DtoAttribute.DtoSerializationType != e_DtoSerializationType.Ignore && s.CanWrite && s.IsKey)
                                    .Select(s => new {Mapping = new DtoPropertyMapping(s.Property.Name, EntityType, DtoType), DtoAttribute = s.DtoAttribute } ) 
                                    .OrderBy(s => s.DtoAttribute.SequenceNumber) 
                                    .ThenBy(s => s.Mapping.MappingType)
                                    .Select(s => s.Mapping)
                                    .ToList();
            
            InitializeKeys();
        }

        /// <summary>
        /// The ref parameter lets a null dto be created here and handed back. Keys are always
        /// copied; isKeyOnly stops there, and isShallow leaves out full child objects and sets.
        /// </summary>
        public void MapEntityToDto(object entity, ref object dto, bool isKeyOnly, bool isShallow)
        {
            DepthCount++;
            if (dto == null)
                dto = Activator.CreateInstance(DtoType);

            foreach (var prop in KeyMappings)
            {
                Logging.GetLogger(e_LoggingCategory.DtoTransform).Trace("{0} {1} {2} key only, {3}", DepthCount, EntityType, prop.PropertyName, prop.MappingType.ToString());
                prop.MapProperty_EntityToDto(entity, dto);
            }
            if (!isKeyOnly)
            {
                foreach (var prop in GetPropertiesToMap(isShallow))
                {
                    Logging.GetLogger(e_LoggingCategory.DtoTransform).Trace("{0} {1} {2} -- {3}", DepthCount, EntityType, prop.PropertyName, prop.MappingType.ToString());
                    prop.MapProperty_EntityToDto(entity, dto);
                }
            }
            DepthCount--;
        }

        public void MapDtoToEntity(object dto, ref object entity, DtoTransformationContext context, bool doInsertOnSubmit, bool isShallow)
        {
            DepthCount++;
            // Without a given entity, one is resolved and its keys are set first. With a given
            // entity, keys are not copied here, so DtoPropertyMapping calls MapDtoKeysToEntity
            // beforehand.
            if (entity == null)
            {
                entity = GetDtoTargetEntity(dto, context, doInsertOnSubmit);
                MapDtoKeysToEntity(dto, ref entity, context, doInsertOnSubmit);
            }

            foreach (var prop in GetPropertiesToMap(isShallow))
            {
                Logging.GetLogger(e_LoggingCategory.DtoTransform).Trace("{0} {1} {2} -- {3}", DepthCount, DtoType, prop.PropertyName, prop.MappingType.ToString());

                prop.MapProperty_DtoToEntity(dto, entity, context);
            }
            DepthCount--;
        }

        public void MapDtoKeysToEntity(object dto, ref object entity, DtoTransformationContext context, bool doInsertOnSubmit)
        {
            DepthCount++;

            if (entity == null)
                entity = GetDtoTargetEntity(dto, context, doInsertOnSubmit);

            foreach (var prop in KeyMappings)
            {
                Logging.GetLogger(e_LoggingCategory.DtoTransform).Trace("{0} {1} {2} -- {3}", DepthCount, DtoType, prop.PropertyName, prop.MappingType.ToString());

                prop.MapProperty_DtoToEntity(dto, entity, context);
            }

            DepthCount--;
        }

        /// <summary>
        /// Looks first in the typed table of context.DataStore by the transfer object's key, then
        /// among this context's unsaved adds, and only then creates a new instance. Returning an
        /// unsaved match reuses it instead of creating a second instance.
        /// </summary>
        public object GetDtoTargetEntity(object dto, DtoTransformationContext context, bool insertOnSubmit = false)
        {
            var dataContext = context.DataStore;
            object targetEntity = null;
            var tableObject = DtoUtility.GetTypedTable(dataContext, this.EntityType) as IList;
            var keyVal = this.DtoKey.GetValue(dto); 
            var foundEntity = DtoUtility.GetObjectAsQueryable(tableObject, this.EntityType);
            targetEntity = DtoUtility.GetByKey(this.EntityType, keyVal, foundEntity);
            
            // Look for a similar target entity that is already marked as unsaved
            if (targetEntity == null)
            {
                var unsvAdd = context.GetUnsavedAdd(this.EntityType, this.EntityKey, keyVal);
                if (unsvAdd != null)
                    return unsvAdd;
 
            }

            if (targetEntity == null)
            {
                Logging.GetLogger(e_LoggingCategory.DtoTransform).Trace("Creating type {0}, didn't find key {1}", this.EntityType, keyVal);
                targetEntity = Activator.CreateInstance(this.EntityType);
                // Registers the new entity with the same context that GetUnsavedAdd consults
                // above.
                context.TrackAdd(targetEntity);
                // The entity is added to the table only on request. Otherwise it is held by the
                // context and whatever object it is attached to.
                if (insertOnSubmit)
                {
                    Logging.GetLogger(e_LoggingCategory.DtoTransform).Trace("Calling insertOnSubmit on {0} {1}", this.DtoType, keyVal);
                    tableObject.Add(targetEntity);
                }
                
            }
            else
                Logging.GetLogger(e_LoggingCategory.DtoTransform).Trace("Found type {0} key {1}", this.DtoType, keyVal);

            return targetEntity;
        }

        private void InitializeKeys()
        {
            //
            //  Set keys for inter-app transfer
            //
            if (typeof(ICompuTraceEntity).IsAssignableFrom(this.EntityType))
            {
                // For example, if the entity's only primary-key column is VersionID, both key
                // definitions consist of the VersionID property on their own type.
                this.EntityKey = new KeyDefinition(this.EntityType.GetProperties().Where(IsEntityKey));
                var entityKeyNames = this.EntityKey.KeyProperties.Select(p => p.Name);
                this.DtoKey = new KeyDefinition(this.DtoType.GetProperties().Where(p => entityKeyNames.Contains(p.Name)));
            }
        }

        /// <summary>
        /// A key is a property whose Column is the primary key. Entity types without Column
        /// mappings are keyed by their "&lt;Type&gt;ID" property, as their tables are.
        /// </summary>
        private bool IsEntityKey(PropertyInfo property)
        {
            // && binds tighter than ||, so the name rule applies only when no property of the
            // entity type has a Column attribute. For an entity type WeatherBarrier, that name is
            // WeatherBarrierID.
            return property.GetCustomAttributes(typeof(ColumnAttribute), true).Cast<ColumnAttribute>().Any(a => a.IsPrimaryKey)
                || property.Name == EntityType.Name + "ID" && !EntityType.GetProperties().Any(p => p.IsDefined(typeof(ColumnAttribute), true));
        }

        private IEnumerable<DtoPropertyMapping> GetPropertiesToMap(bool isShallow)
        {
            if (isShallow == false)
                return this.PropertyMappings;
            // Shallow mapping keeps plain values and key-only child references. It drops full
            // child objects and both kinds of set, which stops recursion into the graph.
            return this.PropertyMappings.Where(p => p.MappingType == MappingType.NonCompuTrace || p.MappingType == MappingType.CompuTraceKeyOnly);
        }
    }
}
