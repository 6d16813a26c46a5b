/*
 * Treats a missing validation result as valid; otherwise returns its IsValid flag.
 */
namespace Galvinia.Common.DomainObjects.DataObjects.Interfaces
{
    public static class IValidatableEntityExtensions
    {
        public static bool IsValidOrNull(this IValidationResult result)
        {
            if (result == null)
                return true;
            return result.IsValid;
        }
    }
}
