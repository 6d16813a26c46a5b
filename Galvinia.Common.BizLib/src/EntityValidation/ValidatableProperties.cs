namespace Galvinia.Common.BizLib.EntityValidation
{
    using System;
    using System.Linq.Expressions;
    using System.Reflection;

    using Galvinia.Common.BizLib.EntityProperties;
    using Galvinia.Common.BizLib.EntityProperties.Definitions;
    using Galvinia.Common.DomainObjects.DataObjects;
    using static Galvinia.Common.DomainObjects.DataObjects.DataObjectUtilities;
    using Galvinia.Common.DomainObjects.DataObjects.Interfaces;
    using Galvinia.Common.DomainObjects.DataStores;
    using static Galvinia.Common.DataAccess.EntityTableExtensions;

    /// <summary>
    /// Looks up the validatable property definition for a record type and field name, routing each
    /// table type to that type's Default property set.
    /// </summary>
    public static class ValidatableProperties
    {
        public static IValidatableProperty GetProperty(System.Type entityType, string propertyName)
        {
            // Only the simple type name is used, so two types with the same name in different
            // namespaces resolve to the same table type.
            return ValidatableProperties.GetProperty(entityType.Name, propertyName);
        }

        /// <summary>
        ///  Gets the validatable property for the specified entity Type and property name. </summary>
        /// <param name="entityTypeName"> The name of the entity type. </param>
        /// <param name="propertyName"> The name of the property. </param>
        /// <returns> The matching validatable property for the named entity Type and property. </returns>
        public static IValidatableProperty GetProperty(string entityTypeName, string propertyName)
        {
            // TryParseEnum yields a nullable; a name that matches no table type falls through to
            // the default branch and returns null rather than throwing.
            return ValidatableProperties.GetProperty(EnumHelper.TryParseEnum<CompuTraceTableTypes>(entityTypeName), propertyName);
        }

        /// <summary> Gets the validatable property for the specified entity Type and property name. </summary>
        /// <param name="entityType"> Type of the entity. </param>
        /// <param name="propertyName"> The property name. </param>
        /// <returns> The matching validatable property for the specified entity Type and property. </returns>
        public static IValidatableProperty GetProperty(CompuTraceTableTypes? entityType, string propertyName)
        {
            // Table types without a case here, including a null type, get null, so callers must
            // handle a missing definition.
            switch (entityType)
            {
                case CompuTraceTableTypes.Project:
                    return ProjectProperties.Default[propertyName];

                case CompuTraceTableTypes.Circuit:
                    return CircuitProperties.Default[propertyName];

                case CompuTraceTableTypes.Connection:
                    return ConnectionProperties.Default[propertyName];

                case CompuTraceTableTypes.ConnectionComponent:
                    return ConnectionComponentProperties.Default[propertyName];

                case CompuTraceTableTypes.ConnectionMIQSpecification:
                    return ConnectionMIQSpecificationProperties.Default[propertyName];

                case CompuTraceTableTypes.Segment:
                    return SegmentProperties.Default[propertyName];

                case CompuTraceTableTypes.SegmentHeatSink:
                    return SegmentHeatSinkProperties.Default[propertyName];

                case CompuTraceTableTypes.HeatSink:
                    return HeatSinkProperties.Default[propertyName];

                case CompuTraceTableTypes.HeatSinkPipeProperty:
                    return HeatSinkPipePropertyProperties.Default[propertyName];

                case CompuTraceTableTypes.InsulationType:
                    return InsulationTypeProperties.Default[propertyName];

                case CompuTraceTableTypes.InsulationKValue:
                    return InsulationKValueProperties.Default[propertyName];

                case CompuTraceTableTypes.InsulationDimension:
                    return InsulationDimensionProperties.Default[propertyName];

                case CompuTraceTableTypes.PipeType:
                    return PipeTypeProperties.Default[propertyName];

                case CompuTraceTableTypes.PipeSize:
                    return PipeSizeProperties.Default[propertyName];

                case CompuTraceTableTypes.ProcessFluid:
                    return ProcessFluidProperties.Default[propertyName];

                case CompuTraceTableTypes.BillOfMaterialsCustomEntry:
                    // The Bom table type maps to the custom BoM property set, not a set named
                    // after the enum member.
                    return CustomBoMProperties.Default[propertyName];

                case CompuTraceTableTypes.CircuitEquipmentCoordinate:
                    return CircuitEquipmentCoordinateProperties.Default[propertyName];

                case CompuTraceTableTypes.CircuitReferenceDrawing:
                    return CircuitReferenceDrawingProperties.Default[propertyName];

                case CompuTraceTableTypes.DesignCircuit:
                    return DesignCircuitProperties.Default[propertyName];

                case CompuTraceTableTypes.DesignConnection:
                    return DesignConnectionProperties.Default[propertyName];

                case CompuTraceTableTypes.DesignSegment:
                    return DesignSegmentProperties.Default[propertyName];

                default:
                    return null;
            }
        }

        /// <summary> Return The validatable property for the named property </summary>
        /// <typeparam name="TEntity"> Type of the entity. </typeparam>
        /// <param name="propertySelector"> The property selector for the named property. </param>
        /// <returns> IValidatableProperty. </returns>
        public static IValidatableProperty GetProperty<TEntity>(Expression<Func<TEntity, object>> propertySelector) where TEntity : class, IValidatableEntity, ICompuTraceEntity
        {
            // The selector must resolve to a property; the entity type comes from the declaring
            // type, so a property inherited from a base class looks up the base type's name.
            PropertyInfo propertyInfo = propertySelector.PropertySelectorExpressionToPropertyInfo();
            string entityTypeName = propertyInfo.DeclaringType.Name;
            string propertyName = propertyInfo.Name;
            return ValidatableProperties.GetProperty(entityTypeName, propertyName);
        }
    }
}
