/*
 * Holds a name and an integer sequence number, reached through ISequenceTag; nothing in the
 * interface increments or bounds the number.
 */
using Newtonsoft.Json;
using Galvinia.CompuTrace.API.DTO;
using Galvinia.Common.DomainObjects;
using Galvinia.Common.DomainObjects.DataObjects.Interfaces;
using System.Data.Linq;
using System.Linq.Expressions;

namespace Galvinia.CompuTrace.Domain.Interface
{
    public interface ISequencer
    {
        string Name { get; set; }
        int SequenceNumber { get; set; }
    }
}
