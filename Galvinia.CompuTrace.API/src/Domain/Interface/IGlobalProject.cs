/*
 * Declares a global project as just a Guid key and a creation DateTime, both read-write.
 */
using System;
using Galvinia.Common.DomainObjects;

using Newtonsoft.Json;
namespace Galvinia.CompuTrace.Domain.Interface
{
    public partial interface IGlobalProject
    {
        Guid GlobalProjectID { get; set; }
        DateTime CreationDate { get; set; }
    }
}
