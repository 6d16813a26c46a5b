using System;
using System.Linq;
using System.Linq.Expressions;
using System.Data.Linq;
using System.Reflection;
using Galvinia.Common.Base;
using Galvinia.Common.DomainObjects.DataObjects;
using static Galvinia.Common.DataAccess.EntityTableExtensions;

namespace Galvinia.Common.DomainObjects.DataHelpers
{
	using DataObjectUtilities = Galvinia.Common.DomainObjects.DataObjects.DataObjectUtilities;

    /// <summary>
    /// Extension methods for DomainObjects
    /// </summary>
    public static class CompuTraceExtensions
    {
        /// <summary>
        /// Extension method to get the value of a property of type TEntity
        /// </summary>
        /// <typeparam name="TEntity"></typeparam>
        /// <param name="entity"></param>
        /// <param name="strPropertyName"></param>
        /// <returns></returns>
        public static object GetPropertyValue<TEntity>(this TEntity entity, string strPropertyName) where TEntity : class, ICompuTraceEntity
        {
            // The property is looked up on the static type TEntity, not the runtime type, so a
            // property declared only on a subclass is not found. An unknown name makes GetProperty
            // return null and the call throws NullReferenceException.
            return typeof(TEntity).GetProperty(strPropertyName).GetValue(entity);
        }

        /// <summary>
        /// Sets the value of a property of type TEntity (as an object type)
        /// </summary>
        /// <typeparam name="TEntity"></typeparam>
        /// <param name="entity"></param>
        /// <param name="strPropertyName"></param>
        /// <param name="value"></param>
        public static void SetPropertyValue<TEntity>(this TEntity entity, string strPropertyName, object value) where TEntity : class, ICompuTraceEntity
        {
            // Same lookup as GetPropertyValue, so the same rules apply: an unknown name throws
            // NullReferenceException. A value of the wrong type throws ArgumentException from
            // reflection rather than being converted.
            typeof(TEntity).GetProperty(strPropertyName).SetValue(entity, value);
        }

        /// <summary>
        /// Get the PropertyMember for this property selector expression
        /// </summary>
        /// <typeparam name="TEntity"></typeparam>
        /// <param name="propertySelector"></param>
        /// <returns></returns>
        public static Enum GetPropertyMember<TEntity>(this Expression<Func<TEntity, object>> propertySelector) where TEntity : class, ICompuTraceEntity
        {
            // The selector is typed to return object, so a value-type property arrives wrapped in
            // a Convert node. The helper has to see through that node to reach the member.
            var property = propertySelector.PropertySelectorExpressionToPropertyInfo<TEntity, object>();
            // This relies on a naming convention: each entity declares a nested enum called
            // PropertyMembers whose member names match its property names.
            var propertyMemberType = typeof(TEntity).GetNestedType("PropertyMembers");
            // The ordinary PropertyMembers enum is checked first. A name defined in both enums
            // therefore resolves to PropertyMembers.
            if (Enum.IsDefined(propertyMemberType, property.Name))
                return (Enum)Enum.Parse(propertyMemberType, property.Name);
            // If the entity has no CustomPropertyMembers nested type, the value here is null.
            // Enum.IsDefined then throws ArgumentNullException instead of falling through to
            // return null.
            var customPropertyMemberType = typeof(TEntity).GetNestedType("CustomPropertyMembers");
            if (Enum.IsDefined(customPropertyMemberType, property.Name))
                return (Enum)Enum.Parse(customPropertyMemberType, property.Name);
            // Null means the property has no matching member in either enum, so callers must
            // handle a null result.
            return null;
        }

        /// <summary>
        /// Gets the PropertyInfo of the specified property expression from the table
        /// </summary>
        /// <typeparam name="TEntity"></typeparam>
        /// <typeparam name="TProperty"></typeparam>
        /// <param name="table"></param>
        /// <param name="propertySelector"></param>
        /// <returns></returns>
        public static PropertyInfo GetPropertyInfo<TEntity, TProperty>(
                    this Table<TEntity> table,
                    Expression<Func<TEntity, TProperty>> propertySelector) where TEntity : class, ICompuTraceEntity
        {
            // The table argument only supplies TEntity for type inference. Its contents are never
            // read.
            return propertySelector.PropertySelectorExpressionToPropertyInfo<TEntity, TProperty>();
        }

        /// <summary>
        /// Gets the Type for the PropertyMembers subclass of the specified CompuTraceTableType
        /// </summary>
        /// <param name="eEntityTableType"></param>
        /// <param name="bCustomProperties"></param>
        /// <returns></returns>
        public static Type GetPropertyMembersType(this DataObjectUtilities.CompuTraceTableTypes eEntityTableType, bool bCustomProperties = false)
        {
            // The entity type is found by its name, so each CompuTraceTableTypes enum name must
            // equal a class name in the ICompuTraceEntity namespace. Type.GetType with a bare name
            // searches only the calling assembly and mscorlib. A miss returns null and throws
            // NullReferenceException here.
            return Type.GetType(typeof(ICompuTraceEntity).Namespace + "." + eEntityTableType.ToString()).GetNestedType(bCustomProperties ? "CustomPropertyMembers" : "PropertyMembers");
        }

        /// <summary>
        /// SendPropertyChanged for entities using the enum PropertyMember
        /// </summary>
        /// <typeparam name="TEntity"></typeparam>
        /// <param name="entity"></param>
        /// <param name="ePropertyMember"></param>
        public static void SendPropertyChanged<TEntity>(this TEntity entity, Enum ePropertyMember) where TEntity:class, ICompuTraceEntity
        {
            // The enum member name is used as the property name, so it must match the property
            // spelling exactly.
            entity.SendPropertyChanged(ePropertyMember.ToString());
        }

        /// <summary>
        /// Get Global and Project Unit constant from our Database
        /// </summary>
        /// <param name="table"></param>
        /// <param name="pipeMetric"></param>
        /// <param name="insulationMetric"></param>
        /// <param name="temperatureMetric"></param>
        /// <param name="generalMetric"></param>
        /// <returns></returns>
        public static Unit GetUnit(this IQueryable<Unit> table, bool pipeMetric, bool insulationMetric, bool temperatureMetric, bool generalMetric)
        {
            // Single requires exactly one Unit row for each combination of the four flags. No
            // match or duplicate rows throw InvalidOperationException. The non-short-circuit &
            // between the insulation and temperature tests gives the same result for these bool
            // comparisons.
            return table.Single(u => u.PipeMetric == pipeMetric && u.InsulationMetric == insulationMetric & u.TemperatureMetric == temperatureMetric && u.GeneralMetric == generalMetric);
        }

        /// <summary>
        /// Returns PipeAndInsulationsUnits from Unit entity.
        /// </summary>
        /// <param name="oUnit">Unit.</param>
        /// <returns>PipeAndInsulationsUnit.</returns>
        public static e_PipeAndInsulationsUnits GetPipeAndInsulationUnitsEnum(this Unit oUnit)
        {
            // The first word of the result names the pipe system and the second the insulation
            // system. For example, PipeMetric true and InsulationMetric false gives
            // MetricImperial.
            return oUnit.PipeMetric
                ? (oUnit.InsulationMetric ? e_PipeAndInsulationsUnits.MetricAll : e_PipeAndInsulationsUnits.MetricImperial)
                : (oUnit.InsulationMetric ? e_PipeAndInsulationsUnits.ImperialMetric : e_PipeAndInsulationsUnits.ImperialAll);
        }

        /// <summary>
        /// Returns TemperatureUnits from Unit entity.
        /// </summary>
        /// <param name="oUnit">Unit.</param>
        /// <returns>TemperatureUnit.</returns>
        public static e_TemperatureUnits GetTemperatureUnitsEnum(this Unit oUnit)
        {
            return oUnit.TemperatureMetric ? e_TemperatureUnits.Celsius : e_TemperatureUnits.Fahrenheit;
        }

        /// <summary>
        /// Returns MetersOrFeetUnit from Unit entity.
        /// </summary>
        /// <param name="oUnit">Unit.</param>
        /// <returns>MetersOrFeetUnit.</returns>
        public static e_MetersOrFeetUnit GetMetersOrFeetUnitEnum(this Unit oUnit)
        {
            return oUnit.GeneralMetric ? e_MetersOrFeetUnit.Metric : e_MetersOrFeetUnit.Imperial;
        }

        /// <summary>
        /// Gets the MillimetersOrInchesUnit based on the unit systems.
        /// </summary>
        /// <param name="oUnit">Unit.</param>
        /// <returns>MillimetersOrInchesUnit.</returns>
        public static e_MillimetersOrInchesUnit GetMillimetersOrInchesEnum(this Unit oUnit)
        {
            // Millimetres versus inches follows GeneralMetric here. Pipe and insulation dimensions
            // use their own flags in the methods below.
            return oUnit.GeneralMetric ? e_MillimetersOrInchesUnit.Metric : e_MillimetersOrInchesUnit.Imperial;
        }

        /// <summary>
        /// Gets the MillimetersOrInches based on the unit systems for Pipe Properties.
        /// </summary>
        /// <param name="oUnit">Unit.</param>
        /// <returns>MillimetersOrInchesUnit.</returns>
        public static e_MillimetersOrInchesUnit GetMillimetersOrInchesEnumForPipe(this Unit oUnit)
        {
            return oUnit.PipeMetric ? e_MillimetersOrInchesUnit.Metric : e_MillimetersOrInchesUnit.Imperial;
        }

        /// <summary>
        /// Gets the MillimetersOrInches based on the unit systems for Insulation Properties.
        /// </summary>
        /// <param name="oUnit">Unit.</param>
        /// <returns>MillimetersOrInchesUnit.</returns>
        public static e_MillimetersOrInchesUnit GetMillimetersOrInchesEnumForInsulation(this Unit oUnit)
        {
            return oUnit.InsulationMetric ? e_MillimetersOrInchesUnit.Metric : e_MillimetersOrInchesUnit.Imperial;
        }

        /// <summary>
        /// Gets the MetersOrFeetUnit based on the unit systems for Pipe Properties.
        /// </summary>
        /// <param name="oUnit">Unit.</param>
        /// <returns>MetersOrFeetUnit.</returns>
        public static e_MetersOrFeetUnit GetMetersOrFeetEnumForPipe(this Unit oUnit)
        {
            return oUnit.PipeMetric ? e_MetersOrFeetUnit.Metric : e_MetersOrFeetUnit.Imperial;
        }

        /// <summary>
        /// Gets the KilometersOrMilesUnit based on the unit systems.
        /// </summary>
        /// <param name="oUnit">Unit.</param>
        /// <returns>KilometersOrMilesUnit.</returns>
        public static e_KilometersOrMilesUnit GetKilometersOrMilesEnum(this Unit oUnit)
        {
            return oUnit.GeneralMetric ? e_KilometersOrMilesUnit.Kilometers : e_KilometersOrMilesUnit.Miles;
        }
    }
}
