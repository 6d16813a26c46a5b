using System;

namespace Galvinia.Common.Base
{
    #region Enum Extensions

    public static class CircuitDesignStatusExtensions
    {
        /// <summary>
        /// Checks for successful Galvinia Circuit Design (No Failure)
        /// </summary>
        public static bool HasSuccessfulDesign(this e_CircuitDesignStatus eCircuitDesignStatus)
        {
            // Only the two successful outcomes count; DesignFailed and any other status return
            // false.
            return eCircuitDesignStatus.ValueIn(
                e_CircuitDesignStatus.DesignSuccessful, 
                e_CircuitDesignStatus.DesignSuccessfulWithWarnings);
        }

        /// <summary>
        /// Returns true if I have a Galvinia Circuit Design File (successful or not)
        /// </summary>
        public static bool HasDesign(this e_CircuitDesignStatus eCircuitDesignStatus)
        {

            // DesignFailed still counts here because a design file exists even when the design did
            // not succeed.
            return eCircuitDesignStatus.ValueIn(
                e_CircuitDesignStatus.DesignSuccessful,
                 e_CircuitDesignStatus.DesignSuccessfulWithWarnings,
                e_CircuitDesignStatus.DesignFailed);
        }
    }
    #endregion//Enum extensions
}
