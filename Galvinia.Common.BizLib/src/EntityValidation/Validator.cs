/*
 * Names of standard validation checks, plus the Validator delegate. The delegate checks a property
 * value on an entity, can use a data store and returns a ValidationResult. TEntity must be a class
 * that implements ICompuTraceEntity.
 */
#region Using Directives

using System;
using Galvinia.Common.DomainObjects.DataStores;
using Galvinia.Common.DomainObjects.DataObjects;
using Galvinia.Common.Base;

#endregion Using Directives

namespace Galvinia.Common.BizLib.EntityValidation
{
    public enum ValidatorType
    {
        None,
        GreaterThanZero,
        GreaterThanOrEqualToZero,
        Range,
        IsNotNull,
        IsNull,
        IsNotEmpty,
        IsEmpty,
    }

    public delegate ValidationResult Validator<TEntity>(TEntity entity, object propertyValue, CompuTraceDataStore dataStore)
        where TEntity : class, ICompuTraceEntity;
}
