/*
 * Declares a contract for types carrying an optional Guid identifier.
 */
using System;

namespace DTO2.DataModel
{
    public interface INullableGuid
    {
        Guid? ID { get; set; }
    }
}
