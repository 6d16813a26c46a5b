/*
 * Maps property members of several domain enums to the project preference category that governs
 * their units, so callers can ask which category applies to a given property. The static
 * constructor first fills one dictionary per enum type through the Load methods, then registers
 * each dictionary in an outer table keyed by that enum type.
 * GetProjectPreferenceCategoryForPropertyMember then does a two-step lookup: first the enum type,
 * then the member value. After the static constructor finishes, the shown code only reads the
 * dictionaries.
 */
using System;
using System.Collections.Generic;
using System.Linq;

using Galvinia.Common.Base.Units;

using Galvinia.Common.DomainObjects.DataObjects;

namespace Galvinia.Common.DomainObjects.DataHelpers
{
    public static class UnitPropertyDefinitions
    {
        #region Unit Mapping by Property

        /// <summary>
        /// Outer table from enum type to that type's member-to-category dictionary. It holds the
        /// same dictionary instances as the per-type fields below, so entries written through those
        /// fields show up here.
        /// </summary>
        private static Dictionary<Type, IDictionary<Enum, ProjectPreferenceCategory>> s_AllUnitCategories =
            new Dictionary<Type, IDictionary<Enum, ProjectPreferenceCategory>>();

        /// <summary>
        /// Returns null both when the enum type was never registered and when the member is not
        /// listed. For example, PipeType.PropertyMembers.MaxTemp yields Temperature, while a
        /// PipeType member left out of LoadPipeTypeProperties yields null. A null argument throws
        /// on GetType.
        /// </summary>
        public static ProjectPreferenceCategory? GetProjectPreferenceCategoryForPropertyMember(Enum ePropertyMember)
        {
            // The key is the runtime enum type of the boxed argument, so the call only finds a
            // dictionary when that type matches a typeof(T) passed to AddCategories.
            if (s_AllUnitCategories.TryGetValue(ePropertyMember.GetType(), out var dictionaryForEnum))
            {
                // Boxed enum keys compare by enum type and numeric value, so any boxed copy of the
                // same member finds the entry.
                if (dictionaryForEnum.TryGetValue(ePropertyMember, out var ret))
                {
                    return ret;
                }
            }

            return null;

        }

        /// <summary>
        /// Each per-type dictionary is created by its field initializer. Static field initializers
        /// run before the static constructor body, so these are never null when the Load methods
        /// write to them.
        /// </summary>
        private static IDictionary<Enum, ProjectPreferenceCategory> HeatSinkPipePropertyUnits =
            new Dictionary<Enum, ProjectPreferenceCategory>();

        private static IDictionary<Enum, ProjectPreferenceCategory> InsulationTypePropertyUnits =
            new Dictionary<Enum, ProjectPreferenceCategory>();

        private static IDictionary<Enum, ProjectPreferenceCategory> InsulationDimensionPropertyUnits =
            new Dictionary<Enum, ProjectPreferenceCategory>();

        private static IDictionary<Enum, ProjectPreferenceCategory> InsulationKValuePropertyUnits =
            new Dictionary<Enum, ProjectPreferenceCategory>();

        private static IDictionary<Enum, ProjectPreferenceCategory> PipeTypePropertyUnits =
            new Dictionary<Enum, ProjectPreferenceCategory>();

        private static IDictionary<Enum, ProjectPreferenceCategory> PipeSizePropertyUnits =
            new Dictionary<Enum, ProjectPreferenceCategory>();

        private static IDictionary<Enum, ProjectPreferenceCategory> ProcessFluidPropertyUnits =
            new Dictionary<Enum, ProjectPreferenceCategory>();

        /// <summary>
        /// Runs once, before the first use of the class. An exception here would make every later
        /// use of the class fail with a type initialization error.
        /// </summary>
        static UnitPropertyDefinitions()
        {
            LoadHeatSinkProperties();
            LoadInsulationTypeProperties();
            LoadPipeTypeProperties();
            LoadProcessFluidProperties();

            // Each enum type may be registered only once, because AddCategories uses Add, which
            // throws on a duplicate key.
            AddCategories<HeatSinkPipeProperty.PropertyMembers>(HeatSinkPipePropertyUnits);
            AddCategories<InsulationType.PropertyMembers>(InsulationTypePropertyUnits);
            AddCategories<InsulationDimension.PropertyMembers>(InsulationDimensionPropertyUnits);
            AddCategories<InsulationKValue.PropertyMembers>(InsulationKValuePropertyUnits);
            AddCategories<PipeType.PropertyMembers>(PipeTypePropertyUnits);
            AddCategories<PipeSize.PropertyMembers>(PipeSizePropertyUnits);
            AddCategories<ProcessFluid.PropertyMembers>(ProcessFluidPropertyUnits);
        }

        /// <summary>
        /// The struct constraint does not require T to be an enum. Registering a non-enum type
        /// would compile, but no lookup would ever reach it.
        /// </summary>
        private static void AddCategories<T>(IDictionary<Enum, ProjectPreferenceCategory> categories) where T:struct
        {
            s_AllUnitCategories.Add(typeof(T), categories);
        }

        /// <summary>
        /// Assignment through the indexer overwrites, so a member listed twice keeps the category
        /// from the last block that names it.
        /// </summary>
        private static void LoadHeatSinkProperties()
        {
            // Pipe-size-related members of HeatSinkPipeProperty take their units from the Pipe
            // preference category.
            new HeatSinkPipeProperty.PropertyMembers[] {HeatSinkPipeProperty.PropertyMembers.PipeSize,
                                           HeatSinkPipeProperty.PropertyMembers.FlangeDiameter}.ForEach((prop) =>
                 {
                         HeatSinkPipePropertyUnits[prop] = ProjectPreferenceCategory.Pipe;
                     });


            // Lengths, dimensions and the fin conductivity of the heat-sink pipe all fall under
            // the General category.
            new HeatSinkPipeProperty.PropertyMembers[] { HeatSinkPipeProperty.PropertyMembers.HeaterLength ,
                                           HeatSinkPipeProperty.PropertyMembers.EquivalentPipeLength,
                                           HeatSinkPipeProperty.PropertyMembers.FinThermalConductivity,
                                           HeatSinkPipeProperty.PropertyMembers.MaxRecommendedLength,
                                           HeatSinkPipeProperty.PropertyMembers.SupportLength,
                                           HeatSinkPipeProperty.PropertyMembers.NotchLength,
                                           HeatSinkPipeProperty.PropertyMembers.FaceToFaceDimension,
                                           HeatSinkPipeProperty.PropertyMembers.StemDiameter,
                                           HeatSinkPipeProperty.PropertyMembers.SupportThickness,
                                           HeatSinkPipeProperty.PropertyMembers.NotchDepth}.ForEach((prop) =>
                                           {
                                               HeatSinkPipePropertyUnits[prop] = ProjectPreferenceCategory.General;
                                           });

            // TotalWatts is mapped in its own block, but it gets the same General category as the
            // list above.
            new HeatSinkPipeProperty.PropertyMembers [] {HeatSinkPipeProperty.PropertyMembers.TotalWatts }.ForEach((prop) =>
            {
                HeatSinkPipePropertyUnits[prop] = ProjectPreferenceCategory.General;
            });
        }

        /// <summary>
        /// Besides InsulationType, this method also fills the InsulationDimension and
        /// InsulationKValue dictionaries. Without it, lookups for those two enums would return null
        /// even though their types are registered.
        /// </summary>
        private static void LoadInsulationTypeProperties()
        {
            new InsulationType.PropertyMembers[] { InsulationType.PropertyMembers.MaxTemp,
                                               InsulationType.PropertyMembers.MinTemp}.ForEach((prop) =>
                                               {
                                                   InsulationTypePropertyUnits[prop] = ProjectPreferenceCategory.Temperature;
                                               });

            // All four insulation size and diameter members use the Insulation category, not the
            // Pipe category.
            new InsulationDimension.PropertyMembers[] { InsulationDimension.PropertyMembers.NominalInsulationSize ,
                                           InsulationDimension.PropertyMembers.Thickness,
                                           InsulationDimension.PropertyMembers.ActualInnerDiameter,
                                           InsulationDimension.PropertyMembers.ActualOuterDiameter}.ForEach((prop) =>
                                           {
                                               InsulationDimensionPropertyUnits[prop] = ProjectPreferenceCategory.Insulation;
                                           });

            // Within InsulationKValue, the temperature member and the conductivity member map to
            // different categories: Temperature and General.
            new InsulationKValue.PropertyMembers[] {InsulationKValue.PropertyMembers.KValueTemp }.ForEach((prop) =>
            {
                InsulationKValuePropertyUnits[prop] = ProjectPreferenceCategory.Temperature;
            });

            new InsulationKValue.PropertyMembers[] { InsulationKValue.PropertyMembers.ThermalConductivity}.ForEach((prop) =>
            {
                InsulationKValuePropertyUnits[prop] = ProjectPreferenceCategory.General;
            });
        }

        /// <summary>
        /// This method also fills the PipeSize dictionary. Its diameters use the Pipe category,
        /// while the material properties of PipeType use General.
        /// </summary>
        private static void LoadPipeTypeProperties()
        {
            new PipeType.PropertyMembers[] { PipeType.PropertyMembers.MaxTemp }.ForEach((prop) =>
                {
                    PipeTypePropertyUnits[prop] = ProjectPreferenceCategory.Temperature;
                });

            new PipeType.PropertyMembers[] { PipeType.PropertyMembers.Density,
                                             PipeType.PropertyMembers.SpecificHeat,
                                             PipeType.PropertyMembers.ThermalConductivity }.ForEach((prop) =>
                {
                    PipeTypePropertyUnits[prop] = ProjectPreferenceCategory.General;
                });

            new PipeSize.PropertyMembers[] { PipeSize.PropertyMembers.NominalDiameter,
                                             PipeSize.PropertyMembers.ActualInnerDiameter,
                                             PipeSize.PropertyMembers.ActualOuterDiameter}.ForEach((prop) =>
                                             {
                                                 PipeSizePropertyUnits[prop] = ProjectPreferenceCategory.Pipe;
                                             });
        }

        /// <summary>
        /// Melting point, boiling point and maximum temperature of the process fluid take
        /// Temperature units. Its other physical properties fall under General.
        /// </summary>
        private static void LoadProcessFluidProperties()
        {
            new ProcessFluid.PropertyMembers[] { ProcessFluid.PropertyMembers.MeltingPoint,
                                                 ProcessFluid.PropertyMembers.BoilingPoint,
                                                 ProcessFluid.PropertyMembers.MaxTemp}.ForEach((prop) =>
                                                 {
                                                     ProcessFluidPropertyUnits[prop] = ProjectPreferenceCategory.Temperature;
                                                 });

            // Any ProcessFluid member not named in these two arrays has no entry, so lookups for
            // it return null.
            new ProcessFluid.PropertyMembers[] { ProcessFluid.PropertyMembers.Density,
                                                 ProcessFluid.PropertyMembers.SpecificHeat,
                                                 ProcessFluid.PropertyMembers.HeatOfFusion,
                                                 ProcessFluid.PropertyMembers.HeatOfVaporization }.ForEach((prop) =>
                                                 {
                                                     ProcessFluidPropertyUnits[prop] = ProjectPreferenceCategory.General;
                                                 });
        }

        #endregion



    }
}
