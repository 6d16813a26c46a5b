/*
 * Registers one AutoMapper map, from a stored circuit reference to the business object, that
 * copies only the ID and the reference number.
 */
using Galvinia.Common.EFDataAccess.Model;
using AutoMapper;
using System.Dynamic;
using System.Runtime.CompilerServices;
using Galvinia.Common.DomainObjects.DataObjects;

namespace Galvinia.Common.DomainObjects.DataMaps.EFDataAccess
{
    /// <summary>
    /// AutoMapper map from stored circuit references to business objects, in that direction only.
    /// </summary>
    public static class CircuitReference
    {

        /// <summary>
        /// Only the load direction is registered here, so this method gives no way to map a
        /// business object back to the entity.
        /// </summary>
        public static void CreateMap(IMapperConfigurationExpression cfg)
        {
            // Circuit is ignored both by name and by ForAllOtherMembers, so a loaded reference has
            // no circuit attached by this map.
            cfg.CreateMap<Galvinia.Common.EFDataAccess.Model.CircuitReference, Galvinia.Common.DomainObjects.DataObjects.CircuitReference>()
                .ForMember(dest => dest.CircuitReferenceID, opt => opt.MapFrom(src => src.CircuitReferenceID))
                .ForMember(dest => dest.ReferenceNumber, opt => opt.MapFrom(src => src.ReferenceNumber))
                .ForMember(dest => dest.Circuit, opt => opt.Ignore())
                .ForAllOtherMembers(opt => opt.Ignore());


        }
    }
}
