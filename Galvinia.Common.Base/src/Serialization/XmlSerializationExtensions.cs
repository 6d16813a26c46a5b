using System;
using System.Xml;

using Galvinia.Common.Base.Utils;

namespace Galvinia.Common.Base.Serialization
{
   /// <summary>
   /// Provides extension methods which support writing boxed non-nullable
   /// value types and strings to Xml using simple serialization schemes.
   /// </summary>
   public static class XmlSerializationExtensions
   {
      /// <summary>
      /// A wrapper around Xml.XmlReader.ReadElementString() which supports an Enum as the looked
      /// up element name. The dummyValueForTypeInference property is simply used to infer the type T.
      /// </summary>
      /// <param name="reader"></param>
      /// <param name="ePropertyMember"></param>
      /// <param name="dummyValueForTypeInference"></param>
      /// <returns></returns>
      public static string ReadPropertyMember( this XmlReader reader, Enum ePropertyMember, string dummyValueForTypeInference )
      {
         // The string argument exists only to select this overload; its value is never read.
         return reader.ReadElementString( ePropertyMember );
      } // end public static string ReadPropertyMember()

      public static T ReadPropertyMember<T>( this XmlReader reader, Enum ePropertyMember, T dummyValueForTypeInference ) where T : struct
      {
         string propertyValue = reader.ReadElementString( ePropertyMember );
         // Bad text returns default(T) silently, because the converter catches every conversion
         // error.
         return GenericStringConverter<T>.ConvertFromInvariant( propertyValue );
      } // end public static T ReadPropertyMember<T>()

      /// <summary>
      /// A missing element is not an error. The empty text maps to null, which is then replaced by
      /// defaultValue.
      /// </summary>
      public static T? TryReadPropertyMember<T>( this XmlReader reader, Enum ePropertyMember, T? dummyValueForTypeInference, T? defaultValue = null ) where T : struct
      {
         string propertyValue = string.Empty;

         // The element name is the enum member's name, e.g. Width for an enum value named Width.
         if ( reader.IsStartElement( ePropertyMember.ToString() ) )
         {
            propertyValue = reader.ReadElementString( ePropertyMember );
         }

         T? result = GenericStringConverter<T>.TryConvertFromInvariant( propertyValue );
         if ( !result.HasValue ) return defaultValue;

         return result;
      } // end public static T? TryReadPropertyMember<T>()

      public static T TryReadPropertyMember<T>( this XmlReader reader, Enum propertyMember, T dummyValueForTypeInference, T? defaultValue = null ) where T : struct
      {
         string propertyValue = string.Empty;

         if ( reader.IsStartElement( propertyMember.ToString() ) )
         {
            propertyValue = reader.ReadElementString( propertyMember );
         }

         T? result = GenericStringConverter<T>.TryConvertFromInvariant( propertyValue );
         // With no default given, a missing or empty element yields default(T), e.g. 0.
         if ( !result.HasValue ) return defaultValue ?? default(T);

         return result.Value;
      } // end public static T TryReadPropertyMember<T>()


      /// <summary>Reads the text of the element named after the enum member.</summary>
      public static string ReadElementString( this XmlReader reader, Enum ePropertyMember )
      {
         return reader.ReadElementString( ePropertyMember.ToString() );
      }

      /// <summary>Writes an element named after the enum member.</summary>
      public static void WriteElementString( this XmlWriter writer, Enum ePropertyMember, string value )
      {
         writer.WriteElementString( ePropertyMember.ToString(), value );
      }

      /// <summary>
      /// Allows conditional skipping of a property member value.
      /// </summary>
      /// <param name="reader"></param>
      /// <param name="ePropertyMember"></param>
      public static void SkipPropertyMember( this XmlReader reader, Enum ePropertyMember )
      {
         // Only an element with this exact name is skipped; anything else leaves the reader where
         // it is.
         if ( reader.IsStartElement( ePropertyMember.ToString() ) )
         {
            reader.Skip();
         }
      } // end public static void SkipPropertyMember()

      /// <summary>
      /// Allows conditional skipping of a property member value.
      /// </summary>
      /// <param name="reader"></param>
      public static void SkipStringElement( this XmlReader reader, string propertyName )
      {
         if ( reader.IsStartElement( propertyName ) )
         {
            reader.Skip();
         }
      } // end public static void SkipStringElement()
      

      /// <summary>
      /// Writes a string property member using an Enum as element name.
      /// </summary>
      /// <param name="writer"></param>
      /// <param name="ePropertyMember"></param>
      /// <param name="propertyValue"></param>
      public static void WritePropertyMember( this XmlWriter writer, Enum ePropertyMember, string propertyValue )
      {
         writer.WriteElementString( ePropertyMember, propertyValue );
      } // end public static void WritePropertyMember()

      /// <summary>
      /// Writes a value type property member using an enum as the element name.
      /// </summary>
      /// <typeparam name="T"></typeparam>
      /// <param name="writer"></param>
      /// <param name="ePropertyMember"></param>
      /// <param name="propertyValue"></param>
      public static void WritePropertyMember<T>( this XmlWriter writer, Enum ePropertyMember, T propertyValue ) where T : struct
      {
         writer.WriteElementString( ePropertyMember, GenericStringConverter<T>.ConvertToInvariant( propertyValue ) );
      } // end public static void WritePropertyMember<T>()

      /// <summary>
      /// Writes a Nullable value type property member using an Enum as the element name.
      /// </summary>
      /// <typeparam name="T"></typeparam>
      /// <param name="writer"></param>
      /// <param name="ePropertyMember"></param>
      /// <param name="propertyValue"></param>
      public static void WritePropertyMember<T>( this XmlWriter writer, Enum ePropertyMember, T? propertyValue )
         where T : struct
      {
         // A null value is written as an empty element, which TryReadPropertyMember reads back as
         // null.
         writer.WriteElementString( ePropertyMember, GenericStringConverter<T>.ConvertToInvariant( propertyValue ) );
      } // end public static void WritePropertyMember<T>()

      /// <summary>
      /// Starts a property element.
      /// </summary>
      /// <param name="writer"></param>
      /// <param name="property"></param>
      /// <param name="value"></param>
      public static void OpenPropertyTag( this XmlWriter writer, string property, string value )
      {
         // Leaves the Prop element open; each call must be paired with ClosePropertyTag.
         writer.WriteStartElement( "Prop" );
         writer.WriteAttributeString( "ID", property );
         // Text written here comes before any child elements the caller adds before closing the
         // tag.
         writer.WriteValue( value );
      }

      /// <summary>
      /// Writes a property element.
      /// </summary>
      /// <param name="writer"></param>
      /// <param name="property"></param>
      /// <param name="value"></param>
      public static void WritePropertyTag( this XmlWriter writer, string property, string value )
      {
         OpenPropertyTag( writer, property, value );
         ClosePropertyTag( writer );
      }

      /// <summary>
      /// Ends a property element.
      /// </summary>
      /// <param name="writer"></param>
      public static void ClosePropertyTag( this XmlWriter writer )
      {
         writer.WriteEndElement();
      }
   } // end public static class XmlSerializationExtensions

} // end namespace Galvinia.Common.Base.Serialization
