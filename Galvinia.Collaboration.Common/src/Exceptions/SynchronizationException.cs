using Galvinia.Collaboration.Common.Agents;

namespace Galvinia.Collaboration.Common.Exceptions
{
    /// <summary>
    /// A collaboration exception class specifically for handling exceptions during synchronization
    /// </summary>
    /// <seealso cref="Galvinia.Collaboration.Common.Exceptions.CollaborationException" />
    public class SynchronizationException : CollaborationException
    {
        /// <summary>
        /// Gets the agent action result.
        /// </summary>
        /// <value>
        /// The agent action result.
        /// </value>
        public IAgentActionResult AgentActionResult => _AgentActionResult;

        /// <summary>
        /// Gets whether synchronization should be continued.
        /// </summary>
        /// <value>
        /// <c>true</c> if synchronization should be continued; otherwise, <c>false</c>. Defaults to false.
        /// </value>
        public bool ContinueSynchronization => _ContinueSynchronization;

        /// <summary>
        /// Both fields are readonly and set only in the constructor, so the result and the continue
        /// flag stay fixed for the whole life of the exception.
        /// </summary>
        private readonly bool _ContinueSynchronization;
        private readonly IAgentActionResult _AgentActionResult;

        /// <summary>
        /// Initializes a new instance of the <see cref="SynchronizationException"/> class.
        /// </summary>
        /// <param name="syncResult">The synchronize result.</param>
        /// <param name="bContinueSynchronization">if set to <c>true</c> [continue synchronization].</param>
        public SynchronizationException(IAgentActionResult syncResult, bool bContinueSynchronization=false)
            : base(syncResult.Message)
        {
            // The exception message comes from syncResult.Message. syncResult must therefore be
            // non-null, because it is dereferenced in the base constructor call before this line
            // runs.
            _AgentActionResult = syncResult;
            // The default is false, so synchronization stops unless the thrower explicitly allows
            // it to continue.
            _ContinueSynchronization = bContinueSynchronization;
        }
    }
}
