/*
 * Describes one reflected property to report: the object and type to read, the property name to
 * look up, and how to render the result. NullText is shown when no value is found, and
 * SpecialMarking is appended to a value that is found. Clone copies every field, so the copy
 * shares the same Object and UnitSpecification references.
 */
using System;
using Galvinia.Common.Base.Units;
using Galvinia.Common.Resources;

namespace Galvinia.Client.Model.Reports.Localization.PropertyLists
{
    public sealed class PropertyDescription : PropertyDescriptionBase
    {
        public object Object;
        public Type ObjectType;
           public string PropertyName;
        public string NullText = ExternalMessages.UI_NA;
        public string SpecialMarking = String.Empty;
        public UnitSpecification UnitSpecification;

        public override object Clone()
        {
            return new PropertyDescription()
            {
                Object = Object,
                ObjectType = ObjectType,
                PropertyName = PropertyName,
                NullText = NullText,
                SpecialMarking = SpecialMarking,
                UnitSpecification = UnitSpecification,
                IsVisible = IsVisible
            };
        }
    }
}
