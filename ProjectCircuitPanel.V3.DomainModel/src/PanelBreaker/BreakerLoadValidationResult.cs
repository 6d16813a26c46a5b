/*
 * Carries the outcome of Breaker.Validate. It holds the error enum, the checker's summed output
 * amps and the raw input sums of top-of-window and startup amps. ToString turns either the input
 * figures or the error into a single text message.
 */
using Domain.ProjectCircuit.Panel;
using System;

using ProjectCircuitPanel.V3.DomainModel.Interface;

namespace ProjectCircuitPanel.V3.DomainModel.PanelBreaker
{    
    public class BreakerLoadValidationResult : IBreakerLoadValidationResult
    {
        #region Members, CTORs, Destructors

        public BreakerLoadValidationResult()
        {
        }

        #region Props

        /// <summary>
        /// Not filled in by Breaker.Validate.
        /// </summary>
        public IBreakerLoadValidator LoadParameters { get; set; }

        public e_ErrorNumber ErrorNumber { get; set; }

        public double OutputOperatingAmps { get; set; }

        public double OutputStartupAmps { get; set; }

        public double InputOperatingAmps { get; set; }

        public double InputStartupAmps { get; set; }

        #endregion Props

        #endregion Members, CTORs, Destructors

        #region Methods

        /// <summary>
        /// Rounds to two decimals for display, so 3.14159 becomes 3.14.
        /// </summary>
        protected virtual double Format(double value)
        {
            return Math.Round(value, 2);
        }

        /// <summary>
        /// For OperatingAmperage, StartupAmperage or AmperageExceedsBreakerSize, the result is only
        /// the error line naming the enum value. Any other value returns the input summary on two
        /// lines, such as "5.5 startup amps | 4.25 operating amps".
        /// </summary>
        public override string ToString()
        {
            var message = this.GetType().Name;
            message = " Breaker Load Validation Input:";
            message = string.Format("{0}{1}  {2} startup amps  |  {3} operating amps", message, Environment.NewLine, Format(InputStartupAmps), Format(InputOperatingAmps));
            if (e_ErrorNumber.OperatingAmperage == ErrorNumber)
            {
                message = string.Format(" Breaker Load Validation Error: {0}", ErrorNumber);
            }
            else if (e_ErrorNumber.StartupAmperage == ErrorNumber)
            {
                message = string.Format(" Breaker Load Validation Error: {0}", ErrorNumber);
            }
            else if (e_ErrorNumber.AmperageExceedsBreakerSize.Equals(ErrorNumber))
            {
                message = string.Format(" Breaker load validation error: {0}", ErrorNumber);
            }
            return message;
        }

        #endregion Methods
    }
}
