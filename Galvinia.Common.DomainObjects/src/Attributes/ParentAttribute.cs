/*
 * Marks a class or property as a parent, at most once per target; the attribute carries no data.
 */
namespace Galvinia.Common.DomainObjects.Attributes
{
    [System.AttributeUsage(System.AttributeTargets.Class | System.AttributeTargets.Property, AllowMultiple = false)]
    public class ParentAttribute:System.Attribute
    {
        public ParentAttribute()
        {
            
        }
    }
}
