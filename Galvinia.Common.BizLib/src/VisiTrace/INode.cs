/*
 * Internal contract that exposes an imported node's type as an e_NodeType.
 */
#region Using Directives

using Galvinia.Common.Base;
using Galvinia.Common.DomainObjects;

#endregion Using Directives

namespace Galvinia.Common.BizLib.VisiTrace
{
    internal interface INode
    {
        e_NodeType e_NodeType { get; }        
    }
}
