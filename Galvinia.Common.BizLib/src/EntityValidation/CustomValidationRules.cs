/*
 * Adds a custom validation extension for connections that checks only the segment count. It
 * returns the shared success result when the count is within the limit, and otherwise a failed
 * result with a culture-formatted message.
 */
using System;
using System.Globalization;
using System.Linq;
using Dd = Galvinia.Common.DomainObjects.DataObjects;
using Ddi = Galvinia.Common.DomainObjects.DataObjects.Interfaces;
using Base = Galvinia.Common.Base;
using Res = Galvinia.Common.Resources;

namespace Galvinia.Common.BizLib.EntityValidation
{
    public static class CustomValidationRules
    {
        public static ValidationResult ValidateCustom(this Dd.Connection connection)
        {
            return ValidateMaxNumberOfSegments(connection);
        }

        private static ValidationResult ValidateMaxNumberOfSegments(Dd.Connection connection)
        {
            const int MAX_NUMBER_OF_SEGMENTS = 20;

            //Validate max number of segments
            if (connection.Segments.Count() <= MAX_NUMBER_OF_SEGMENTS)
                 return  ValidationResult.Success;

            // With 21 segments this branch is reached, and the message gets the connection name,
            // the circuit name and the limit 20 as its three format arguments.
            return new ValidationResult(false, string.Format(
                CultureInfo.CurrentCulture,
                Res::ExternalMessages.UI_Validation_Connection_Segments_Count_MaxNumberOfSegments_FORMAT3,
                connection.ConnectionName,
                connection.CircuitName,
                MAX_NUMBER_OF_SEGMENTS), true);
        }
    }
}
