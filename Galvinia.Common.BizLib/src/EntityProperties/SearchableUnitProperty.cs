/*
 * A searchable property whose value is a number with a unit. It records PropertyValueType.Unit and
 * keeps a UnitSpecification, either given directly or built from a number type, a unit type and a
 * project preference category.
 */
using System;
using System.Linq.Expressions;
using Galvinia.Common.Base.Units;
using Galvinia.Common.BizLib.EntityValidation;
using Galvinia.Common.DomainObjects.DataObjects;
using Galvinia.Common.DomainObjects.DataStores;

namespace Galvinia.Common.BizLib.EntityProperties
{
    public class SearchableUnitProperty<TEntity> : SearchableProperty<TEntity>, ISearchableUnitProperty
        where TEntity : class, ICompuTraceEntity
    {
        public UnitSpecification UnitSpecification { get; set; }

        /// <summary>
        /// Resolves the specification with UnitSpecification.GetUnit, then runs the other
        /// constructor.
        /// </summary>
        public SearchableUnitProperty(Expression<Func<TEntity, object>> propertySelector, NumberType numberType, UnitType unitType, ProjectPreferenceCategory unitProjectPreference, Validator<TEntity> validator)
            : this(propertySelector, UnitSpecification.GetUnit(numberType, unitType, unitProjectPreference), validator)
        { }

        public SearchableUnitProperty(Expression<Func<TEntity, object>> propertySelector, UnitSpecification unitSpecification, Validator<TEntity> validator)
            : base(propertySelector, PropertyValueType.Unit, validator)
        {
            // The setter is public, so the specification can still be replaced after construction.
            UnitSpecification = unitSpecification;
        }
    }
}
