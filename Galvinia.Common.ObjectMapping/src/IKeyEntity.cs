/*
 * Declares three settable flags an entity exposes: new, self-dirty and dirty.
 */
using System;
using System.ComponentModel.DataAnnotations;


namespace Galvinia.Common.ObjectMapping
{
    public interface IKeyEntity<Guid>
    {
        bool IsNew { get; set; }

        bool IsSelfDirty { get; set; }

        bool IsDirty { get; set; }
    }
}
