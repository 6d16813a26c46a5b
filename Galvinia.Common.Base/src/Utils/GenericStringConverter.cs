using System;
using System.ComponentModel;
using System.Diagnostics;

namespace Galvinia.Common.Base.Utils
{
   /// <summary>
   /// A string converter for generic types which have specific cultural formatting requirements.
   /// 
   /// NOTE: This class can be subclassed or adhoc instances can be created, as well as using the
   /// static helper methods.
   /// </summary>
   /// <typeparam name="T">The generic type.</typeparam>
   public class GenericStringConverter<T> where T : struct
   {
      #region Constants

      private const bool c_TraceFormatExceptionsDefault = true;
      #endregion

      #region - Static Members -

      private static readonly GenericStringConverter<T> s_DefaultInstance = new GenericStringConverter<T>();

      /// <summary>
      /// Static per closed generic type, so each T has its own converter, shared by every instance
      /// of that T.
      /// </summary>
      private static TypeConverter s_Converter = GetConverter();

      public static GenericStringConverter<T> DefaultInstance
      {
         get { return s_DefaultInstance; }
      }

      public T DefaultValue { get; set; }

      public bool TraceFormatExceptions { get; set; }

      public TypeConverter UnderlyingConverter
      {
         get { return s_Converter; }
         // Setting this replaces the converter for every instance of this T, including
         // DefaultInstance, not only this object.
         set { s_Converter = value; }
      }

      private static TypeConverter GetConverter()
      {
         // Chosen by the short type name, so only these six types get a dedicated converter; any
         // other T falls back to the base TypeConverter.
         switch ( typeof( T ).Name )
         {
            case "Boolean":
               return new BooleanConverter();

            case "Int32":
               return new Int32Converter();

            case "Double":
               return new DoubleConverter();

            case "Decimal":
               return new DecimalConverter();

            case "Guid":
               return new GuidConverter();

            case "DateTime":
               return new DateTimeConverter();

            default:
               return new TypeConverter();
         }
      } // end private static TypeConverter GetConverter()

      #endregion

      #region - Constructors -

      /// <summary>
      /// Protected constructor used by subclasses.
      /// </summary>
      protected GenericStringConverter()
         : this( c_TraceFormatExceptionsDefault )
      {
      } // end protected constructor()

      /// <summary>
      /// Leaves DefaultValue at default(T), e.g. 0 for Int32 or false for Boolean.
      /// </summary>
      protected GenericStringConverter( bool bTraceFormatExceptions )
         : this( default( T ), bTraceFormatExceptions )
      {
      } // end protected constructor()

      protected GenericStringConverter( T defaultValue, bool bTraceFormatExceptions )
      {
         DefaultValue = defaultValue;
         TraceFormatExceptions = bTraceFormatExceptions;

      } // end protected constructor ()

      #endregion

      /// <summary>
      /// Converts a value to a string using invariant culture (i.e. no culturing based formatting).
      /// </summary>
      /// <param name="value">The value to convert.</param>
      /// <returns>The converted string.</returns>
      public virtual string ConvertToInvariantString( T value )
      {
         return UnderlyingConverter.ConvertToInvariantString( value );

      } // end public virtual string ConvertToInvariantString()

      /// <summary>
      /// Converts a string to value type T using invariant culture (i.e. no culturing based formatting),
      /// </summary>
      /// <param name="value">The value to convert.</param>
      /// <returns>The typed value.</returns>
      public virtual T ConvertFromInvariantString( string value )
      {
         // Any conversion failure is traced and returns default(T) rather than throwing, so
         // callers cannot tell bad text from a genuine zero or false.
         T underlyingValue = default( T );

         try
         {
            underlyingValue = (T)UnderlyingConverter.ConvertFromInvariantString( value );
         }
         catch ( FormatException e )
         {
            TraceHelper.WriteLineIf( TraceFormatExceptions, DebugMessageCategory.XmlSerialization,
                               "Warning: FormatException occurred while converting '{0}' to {1}: {2}.", value, typeof( T ).Name, e.Message );

            underlyingValue = default( T );
         }
         catch ( Exception e )
         {
            TraceHelper.WriteLineIf( TraceFormatExceptions, DebugMessageCategory.XmlSerialization,
                               "Warning: Exception occurred while converting '{0}' to {1}: {2}.", value, typeof( T ).Name, e.Message );

            underlyingValue = default( T );
         }

         return underlyingValue;

      } // end public virtual T ConvertFromInvariantString()

      /// <summary>
      /// Converts a value to a string using invariant culture.
      /// </summary>
      /// <param name="value">The value to convert.</param>
      /// <returns>The converted value.</returns>
      public virtual string ConvertToInvariantString( T? value )
      {
         // A null value becomes the empty string, which TryConvertFromInvariantString maps back to
         // null.
         if ( !value.HasValue ) return string.Empty;

         return ConvertToInvariantString( value.Value );
      } // end public virtual string ConvertToInvariantString()

      /// <summary>
      /// Null or empty text gives null. Other bad text gives default(T) rather than DefaultValue,
      /// because ConvertFromInvariantString already catches every exception.
      /// </summary>
      public virtual Nullable<T> TryConvertFromInvariantString( string value )
      {
         Nullable<T> nullableValue = null;

         try
         {
            nullableValue = value.IsNullOrEmpty() ? (T?)null : ConvertFromInvariantString( value );
         }
         catch ( FormatException )
         {
            nullableValue = DefaultValue;
         }
         return nullableValue;

      } // end public virtual Nullable<T> TryConvertFromInvariantString()      

      #region - Helper Methods -

      /// <summary>
      /// These static helpers all use DefaultInstance, which traces format exceptions and has
      /// DefaultValue set to default(T).
      /// </summary>
      public static string ConvertToInvariant( T value )
      {
         return DefaultInstance.ConvertToInvariantString( value );

      } // end public static string ConvertToInvariant()

      public static T ConvertFromInvariant( string value )
      {
         return DefaultInstance.ConvertFromInvariantString( value );

      } // end public static T ConvertFromInvariant()

      public static string ConvertToInvariant( T? value )
      {
         return DefaultInstance.ConvertToInvariantString( value );

      } // end public static string ConvertToInvariant()

      public static Nullable<T> TryConvertFromInvariant( string value )
      {
         return DefaultInstance.TryConvertFromInvariantString( value );

      } // end public static Nullable<T> TryConvertFromInvariant()

      #endregion

   } // end public class GenericStringConverter

} // end namespace Galvinia.Common.Base.Utils
