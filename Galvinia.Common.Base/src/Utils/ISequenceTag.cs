/*
 * Pairs a settable Guid with the settable ISequencer that numbers it.
 */
using System;

namespace Galvinia.Common.Base.Utils
{
    public interface ISequenceTag
    {
        Guid ID { get; set; }
        ISequencer Sequencer { get; set; }
    }
}
