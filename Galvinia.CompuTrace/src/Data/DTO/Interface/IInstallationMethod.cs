/*
 * Lookup contract for an installation method: integer key, a name of up to 100 characters, and the
 * connections using it.
 */
using System.Collections.Generic;
using System;
using Galvinia.CompuTrace.Repository.DataModel;
using System.ComponentModel.DataAnnotations;

namespace Galvinia.CompuTrace.Data.DTO.Interface
{
    public interface IInstallationMethod : INullableGuid
    {
        [Required]
        Int32 InstallationMethodID { get; set; }
        [Required]
        [MaxLength(100)]
        String InstallationMethodName { get; set; }
        List<Connection> Connections { get; set; }
    }
}
