using System;

namespace Galvinia.Common.Base.Units
{
    /// <summary>
    /// AND these together to check if a unit category is contained within another.
    /// </summary>
    [Flags]
    public enum e_ApplicableUnitCategories
    {
        /// <summary>
        /// A flag enum: test containment with AND, such as (PipeType &amp; Pipe) != 0.
        /// </summary>
        None = 0,
        Pipe = 1,
        Insulation = 2,
        Temperature = 4,
        General = 8,
        /// <summary>
        /// Composite value 9 = Pipe 1 + General 8; it holds no Insulation bit.
        /// </summary>
        HeatSink = Pipe | General,
        /// <summary>
        /// Composite value 14 = Insulation 2 + Temperature 4 + General 8.
        /// </summary>
        InsulationType = Insulation | Temperature | General,
        PipeType = Pipe | Temperature | General,
        ProcessFluid = Temperature | General,
        //Pipe and Insulation
        //==> All Temperature and General units are a part of Pipe and Insulation,
        //but all Pipe and Insulation units are not part of Temperature, General or Mixed.
        //Heat sink and Pipe cannot have a mix of Pipe and Insulation, while
        // Insulation can have a mix of everything.
        AllMeasurements = Pipe | Insulation | Temperature | General,
    }
}
