namespace Galvinia.Common.Base.Units
{
    /// <summary>
    /// Number format types such as <c>Integer</c> to resolve 
    /// with name formats such as <c>F0</c>.
    /// </summary>
    public enum NumberType
    {
        /// <summary>
        /// Integer number.
        /// </summary>
        Integer = 0,

        /// <summary>
        /// Decimal number with zero decimal places. <c>F0</c>
        /// </summary>
        Decimal0 = 10,

        /// <summary>
        /// Decimal number with one decimal place. <c>F1</c>
        /// </summary>
        Decimal1 = 11,

        /// <summary>
        /// Decimal number with two decimal places. <c>F2</c>
        /// </summary>
        Decimal2 = 12,

        /// <summary>
        /// Decimal number with three decimal places. <c>F3</c>
        /// </summary>
        Decimal3 = 13,

        /// <summary>
        /// Decimal number with four decimal places. <c>F4</c>
        /// </summary>
        Decimal4 = 14,

        /// <summary>
        /// Monetary value formatted with zero decimal places. <c>F</c>
        /// </summary>
        Money0 = 20,

        /// <summary>
        /// Monetary value formatted with two decimal places. <c>F2</c>
        /// </summary>
        Money2 = 22,

        /// <summary>
        /// Decimal number with variable decimal places.
        /// </summary>
        DecimalVariable1 = 31,

        /// <summary>
        /// Decimal number with variable decimal places.
        /// </summary>
        DecimalVariable2 = 32,

        /// <summary>
        /// Decimal number with variable decimal places.
        /// </summary>
        DecimalVariable3 = 33,
        Decimal5 = 15,
        None = 39,
        String = 21
    }
}
