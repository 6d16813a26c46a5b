/*
 * A list entry with a fixed name and value, shown as given with no property lookup and no unit;
 * Clone copies both fields and the visibility.
 */
namespace Galvinia.Client.Model.Reports.Localization.PropertyLists
{
    public class StaticValuePropertyDescription : PropertyDescriptionBase
    {
        public string Name;
        public string Value;

        public override object Clone()
        {
            return new StaticValuePropertyDescription
            {
                Name = Name,
                Value = Value,
                IsVisible = IsVisible
            };
        }
    }
}
