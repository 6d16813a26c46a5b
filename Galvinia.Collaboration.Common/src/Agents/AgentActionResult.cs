using System.Diagnostics;
using Galvinia.Collaboration.Common.Data;
using Galvinia.Common.Base;
using Galvinia.Common.Base.Metadata;

namespace Galvinia.Collaboration.Common.Agents
{
    /// <summary>
    /// Defines a standard response used when executing an action against an agent
    /// </summary>
    [DebuggerDisplay("AgentActionResult: {ResponseCode}")]
    public class AgentActionResult : IAgentActionResult
    {
        /// <summary>
        /// Gets a value indicating whether this instance is successful.
        /// </summary>
        /// <value>
        /// <c>true</c> if this instance is successful; otherwise, <c>false</c>.
        /// </value>
        public bool IsSuccessful => _IsSuccessful;

        /// <summary>
        /// Gets the message.
        /// </summary>
        /// <value>
        /// The message.
        /// </value>
        public string Message => _Message;

        /// <summary>
        /// A single shared instance is safe to reuse because every field is readonly. Its message
        /// falls back to the description of the Success code.
        /// </summary>
        public static readonly AgentActionResult Success = new AgentActionResult(e_CollaborationResponseCode.Success);

        /// <summary>
        /// Gets the response code.
        /// </summary>
        /// <value>
        /// The response code.
        /// </value>
        public e_CollaborationResponseCode ResponseCode => _ResponseCode;

        private readonly bool _IsSuccessful;
        private readonly string _Message;
        private readonly e_CollaborationResponseCode _ResponseCode;

        /// <summary>
        /// Initializes a new instance of the <see cref="AgentActionResult"/> class.
        /// </summary>
        /// <param name="bIsSuccessful">if set to <c>true</c> [be successful].</param>
        /// <param name="strMessage">The string message.</param>
        public AgentActionResult(bool bIsSuccessful, string strMessage)
        {
            _IsSuccessful = bIsSuccessful;
            _Message = strMessage;
            // This constructor sets success directly, so the response code is always None. Code
            // that checks ResponseCode instead of IsSuccessful will not see success here.
            _ResponseCode = e_CollaborationResponseCode.Undefined;
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="AgentActionResult"/> class.
        /// </summary>
        /// <param name="eResponseCode">The response code.</param>
        /// <param name="strMessage">The string message.</param>
        public AgentActionResult(e_CollaborationResponseCode eResponseCode, string strMessage=null)
        {
            // Success is derived only from the code: only e_CollaborationResponseCode.Success
            // yields true, and every other code, including None, yields false.
            _IsSuccessful = (eResponseCode == e_CollaborationResponseCode.Success);
            // A null message falls back to the code's description. An explicitly empty string is
            // kept as given.
            _Message = strMessage ?? eResponseCode.GetLocalizedDescription();
            _ResponseCode = eResponseCode;
        }
    }


    /// <summary>
    /// Defines the interface for agent action results
    /// </summary>
    public interface IAgentActionResult
    {
        /// <summary>
        /// Gets a value indicating whether this instance is successful.
        /// </summary>
        /// <value>
        /// <c>true</c> if this instance is successful; otherwise, <c>false</c>.
        /// </value>
        bool IsSuccessful { get; }

        /// <summary>
        /// Gets the message.
        /// </summary>
        /// <value>
        /// The message.
        /// </value>
        string Message { get; }

        /// <summary>
        /// Gets the response code.
        /// </summary>
        /// <value>
        /// The response code.
        /// </value>
        e_CollaborationResponseCode ResponseCode { get; }
    }
}
