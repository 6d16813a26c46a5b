/*
 * Turns a list of property descriptions into three parallel string lists of display names,
 * formatted values and unit symbols, one entry per description and in the same order. Descriptions
 * of reflected properties are resolved through LocalizedPropertyInformation against the
 * report-derived properties. Static entries supply their own name and value, and any other entry,
 * such as the blank placeholder, yields empty strings. The generic overload first builds such
 * descriptions from plain property names for a single object.
 */
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using Galvinia.Common.Base.Units;
using Galvinia.Common.DomainObjects;
using Galvinia.Common.DomainObjects.DataHelpers;
using DataHelpers = Galvinia.Common.DomainObjects.DataHelpers;
using Galvinia.Common.DomainObjects.DataObjects;
using System;

namespace Galvinia.Client.Model.Reports.Localization.PropertyLists
{
    public static class PropertyListLocalizer
    {
        /// <summary>
        /// A property name equal to this marker becomes a placeholder column with an empty name,
        /// value and unit, and no lookup is made for it.
        /// </summary>
        public static readonly string BlankField = "BLANK";

        /// <summary>
        /// Each list comes from its own pass over the descriptions, so the i-th name, value and
        /// unit all belong to the i-th description. Unit symbols are added to the names only when
        /// bIncludeUnit is set.
        /// </summary>
        public static void GetPropertyDisplayNamesAndValues(List<PropertyDescriptionBase> propertyDescriptionList, Unit unit,
                                                            out List<string> propertyDisplayNames, out List<string> propertyValues,  out List<string> propertyUnits, bool bIncludeUnit = false)
        {
            propertyDisplayNames = propertyDescriptionList.Select((pdProperty) => GetPropertyDisplayName(pdProperty, unit, bIncludeUnit)).ToList();
            propertyValues = propertyDescriptionList.Select((pdProperty) => GetPropertyValue(pdProperty, unit)).ToList();
            propertyUnits = propertyDescriptionList.Select((pdProperty) => GetPropertyUnit(pdProperty, unit)).ToList();
        }

        /// <summary>
        /// This overload never puts units into the names. It uses typeof(T) as the object type for
        /// every lookup, so the static type T, not the runtime type of realObject, decides which
        /// properties are found.
        /// </summary>
        public static void GetPropertyDisplayNamesAndValues<T>(List<string> propertyNameList, T realObject, Unit unit, 
                                                               out List<string> propertyDisplayNames, out List<string> propertyValues, out List<string> propertyUnits)
        {
            // Convert the list of property names to a list of property description.
            List<PropertyDescriptionBase> pdPropertyDescriptionList = new List<PropertyDescriptionBase>();
            foreach (string propertyName in propertyNameList)
            {
                if (propertyName == BlankField)
                {
                    pdPropertyDescriptionList.Add(new NullPropertyDescription());
                }
                else
                {
                    pdPropertyDescriptionList.Add(new PropertyDescription()
                    {
                        Object = realObject,
                        ObjectType = typeof(T),
                        PropertyName = propertyName
                    });
                }
            }

            GetPropertyDisplayNamesAndValues(pdPropertyDescriptionList, unit, out propertyDisplayNames, out propertyValues, out propertyUnits);
        }

        #region Private Static Methods

        /// <summary>
        /// An unknown property falls back to its raw property name. Otherwise the localized name is
        /// used, with the unit symbol in parentheses when units are requested and the unit type is
        /// not None; for example, Length with symbol m becomes "Length (m)". The looked-up unit
        /// specification wins over the one on the description.
        /// </summary>
        private static string GetPropertyDisplayName(PropertyDescriptionBase pdbProperty, Unit unit, bool bIncludeUnit)
        {
            if (pdbProperty is PropertyDescription)
            {
                PropertyDescription pdProperty = (PropertyDescription) pdbProperty;

                RenamedPropertyInfo rpProperty = LocalizedPropertyInformation.GetProperty(
                    pdProperty.ObjectType, pdProperty.PropertyName, StandardDerivedProperties.DerivedReportProperties);

                if (rpProperty == null)
                {
                    return pdProperty.PropertyName;
                }

                UnitSpecification usSpecification = rpProperty.UnitSpecification ?? pdProperty.UnitSpecification;
                if (bIncludeUnit && usSpecification != null && usSpecification.UnitType != UnitType.None)
                {
                    return string.Format("{0} ({1})", rpProperty.Name, DataHelpers.UnitSpecifications.GetUnitSymbol(usSpecification, unit));
                }
                else
                {
                    return rpProperty.Name;
                }
            }

            if (pdbProperty is StaticValuePropertyDescription)
            {
                StaticValuePropertyDescription svpdStaticValueProperty = (StaticValuePropertyDescription)pdbProperty;
                return svpdStaticValueProperty.Name;
            }
            return string.Empty;
        }

        /// <summary>
        /// Here a unit specification set on the description takes priority over the looked-up one,
        /// which is the opposite order to GetPropertyDisplayName. With no object, no matching
        /// property or a null value, the result is NullText. With a specification, the value is
        /// converted to int or double and formatted by its number type; without one, ToString is
        /// used.
        /// </summary>
        private static string GetPropertyValue(PropertyDescriptionBase pdbProperty, Unit unit)
        {
            if (pdbProperty is PropertyDescription)
            {
                PropertyDescription pdProperty = (PropertyDescription) pdbProperty;

                object value = null;

                UnitSpecification usSpecification = null;

                if(pdProperty.UnitSpecification != null)
                {
                    usSpecification = pdProperty.UnitSpecification;
                }

                if (pdProperty.Object != null)
                {
                    RenamedPropertyInfo rpProperty = LocalizedPropertyInformation.GetProperty(
                    pdProperty.ObjectType, pdProperty.PropertyName, StandardDerivedProperties.DerivedReportProperties);

                    // Like GetPropertyDisplayName, an unknown property name is tolerated here and
                    // leaves the value null.
                    usSpecification = usSpecification ?? (rpProperty != null ? rpProperty.UnitSpecification : null);
                    if (usSpecification != null)
                    {
                        // This assigns UnitSystem on the specification object itself, choosing it
                        // from unit by the specification's project preference.
                        usSpecification.UnitSystem = unit.GetUnitSystem(usSpecification.UnitProjectPreference);
                    }

                    value = rpProperty != null ? rpProperty.GetValue(pdProperty.Object) : null;
                }

                if (value != null)
                {
                    string strValue = "";
                    if (usSpecification != null)
                    {
                        if (usSpecification.NumberType == NumberType.Integer)
                        {
                            // If the value is fractional, Convert.ToInt32 rounds it to the nearest
                            // integer, with ties going to the even number, so 2.5 becomes 2.
                            strValue = string.Format(UnitUtilities.FormatString(usSpecification.NumberType), Convert.ToInt32(value));
                        }
                        else
                        {
                            strValue = string.Format(UnitUtilities.FormatString(usSpecification.NumberType), Convert.ToDouble(value));
                        }
                        
                    }
                    else
                    {
                        strValue = value.ToString();
                    }

                    // The marking is appended only to a real value and never to NullText.
                    if (!pdProperty.SpecialMarking.IsNullOrEmpty())
                    {
                        strValue += pdProperty.SpecialMarking;
                    }
                    return strValue;
                }
                return pdProperty.NullText;
            }
            if (pdbProperty is StaticValuePropertyDescription)
            {
                StaticValuePropertyDescription svpdStaticValueProperty = (StaticValuePropertyDescription) pdbProperty;
                return svpdStaticValueProperty.Value;
            }
            return string.Empty;
        }

        /// <summary>
        /// Only the looked-up specification counts here, and a UnitSpecification set on the
        /// description itself is not consulted. With no ObjectType or no matching property, the
        /// unit is empty.
        /// </summary>
        private static string GetPropertyUnit(PropertyDescriptionBase pdbProperty, Unit unit)
        {
            if (pdbProperty is PropertyDescription)
            {
                PropertyDescription pdProperty = (PropertyDescription)pdbProperty;

                UnitSpecification usSpecification = null;

                if (pdProperty.ObjectType != null)
                {
                    RenamedPropertyInfo rpProperty = LocalizedPropertyInformation.GetProperty(
                        pdProperty.ObjectType, pdProperty.PropertyName, StandardDerivedProperties.DerivedReportProperties);
                    usSpecification = rpProperty != null ? rpProperty.UnitSpecification : null;
                }

                if (usSpecification != null)
                {
                    return UnitSpecifications.GetUnitSymbol(usSpecification, unit);
                }
                
            }
            return string.Empty;
        }

        #endregion

    }
}
