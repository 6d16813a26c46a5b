/*
 * Acts as a bindable list whose item properties are described with localized display names and
 * unit suffixes. GetItemProperties picks the item type and takes its standard descriptors. It
 * merges in derived properties for that type, then passes everything to PropertyLocalizer together
 * with a unit taken from the first element.
 */
using System;
using System.Linq;
using Galvinia.Common;
using System.Collections.Generic;
using System.ComponentModel;
using Galvinia.Common.DomainObjects.DataObjects;
using Galvinia.Common.DomainObjects;
using Galvinia.Common.DomainObjects.Interfaces;
namespace Galvinia.Client.Model.Reports.Localization {
    public sealed class LocalizableList<T> : List<T>, ITypedList
    {
        #region Fields
        private List<DerivedPropertyBase> m_derivedProperties;
        #endregion

        #region Constructors
        public LocalizableList(List<DerivedPropertyBase> derivedProperties)
        {
            m_derivedProperties = derivedProperties;
        }
        #endregion

        #region Members
        public PropertyDescriptorCollection GetItemProperties(PropertyDescriptor[] listAccessors)
        {
            Type gettingPropertiesFor = GetTypeToGetPropertiesFor(listAccessors);

            PropertyDescriptorCollection pdcToReturn = TypeDescriptor.GetProperties(gettingPropertiesFor);

            DerivedPropertyManager.AddDerivedPropertyDescriptors(ref pdcToReturn, gettingPropertiesFor, m_derivedProperties);

            // The unit always comes from this list's first element, even when a nested list type
            // is being described. An empty list, or a first element of none of the checked types,
            // gives a null unit. The checks run in this order, so the first one that matches
            // decides.
            var baseObject = this.FirstOrDefault();
            Unit unit;
            if (baseObject is Project)
            {
                // The cast goes through object because T has no constraint, so it cannot be cast
                // straight to a class type.
                unit = ((Project)(object)baseObject).Unit;
            }
            else if (baseObject is DesignHeaterSet)
            {
                unit = ((DesignHeaterSet)(object)baseObject).DesignConnection.Connection.Unit;
            }
            else if (baseObject is ICoreEntity)
            {
                unit = ((ICoreEntity)(object)baseObject).Unit;
            }
            else
            {
                unit = null;
            }

            return PropertyLocalizer.GetLocalizedProperties(pdcToReturn, m_derivedProperties, unit);            
        }

        public string GetListName(PropertyDescriptor[] listAccessors)
        {
            return typeof(T).ToString() + " List";
        }
        #endregion

        #region Aux.
        private static Type GetTypeToGetPropertiesFor(PropertyDescriptor[] listAccessors)
        {
            Type gettingPropertiesFor = typeof(T);

            // Only a LocalizableList<U> as the last accessor's type switches the described type to
            // U. Any other accessor type falls back to T.
            if (listAccessors != null && listAccessors.Length > 0)
            {
                Type currentAccessorType = listAccessors[listAccessors.Length - 1].PropertyType;
                if (currentAccessorType.IsGenericType && currentAccessorType.GetGenericTypeDefinition() == typeof(LocalizableList<>))
                    gettingPropertiesFor = currentAccessorType.GetGenericArguments()[0];
            }
            return gettingPropertiesFor;
        }
        #endregion
    }
}
