using System.Linq;
using Galvinia.Client.Model.SearchProperties;
using Xunit;

namespace Galvinia.Tests.ClientModel
{
    /// <summary>The properties the search-and-replace form offers for each location.</summary>
    public class ReplaceablePropertiesTests
    {
        [Fact]
        public void EveryOfferedPropertyHasItsDefinition()
        {
            // The form's "Property To Replace" list is the location's list itself: a member without a
            // definition left a null row that emptied the drop-down.
            Assert.DoesNotContain(null, ReplaceableProperties.AllSearchableProperties);
            Assert.Equal(new[] { "Module", "WorkPackage", "Area" }.OrderBy(n => n), ReplaceableProperties.SearchableSegmentProperties.Select(p => p.EntityPropertyInfo.Name).OrderBy(n => n));
            Assert.True(ReplaceableProperties.SearchableSegmentProperties.All(p => ReplaceableProperties.AllSearchableProperties.Contains(p)));
        }
    }
}
