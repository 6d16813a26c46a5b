using Galvinia.Common.Base;
using Galvinia.Common.Resources;
using System;
using System.Collections;
using System.Linq;
using System.Xml.Serialization;
using System.Collections.Generic;
using System.Globalization;

namespace Galvinia.Common.Base
{
    /// <summary>
    /// Json Serializer, kind of defeats the purpose of it but fits peoples ask
    /// </summary>
    public static class StaticClassJsonSerializer
    {
        /// <summary>
        /// The output is not closed with a brace here; SerializeEnums appends the comma after the
        /// last field and the closing "}" when both are joined.
        /// </summary>
        public static string Serialize(Type type, object instance = null)
        {
            // Fields are separated by ",\r\n", so the last one has no trailing comma.
            return "{\r\n" + string.Join(",\r\n", GetJSONFields(type, instance).ToArray()) + "\r\n";
        }

        /// <summary>
        /// Primitive types are caught by IsPrimitive; these other types are also written as plain
        /// values instead of being walked recursively.
        /// </summary>
        private static Type[] excludedTypes = new Type[] {
            typeof(Enum),
            typeof(string),
            typeof(decimal),
            typeof(DateTime),
            typeof(DateTimeOffset),
            typeof(TimeSpan),
            typeof(Guid),
            typeof(double),
        };

        #region LISTS

        #region ENUMS
        public static string SerializeEnums()
        {
            // Only loaded assemblies whose full name contains "Galvinia" are scanned; assemblies
            // not yet loaded are missed.
            var assemblies = AppDomain.CurrentDomain
                .GetAssemblies()
                .Where(ass => ass.FullName.Contains("Galvinia"));

            List<Type> PublicEnums = new List<Type>(); // Only get Public Enums
            foreach (var assem in assemblies)
            {
                PublicEnums.AddRange( assem.GetTypes()
                .Where(t => t.IsEnum == true && t.IsPublic == true)
                .Where(t=> t.ToString().Contains("Galvinia")));
            }
            return ",\r\n" + string.Join(",\r\n", StaticClassJsonSerializer.GetJSONEnums(PublicEnums)) + "\r\n}";
        }

        #endregion

        #region Helpers
        private static IEnumerable<string> GetJSONFields(Type type, object instance = null)
        {
            foreach (var field in type.GetFields())
            {
                // With a null instance only static members can be read, which is why this works on
                // static classes.
                var value = field.GetValue(instance);
                yield return GetJSONField(field.Name, value);
            }

            foreach (var p in type.GetProperties())
            {
                var value = p.GetValue(instance, null);
                yield return GetJSONField(p.Name, value);
            }
        }
        private static IEnumerable<string> GetJSONEnums(IEnumerable<Type> enumList)
        {
            foreach (var enumValue in enumList)
            {
                if (enumValue.IsEnum)
                {
                    var enumValues = enumValue.GetFields();
                    // Name already excludes the namespace, so the Replace call has no effect on
                    // it.
                    yield return FormatField(enumValue.Name.Replace("Galvinia.Common.Base.", ""), "{\r\n" + string.Join(",\r\n", GetJSONEnumFields(enumValue, enumValues).ToArray()) + "\r\n}");
                }
            }
        }
        private static IEnumerable<string> GetJSONEnumFields(object value, System.Reflection.FieldInfo[] enumValues)
        {
            foreach (var enumType in enumValues)
            {
                // value__ is the hidden backing field every enum has, not a member.
                if (!enumType.Name.Equals("value__"))
                {
                    // Writes the underlying number, e.g. a member declared as 3 becomes "Name":3.
                    yield return FormatField(enumType.Name, enumType.GetRawConstantValue().ToString());
                }
            }
        }

        /// <summary>
        /// Formats a name and value as a JSON field.
        /// </summary>
        /// <returns></returns>
        private static string GetJSONField(string name, object value)
        {
            // A null field or property value is written as null.
            if (value == null)
            {
                return FormatField(name, "null");
            }
            if (value.GetType().IsPrimitive || value is Enum || excludedTypes.Contains(value.GetType()))
            {
                if (value.GetType() == typeof(string) || value.GetType() == typeof(String))
                {
                    // Quotes and backslashes inside the string are escaped.
                    return FormatField(name, '"' + ((string)value).Replace("\\", "\\\\").Replace("\"", "\\\"") + '"');
                }

                if (value.GetType().IsPrimitive || value is decimal)
                {
                    return FormatField(name, Convert.ToString(value, CultureInfo.InvariantCulture));
                }

                return FormatField(name, '"' + Convert.ToString(value, CultureInfo.InvariantCulture) + '"');

            }

            // Objects of any other type are walked field by field, so a reference cycle recurses
            // without end.
            return FormatField(name, Serialize(value.GetType(), value) + "}");
        }

        /// <summary>
        /// Will output "Name":value(object)
        /// </summary>
        private static string FormatField(string name, string value)
        {
            // "name":value
            return string.Format("\"{0}\":{1}", name, value);
        }

        #endregion
        #endregion
    }

}
