#region Using Directives

using System.Linq.Expressions;
using Galvinia.Common.DomainObjects.DataObjects;
using Galvinia.Common.BizLib.EntityValidation;

#endregion Using Directives

namespace Galvinia.Common.BizLib.EntityProperties
{
}
