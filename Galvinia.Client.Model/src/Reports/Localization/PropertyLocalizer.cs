/*
 * Builds localized copies of property descriptors and property infos for reports. Each descriptor
 * is replaced one for one. EntitySet<> collections become VirtualListDescriptor<> instances built
 * through reflection. All others become a RenamedPropertyDescriptor whose display name is the
 * localized text plus an optional unit symbol. Names are looked up under a key formed from the
 * component type name and the property name.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data.Linq;
using System.Linq;
using Galvinia.Common;
using Galvinia.Common.Base.Units;
using Galvinia.Common.DomainObjects.DataHelpers;
using Galvinia.Common.DomainObjects.DataObjects;
using System.Reflection;
namespace Galvinia.Client.Model.Reports.Localization {
    public static class PropertyLocalizer
    {
        #region Members
        public static PropertyDescriptorCollection GetLocalizedProperties(PropertyDescriptorCollection pdOldProperties,
                                                                          List<DerivedPropertyBase> derivedProperties,
                                                                          Unit unit)
        {
            // The output keeps the input's count and order.
            var pdLocalized = new PropertyDescriptor[pdOldProperties.Count];
            for (int i = 0; i < pdOldProperties.Count; i++)
            {
                pdLocalized[i] = CreateNewRenamedDescriptor(pdOldProperties[i], derivedProperties, unit);
            }
            return new PropertyDescriptorCollection(pdLocalized);
        }        

        public static RenamedPropertyInfo GetLocalizedProperty(PropertyInfo propertyInfo) {
            // Uses the declaring type's name, so a property inherited from a base class is looked
            // up under the base class's key.
            return new RenamedPropertyInfo(propertyInfo, GetLocalizedPropertyName(propertyInfo.DeclaringType.Name, propertyInfo.Name));            
        }
        #endregion

        #region Aux.
        private static PropertyDescriptor CreateVirtualListDescriptorFromEntitySetDescriptor(PropertyDescriptor pdOldDescriptor, List<DerivedPropertyBase> derivedProperties)
        {
            // Activator needs a public VirtualListDescriptor<> constructor taking the old
            // descriptor, a string and the derived list, in that order.
            return (PropertyDescriptor)Activator.CreateInstance(CreateVirtualListDescriptorType(pdOldDescriptor), new object[] { pdOldDescriptor, GetLocalizedPropertyName(pdOldDescriptor), derivedProperties });
        }

        private static Type CreateVirtualListDescriptorType(PropertyDescriptor pdOldDescriptor)
        {
            // For a property of type EntitySet<X>, the single generic argument X gives
            // VirtualListDescriptor<X>.
            Type entityType = pdOldDescriptor.PropertyType.GetGenericArguments()[0];
            return typeof(VirtualListDescriptor<>).MakeGenericType(new Type[] { entityType });
        }

        private static PropertyDescriptor CreateNewRenamedDescriptor(PropertyDescriptor pdOldDescriptor, List<DerivedPropertyBase> derivedProperties, Unit unit)
        {
            var type = pdOldDescriptor.PropertyType;

            if (type.IsGenericType && type.GetGenericTypeDefinition() == typeof(EntitySet<>)) //see if it is a collection, which requires specific treatment.
            {
                 return CreateVirtualListDescriptorFromEntitySetDescriptor(pdOldDescriptor, derivedProperties);
            }

            //otherwise do normal matching by name
            var property = derivedProperties.FirstOrDefault(dp => dp.PropertyName == pdOldDescriptor.Name);

            var uSpec = string.Empty;
            // The lookup above matches on name only, not on entity type, so a derived property of
            // any type with the same name supplies the unit. derivedProperties must not be null on
            // this path.
            if (property != null)
            {
                var upSpec = property.UnitSpecification;
                // For example, if the localized name were "Length" and GetUnitSymbol returned "m",
                // the display name would be "Length (m)". With no unit specification, or with
                // UnitType.None, no suffix is added.
                if (upSpec != null && upSpec.UnitType != UnitType.None)
                    uSpec = string.Format(" ({0})", UnitSpecifications.GetUnitSymbol(upSpec, unit));
            }

            return new RenamedPropertyDescriptor(pdOldDescriptor, string.Format("{0}{1}",
                                                                                GetLocalizedPropertyName(pdOldDescriptor),
                                                                                uSpec));
        }

        private static string GetLocalizedPropertyName(PropertyDescriptor descriptor)
        {
            return GetLocalizedPropertyName(descriptor.ComponentType.Name, descriptor.Name);
        }

        private static string GetLocalizedPropertyName(string componentName, string propertyName)
        {
            // For component Project and property Unit, the key is "UI_Property_Project_Unit".
            return StringLocalizer.LocalizeStringOrDefault("UI_Property_" + componentName + "_" + propertyName);
        }
        #endregion
    }
}
