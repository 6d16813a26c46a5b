/*
 * Resolves a property by name for report use and returns it wrapped with its localized name. A
 * derived property registered for the type is preferred over a reflected one of the same name.
 */
using System;
using System.Collections.Generic;
using Galvinia.Common;
using Galvinia.Common.DomainObjects.Interfaces;
using Galvinia.Common.DomainObjects.DataHelpers;
using Galvinia.Common.DomainObjects;
using Galvinia.Common.DomainObjects.DataObjects;
using System.Reflection;
using Galvinia.Common.Base.Units;
namespace Galvinia.Client.Model.Reports.Localization {
    public static class LocalizedPropertyInformation
    {
        #region Members
        public static RenamedPropertyInfo GetProperty(Type type, 
                                                       string sPropertyName,
                                                       List<DerivedPropertyBase> derivedProperties)
        {
            PropertyInfo derivedProperty = DerivedPropertyManager.GetDerivedProperty(type, 
                                                                                sPropertyName, 
                                                                                derivedProperties);
            if (derivedProperty == null)
            {
                // Type.GetProperty(string) finds only public properties, so a non-public member
                // with this name still yields null.
                derivedProperty = type.GetProperty(sPropertyName);
            }

            if (derivedProperty == null)
            {
                // Null when neither a derived property nor a public property of that name exists.
                return null;
            }
            else
            {
                return PropertyLocalizer.GetLocalizedProperty(derivedProperty);
            }
        }
        #endregion
    }
}
