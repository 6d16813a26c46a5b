/*
 * Attribute holder for DesignHeaterSet: by name match it marks the DesignConnection back-reference
 * and the DesignHeaterSetBreaker link Ignore, leaving the heater and segment lists unmarked.
 */
using System.ComponentModel.DataAnnotations;

using Galvinia.Collaboration.Common;

namespace Galvinia.Collaboration.Common.DataTransfer
{
   public class DesignHeaterSetMeta
   {
       [DtoSerialization(e_DtoSerializationType.Ignore)]
       public DesignConnection DesignConnection
       {
           get;
           set;
       }

       [DtoSerialization(e_DtoSerializationType.Ignore)]
       public DesignHeaterSetBreaker DesignHeaterSetBreaker
       {
           get;
           set;
       }
   }
}
