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
        Count = Integer,
        Int = Integer,
        PositiveInteger = Integer,
        WholeNumber = Integer,
        Whole = Integer,
        Long = Integer,
        Decimal5 = 15,
        Decimal = DecimalVariable2,
        DecimalNumber = DecimalVariable2,
        DecimalList = DecimalVariable2,
        NullableDecimalNumber = DecimalVariable2,
        Double = DecimalVariable2,
        Float = DecimalVariable2,
        Real = DecimalVariable2,
        Number = DecimalVariable2,
        Positive = DecimalVariable2,
        Standard = DecimalVariable2,
        SystemDefault = DecimalVariable2,
        SI = DecimalVariable2,
        Density = DecimalVariable2,
        PipeSize = DecimalVariable2,
        rawfloat = DecimalVariable3,
        Specific_Heat = DecimalVariable3,
        OneDecimal = Decimal1,
        Currents = Decimal1,
        Time = Decimal1,
        Ratio = Decimal2,
        Temperature = Decimal0,
        PipeLength = DecimalVariable1,
        MiscellaneousAllowance = DecimalVariable1,
        TerminationAllowance = DecimalVariable1,
        PipeSpacing = DecimalVariable1,
        ImperialNumber = DecimalVariable1,
        NullableImperialNumber = DecimalVariable1,
        ImperialList = DecimalVariable1,
        pocurrency = Money2,
        None = 39,
        Float0 = Decimal0,
        Float1 = Decimal1,
        Float2 = Decimal2,
        Float3 = Decimal3,
        Float4 = Decimal4,
        Exponential = DecimalVariable3,
        Currency = Money0,
        String = 21
    }
}
