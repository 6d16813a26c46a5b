/*
 * Brings derived properties into the component model. One method merges descriptors for them into
 * a type's property collection, and the other finds a single one by entity type and name for
 * reflection-style lookup. Both match on exact GetEntityType() equality, so a derived property
 * registered for a base class is not picked up for a subclass.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.ComponentModel;
using Galvinia.Common.DomainObjects.DataObjects;
using Galvinia.Common;
using Galvinia.Common.Base.Units;
using Galvinia.Common.DomainObjects;
using Galvinia.Common.DomainObjects.DataHelpers;
namespace Galvinia.Client.Model.Reports.Localization {
    public static class DerivedPropertyManager
    {
        #region Members
        public static void AddDerivedPropertyDescriptors(ref PropertyDescriptorCollection propertyCollection, Type componentType, List<DerivedPropertyBase> derivedProperties)
        {
            // With a null list the caller's collection is left untouched. When no derived property
            // matches componentType, the ref argument is not reassigned either.
            if (derivedProperties == null)
                return;
            // This is a deferred query: Any() and the foreach each run it, so fresh descriptors
            // are created on each pass.
            var derivedPropertyDescriptors = (from dp in derivedProperties
                                              where dp.GetEntityType() == componentType
                                              select new DerivedPropertyDescriptor(dp));
            if (derivedPropertyDescriptors.Any())
            {
                // ToDictionary needs the existing descriptor names to be distinct. A derived
                // descriptor whose name equals a real property's replaces it, and of two derived
                // ones sharing a name the later one in the list wins.
                var properties = propertyCollection.Cast<PropertyDescriptor>().ToDictionary(pd => pd.Name, pd => pd);
                foreach (var derivedPropertyDescriptor in derivedPropertyDescriptors)
                {
                    properties[derivedPropertyDescriptor.Name] = derivedPropertyDescriptor;
                }
                propertyCollection = new PropertyDescriptorCollection(properties.Values.ToArray());
            }
        }

        public static DerivedPropertyInfo GetDerivedProperty(Type componentType, string sPropertyName, List<DerivedPropertyBase> derivedProperties)
        {
            // Returns the first match in list order, or null. A null list throws when enumerated.
            foreach (var derivedProperty in derivedProperties)
            {
                if (derivedProperty.GetEntityType() == componentType && derivedProperty.PropertyName == sPropertyName)
                {
                    return new DerivedPropertyInfo(derivedProperty);
                }
            }
            return null;
        }
        #endregion
    }
}
