namespace Galvinia.Common.Base.Utils
{
    using System;

    /// <summary>
    /// Sequence tag class
    /// </summary>
    public class SequenceTag : ISequenceTag
    {
        /// <summary>
        /// Gets or sets the ID.
        /// </summary>
        public Guid ID { get; set; }

        /// <summary>
        /// Gets or sets the sequencer.
        /// </summary>
        public ISequencer Sequencer { get; set; }
    }
}
