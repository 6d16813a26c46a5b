/*
 * Holds the members of System.Exception as settable properties for a file failure; it matches
 * IGalviniaDataException except that it has no ExceptionType classification.
 */
using Newtonsoft.Json;
using Galvinia.CompuTrace.API.DTO;
using Galvinia.Common.DomainObjects;
using Galvinia.Common.DomainObjects.DataObjects.Interfaces;
using System;
using System.Data.Linq;
using System.Linq.Expressions;
using System.Reflection;

namespace Galvinia.CompuTrace.Domain.Interface
{
    public interface IGalviniaFileException
    {
        string Message { get; set; }
        System.Exception InnerException { get; set; }
        System.Reflection.MethodBase TargetSite { get; set; }
        string StackTrace { get; set; }
        string HelpLink { get; set; }
        string Source { get; set; }
        int HResult { get; set; }
    }
}
