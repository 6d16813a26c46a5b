/*
 * Pairs a Guid identity with an ISequencer; the sequencer is marked JsonIgnore, so Newtonsoft.Json
 * leaves it out of serialized output.
 */
using Newtonsoft.Json;
using Galvinia.CompuTrace.API.DTO;
using Galvinia.Common.DomainObjects;
using Galvinia.Common.DomainObjects.DataObjects.Interfaces;
using System;
using System.Data.Linq;
using System.Linq.Expressions;

namespace Galvinia.CompuTrace.Domain.Interface
{
    public interface ISequenceTag
    {
        System.Guid ID { get; set; }
        [JsonIgnore]
        ISequencer Sequencer { get; set; }
    }
}
