/*
 * Attribute holder whose auto-properties, matched by name, mark the Circuit and
 * DesignCircuitBreaker references Ignore for DtoSerialization, and it holds no data itself.
 */
using System.ComponentModel.DataAnnotations;

using Galvinia.Collaboration.Common;

namespace Galvinia.Collaboration.Common.DataTransfer
{
   public class DesignCircuitMeta
   {
       [DtoSerialization(e_DtoSerializationType.Ignore)]
       public Circuit Circuit
       {
           get;
           set;
       }

       [DtoSerialization(e_DtoSerializationType.Ignore)]
       public DesignCircuitBreaker DesignCircuitBreaker
       {
           get;
           set;
       }
   }
}
