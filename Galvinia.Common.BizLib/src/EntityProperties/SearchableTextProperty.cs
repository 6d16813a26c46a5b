/*
 * Defines a searchable string property that hands its selector and validator to the base with the
 * String value type and stores a caller-supplied maximum length.
 */
namespace Galvinia.Common.BizLib.EntityProperties
{
    using System;
    using System.Linq.Expressions;
    using Galvinia.Common.BizLib.EntityValidation;
    using Galvinia.Common.DomainObjects.DataObjects;
    using Galvinia.Common.DomainObjects.DataObjects.Interfaces;

    public class SearchableTextProperty<TEntity> : SearchableProperty<TEntity>, ISearchableTextProperty where TEntity : class, ICompuTraceEntity
    {
        public int MaxLength { get; set; }

        /// <summary>
        /// A null validator makes the base substitute a no-op validator and mark the property
        /// non-replaceable.
        /// </summary>
        public SearchableTextProperty(Expression<Func<TEntity, object>> propertySelector, int iMaxLength, Validator<TEntity> validator)
            : base(propertySelector, PropertyValueType.String, validator)
        {
            MaxLength = iMaxLength;
        }
    }
}
