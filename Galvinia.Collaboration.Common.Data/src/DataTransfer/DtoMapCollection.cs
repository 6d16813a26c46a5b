using System;
using System.Collections.Generic;
using System.Linq;
using System.Data.Linq;
using System.Collections;

using Galvinia.Common.Base;
using Galvinia.Common.DomainObjects.DataObjects;
using DomainCommonObjects = Galvinia.Common.DomainObjects.DataObjects;


namespace Galvinia.Collaboration.Common.DataTransfer
{
    /// <summary>
    /// Singleton holding one DtoMap for each CompuTraceTableTypes value. It is built once, on first
    /// use of the class.
    /// </summary>
    class DtoMapCollection
    {
        private static DtoMapCollection _instance = new DtoMapCollection();

        public DtoMap GetMapByEntityType(Type entityType)
        {
            // Returns null for an unregistered type, so callers that dereference the result fail.
            return _dtoMaps.FirstOrDefault(m => m.EntityType == entityType); 
        }
        
        public DtoMap GetMapByDtoType(Type dtoType)
        {
            return _dtoMaps.FirstOrDefault(m => m.DtoType == dtoType);
        }

        public static DtoMapCollection Instance { get { return _instance; } }

        private DtoMapCollection() 
        {
            _dtoMaps = new List<DtoMap>();
            
            foreach (var table in EnumHelper.GetValues<DomainCommonObjects.DataObjectUtilities.CompuTraceTableTypes>())
            {
                // The entity and transfer types must have the enum member's name in their
                // respective namespaces. Tables with no transfer type (the non-OnlineDatabase
                // tables) or no domain class are never transferred and get no map.
                var entityType = Type.GetType("Galvinia.Common.DomainObjects.DataObjects."+table+ ", Galvinia.Common.DomainObjects");
                var dtoType = Type.GetType("Galvinia.Collaboration.Common.DataTransfer." + table);
                if (entityType != null && dtoType != null)
                    _dtoMaps.Add(new DtoMap(entityType, dtoType));
            }
        }

        private IList<DtoMap> _dtoMaps;
    }
}
