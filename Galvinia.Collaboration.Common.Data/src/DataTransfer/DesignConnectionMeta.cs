/*
 * Attribute holder: its Connection auto-property marks DesignConnection's Connection reference
 * Ignore by name match.
 */
using System.ComponentModel.DataAnnotations;

using Galvinia.Collaboration.Common;

namespace Galvinia.Collaboration.Common.DataTransfer
{
   public class DesignConnectionMeta
   {
       [DtoSerialization(e_DtoSerializationType.Ignore)]
       public Connection Connection
       {
           get;
           set;
       }
   }
}
