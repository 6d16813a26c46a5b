/*
 * Attribute holder whose DesignHeaterSet auto-property marks DesignMIQHeater's back-reference
 * Ignore by name match.
 */
using System.ComponentModel.DataAnnotations;

using Galvinia.Collaboration.Common;

namespace Galvinia.Collaboration.Common.DataTransfer
{
   public class DesignMIQHeaterMeta
   {
       [DtoSerialization(e_DtoSerializationType.Ignore)]
       public DesignHeaterSet DesignHeaterSet
       {
           get;
           set;
       }
   }
}
