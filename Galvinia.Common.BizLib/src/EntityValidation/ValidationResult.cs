using System.Collections.Generic;
using System.Diagnostics;
using System.Globalization;
using Galvinia.Common.Base.Units;
using Galvinia.Common.DomainObjects.DataObjects;
using Galvinia.Common.DomainObjects.DataObjects.Interfaces;
using Galvinia.Common.DomainObjects.DataStores;
using exm = Galvinia.Common.Resources.ExternalMessages;

namespace Galvinia.Common.BizLib.EntityValidation
{
    /// <summary>
    /// Immutable outcome of one rule: validity, message and message-box flag. PropertyValidations
    /// is the only settable member.
    /// </summary>
    [DebuggerDisplay("ValidationResult: {IsValid}, ErrorMessage: {ErrorMessage}")]
    public class ValidationResult : IValidationResult
    {
        #region Fields
        /// <summary>
        /// Readonly fields keep the shared Success and Invalid instances fixed in validity and
        /// message.
        /// </summary>
        readonly bool _IsValid;
        readonly string _ErrorMessage;
        readonly bool _UseMessageBox;
        #endregion

        #region Properties


        /// <summary>
        /// Returns one of the two shared instances rather than a new object.
        /// </summary>
        public static ValidationResult GetDefault(bool bIsValid)
        {
            if (!bIsValid) return Invalid;

            return Success;
        }

        /// <summary>
        /// Indicates whether or not the validation rule returns true or not.
        /// </summary>
        public bool IsValid { get { return _IsValid; } }

        /// <summary>
        /// The error message retuned by the validation rule.
        /// </summary>
        public string ErrorMessage { get { return _ErrorMessage; } }

        /// <summary>
        /// If true, the message box needs to be throw when the error message is displayed.
        /// </summary>
        public bool UseMessageBox
        {
            get { return _UseMessageBox; }
        }

        /// <summary>
        /// Returns the PropertyMap object for validations.
        /// </summary>
        public ValidationPropertyMap PropertyValidations { get; set; }
        #endregion

        #region Default Validations

        /// <summary>
        /// Generic error message.
        /// </summary>
        static readonly string DefaultErrorMessage = exm.UI_ValueIsNotValid;

        /// <summary>
        /// Returns a default error message for the supplied validator type.
        /// </summary>
        static Dictionary<ValidatorType, string> ErrorMessages = new Dictionary<ValidatorType, string>()
        {
            {ValidatorType.GreaterThanZero, exm.UI_ValueMustBeGreaterThanZero},
            {ValidatorType.GreaterThanOrEqualToZero, exm.UI_ValueCannotBeNegative},
            {ValidatorType.IsNotNull, exm.UI_ValueCannotBeBlank},
            {ValidatorType.IsNull, exm.UI_ValueMustBeBlank},
            {ValidatorType.IsNotEmpty, exm.UI_ValueCannotBeBlank},
            {ValidatorType.IsEmpty, exm.UI_ValueMustBeBlank}
        };

        /// <summary>
        /// Each format takes the limit as argument {0}, formatted in the current culture.
        /// </summary>
        static Dictionary<ComparisonLimitType, string> LimitErrorMessages = new Dictionary<ComparisonLimitType, string>()
        {
            {ComparisonLimitType.GreaterThan, exm.UI_Validation_ValueLimit_GreaterThan_FORMAT1},
            {ComparisonLimitType.GreaterThanOrEqualTo, exm.UI_Validation_ValueLimit_GreaterThanOrEqualTo_FORMAT1},
            {ComparisonLimitType.LessThan, exm.UI_Validation_ValueLimit_LessThan_FORMAT1},
            {ComparisonLimitType.LessThanOrEqualTo, exm.UI_Validation_ValueLimit_LessThanOrEqualTo_FORMAT1},
        };

        /// <summary>
        /// Each format takes the low bound as {0} and the high bound as {1}.
        /// </summary>
        static Dictionary<ComparisonRangeType, string> RangeErrorMessages = new Dictionary<ComparisonRangeType, string>()
        {
            {ComparisonRangeType.BetweenExclusive, exm.UI_Validation_ValueRange_Exclusive_FORMAT2},
            {ComparisonRangeType.BetweenInclusive, exm.UI_Validation_ValueRange_Inclusive_FORMAT2},
            {ComparisonRangeType.BetweenLeftInclusive, exm.UI_Validation_ValueRange_LeftInclusive_FORMAT2},
            {ComparisonRangeType.BetweenRightInclusive, exm.UI_Validation_ValueRange_RightInclusive_FORMAT2},
        };

        /// <summary>
        /// The successful state of a validation.
        /// </summary>
        public static readonly ValidationResult Success = new ValidationResult(true, string.Empty);

        /// <summary>
        /// Defines an unsuccessful state of a validation.
        /// </summary>
        public static readonly ValidationResult Invalid = new ValidationResult(false, DefaultErrorMessage);

        #endregion


        /// <summary>
        /// Construct a new object.
        /// </summary>
        /// <param name="bIsValid">Validation true/false.</param>
        /// <param name="strErrorMessage">Error message if result is false.</param>
        /// <param name="bUseMessageBox">Output to message box flag.</param>
        public ValidationResult(bool bIsValid, string strErrorMessage, bool bUseMessageBox)
        {
            // The message is stored as given, even when the result is valid.
            _IsValid = bIsValid;
            _ErrorMessage = strErrorMessage;
            _UseMessageBox = bUseMessageBox;
        }
        /// <summary>
        /// Construct a new object.
        /// </summary>
        /// <param name="condition">Validation true/false.</param>
        /// <param name="message">Error message if result is false.</param>
        public ValidationResult(bool condition, string message)
            : this(condition, message, false)
        {
        }

        /// <summary>
        /// Construct a new object based on a basic validator type.
        /// </summary>
        /// <param name="bIsValid"></param>
        /// <param name="validatorType"></param>
        public ValidationResult(bool bIsValid, ValidatorType validatorType)
            : this(bIsValid, ErrorMessages[validatorType])
        {
        }

        /// <summary>
        /// Construct a new object based on a limit comparison type.
        /// </summary>
        /// <param name="bIsValid"></param>
        /// <param name="opLimitType"></param>
        /// <param name="limit"></param>
        public ValidationResult(bool bIsValid, ComparisonLimitType opLimitType, decimal limit)
            : this(bIsValid, string.Format(CultureInfo.CurrentCulture, LimitErrorMessages[opLimitType], limit))
        {
        }

        /// <summary>
        /// Construct a new object based on a range comparison type.
        /// </summary>
        /// <param name="bIsValid"></param>
        /// <param name="opRangeType"></param>
        /// <param name="lo"></param>
        /// <param name="hi"></param>
        public ValidationResult(bool bIsValid, ComparisonRangeType opRangeType, decimal lo, decimal hi)
            : this(bIsValid, string.Format(CultureInfo.CurrentCulture, RangeErrorMessages[opRangeType], lo, hi))
        {
        }

        /// <summary>
        /// Construct a new object based on a minimum value.
        /// </summary>
        /// <param name="bIsValid"></param>
        /// <param name="min"></param>
        public ValidationResult(bool bIsValid, decimal min)
            : this(bIsValid, string.Format(CultureInfo.CurrentCulture, exm.UI_ValueMustBeGreaterThanValue_FORMAT, min))
        {
        }

        /// <summary>
        /// Construct a new object based on a value range.
        /// </summary>
        /// <param name="bIsValid"></param>
        /// <param name="min"></param>
        /// <param name="max"></param>
        public ValidationResult(bool bIsValid, decimal min, decimal max)
            : this(bIsValid, string.Format(CultureInfo.CurrentCulture, exm.UI_ValueMustBeInRange_FORMAT, min, max))
        {
        }
    }
}
