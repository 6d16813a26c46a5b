/*
 * Extends the data transfer entity with a read-only Guid key and name.
 */
using System;

namespace Galvinia.Collaboration.Common.DataTransfer
{
    public interface ICollaborationEntity:ICompuTraceDataTransferEntity
    {
        Guid Key { get; }

        string Name { get;}
    }
}
