using System;
using System.Runtime.InteropServices;
using System.Globalization;
using Entrance.SpecialClassExtensionsHelper;


namespace System
{
    // helper methods for generic Enum
    [ComVisible(true)]
    public static class EnumHelper
    {
        [ComVisible(true)]
        public static string GetName<T>(object value) where T : struct, Enum {
            // This returns null if value matches no member. It throws if value is null or of a
            // type that does not fit the enumeration.
            return Enum.GetName(typeof(T), value);
        }
        [ComVisible(true)]
        public static string[] GetNames<T>() where T : struct, Enum {
            return Enum.GetNames(typeof(T));
        }
        [ComVisible(true)]
        public static T[] GetValues<T>() where T : struct, Enum {
            // The values are ordered by their unsigned magnitude, not by declaration order.
            return (T[])Enum.GetValues(typeof(T));
        }
        [ComVisible(true)]
        public static bool IsDefined<T>(object value) where T : struct, Enum {
            // A string is checked by name and a number by value. The number's type must match the
            // underlying type, so for an int enum a long 1 throws instead of returning false.
            return Enum.IsDefined(typeof(T), value);
        }
        [ComVisible(true)]
        public static Type GetUnderlyingType<T>() where T : struct, Enum {
            return Enum.GetUnderlyingType(typeof(T));
        }

        /// <summary>
        /// Converts a value to the corresponding enum value.
        /// </summary>
        /// <typeparam name="T">The type of the enumeration.</typeparam>
        /// <param name="value">The value.</param>
        /// <param name="withConversion">if set to <c>true</c> value is converted using Convert.ChangeType (underlying type is used).</param>
        /// <returns>
        /// Enum value for the given value (cast).
        /// </returns>
        /// <exception cref="T:System.ArgumentNullException">value is null.</exception>
        /// <exception cref="T:System.ArgumentException">
        /// The supplied type (<c>T</c>) is not an enumeration while the value is defined and not of the type (<c>T</c>).
        /// </exception>
        [ComVisible(true)]
        public static T ToEnum<T>(object value, bool withConversion) where T : struct, Enum {
            // A null check is needed because Convert.ChangeType on null with a value-type target
            // throws InvalidCastException, which is a less clear error.
            if (value == null) {
                throw new ArgumentNullException("value");
            }

            // workaround: does not accept convertables!
            return ToEnum<T>(withConversion ? Convert.ChangeType(value, GetUnderlyingType<T>()) : value);
        }
        /// <summary>
        /// Converts a value to the corresponding enum value.
        /// </summary>
        /// <typeparam name="T">The type of the enumeration.</typeparam>
        /// <param name="value">The value.</param>
        /// <returns>Enum value for the given value (cast).</returns>
        /// <exception cref="T:System.ArgumentException">
        /// The supplied type (<c>T</c>) is not an enumeration while the value is defined and not of the type (<c>T</c>).
        /// </exception>
        [ComVisible(true)]
        public static T ToEnum<T>(object value) where T : struct, Enum {
            // No definedness check is made, so undefined numbers produce undefined members. For
            // example, 999 becomes (T)999.
            return (T)Enum.ToObject(typeof(T), value);
        }
        [ComVisible(true)]
        public static T ToEnum<T>(long value) where T : struct, Enum {
            return (T)Enum.ToObject(typeof(T), value);
        }
        [ComVisible(true)]
        public static T ToEnum<T>(ulong value) where T : struct, Enum {
            return (T)Enum.ToObject(typeof(T), value);
        }
        [ComVisible(true)]
        public static T ToEnum<T>(this int value) where T : struct, Enum {
            return (T)Enum.ToObject(typeof(T), value);
        }
        [ComVisible(true)]
        public static T ToEnum<T>(uint value) where T : struct, Enum {
            return (T)Enum.ToObject(typeof(T), value);
        }
        [ComVisible(true)]
        public static T ToEnum<T>(short value) where T : struct, Enum {
            return (T)Enum.ToObject(typeof(T), value);
        }
        [ComVisible(true)]
        public static T ToEnum<T>(ushort value) where T : struct, Enum {
            return (T)Enum.ToObject(typeof(T), value);
        }
        [ComVisible(true)]
        public static T ToEnum<T>(sbyte value) where T : struct, Enum {
            return (T)Enum.ToObject(typeof(T), value);
        }
        [ComVisible(true)]
        public static T ToEnum<T>(byte value) where T : struct, Enum {
            return (T)Enum.ToObject(typeof(T), value);
        }
        /// <summary>
        /// Converts a value to the corresponding enum value or the default value.
        /// </summary>
        /// <typeparam name="T">The type of the enumeration.</typeparam>
        /// <param name="value">The value.</param>
        /// <param name="defaultValue">The default value.</param>
        /// <param name="withConversion">if set to <c>true</c> value is converted using Convert.ChangeType (underlying type is used).</param>
        /// <returns>
        /// Enum value for the given value (cast) or the default if the value could not be found.
        /// </returns>
        /// <exception cref="T:System.ArgumentNullException">value is null.</exception>
        /// <exception cref="T:System.ArgumentException">
        /// The supplied type (<c>T</c>) is not an enumeration while the value is defined and not of the type (<c>T</c>).
        /// </exception>
        [ComVisible(true)]
        public static T ToEnumOrDefault<T>(this object value, T defaultValue, bool withConversion) where T : struct, Enum {
            if (value == null) {
                throw new ArgumentNullException("value");
            }

            // workaround: does not accept convertables!
            return ToEnumOrDefault<T>(withConversion ? Convert.ChangeType(value, GetUnderlyingType<T>()) : value, defaultValue);
        }
        /// <summary>
        /// Converts a value to the corresponding enum value or the default value.
        /// </summary>
        /// <typeparam name="T">The type of the enumeration.</typeparam>
        /// <param name="value">The value.</param>
        /// <param name="defaultValue">The default value.</param>
        /// <returns>
        /// Enum value for the given value (cast) or the default if the value could not be found.
        /// </returns>
        /// <exception cref="T:System.ArgumentException">
        /// The supplied type (<c>T</c>) is not an enumeration while the value is defined and not of the type (<c>T</c>).
        /// </exception>
        [ComVisible(true)]
        public static T ToEnumOrDefault<T>(this object value, T defaultValue = default(T)) where T : struct, Enum {
            // Converting with withConversion first lets a value like a long of 2 pass the type
            // check in IsDefined for an int-based enum. Without it, that value throws instead of
            // returning the default.
            if (!EnumHelper.IsDefined<T>(value)) {
                return defaultValue;
            }

            return (value is string ? EnumHelper.ParseEnum<T>((string)value) : EnumHelper.ToEnum<T>(value));
        }

        /// <summary>
        /// Converts a value to the corresponding enum value if defined.
        /// </summary>
        /// <typeparam name="T">The type of the enumeration.</typeparam>
        /// <param name="value">The value.</param>
        /// <param name="withConversion">if set to <c>true</c> value is converted using Convert.ChangeType (underlying type is used).</param>
        /// <returns>
        /// Enum value for the given value (cast) or un undefined cast if value was not defined (e.g. ((MyEnum) 999)).
        /// </returns>
        /// <exception cref="T:System.ArgumentNullException">value is null.</exception>
        /// <exception cref="T:System.ArgumentOutOfRangeException">The value is undefined.</exception>
        /// <exception cref="T:System.ArgumentException">
        /// The supplied type (<c>T</c>) is not an enumeration while the value is defined and not of the type (<c>T</c>).
        /// </exception>
        [ComVisible(true)]
        public static T ToEnumIfDefined<T>(object value, bool withConversion) where T : struct, Enum {
            if (value == null) {
                throw new ArgumentNullException("value");
            }

            // workaround: does not accept convertables!
            return ToEnumIfDefined<T>(withConversion ? Convert.ChangeType(value, GetUnderlyingType<T>()) : value);
        }
        /// <summary>
        /// Converts a value to the corresponding enum value if defined.
        /// </summary>
        /// <typeparam name="T">The type of the enumeration.</typeparam>
        /// <param name="value">The value.</param>
        /// <returns>
        /// Enum value for the given value (cast) or un undefined cast if value was not defined (e.g. ((MyEnum) 999)).
        /// </returns>
        /// <exception cref="T:System.ArgumentOutOfRangeException">The value is undefined.</exception>
        /// <exception cref="T:System.ArgumentException">
        /// The supplied type (<c>T</c>) is not an enumeration while the value is defined and not of the type (<c>T</c>).
        /// </exception>
        [ComVisible(true)]
        public static T ToEnumIfDefined<T>(this object value) where T : struct, Enum {
            if (!EnumHelper.IsDefined<T>(value)) {
                // Unlike ToEnum, undefined numbers fail here instead of producing an unnamed
                // member.
                throw new ArgumentOutOfRangeException("value", value, StringHelper.Format(CultureInfo.InvariantCulture, "Value '{0}' is not defined by enumeration {1}.", value, typeof(T)));
            }

            return (value is string ? EnumHelper.ParseEnum<T>((string)value) : EnumHelper.ToEnum<T>(value));
        }

        /// <summary>
        /// Converts a value to the corresponding enum value if defined.
        /// </summary>
        /// <typeparam name="T">The type of the enumeration.</typeparam>
        /// <param name="value">The value.</param>
        /// <param name="withConversion">if set to <c>true</c> value is converted using Convert.ChangeType (underlying type is used).</param>
        /// <returns>
        /// Enum value for the given value (cast) or null if the value could not be found.
        /// </returns>
        /// <exception cref="T:System.ArgumentNullException">value is null.</exception>
        /// <exception cref="T:System.ArgumentException">
        /// The supplied type (<c>T</c>) is not an enumeration while the value is defined and not of the type (<c>T</c>).
        /// </exception>
        [ComVisible(true)]
        public static T? TryToEnumIfDefined<T>(object value, bool withConversion) where T : struct, Enum {
            if (value == null) {
                throw new ArgumentNullException("value");
            }

            // workaround: does not accept convertables!
            return TryToEnumIfDefined<T>(withConversion ? Convert.ChangeType(value, GetUnderlyingType<T>()) : value);
        }
        /// <summary>
        /// Converts a value to the corresponding enum value if defined.
        /// </summary>
        /// <typeparam name="T">The type of the enumeration.</typeparam>
        /// <param name="value">The value.</param>
        /// <returns>
        /// Enum value for the given value (cast) or null if the value could not be found.
        /// </returns>
        /// <exception cref="T:System.ArgumentException">
        /// The supplied type (<c>T</c>) is not an enumeration while the value is defined and not of the type (<c>T</c>).
        /// </exception>
        [ComVisible(true)]
        public static T? TryToEnumIfDefined<T>(object value) where T : struct, Enum {
            // This returns null instead of throwing for an undefined value. A value of the wrong
            // type still throws from IsDefined.
            return (EnumHelper.IsDefined<T>(value) ? new T?(value is string ? EnumHelper.ParseEnum<T>((string)value) : EnumHelper.ToEnum<T>(value)) : default(T?));
        }

        /// <summary>
        /// Parses the supplied value into the specified <typeparamref name="T"/>.
        /// </summary>
        /// <typeparam name="T">The type of the enumeration.</typeparam>
        /// <param name="value">The value.</param>
        /// <param name="errorMessageFormat">The error message format.</param>
        /// <param name="ignoreCase">if set to <c>true</c> ignores the case.</param>
        /// <returns>
        /// Enum value for the given value (cast).
        /// </returns>
        /// <exception cref="T:System.ArgumentNullException">
        /// <para>If value is a null reference/Nothing.</para>
        /// <para>-or-</para>
        /// <para>value is an empty string ("").</para>
        /// </exception>
        /// <exception cref="T:System.ArgumentException">
        /// <para>enumType is not an System.Enum.</para>
        /// <para>-or-</para>
        /// <para>value is either an empty string ("") or only contains white space.</para>
        /// <para>-or-</para>
        /// <para>value is a name, but not one of the named constants defined for the enumeration.</para>
        /// </exception>
        [ComVisible(true)]
        public static T ParseEnum<T>(this string value, string errorMessageFormat, bool ignoreCase) where T : struct, Enum {
            // The message is built before parsing, even when parsing succeeds. The format gets the
            // value as {0} and the enum type as {1}. A null format throws ArgumentNullException
            // before the parse is tried.
            string errorMessage = StringHelper.Format(CultureInfo.CurrentCulture, errorMessageFormat, value, typeof(T)); // culture; here it really fits that formatting the message depends on local user's culture
            try {
                return EnumHelper.ParseEnum<T>(value, ignoreCase);
            }
            catch (ArgumentNullException ex) {
                throw new ArgumentNullException(ex.ParamName, errorMessage);
            }
            catch (ArgumentException ex) {
                // Errors about the type are reported against T, the caller's type parameter, and
                // not against the inner parameter name.
                if (StringHelper.Equals(ex.ParamName, "enumType")) {
                    throw new ArgumentException(errorMessage, "T", ex);
                }

                throw new ArgumentException(errorMessage, ex.ParamName, ex);
            }
        }
        /// <summary>
        /// Parses the supplied value into the specified <typeparamref name="T"/>.
        /// </summary>
        /// <typeparam name="T">The type of the enumeration.</typeparam>
        /// <param name="value">The value.</param>
        /// <param name="errorMessageFormat">The error message format.</param>
        /// <returns>Enum value for the given errorMessage.</returns>
        /// <exception cref="T:System.ArgumentNullException">
        /// <para>If value is a null reference/Nothing.</para>
        /// <para>-or-</para>
        /// <para>value is an empty string ("").</para>
        /// </exception>
        /// <exception cref="T:System.ArgumentException">
        /// <para>enumType is not an System.Enum.</para>
        /// <para>-or-</para>
        /// <para>value is either an empty string ("") or only contains white space.</para>
        /// <para>-or-</para>
        /// <para>value is a name, but not one of the named constants defined for the enumeration.</para>
        /// </exception>
        [ComVisible(true)]
        public static T ParseEnum<T>(this string value, string errorMessageFormat) where T : struct, Enum {
            return EnumHelper.ParseEnum<T>(value, errorMessageFormat, false);
        }
        /// <summary>
        /// Parses the supplied value into the specified <typeparamref name="T"/>.
        /// </summary>
        /// <typeparam name="T">The type of the enumeration.</typeparam>
        /// <param name="value">The value.</param>
        /// <param name="ignoreCase">if set to <c>true</c> ignores the case.</param>
        /// <returns>
        /// Enum value for the given value (cast).
        /// </returns>
        /// <exception cref="T:System.ArgumentNullException">
        /// <para>If value is a null reference/Nothing.</para>
        /// <para>-or-</para>
        /// <para>value is an empty string ("").</para>
        /// </exception>
        /// <exception cref="T:System.ArgumentException">
        /// <para>enumType is not an System.Enum.</para>
        /// <para>-or-</para>
        /// <para>value is either an empty string ("") or only contains white space.</para>
        /// <para>-or-</para>
        /// <para>value is a name, but not one of the named constants defined for the enumeration.</para>
        /// </exception>
        [ComVisible(true)]
        public static T ParseEnum<T>(this string value, bool ignoreCase) where T : struct, Enum {
            // Enum.Parse also accepts numeric text and comma-separated names. For example, "1" or
            // "A, B" parse even when the number is not a defined value.
            return (T)Enum.Parse(typeof(T), value, ignoreCase);
        }
        /// <summary>
        /// Parses the supplied value into the specified <typeparamref name="T"/>.
        /// </summary>
        /// <typeparam name="T">The type of the enumeration.</typeparam>
        /// <param name="value">The value.</param>
        /// <returns>
        /// Enum value for the given value (cast).
        /// </returns>
        /// <exception cref="T:System.ArgumentNullException">
        /// <para>If value is a null reference/Nothing.</para>
        /// <para>-or-</para>
        /// <para>value is an empty string ("").</para>
        /// </exception>
        /// <exception cref="T:System.ArgumentException">
        /// <para>enumType is not an System.Enum.</para>
        /// <para>-or-</para>
        /// <para>value is either an empty string ("") or only contains white space.</para>
        /// <para>-or-</para>
        /// <para>value is a name, but not one of the named constants defined for the enumeration.</para>
        /// </exception>
        [ComVisible(true)]
        public static T ParseEnum<T>(this string value) where T : struct, Enum {
            return EnumHelper.ParseEnum<T>(value, false);
        }

        /// <summary>
        /// Tries to convert the string representation of an enum value to its enum value.
        /// </summary>
        /// <typeparam name="T">The type of the enumeration.</typeparam>
        /// <param name="value">The value.</param>
        /// <param name="enumValue">The enum value.</param>
        /// <param name="ignoreCase">if set to <c>true</c> ignores the case.</param>
        /// <returns><c>true</c> if successful, otherwise <c>false</c>.</returns>
        [ComVisible(true)]
        public static bool TryParseEnum<T>(this string value, out T enumValue, bool ignoreCase) where T : struct, Enum {
            T? parse = EnumHelper.TryParseEnum<T>(value, ignoreCase);
            // When parsing fails, enumValue is set to default(T), which is the member with value 0
            // whether or not that value is named.
            enumValue = parse ?? default(T);
            return parse != null;
        }
        /// <summary>
        /// Tries to convert the string representation of an enum value to its enum value.
        /// </summary>
        /// <typeparam name="T">The type of the enumeration.</typeparam>
        /// <param name="value">The value.</param>
        /// <param name="enumValue">The enum value.</param>
        /// <returns><c>true</c> if successful, otherwise <c>false</c>.</returns>
        [ComVisible(true)]
        public static bool TryParseEnum<T>(this string value, out T enumValue) where T : struct, Enum {
            return EnumHelper.TryParseEnum<T>(value, out enumValue, false);
        }
        /// <summary>
        /// Tries to convert the string representation of an enum value to its enum value.
        /// </summary>
        /// <typeparam name="T">The type of the enumeration.</typeparam>
        /// <param name="value">The value.</param>
        /// <param name="ignoreCase">if set to <c>true</c> ignores the case.</param>
        /// <returns>
        /// Enum value for the given value (cast) or null if the value could not be found.
        /// </returns>
        [ComVisible(true)]
        public static T? TryParseEnum<T>(this string value, bool ignoreCase) where T : struct, Enum {
            // This also catches ArgumentNullException, so a null value returns null instead of
            // throwing. An OverflowException from numeric text that is too large is not caught and
            // still propagates.
            try {
                return EnumHelper.ParseEnum<T>(value, ignoreCase);
            }
            catch (ArgumentException) {
                return default(T?);
            }
        }
        /// <summary>
        /// Tries to convert the string representation of an enum value to its enum value.
        /// </summary>
        /// <typeparam name="T">The type of the enumeration.</typeparam>
        /// <param name="value">The value.</param>
        /// <returns>
        /// Enum value for the given value (cast) or null if the value could not be found.
        /// </returns>
        [ComVisible(true)]
        public static T? TryParseEnum<T>(this string value) where T : struct, Enum {
            // IsDefined with a string only matches exact, case-sensitive names, so numeric text
            // and combined flags return null here. The overload that takes ignoreCase does not
            // behave this way.
            if (EnumHelper.IsDefined<T>(value)) {
                return EnumHelper.ParseEnum<T>(value);
            }
            return null;
        }

        [ComVisible(true)]
        public static bool ValueIn<T>(T value, params T[] values) where T : struct, Enum {
            // True when value equals one of the given values.
            return Array.IndexOf(values, value) >= 0;
        }
    }
}
