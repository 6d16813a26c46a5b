/*
 * Mutable holder of temperature-control inputs and limits. Area category, sensing, cable type and
 * process temperatures go in through Change methods, while voltage, class, division, zone and
 * maintenance temperature can be set either by a Change method or a property setter. ApplyLimits
 * acts on the collected state, and the interface sets no order for the Change calls.
 */
namespace Galvinia.Common.DomainObjects.DataObjects
{
    /// <summary>
    /// Holds and applies temperature controller limits.
    /// Can be extended to produce COLD, Process and Upset capable classes.
    /// </summary>
    public interface ITemperatureControlState 
    {
        /// <summary>
        /// MapFrom and ChangeFrom both take and return the interface, so calls can be chained;
        /// which instance comes back is up to the implementation.
        /// </summary>
        ITemperatureControlState MapFrom(ITemperatureControlState tempControlState);

        ITemperatureControlState ChangeFrom(ITemperatureControlState tempControlState);

        /// <summary>
        /// Of the same interface type, so one state can hold a nested state object.
        /// </summary>
        ITemperatureControlState ImperialLimits { get; set; }

        void ChangeAreaCategory(string name);

        void ChangeAreaCategoryType(string name);

        void ChangeSensingType(bool isControlled);

        void ChangeCableType(string cable);

        void ChangeVoltage(int voltage);

        void ChangeMaintenanceTemp(int temperature);

        /// <summary>
        /// Max process and upset temperatures have Change methods but no matching property here.
        /// </summary>
        void ChangeMaxProcessTemp(int temperature);

        void ChangeMaxUpsetTemp(int temperature);

        void ChangeClass(string name);

        void ChangeDivision(string name);

        void ChangeZone(string name);

        string Agency { get; set; }

        string MessageText { get; set; }
        int Voltage { get; set; }
        string Class { get; set; }
        string Division { get; set; }
        string Zone { get; set; }
        int MaintenanceTemp { get; set; }
        int MaxExposureTemp { get; set; }
        int MaxIntermittentExposureTemp { get; set; }

        /// <summary>
        /// SEE ConstantsTerms.MeasurementTypeImperial
        /// SEE ConstantsTerms.MeasurementTypeMetric
        /// </summary>
        string MeasurementType { get; set; }

        void ApplyLimits();
    }
}
