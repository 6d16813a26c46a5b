/*
 * Holds the details of a failure as settable properties that mirror the members of
 * System.Exception, so they can be filled in and passed around as data without being thrown.
 */
using Newtonsoft.Json;
using Galvinia.CompuTrace.API.DTO;
using Galvinia.Common.DomainObjects;
using Galvinia.Common.DomainObjects.DataObjects.Interfaces;
using System;
using System.Data.Linq;
using System.Linq.Expressions;
using System.Reflection;
using Galvinia.Common.DomainObjects.DataObjects;

namespace Galvinia.CompuTrace.Domain.Interface
{
    public interface IGalviniaDataException
    {
        string Message { get; set; }
        System.Exception InnerException { get; set; }
        System.Reflection.MethodBase TargetSite { get; set; }
        string StackTrace { get; set; }
        string HelpLink { get; set; }
        string Source { get; set; }
        int HResult { get; set; }
        /// <summary>
        /// The one member beyond the System.Exception set; it classifies the failure.
        /// </summary>
        GalviniaDataExceptionType ExceptionType { get; set; }
    }
}
