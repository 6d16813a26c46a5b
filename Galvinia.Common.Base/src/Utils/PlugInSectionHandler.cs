/*
 * Turns a configuration section into a Hashtable of Hashtables: the section's own name maps to its
 * attributes, and each direct child element's name maps to that child's attributes, each held as
 * attribute name to value strings.
 */
using System;
using System.Collections;
using System.Configuration;
using System.Xml;

namespace Galvinia.Common.Base.Utils
{
   public sealed class PlugInSectionHandler : IConfigurationSectionHandler
   {
      #region - Constructors -
      public PlugInSectionHandler()
      {
      } // end public PlugInSectionHandler()
      #endregion

      #region - Methods -
      public object Create( object parent, object configContext, XmlNode section )
      {
         // Keys are node names, so Add throws ArgumentException when two child elements share a
         // name or a child has the section's name.
         Hashtable configInfo = new Hashtable();

         // Add the section attributes 
         Hashtable sectionInfo = new Hashtable();
         foreach ( XmlAttribute xmlAttribute in section.Attributes )
         {
            if ( XmlNodeType.Attribute == xmlAttribute.NodeType )
            {
               sectionInfo.Add( xmlAttribute.Name, xmlAttribute.Value );
            }
         }
         configInfo.Add( section.Name, sectionInfo );

         // top level childnodes 
         foreach ( XmlNode childNode in section.ChildNodes )
         {
            // Comments, text and other non-element children are skipped, and elements nested below
            // the first level are not read.
            if ( XmlNodeType.Element == childNode.NodeType )
            {
               Hashtable childNodeInfo = new Hashtable();

               // loop through attributes
               foreach ( XmlAttribute childXmlAttribute in childNode.Attributes )
               {
                  if ( XmlNodeType.Attribute == childXmlAttribute.NodeType )
                  {
                     childNodeInfo.Add( childXmlAttribute.Name, childXmlAttribute.Value );
                  }
               }
            
               // adding hashtable for childNodeInfo
               configInfo.Add( childNode.Name, childNodeInfo );
            }
         }

         // The result is typed object, so a reader must cast it, and each of its values, back to
         // Hashtable.
         return configInfo;
      }
      #endregion
   } // end public sealed class PlugInSectionHandler
} // end namespace Galvinia.Common.Base.Utils
