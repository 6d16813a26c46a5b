/*
 * Holds the list of assignment Guids that a breaker carries.
 */
using System;
using System.Collections.Generic;

namespace ProjectCircuitPanel.Presenters.Interface
{
    public interface IBreakerAssignment
    {
        IList<Guid> AssignmentIds { get; set; }
    }
}
