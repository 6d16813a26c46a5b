namespace Galvinia.Common.Base.Units
{
   using System;

    #region Using Directives

    #endregion

    /// <summary>
    /// NumberType Extensions class
    /// </summary>
    public static class NumberTypeExtensions
    {

        #region Public Methods

        /// <summary>
        /// Gets the format.
        /// </summary>
        /// <param name="eNumberType">Type of the number.</param>
        /// <returns></returns>
        /// <exception cref="System.ArgumentOutOfRangeException"></exception>
        public static string GetDisplayFormat(this NumberType eNumberType)
        {
            // Get the underlying type of the number type.
            int iNumberType = (int)eNumberType;

            // There is no valid negative format yet, throw an exception.
            if (iNumberType < 0)
            {
                throw new ArgumentOutOfRangeException("eNumberType", eNumberType, "Invalid NumberType: underlying value must be non-negative.");
            }

            // Find the number of decimals used in the format.
            int iDecimals;
            // The underlying value selects the format. The tens digit picks the family and the
            // units digit gives the decimal count, so 12 means fixed with 2 decimals. The
            // non-money families use '#' and drop trailing zeros, so 12 and 32 both give "0.##",
            // and 0–9 give "0".
            if (iNumberType < 10)
            {
                // Format the integer number types.
                iDecimals = 0;
            }
            else if (iNumberType < 20)
            {
                // Format the fixed decimal number types.
                iDecimals = iNumberType - 10;
            }
            else if (iNumberType < 30)
            {
                // Format the money number types.
                iDecimals = iNumberType - 20;
                // The money family keeps trailing zeros, so 22 gives "0.00".
                return "0." + new String('0', iDecimals);
            }
            else if (iNumberType < 40)
            {
                // Format the variable, decimal number types.
                iDecimals = iNumberType - 30;
            }
            else
            {
                // Values of 40 and above throw.
                throw new ArgumentOutOfRangeException("eNumberType", eNumberType, "Undefined NumberType Format.");
            }

            // Return the format.
            return iDecimals > 0 ? "0." + new String('#', iDecimals) : "0";
        }

        /// <summary>
        /// Gets the format.
        /// </summary>
        /// <param name="eNumberType">Type of the number.</param>
        /// <returns></returns>
        /// <exception cref="System.ArgumentOutOfRangeException"></exception>
        public static string GetFixedFormat(this NumberType eNumberType)
        {
            // Format the integer number types.
            int iNumberType = (int)eNumberType;
            if (iNumberType < 0)
            {
                throw new ArgumentOutOfRangeException("eNumberType", eNumberType, "Invalid NumberType: underlying value must be non-negative.");
            }
            if (iNumberType < 10)
            {
                // For the integer family the value itself is the minimum digit count, so 5 gives
                // "d5" and pads 42 to "00042".
                return "d" + iNumberType;       // Format the integer number types.
            }
            if (iNumberType < 20)
            {
                // All three decimal families give a fixed "f" here, so 12, 22 and 32 each give
                // "f2".
                return "f" + (iNumberType - 10);  // Format the fixed decimal number types.
            }
            if (iNumberType < 30)
            {
                return "f" + (iNumberType - 20);  // Format the money number types.
            }
            if (iNumberType < 40)
            {
                return "f" + (iNumberType - 30);  // Format the variable, decimal number types.
            }

            // Values of 40 and above throw, as in GetDisplayFormat.
            throw new ArgumentOutOfRangeException("eNumberType", eNumberType, "Undefined NumberType Format.");
        }

        #endregion
    }
}
