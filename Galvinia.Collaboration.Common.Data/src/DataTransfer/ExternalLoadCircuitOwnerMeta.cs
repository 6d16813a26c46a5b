/*
 * Declares no members, so it adds no attributes to ExternalLoadCircuitOwner's properties.
 */
namespace Galvinia.Collaboration.Common.DataTransfer
{
    using System.Data.Linq;
    using System.Data.Linq.Mapping;
    using System.ComponentModel.DataAnnotations;

public class ExternalLoadCircuitOwnerMeta 
{
}
}
