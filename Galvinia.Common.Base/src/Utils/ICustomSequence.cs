using System;
using System.Collections.Generic;

namespace Galvinia.Common.Base.Utils
{
    /// <summary>
    /// Represents a catalog part that can contain a series
    /// of key/value pairs for replacement strings.
    /// </summary>
    public interface ICustomSequence
    {
        /// <summary>
        /// Keyed by component; each list holds that component's tags in order.
        /// </summary>
        Dictionary <string, List<SequenceTag>> ComponentTagSequences { get; set; }
        void IntializeSequences();
        /// <summary>
        /// Overload that sets up sequences for one item.
        /// </summary>
        void IntializeSequences(Guid itemGuid);
    }
}
