/*
 * A placeholder entry in a property list, for which the localizer returns an empty name, value and
 * unit; Clone copies only its visibility.
 */
namespace Galvinia.Client.Model.Reports.Localization.PropertyLists
{
    public sealed class NullPropertyDescription : PropertyDescriptionBase
    {
        public override object Clone()
        {
            return new NullPropertyDescription()
            {
                IsVisible = IsVisible
            };
        }
    }
}
