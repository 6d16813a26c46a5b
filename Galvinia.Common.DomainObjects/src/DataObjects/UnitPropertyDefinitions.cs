/*
 * Maps property-member enum values of several domain types to the ProjectPreferenceCategory their
 * units come from. The static constructor fills one table per enum type, then registers each table
 * in s_AllUnitCategories under that enum's Type. A lookup resolves the table from the value's
 * runtime type, then resolves the value inside it, and returns null if either step misses.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Galvinia.Common.Base.Units;

namespace Galvinia.Common.DomainObjects.DataObjects
{
    /// <summary>Provides an API for retrieving the project preference category for a given entity property type, where "entity" is a composite of the
    /// owning domain and property types. This API will be used as the null-passing default for retrieving unit objects when the unit member parameter is
    /// left blank. These definitions are most appropriate for projection where specific application of unit categories is not provided.</summary>
    public static class UnitPropertyDefinitions
    {
        /// <summary>
        /// The outer key is the enum Type. Inner tables use boxed Enum keys, which are equal only
        /// when both the type and the value match.
        /// </summary>
        private static readonly Dictionary<Type, IDictionary<Enum, ProjectPreferenceCategory>> s_AllUnitCategories =
            new Dictionary<Type, IDictionary<Enum, ProjectPreferenceCategory>>();

        private static readonly IDictionary<Enum, ProjectPreferenceCategory> HeatSinkPipePropertyUnits =
            new Dictionary<Enum, ProjectPreferenceCategory>();

        /// <summary>
        /// Insulation data spans three enum types (InsulationType, InsulationDimension and
        /// InsulationKValue), so it has three tables.
        /// </summary>
        private static readonly IDictionary<Enum, ProjectPreferenceCategory> InsulationTypePropertyUnits =
            new Dictionary<Enum, ProjectPreferenceCategory>();
        private static readonly IDictionary<Enum, ProjectPreferenceCategory> InsulationDimensionPropertyUnits =
            new Dictionary<Enum, ProjectPreferenceCategory>();
        private static readonly IDictionary<Enum, ProjectPreferenceCategory> InsulationKValuePropertyUnits =
            new Dictionary<Enum, ProjectPreferenceCategory>();

        /// <summary>
        /// Pipe data is split between the PipeType and PipeSize enums.
        /// </summary>
        private static readonly IDictionary<Enum, ProjectPreferenceCategory> PipeTypePropertyUnits =
            new Dictionary<Enum, ProjectPreferenceCategory>();
        private static readonly IDictionary<Enum, ProjectPreferenceCategory> PipeSizePropertyUnits =
            new Dictionary<Enum, ProjectPreferenceCategory>();

        private static readonly IDictionary<Enum, ProjectPreferenceCategory> ProcessFluidPropertyUnits =
            new Dictionary<Enum, ProjectPreferenceCategory>();

        /// <summary>Gets the project preference category assigned to a property member of a (sub)domain object provided that it is part of the applicable
        /// domain for this distinct project preference category collection.</summary>
        public static ProjectPreferenceCategory? GetProjectPreferenceCategoryForPropertyMember(Enum ePropertyMember)
        {
            // ePropertyMember must not be null, because GetType is called on it. For example,
            // PipeSize.PropertyMembers.NominalDiameter finds the PipeSize.PropertyMembers table,
            // which yields Pipe. A member that was never loaded, or an enum type that was never
            // registered, yields null.
            IDictionary<Enum, ProjectPreferenceCategory> applicableUnitMembers;
            ProjectPreferenceCategory ptrCategory;
            if (s_AllUnitCategories.TryGetValue(ePropertyMember.GetType(), out applicableUnitMembers)
                && applicableUnitMembers.TryGetValue(ePropertyMember, out ptrCategory))
                return ptrCategory;
            return null;
        }


        /// <summary>
        /// The static field initializers create the empty tables before this body runs.
        /// AddCategories stores references, not copies, so entries written by the Load methods are
        /// visible through s_AllUnitCategories whichever step runs first.
        /// </summary>
        static UnitPropertyDefinitions()
        {
            LoadHeatSinkProperties();
            LoadInsulationTypeProperties();
            LoadPipeTypeProperties();
            LoadProcessFluidProperties();

            AddCategories<HeatSinkPipeProperty.PropertyMembers>(HeatSinkPipePropertyUnits);
            AddCategories<InsulationType.PropertyMembers>(InsulationTypePropertyUnits);
            AddCategories<InsulationDimension.PropertyMembers>(InsulationDimensionPropertyUnits);
            AddCategories<InsulationKValue.PropertyMembers>(InsulationKValuePropertyUnits);
            AddCategories<PipeType.PropertyMembers>(PipeTypePropertyUnits);
            AddCategories<PipeSize.PropertyMembers>(PipeSizePropertyUnits);
            AddCategories<ProcessFluid.PropertyMembers>(ProcessFluidPropertyUnits);
        }


        /// <summary>
        /// Dictionary.Add throws ArgumentException if the same T is registered twice. typeof(T)
        /// must be exactly the runtime enum type of the stored keys, or lookups for those keys
        /// miss.
        /// </summary>
        private static void AddCategories<T>(IDictionary<Enum, ProjectPreferenceCategory> categories) where T : struct
        {
            s_AllUnitCategories.Add(typeof(T), categories);
        }

        private static void LoadHeatSinkProperties()
        {
            // The indexer assignment overwrites an existing entry instead of throwing, so a member
            // listed in two groups keeps the last category assigned.
            new []
                {
                    HeatSinkPipeProperty.PropertyMembers.PipeSize,
                    HeatSinkPipeProperty.PropertyMembers.FlangeDiameter
                }
                .ForEach(prop => HeatSinkPipePropertyUnits[prop] = ProjectPreferenceCategory.Pipe);

            new []
                {
                    HeatSinkPipeProperty.PropertyMembers.HeaterLength,
                    HeatSinkPipeProperty.PropertyMembers.EquivalentPipeLength,
                    HeatSinkPipeProperty.PropertyMembers.FinThermalConductivity,
                    HeatSinkPipeProperty.PropertyMembers.MaxRecommendedLength,
                    HeatSinkPipeProperty.PropertyMembers.SupportLength,
                    HeatSinkPipeProperty.PropertyMembers.NotchLength,
                    HeatSinkPipeProperty.PropertyMembers.FaceToFaceDimension,
                    HeatSinkPipeProperty.PropertyMembers.StemDiameter,
                    HeatSinkPipeProperty.PropertyMembers.SupportThickness,
                    HeatSinkPipeProperty.PropertyMembers.NotchDepth
                }.ForEach(prop => HeatSinkPipePropertyUnits[prop] = ProjectPreferenceCategory.General);

            // TotalWatts also maps to General.
            new []
                {
                    HeatSinkPipeProperty.PropertyMembers.TotalWatts
                }.ForEach(prop => HeatSinkPipePropertyUnits[prop] = ProjectPreferenceCategory.General);
        }

        /// <summary>
        /// Fills all three insulation tables: temperatures map to Temperature, dimensions to
        /// Insulation, and conductivity to General.
        /// </summary>
        private static void LoadInsulationTypeProperties()
        {
            new []
                {
                    InsulationType.PropertyMembers.MaxTemp,
                    InsulationType.PropertyMembers.MinTemp
                }.ForEach(prop => InsulationTypePropertyUnits[prop] = ProjectPreferenceCategory.Temperature);
            // Insulation sizes and diameters take the insulation units.
            new []
                {
                    InsulationDimension.PropertyMembers.NominalInsulationSize,
                    InsulationDimension.PropertyMembers.Thickness,
                    InsulationDimension.PropertyMembers.ActualInnerDiameter,
                    InsulationDimension.PropertyMembers.ActualOuterDiameter
                }.ForEach(prop => InsulationDimensionPropertyUnits[prop] = ProjectPreferenceCategory.Insulation);
            // KValueTemp is a temperature, so it maps to Temperature rather than to General like
            // ThermalConductivity.
            new []
                {
                    InsulationKValue.PropertyMembers.KValueTemp
                }.ForEach(prop => InsulationKValuePropertyUnits[prop] = ProjectPreferenceCategory.Temperature);
            new []
                {
                    InsulationKValue.PropertyMembers.ThermalConductivity
                }.ForEach(prop => InsulationKValuePropertyUnits[prop] = ProjectPreferenceCategory.General);
        }
        
        /// <summary>
        /// Temperatures map to Temperature, material constants to General, and PipeSize diameters
        /// to Pipe.
        /// </summary>
        private static void LoadPipeTypeProperties()
        {
            new []
                {
                    PipeType.PropertyMembers.MaxTemp
                }.ForEach(prop => PipeTypePropertyUnits[prop] = ProjectPreferenceCategory.Temperature);
            new []
                {
                    PipeType.PropertyMembers.Density,
                    PipeType.PropertyMembers.SpecificHeat,
                    PipeType.PropertyMembers.ThermalConductivity
                }.ForEach(prop => PipeTypePropertyUnits[prop] = ProjectPreferenceCategory.General);
            new []
                {
                    PipeSize.PropertyMembers.NominalDiameter,
                    PipeSize.PropertyMembers.ActualInnerDiameter,
                    PipeSize.PropertyMembers.ActualOuterDiameter
                }.ForEach(prop => PipeSizePropertyUnits[prop] = ProjectPreferenceCategory.Pipe);
        }

        /// <summary>
        /// The melting, boiling and maximum temperatures map to Temperature, and the remaining
        /// physical properties map to General.
        /// </summary>
        private static void LoadProcessFluidProperties()
        {
            new []
                {
                    ProcessFluid.PropertyMembers.MeltingPoint,
                    ProcessFluid.PropertyMembers.BoilingPoint,
                    ProcessFluid.PropertyMembers.MaxTemp
                }.ForEach(prop => ProcessFluidPropertyUnits[prop] = ProjectPreferenceCategory.Temperature);
            new []
                {
                    ProcessFluid.PropertyMembers.Density,
                    ProcessFluid.PropertyMembers.SpecificHeat,
                    ProcessFluid.PropertyMembers.HeatOfFusion,
                    ProcessFluid.PropertyMembers.HeatOfVaporization
                }.ForEach(prop => ProcessFluidPropertyUnits[prop] = ProjectPreferenceCategory.General);
        }
    }
}
