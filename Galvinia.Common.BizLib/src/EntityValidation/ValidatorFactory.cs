/*
 * Builds Validator<T> delegates that check one property value v of an entity e and return a
 * ValidationResult; the third argument c is passed through to nested validators but never read
 * here. MakeValidator and MakeComparisonValidator supply the basic null, empty, sign and limit
 * checks, and the other makers wrap those in per-entity branching (unit system, option, condition)
 * or chain several into one. Numeric checks first reject null, then convert v with
 * Convert.ToDecimal under the current culture, so a string value is parsed with that culture's
 * decimal separator.
 */
using System;
using System.Linq;
using Galvinia.Common.Base.Units;
using Galvinia.Common.DomainObjects.DataObjects;
using Galvinia.Common.DomainObjects.DataObjects.Interfaces;
using Galvinia.Common.DomainObjects.DataStores;
using exM = Galvinia.Common.Resources.ExternalMessages;
using System.Globalization;


namespace Galvinia.Common.BizLib.EntityValidation
{
    /// <summary>
    /// Provides Validation.
    /// </summary>
    public class ValidatorFactory<T> where T : class, ICompuTraceEntity
    {
        /// <summary>
        /// With the constructor private, only this class can create instances, so callers reach the
        /// methods through the static Factory field of the matching T.
        /// </summary>
        private ValidatorFactory() { }


        public static readonly ValidatorFactory<T> Factory = new ValidatorFactory<T>();
        /// <summary>
        /// Ignores entity, value and context alike and hands back the shared Success instance, so
        /// it passes any input.
        /// </summary>
        public static readonly Validator<T> None = (e, v, c) => ValidationResult.Success;
        

        #region Shared Validations
        /// <summary>
        /// Each returned delegate pairs its check with the default message stored under the same
        /// ValidatorType in ValidationResult. For example, v = 0 fails GreaterThanZero but passes
        /// GreaterThanOrEqualToZero, and v = null fails both because the null test short-circuits
        /// before conversion.
        /// </summary>
        public Validator<T> MakeValidator(ValidatorType validatorType)
        {
            switch (validatorType)
            {
                case ValidatorType.GreaterThanZero:
                    
                    return (e, v, c) => new ValidationResult(
                        (v != null) && (Convert.ToDecimal(v, CultureInfo.CurrentCulture) > 0.0M), validatorType);
                
                case ValidatorType.GreaterThanOrEqualToZero:
                    
                    return (e, v, c) => new ValidationResult(
                        (v != null) && (Convert.ToDecimal(v, CultureInfo.CurrentCulture) >= 0.0M), validatorType);
                
                case ValidatorType.IsNotNull:
                    return (e, v, c) => new ValidationResult(v != null, validatorType);
                
                case ValidatorType.IsNull:
                    return (e, v, c) => new ValidationResult(v == null, validatorType);

                case ValidatorType.IsNotEmpty:
                    // The (string) cast means v must be a string or null; any other boxed type
                    // throws InvalidCastException instead of producing a result.
                    return (e, v, c) => new ValidationResult(!String.IsNullOrEmpty((string)v), validatorType);

                case ValidatorType.IsEmpty:
                    return (e, v, c) => new ValidationResult(String.IsNullOrEmpty((string)v), validatorType);
                
                case ValidatorType.None:
                    return None;

                // This throws when the validator is requested, not when it later runs.
                default:
                    throw new ArgumentOutOfRangeException("validatorType", validatorType, "Validator construction not defined for this validation type.");
            }
        }

        /// <summary>
        /// Same checks as the overload above, but the caller's message goes into every result,
        /// valid or not, instead of the per-type default.
        /// </summary>
        public Validator<T> MakeValidator(ValidatorType validatorType, string strErrorMessage)
        {
            switch (validatorType)
            {
                case ValidatorType.GreaterThanZero:
                    
                    return (e, v, c) => new ValidationResult(
                        
                        (v != null) && (Convert.ToDecimal(v, CultureInfo.CurrentCulture) > 0.0M), strErrorMessage);
                
                case ValidatorType.GreaterThanOrEqualToZero:
                    
                    return (e, v, c) => new ValidationResult(
                        (v != null) && (Convert.ToDecimal(v, CultureInfo.CurrentCulture) >= 0.0M), strErrorMessage);
                
                case ValidatorType.IsNotNull:
                    
                    return (e, v, c) => new ValidationResult(v != null, strErrorMessage);
                
                case ValidatorType.IsNull:
                    
                    return (e, v, c) => new ValidationResult(v == null, strErrorMessage);

                case ValidatorType.IsNotEmpty:
                    return (e, v, c) => new ValidationResult(!String.IsNullOrEmpty((string)v), strErrorMessage);

                case ValidatorType.IsEmpty:
                    return (e, v, c) => new ValidationResult(String.IsNullOrEmpty((string)v), strErrorMessage);

                case ValidatorType.None:
                    return None;

                default:
                    throw new ArgumentOutOfRangeException("validatorType", validatorType, "Validator construction not defined for this validation type.");
            }
        }

        /// <summary>
        /// Both bounds are inclusive, and a null value fails with the same range message. With min
        /// 1 and max 10, v = 10 passes and v = 10.5 fails.
        /// </summary>
        public Validator<T> MakeRangeValidator(decimal min, decimal max)
        {
            return (e, v, c) =>
            {
                if (v != null)
                {
                    decimal convertedValue = Convert.ToDecimal(v, CultureInfo.CurrentCulture);

                    return new ValidationResult(convertedValue >= min && convertedValue <= max, min, max);
                }

                return new ValidationResult(false, min, max);
            };
        }

        /// <summary>
        /// The lower bound is inclusive and there is no upper bound; null fails.
        /// </summary>
        public Validator<T> MakeRangeValidator(decimal min)
        {
            return (e, v, c) => new ValidationResult(
                (v != null) && (Convert.ToDecimal(v, CultureInfo.CurrentCulture) >= min), min);
        }

        /// <summary>
        /// Creates a comparison validation method.
        /// </summary>
        /// <param name="comparisonType"></param>
        /// <param name="comparisonValue"></param>
        /// <returns></returns>
        public Validator<T> MakeComparisonValidator(ComparisonLimitType comparisonType, decimal comparisonValue)
        {
            // The comparison delegate is built once, here, and is then captured and reused by
            // every call of the returned validator.
            LimitComparison comparison =
                    ComparisonOperatorFactory.MakeLimitComparison(comparisonType, comparisonValue);

            return (e, v, c) => new ValidationResult(v != null && comparison(Convert.ToDecimal(v, CultureInfo.CurrentCulture)),
                                                     comparisonType, comparisonValue);
        }

        /// <summary>
        /// Creates a comparison validation method.
        /// </summary>
        /// <param name="comparisonType"></param>
        /// <param name="rangeLo"></param>
        /// <param name="rangeHi"></param>
        /// <returns></returns>
        public Validator<T> MakeComparisonValidator(ComparisonRangeType comparisonType, decimal rangeLo, decimal rangeHi)
        {
            // A range comparison is built the same way; which bounds are inclusive depends on
            // comparisonType, and the same type picks the matching format string for the message.
            RangeComparison comparison =
                    ComparisonOperatorFactory.MakeRangeComparison(comparisonType, rangeLo, rangeHi);

            return (e, v, c) => new ValidationResult(v != null && comparison(Convert.ToDecimal(v, CultureInfo.CurrentCulture)), 
                                                     comparisonType, rangeLo, rangeHi);
        }
        #endregion

        #region Unit System Based Validations ----------------------------------------------------------------
        /// <summary>
        /// Both comparison validators are built up front, and the entity's unit system picks one on
        /// each call. With metric limit 5 and imperial limit 2, an entity reporting Metric is
        /// compared against 5, and an entity reporting any other unit system is compared against 2.
        /// </summary>
        public Validator<T> MakeUnitLimitValidator(Func<T, UnitSystem> unitSystemSelector,
                                                   ComparisonLimitType comparisonType,
                                                   decimal metricLimit, decimal imperialLimit)
        {
            return MakeOptionValidator(e => unitSystemSelector(e) == UnitSystem.Metric,
                                       MakeComparisonValidator(comparisonType, metricLimit),
                                       MakeComparisonValidator(comparisonType, imperialLimit));
        }

        /// <summary>
        /// The range version works the same way, with one low/high pair per unit system.
        /// </summary>
        public Validator<T> MakeUnitRangeValidator(Func<T, UnitSystem> unitSystemSelector,
                                           ComparisonRangeType rangeType,
                                           decimal metricLo, decimal metricHi, 
                                           decimal imperialLo, decimal imperialHi)
        {
            return MakeOptionValidator(e => unitSystemSelector(e) == UnitSystem.Metric,
                                       MakeComparisonValidator(rangeType, metricLo, metricHi),
                                       MakeComparisonValidator(rangeType, imperialLo, imperialHi));
        }
        #endregion

        #region Option Validators ------------------------------------------------------------------------
        /// <summary>
        /// The selector runs on every call, and the ValidatorType overloads call MakeValidator
        /// inside the delegate, so an unsupported type only throws once validation actually takes
        /// that branch.
        /// </summary>
        public Validator<T> MakeOptionValidator(Func<T, bool> validationSelector, ValidatorType selectorTrueValidatorType, ValidatorType selectorFalseValidatorType)
        {
            return (e, v, c) => validationSelector(e) ? MakeValidator(selectorTrueValidatorType)(e, v, c) : MakeValidator(selectorFalseValidatorType)(e, v, c);
        }

        public Validator<T> MakeOptionValidator(Func<T, bool> validationSelector, ValidatorType selectorTrueValidatorType, Validator<T> selectorFalseValidator)
        {
            return (e, v, c) => validationSelector(e) ? MakeValidator(selectorTrueValidatorType)(e, v, c) : selectorFalseValidator(e, v, c);
        }

        public Validator<T> MakeOptionValidator(Func<T, bool> validationSelector, Validator<T> selectorTrueValidator, ValidatorType selectorFalseValidatorType)
        {
            return (e, v, c) => validationSelector(e) ? selectorTrueValidator(e, v, c) : MakeValidator(selectorFalseValidatorType)(e, v, c);
        }

        public Validator<T> MakeOptionValidator(Func<T, bool> validationSelector, Validator<T> selectorTrueValidator, Validator<T> selectorFalseValidator)
        {
            return (e, v, c) => validationSelector(e) ? selectorTrueValidator(e, v, c) : selectorFalseValidator(e, v, c);
        }
        #endregion

        #region Conditional Validators -------------------------------------
        /// <summary>
        /// When the condition is false the value is not examined at all and Success is returned.
        /// </summary>
        public Validator<T> MakeConditionalValidator(Func<T, bool> condition, ValidatorType validatorType)
        {
            return (e, v, c) => condition(e) ? MakeValidator(validatorType)(e, v, c) : ValidationResult.Success;
        }

        public Validator<T> MakeConditionalValidator(Func<T, bool> condition, ValidatorType validatorType, string strErrorMessage)
        {
            return (e, v, c) => condition(e) ? MakeValidator(validatorType, strErrorMessage)(e, v, c) : ValidationResult.Success;
        }

        public Validator<T> MakeConditionalValidator(Func<T, bool> condition, Validator<T> validator)
        {
            return (e, v, c) => condition(e) ? validator(e, v, c) : ValidationResult.Success;
        }

        /// <summary>
        /// The condition decides whether the value is required or forbidden. If the condition is
        /// true, null fails; if it is false, any non-null value fails with the must-be-blank
        /// message.
        /// </summary>
        public Validator<T> MakeConditionalRequiredValidator(Func<T, bool> condition)
        {
            return MakeOptionValidator(condition, ValidatorType.IsNotNull, ValidatorType.IsNull);
        }

        /// <summary>
        /// On the required branch, IsNotNull runs before the given validator, so that validator
        /// never receives null.
        /// </summary>
        public Validator<T> MakeConditionalRequiredValidator(Func<T, bool> condition, Validator<T> validator)
        {
            return MakeOptionValidator(condition, MakeCompoundValidator(ValidatorType.IsNotNull, validator), ValidatorType.IsNull);
        }
        #endregion

        #region Miscellaneous ----------------------------------------------
        /// <summary>
        /// The base check is placed first, so its failure is reported before any of the extra
        /// validators run.
        /// </summary>
        public Validator<T> MakeCompoundValidator(ValidatorType baseValidatorType, params Validator<T>[] validators)
        {
            return MakeCompoundValidator(new Validator<T>[] { MakeValidator(baseValidatorType) }.Concat(validators).ToArray());
        }

        public Validator<T> MakeCompoundValidator(params Validator<T>[] validators)
        {
            // The validators run in array order and the first failing result is returned, so later
            // validators are skipped. An empty array always yields Success.
            return (e, v, c) =>
            {
                for (int i = 0; i < validators.Length; i++)
                {
                    ValidationResult result = validators[i](e, v, c);

                    if (!result.IsValid)
                        return result;
                }

                return ValidationResult.Success;
            };
        }
        #endregion


    }
}
