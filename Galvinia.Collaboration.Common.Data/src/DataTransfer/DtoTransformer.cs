/*
 * Converts between domain entities and their DTOs by looking up a map for the object's runtime
 * type in the shared DtoMapCollection instance. The four public methods differ only in direction
 * and in whether the shallow flag is passed on to the map.
 */
using System.Linq.Expressions;
using Galvinia.Common.DomainObjects;
using Galvinia.Common.DomainObjects.DataStores;


namespace Galvinia.Collaboration.Common.DataTransfer
{
    public class DtoTransformer : IDtoTransformer
    {
        public object TransformToDto(object entity)
        {
            return TransformToDto(entity, false);
        }

        public object TransformFromDto(object dto, DtoTransformationContext context)
        {
            return TransformFromDto(dto, context, false);
        }

        public object ShallowTransformToDto(object entity)
        {
            return TransformToDto(entity, true);
        }

        public object ShallowTransformFromDto(object dto, DtoTransformationContext context)
        {
            return TransformFromDto(dto, context, true);
        }

        private object TransformToDto(object entity, bool shallow)
        {
            // The map is chosen by the entity's runtime type, so a null entity throws here before
            // any mapping starts.
            var map = DtoMapCollection.Instance.GetMapByEntityType(entity.GetType());

            object myDto = null;
            map.MapEntityToDto(entity, ref myDto, false, shallow);
            return myDto; 
        }

        private object TransformFromDto(object dto, DtoTransformationContext context, bool shallow)
        {
            var map = DtoMapCollection.Instance.GetMapByDtoType(dto.GetType());

            // Keys are mapped first and the remaining data second. Both calls share myEntity by
            // ref, so the second call works on whatever entity the first one produced.
            object myEntity = null;
            map.MapDtoKeysToEntity(dto, ref myEntity, context, true);
            map.MapDtoToEntity(dto, ref myEntity, context, true, shallow);
            return myEntity; 
        }
    }
}
