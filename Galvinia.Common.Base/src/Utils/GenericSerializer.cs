using System;
using System.Collections.Generic;
using System.Data.Linq;
using System.Globalization;
using System.IO;
using System.Text;
using System.Xml;
using System.Xml.Serialization;


namespace Galvinia.Common.Base.Utils
{
	/// <summary>
	/// The GenericSerializer class serializes/deserializes objects using xml serialization.
	/// </summary>
	public static class GenericSerializer
	{
		// XmlSerializer reuses the assembly it generates only when built from a type alone (or with a
		// namespace); one built with a root attribute or extra types generates a new assembly, never
		// unloaded, on each construction. Those are kept here by type, root element name and extra types.
		private static readonly Dictionary<string, XmlSerializer> s_serializers = new Dictionary<string, XmlSerializer>();

		private static XmlSerializer CachedSerializer( Type type, XmlRootAttribute xmlRoot, Type[] extraTypes )
		{
			string key = type.AssemblyQualifiedName + "|" + ( xmlRoot == null ? null : "<" + xmlRoot.ElementName + ">" );
			foreach ( Type extraType in extraTypes ?? Type.EmptyTypes )
				key += "|" + extraType.AssemblyQualifiedName;
			lock ( s_serializers )
			{
				XmlSerializer serializer;
				if ( !s_serializers.TryGetValue( key, out serializer ) )
				{
					serializer = new XmlSerializer( type, null, extraTypes ?? Type.EmptyTypes, xmlRoot, null );
					s_serializers.Add( key, serializer );
				}
				return serializer;
			}
		}

		/// <summary>
		/// Writes through XmlSerializer's default encoding and reads the bytes back as UTF-8.
		/// Returns null for a null object.
		/// </summary>
		public static string SerializeObjectAsXML( object o )
		{
			if ( o == null )
				return null;

			using ( MemoryStream memStream = new MemoryStream() )
			{
				XmlSerializer xmlSerializer = new XmlSerializer( o.GetType() );

				xmlSerializer.Serialize( memStream, o );

				// Rewinds the stream after Serialize so the reader starts from the first byte and
				// not from the end.
				memStream.Seek( 0, SeekOrigin.Begin );
				using ( StreamReader t_memStreamReader = new StreamReader( memStream, Encoding.UTF8 ) )
				{
					return t_memStreamReader.ReadToEnd();
				}
			}

		} // end public static string SerializeObjectAsXML()

		/// <summary>
		/// Deserialize an object using an XML string. 
		/// </summary>
		/// <remarks>
		/// If all you have is a value in a single column of a row of a table, you can use this method to deserialize back to the parameter model object
		/// without resorting to using stored procedures. 
		/// </remarks>
		/// <param name="sValue">the value in a column which is a xml serialized object.</param>
		/// <param name="t">The type of object being deserialized.</param>
		/// <returns>The object instance. Note that you have to cast this resulting object to whatever type you are expecting.</returns>
		public static object DeserializeObjectFromXmlString( string sValue, Type t )
		{
			if ( string.IsNullOrEmpty( sValue ) || t == null )
				return null;

			using ( TextReader textReader = new StringReader( sValue ) )
			{
				XmlSerializer xmlSerializer = new XmlSerializer( t );

				using ( XmlReader xmlReader = XmlReader.Create( textReader ) )
				{
					return xmlSerializer.Deserialize( xmlReader );
				}
			}

		} // end public static object DeserializeObjectFromXmlString()

		/// <summary>
		/// Serializing to a StringWriter makes the XML declaration state utf-16, whatever encoding
		/// the text is later saved in.
		/// </summary>
		public static string Serialize<T>( T obj )
		{
			XmlSerializer serializer = new XmlSerializer( typeof( T ) );
            using (StringWriter writer = new StringWriter(CultureInfo.InvariantCulture))
            {
                serializer.Serialize( writer, obj );
                // make sure all contents are flushed before returning the string
                writer.Flush( );
                return writer.ToString( );
            }
		}

		public static string Serialize<T>( T obj, Type[] extraTypes )
		{
			XmlSerializer serializer = new XmlSerializer( typeof( T ), extraTypes );
            using (StringWriter writer = new StringWriter(CultureInfo.InvariantCulture))
            {
                serializer.Serialize(writer, obj);
                // make sure all contents are flushed before returning the string
                writer.Flush();
                return writer.ToString();
            }
		}

		public static void Serialize<T>( this T obj, XmlWriter writer )
		{
			XmlSerializer serializer = new XmlSerializer( typeof( T ) );
			serializer.Serialize( writer, obj );
		}
		public static void Serialize<T>( this T obj, XmlWriter writer, Type[] extraTypes )
		{
			XmlSerializer serializer = new XmlSerializer( typeof( T ), extraTypes );
			serializer.Serialize( writer, obj );
		}

      /// <summary>
      /// Deserializes an object from an element in an xml document.
      /// </summary>
      /// <typeparam name="T">The type of the serialized value.</typeparam>
      /// <param name="doc">The Xml Document containing the serialized object.</param>
      /// <param name="elementName">The name of the XML element containing the serialized value.</param>
      /// <returns>The type instance.</returns>
		public static T Deserialize<T>( XmlDocument doc, string elementName )
		{
			// Overrides the root element name, so the document root must be elementName rather
			// than the type's default name.
			XmlRootAttribute xmlRoot = new XmlRootAttribute() { ElementName = elementName, IsNullable = true };
			XmlSerializer serializer = CachedSerializer( typeof( T ), xmlRoot, null );

			using ( XmlNodeReader reader = new XmlNodeReader( doc ) )
			{
				// Skips the declaration and whitespace so the serializer starts at the root
				// element.
				reader.MoveToContent();
				return (T)serializer.Deserialize( reader );

			}// end using()
		}

      /// <summary>
      /// Deserializes an object from an element deserialized by the specified reader.
      /// </summary>
      /// <typeparam name="T">The type of the serialized value.</typeparam>
      /// <param name="reader">The reader containing the value to deserialize.</param>
      /// <returns>The type instance.</returns>
      public static T Deserialize<T>( this XmlReader reader )
      {
         // No element name is given here, so the root element must carry the type's default name.
         XmlRootAttribute xmlRoot = new XmlRootAttribute() { IsNullable = true };
         XmlSerializer serializer = CachedSerializer( typeof( T ), xmlRoot, null );

         return (T)serializer.Deserialize( reader );

      }// end public static T Deserialize()       

      public static T Deserialize<T>( this XmlReader reader, Type[] extraTypes )
      {
         XmlSerializer serializer = CachedSerializer( typeof( T ), null, extraTypes );
         return (T)serializer.Deserialize( reader );
      }
      /// <summary>
      /// Null or empty text returns default(T), i.e. null for reference types, instead of throwing.
      /// </summary>
      public static T Deserialize<T>( string sXML )
		{
			if ( string.IsNullOrEmpty( sXML ) ) return default( T );

			XmlSerializer serializer = new XmlSerializer( typeof( T ) );
            T val;
            using (StringReader reader = new StringReader(sXML))
            {
                val=(T)serializer.Deserialize(reader);
            }
            return val;
         }

		public static T Deserialize<T>( string sXML, Type[] extraTypes )
		{
			if ( string.IsNullOrEmpty( sXML ) ) return default( T );

			XmlSerializer serializer = new XmlSerializer( typeof( T ), extraTypes );
			using ( StringReader reader = new StringReader( sXML ) )
			{
				return (T)serializer.Deserialize( reader );
			}
		}

		/// <summary>
		/// Deserialize an object using the text of an XML file. 
		/// </summary>
		/// <param name="sFileName">The file containing the serialized object.</param>
		/// <param name="objectType">The type of object being deserialized.</param>
		/// <returns>The object instance. Note that you have to cast this resulting object to whatever type you are expecting.</returns>
		public static object DeserializeObjectFromXmlFile( string sFileName, Type objectType )
		{
			if ( !File.Exists( sFileName ) )
			{
				return null;
			}
			// The file's markup is deserialized, as SaveAs writes it.
			XmlDocument xmldoc = new XmlDocument();
			xmldoc.Load( sFileName );
			return DeserializeObjectFromXmlString( xmldoc.OuterXml, objectType );
		}

		public static void SaveAs<T>( T Obj, string FileName, Encoding encoding, Type[] extraTypes )
		{
			//create the folder if it does not exist
			DirectoryInfo dir = new DirectoryInfo( Path.GetDirectoryName( FileName ));
			if ( ! ( dir.Exists )){
				dir.Create();
			}
			XmlDocument doc = new XmlDocument();
			// CheckCharacters is false so characters that are invalid in XML are written as they
			// are; Open reads with the same setting.
			XmlWriterSettings settings = new XmlWriterSettings
			{
				Indent = true,
				Encoding = encoding,
				CloseOutput = true,
				CheckCharacters = false
			};
			// Disposing the writer also closes the file stream, because CloseOutput is true.
			// The object is written to a file beside the existing one, which is replaced only
			// once serialization has succeeded, so a failure leaves the existing file as it was.
			using ( XmlWriter writer = XmlWriter.Create( FileName + ".tmp", settings ) )
			{
				if ( extraTypes != null )
					Serialize( Obj, writer, extraTypes );
				else
					Serialize( Obj, writer );

				writer.Flush();
				doc.Save( writer );
			}
			if ( File.Exists( FileName ) )
			{
				File.Delete( FileName );
			}
			File.Move( FileName + ".tmp", FileName );
		}

		public static void SaveAs<T>( T Obj, string FileName, Type[] extraTypes )
		{
			SaveAs<T>( Obj, FileName, Encoding.UTF8, extraTypes );
		}

		public static void SaveAs<T>( T Obj, string FileName, Encoding encoding )
		{
			SaveAs<T>( Obj, FileName, encoding, null );
		}

		public static void SaveAs<T>( T Obj, string FileName )
		{
			SaveAs<T>(Obj, FileName, Encoding.UTF8 );
		}

		/// <summary>
		/// A missing file returns default(T) rather than throwing.
		/// </summary>
		public static T Open<T>( string FileName, Type[] extraTypes )
		{
			T obj = default( T );

			if ( File.Exists( FileName ) )
			{
				XmlReaderSettings settings = new XmlReaderSettings
				{
					CloseInput = true,
					CheckCharacters = false
				};
				using ( XmlReader reader = XmlReader.Create( FileName, settings ) )
				{
					// The reader is advanced past some content before it is deserialized, so what
					// the serializer receives depends on where this call leaves the reader.
					reader.ReadOuterXml();
					if ( extraTypes != null )
						obj = Deserialize<T>( reader, extraTypes );
					else
						obj = Deserialize<T>( reader );
				}
			}
			return obj;
		}

		public static T Open<T>( string FileName )
		{
			return Open<T>( FileName, null );
		}

        public static string FromDateTimeToString(this DateTime dateTime)
        {
            // Round-trips at full tick precision. DateTimeKind and any offset are not written, so
            // the Kind is lost.
            return dateTime.ToString("yyyy-MM-ddTHH:mm:ss.fffffff", CultureInfo.InvariantCulture);
        }

        public static DateTime FromStringToDateTime(this string sInput)
        {
            // Only this exact format is accepted, e.g. "2000-01-02T03:04:05.0000000"; any other
            // format throws FormatException.
            return DateTime.ParseExact(sInput, "yyyy-MM-ddTHH:mm:ss.fffffff", CultureInfo.InvariantCulture);
        }

        public static string FromNumberToString( this double d )
        {
            return d.ToString( CultureInfo.InvariantCulture );
        }

        public static string FromNumberToString( this double? d )
        {
            return !d.HasValue ? string.Empty : FromNumberToString( d.Value );
        }

        public static string FromNumberToString( this int i )
        {
            return i.ToString( CultureInfo.InvariantCulture );
        }

        public static string FromNumberToString( this int? i )
        {
            return !i.HasValue ? string.Empty : FromNumberToString( i.Value );
        }

        public static double FromStringToDouble( this string s )
        {
            return double.Parse( s , CultureInfo.InvariantCulture );
        }
        
        public static double? FromStringToNullableDouble( this string s )
        {
            return s.IsNullOrEmpty() ? ( null ) : new double?(  FromStringToDouble( s ) );
        }
        
        public static int FromStringToInt( this string s )
        {
            return int.Parse( s , CultureInfo.InvariantCulture );
        }
        
        public static int? FromStringToNullableInt( this string s )
        {
            return s.IsNullOrEmpty() ? ( null ) : new int?(  FromStringToInt( s ) );
        }

        public static bool FromStringToBool( this string s )
        {
            // Accepts "True" or "False" without regard to case; "1" and "0" throw.
            return bool.Parse( s );
        }

        public static bool? FromStringToNullableBool( this string s )
        {
            return ( s.IsNullOrEmpty() ) ? ( null ) : new bool?( FromStringToBool( s ) );
        }

        public static Guid? FromStringToNullableGuid( this string s )
        {
            return ( s.IsNullOrEmpty() ) ? ( null ) : new Guid?( new Guid( s ) );
        }



			/// <summary>
			/// A genric method to deserialized a List<T> from a collection of xml nodes. 
			/// Useful methods for deserializing collections of values from 
			/// </summary>
			/// <typeparam name="T">The type of values in the List&lt;T&gt;</typeparam>
			/// <param name="reader"></param>
			/// <param name="defaultValue"></param>
			/// <returns></returns>
			public static List<T> DeserializeEntitySet<T>( this XmlReader reader, List<T> defaultValue = null )
			{
				// Consumes the whole current element, so the reader ends after it.
				reader.MoveToContent();
				string xml = reader.ReadOuterXml();
				if ( !string.IsNullOrEmpty( xml ) )
				{
					XmlDocument xmlDoc = new XmlDocument();
					xmlDoc.LoadXml( xml );

					string elementName = typeof( T ).Name.ToString();
					// Only items that are direct children of an ArrayOf{T} element match, e.g.
					// //ArrayOfItem/Item for a type named Item.
					XmlNodeList xmlNodes = xmlDoc.SelectNodes( string.Format( CultureInfo.InvariantCulture, @"//ArrayOf{0}/{0}", elementName) );

					List<T> items = new List<T>();

					foreach ( XmlNode xmlNode in xmlNodes )
					{
						T item = Deserialize<T>( xmlNode.OuterXml );
						items.Add( item );
					}
					return items;
				}
				// An empty element read gives back the caller's defaultValue, which is null unless
				// one is passed.
				return defaultValue;
			} // end public static List<T> DeserializeEntitySet()

        /// <summary>
        /// A genric method to deserialized an EntitySet&lt;T&gt; from a collection of xml nodes. 
        /// Useful methods for deserializing collections of values from 
        /// </summary>
        /// <typeparam name="T">The type of values in the EntitySet&lt;T&gt;</typeparam>
        /// <param name="reader"></param>
        /// <param name="target"></param>
        /// <returns></returns>
        public static EntitySet<T> DeserializeEntitySet<T>( this XmlReader reader, EntitySet<T> target ) where T : class
        {
            // Assign is skipped when nothing was read, so the target keeps its current contents.
            List<T> items = DeserializeEntitySet<T>( reader, null as List<T> );
            if ( items != null )
            {
                target.Assign( items );
            }

            return target;
        } // end public static EntitySet<T> DeserializeEntitySet()

    } // end public class GenericSerializer

} // end namespace Galvinia.Common.Base.Utils
