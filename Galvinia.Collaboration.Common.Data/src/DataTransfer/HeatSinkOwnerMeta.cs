/*
 * Declares no members, so HeatSinkOwner's properties get no extra attributes from it.
 */
namespace Galvinia.Collaboration.Common.DataTransfer
{
    using System.Data.Linq;
    using System.Data.Linq.Mapping;
    using System.ComponentModel.DataAnnotations;

public class HeatSinkOwnerMeta 
{
}
}
