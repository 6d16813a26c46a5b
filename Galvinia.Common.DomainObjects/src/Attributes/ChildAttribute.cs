/*
 * Marks a property or field as a child, at most once per member; the attribute holds no data.
 */
namespace Galvinia.Common.DomainObjects.Attributes
{
    [System.AttributeUsage(System.AttributeTargets.Property|System.AttributeTargets.Field, AllowMultiple = false)]
    public class ChildAttribute:System.Attribute
    {
        public ChildAttribute()
        {
            
        }
    }
}
