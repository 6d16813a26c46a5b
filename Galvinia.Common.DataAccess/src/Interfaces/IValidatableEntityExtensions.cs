/*
 * Treats a missing validation result as valid; otherwise returns its IsValid.
 */
namespace Galvinia.Common.DataAccess.Interfaces
{
  public static class IValidatableEntityExtensions
  {
    public static bool IsValidOrNull( this IValidationResult result )
    {
      if( result == null )
        return true;

      return result.IsValid;
    }
  }
}
