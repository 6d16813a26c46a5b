/*
 * Defines named report values computed from an entity, optionally tied to a unit. The non-generic
 * base lets callers keep properties of different entity and return types in one collection and
 * read them through an object-typed GetValue. The generic subclass holds a typed delegate, and
 * every constructor wraps that delegate with unit-based rounding before storing it. As a result,
 * GetValue returns already-rounded doubles whenever a unit applies.
 */
using System;
using Galvinia.Common.Base.Units;
using Galvinia.Common.DomainObjects.DataHelpers;

namespace Galvinia.Client.Model.Reports.Localization
{
    public abstract class DerivedPropertyBase
    {
        public string PropertyName;
        public UnitSpecification UnitSpecification;

        public abstract Type GetEntityType();
        public abstract Type GetReturnType();

        public abstract object GetValue(object parent);
    }

    public sealed class DerivedProperty<EntityType, ReturnType> : DerivedPropertyBase
        where EntityType : class
    {
        public delegate ReturnType
            DerivedPropertyDelegate(EntityType type);

        private DerivedPropertyDelegate GetValueDelegate;

        public override Type GetEntityType()
        {
            return typeof(EntityType);
        }

        public override Type GetReturnType()
        {
            return typeof(ReturnType);
        }

        // This contructor is passed in a delegate that can handle its own data access
        public DerivedProperty(string sPropertyName,
                               DerivedPropertyDelegate getValue,
                               UnitSpecification usUnitSpecification)
        {
            this.PropertyName = sPropertyName;
            this.UnitSpecification = usUnitSpecification;
            // The rounding wrapper is built once here, so later changes to the UnitSpecification
            // field do not change how values are rounded.
            this.GetValueDelegate = ApplyRounding(getValue, UnitSpecification);
        }

        // A named property without a unit; its values are not rounded.
        public DerivedProperty(string sPropertyName,
                               DerivedPropertyDelegate getValue)
            : this(sPropertyName, getValue, null)
        {
        }

        public DerivedProperty(Enum property,
                       DerivedPropertyDelegate getValue)
        {
            this.PropertyName = property.ToString();
            // The name comes from the enum member's name, and the unit is always looked up in the
            // imperial system.
            this.UnitSpecification = UnitSpecifications.GetUnit(property, UnitSystem.Imperial);
            this.GetValueDelegate = ApplyRounding(getValue, UnitSpecification);
        }

        /// <summary>
        /// Only double and double? results with a non-null unit whose NumberType is not None are
        /// rounded. The decimal count is the NumberType's integer value mod 10, so a value of 12
        /// rounds to 2 places. Math.Round here uses its default midpoint-to-even rule.
        /// </summary>
        private static DerivedPropertyDelegate ApplyRounding(DerivedPropertyDelegate getValue, UnitSpecification usUnitSpecification)
        {
            return (e) =>
            {
                if ((typeof(ReturnType) == typeof(Nullable<double>)) && (usUnitSpecification != null))
                {
                    // Casting through object unboxes the generic result into a concrete nullable
                    // double.
                    var value = (Nullable<double>)(object)getValue(e);
                    if (value != null && usUnitSpecification.NumberType != NumberType.None)
                    {
                        var decimals = (((int)usUnitSpecification.NumberType) % 10);
                        return (ReturnType)(object)Math.Round(value.Value, decimals);
                    }
                    else
                    {
                        // A null result, or a unit with NumberType None, is returned unrounded
                        // from a fresh call to the delegate.
                        return getValue(e);
                    }
                }
                else
                {
                    // As in the nullable branch, a NumberType of None is not rounded.
                    if ((typeof(ReturnType) == typeof(double)) && (usUnitSpecification != null) && usUnitSpecification.NumberType != NumberType.None)
                    {
                        var value = (double)(object)getValue(e);
                        var decimals = (((int)usUnitSpecification.NumberType) % 10);
                        return (ReturnType)(object)Math.Round(value, decimals);
                    }
                    else
                    {
                        return getValue(e);
                    }
                }
            };
        }

        public override object GetValue(object parent)
        {
            if (parent != null)
            {
                // The cast uses as, so a parent of the wrong type reaches the delegate as null,
                // and the delegate must cope with that.
                return GetValueDelegate(parent as EntityType);
            }
            else
            {
                // A null parent returns null without calling the delegate.
                return null;
            }
        }
    }
}
