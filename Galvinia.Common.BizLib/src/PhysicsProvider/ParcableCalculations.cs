using Galvinia.Common.Base;
using Galvinia.Common.DomainObjects.DataObjects;

namespace Galvinia.Common.BizLib.PhysicsProvider
{
    /// <summary>
    /// Records the intermediate and final values of a parallel-cable segment design so they can be
    /// shown step by step; everything here is stored, except the three derived members below.
    /// </summary>
    public class ParcableCalculations : Calculations
    {   
        /// <summary>
        /// Cable output at the end of the segment
        /// </summary>
        /// <remarks>
        /// Used to record calculations "Step 1 - Step 5" on Calculations tab of the circuit in project manager.
        /// </remarks>
        public double CableOutputEndImperial { get; set; }
        /// <summary>
        /// Bus Wire Resistance.
        /// </summary>
        /// <remarks>
        /// Used to record calculation "Step 10" on Calculations tab of the circuit in project manager.
        /// </remarks>
        public double BusWireResistance { get; set; }
        /// <summary>
        /// Voltage at the end of the segment
        /// </summary>
        /// <remarks>
        /// Used to record calculation "Step 10" on Calculations tab of the circuit in project manager.
        /// </remarks>
        public double VoltageEndOfSegment { get; set; }
        /// <summary>
        /// Input Voltage
        /// </summary>
        /// <remarks>
        /// Used to record calculation "Step 13" on Calculations tab of the circuit in project manager.
        /// </remarks>
        public double InputVoltage { get; set; }
        /// <summary>
        /// Adjusted Voltage.
        /// </summary>
        /// <remarks>
        /// Used to record calculation "Initial Voltage Input" entry on the part of the calculations tab that shows voltage values.
        /// </remarks>
        public double AdjustedVoltage { get; set; }
        /// <summary>
        /// Voltage drop per set
        /// </summary>
        /// <remarks>
        /// Used to record calculation "Voltage Drop" entry on the part of the calculations tab that shows voltage values.
        /// </remarks>
        public double VoltageDrop { get; set; }
        /// <summary>
        /// BOW Operating amps
        /// </summary>
        /// <remarks>
        /// Used to record calculation "Step 15 - BOW" on Calculations tab of the circuit in project manager.
        /// </remarks>
        public double BOW_OperatingAmps { get; set; }
        /// <summary>
        /// TOW Operating amps
        /// </summary>
        /// <remarks>
        /// Used to record calculation "Step 15 - TOW" on Calculations tab of the circuit in project manager.
        /// </remarks>
        public double TOW_OperatingAmps { get; set; }
        /// <summary>
        /// Operating Amps
        /// </summary>
        /// <remarks>
        /// Used to record calculation "Step 15" on Calculations tab of the circuit in project manager.
        /// </remarks>
        public double OperatingAmps
        {
            get
            {

                // The average of the bottom-of-window and top-of-window amps wins only when both
                // are nonzero; if either is zero the stored value is returned instead, so setting
                // OperatingAmps has no visible effect while both window values are set.
                if (BOW_OperatingAmps != 0 && TOW_OperatingAmps != 0)
                {
                    // Example: BOW 10 A and TOW 6 A read back as 8 A.
                    return 0.5 * (BOW_OperatingAmps + TOW_OperatingAmps);
                }

                // Falls back to the value last assigned through the setter, which is 0 until
                // something sets it.
                return m_dOperatingAmps;
            }
            set
            {
                m_dOperatingAmps = value;
            }
        }
        /// <summary>
        /// MaxAmps
        /// </summary>
        /// <remarks>
        /// Used to record calculation "Step 16" on Calculations tab of the circuit in project manager.
        /// </remarks>
        public double MaxAmps { get; set; }
        /// <summary>
        /// Required Power Output for cable at the beginning of the trace segment
        /// </summary>
        /// <remarks>
        /// Used to record calculation "Step 17 - BOW" on Calculations tab of the circuit in project manager.
        /// </remarks>
        public double PowerMax => PowerMaxPerPass*TraceRatioPerHeaterSet;
        /// <summary>
        /// Required Power Output for cable at the beginning of the trace segment but for only 1 Pass
        /// </summary>
        /// <remarks>
        /// Used to record calculation "Step 17 - BOW" on Calculations tab of the circuit in project manager.
        /// </remarks>
        public double PowerMaxPerPass { get; set; }
        /// <summary>
        /// Required Power Output for cable at the end of the trace segment
        /// </summary>
        /// <remarks>
        /// Used to record calculation "Step 17 - TOW" on Calculations tab of the circuit in project manager.
        /// </remarks>
        public double PowerOut { get; set; }
        /// <summary>
        /// Required Power Output average
        /// </summary>
        /// <remarks>
        /// Used to record calculation "Step 17" on Calculations tab of the circuit in project manager.
        /// </remarks>
        public double PowerAvg=> (PowerMax + PowerOut)*0.5;
        /// <summary>
        /// UVal of Cable
        /// </summary>
        /// <remarks>
        /// Used to record calculation "Step 18" on Calculations tab of the circuit in project manager.
        /// </remarks>
        public double UVal { get; set; }
        


        /// <summary>
        /// Constructors
        /// </summary>
        protected ParcableCalculations()
        {
        }
        /// <summary>
        /// Constructors
        /// </summary>
        /// <param name="selectedCableFamily"></param>
        public ParcableCalculations(CableFamily selectedCableFamily) : base(selectedCableFamily)
        {
        }

        /// <summary>
        /// Backing field for OperatingAmps; only read when the BOW and TOW amps do not both hold
        /// values.
        /// </summary>
        private double m_dOperatingAmps;
    }
}
