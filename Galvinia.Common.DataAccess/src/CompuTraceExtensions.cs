/*
 * Reflection and lookup helpers for ICompuTraceEntity types, plus converters from a Unit row's
 * four metric flags to the unit enums. Property access and member lookups resolve names against
 * the static generic type TEntity, not the runtime type of the instance. GetPropertyMember maps a
 * selector expression to a value of the entity's nested PropertyMembers enum, falling back to
 * CustomPropertyMembers, and SendPropertyChanged turns such a value back into its name. GetUnit
 * picks the single Unit row matching four flags, and each remaining method reads one or two of
 * those flags.
 */
using System;
using System.Linq;
using System.Linq.Expressions;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Data.Linq;
using Galvinia.Common.Base;
using Galvinia.Common.DataAccess.Interfaces;

namespace Galvinia.Common.DataAccess
{
  public static class CompuTraceExtensions
  {
    /// <summary>
    /// Reads by name through reflection on TEntity; an unknown name makes GetProperty return null,
    /// so the call throws NullReferenceException instead of returning null.
    /// </summary>
    public static object GetPropertyValue<TEntity>(this TEntity entity, string strPropertyName) where TEntity : class, ICompuTraceEntity
    {
      return typeof(TEntity).GetProperty(strPropertyName).GetValue(entity);
    }

    /// <summary>
    /// Uses the same lookup as GetPropertyValue; the value must be assignable to the property type
    /// or SetValue throws ArgumentException.
    /// </summary>
    public static void SetPropertyValue<TEntity>(this TEntity entity, string strPropertyName, object value) where TEntity : class, ICompuTraceEntity
    {
      typeof(TEntity).GetProperty(strPropertyName).SetValue(entity, value);
    }

    public static Enum GetPropertyMember<TEntity>(this Expression<Func<TEntity, Object>> propertySelector) where TEntity : class, ICompuTraceEntity
    {
      PropertyInfo pi = propertySelector.PropertySelectorExpressionToPropertyInfo();
      // The standard members enum is tried first, so a name defined in both enums resolves to
      // PropertyMembers.
      Type memberType = typeof(TEntity).GetNestedType("PropertyMembers");

      if (Enum.IsDefined(memberType, pi.Name))
      {
        return (Enum)Enum.Parse(memberType, pi.Name);
      }
      else
      {
        // Reached only when the name is absent from PropertyMembers; TEntity must declare this
        // nested enum, since Enum.IsDefined throws on a null type.
        memberType = typeof(TEntity).GetNestedType("CustomPropertyMembers");
        if (Enum.IsDefined(memberType, pi.Name))
        {
          return (Enum)Enum.Parse(memberType, pi.Name);
        }
      }

      // The property is in neither enum, so callers must handle null.
      return null;
    }

    public static PropertyInfo GetPropertyInfo<TEntity,TProperty>(this Table<TEntity> table, Expression<Func<TEntity, TProperty>> propertySelector) where TEntity : class, ICompuTraceEntity
    {
      return propertySelector.PropertySelectorExpressionToPropertyInfo();
    }

    /// <summary>
    /// The table-type value's name must match an entity class in the ICompuTraceEntity namespace;
    /// with an unqualified name, Type.GetType searches only the calling assembly and the core
    /// library, and returns null when the type is not found.
    /// </summary>
    public static Type GetPropertyMembersType(this CompuTraceTableTypes eEntityTableType, bool bCustomProperties = false)
    {
      return Type.GetType(typeof(ICompuTraceEntity).Namespace + "." + eEntityTableType.ToString()).GetNestedType(bCustomProperties ? "CustomPropertyMembers" : "PropertyMembers");
    }

    public static void SendPropertyChanged<TEntity>(this TEntity entity, Enum ePropertyMember) where TEntity : class, ICompuTraceEntity
    {
      // Passing a string selects the string overload, so this forwards the enum member's name and
      // does not call itself.
      entity.SendPropertyChanged(ePropertyMember.ToString());
    }

    public static Unit GetUnit(this Table<Unit> table, bool pipeMetric, bool insulationMetric, bool temperatureMetric, bool generalMetric)
    {
      // Single throws when no row or more than one row matches the four flags, so the table needs
      // exactly one row per flag combination in use.
      return table.Single(u => u.PipeMetric == pipeMetric && u.InsulationMetric == insulationMetric && u.TemperatureMetric == temperatureMetric && u.GeneralMetric == generalMetric);
    }

    public static e_PipeAndInsulationsUnits GetPipeAndInsulationUnitsEnum(this Unit oUnit)
    {
      // Example: PipeMetric true and InsulationMetric false gives MetricPipe_ImperialInsulation;
      // TemperatureMetric and GeneralMetric play no part.
      if (oUnit.PipeMetric)
      {
        if (oUnit.InsulationMetric)
        {
          return e_PipeAndInsulationsUnits.MetricPipe_MetricInsulation;
        }
        else
        {
          return e_PipeAndInsulationsUnits.MetricPipe_ImperialInsulation;
        }
      }
      else
      {
        if (oUnit.InsulationMetric)
        {
          return e_PipeAndInsulationsUnits.ImperialPipe_MetricInsulation;
        }
        else
        {
          return e_PipeAndInsulationsUnits.ImperialPipe_ImperialInsulation;
        }
      }
    }

    public static e_TemperatureUnits GetTemperatureUnitsEnum(this Unit oUnit)
    {
      if (oUnit.TemperatureMetric)
      {
        return e_TemperatureUnits.Celsius;
      }
      else
      {
        return e_TemperatureUnits.Fahrenheit;
      }
    }

    public static e_MetersOrFeetUnit GetMetersOrFeetUnitEnum(this Unit oUnit)
    {
      if (oUnit.GeneralMetric)
      {
        return e_MetersOrFeetUnit.Meters;
      }
      else
      {
        return e_MetersOrFeetUnit.Feet;
      }
    }

    /// <summary>
    /// Driven by GeneralMetric, like the meters/feet and kilometers/miles getters; the ForPipe and
    /// ForInsulation variants below read their own flags instead.
    /// </summary>
    public static e_MillimetersOrInchesUnit GetMillimetersOrInchesEnum(this Unit oUnit)
    {
      if (oUnit.GeneralMetric)
      {
        return e_MillimetersOrInchesUnit.Millimeters;
      }
      else
      {
        return e_MillimetersOrInchesUnit.Inches;
      }
    }

    public static e_MillimetersOrInchesUnit GetMillimetersOrInchesEnumForPipe(this Unit oUnit)
    {
      if (oUnit.PipeMetric)
      {
        return e_MillimetersOrInchesUnit.Millimeters;
      }
      else
      {
        return e_MillimetersOrInchesUnit.Inches;
      }
    }

    public static e_MillimetersOrInchesUnit GetMillimetersOrInchesEnumForInsulation(this Unit oUnit)
    {
      if (oUnit.InsulationMetric)
      {
        return e_MillimetersOrInchesUnit.Millimeters;
      }
      else
      {
        return e_MillimetersOrInchesUnit.Inches;
      }
    }

    public static e_MetersOrFeetUnit GetMetersOrFeetEnumForPipe(this Unit oUnit)
    {
      if (oUnit.PipeMetric)
      {
        return e_MetersOrFeetUnit.Meters;
      }
      else
      {
        return e_MetersOrFeetUnit.Feet;
      }
    }

    public static e_KilometersOrMilesUnit GetKilometersOrMilesEnum(this Unit oUnit)
    {
      if (oUnit.GeneralMetric)
      {
        return e_KilometersOrMilesUnit.Kilometers;
      }
      else
      {
        return e_KilometersOrMilesUnit.Miles;
      }
    }
  }
}
