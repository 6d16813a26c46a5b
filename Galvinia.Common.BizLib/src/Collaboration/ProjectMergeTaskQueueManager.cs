/*
 * Callback signature with no parameters and no result, named AlertForVSX.
 */
#region Using Directives

#endregion Using Directives

namespace Galvinia.Common.BizLib.Collaboration
{
    public delegate void AlertForVSX();
}
