/*
 * Property whose value can be read from any entity as object and checked by a Validator delegate.
 * EntityPropertyMember names it as an enum member.
 */
#region Using Directives

using System;
using Galvinia.Common.DomainObjects.DataObjects;
using Galvinia.Common.BizLib.EntityValidation;

#endregion Using Directives

namespace Galvinia.Common.BizLib.EntityProperties
{
    public interface IValidatableProperty : IEntityProperty
    {
        Validator<ICompuTraceEntity> Validate { get; }

        object GetValue(ICompuTraceEntity entity);

        Enum EntityPropertyMember { get; }
    }
}
