/*
 * Common root for property list entries; each entry is visible by default and must supply its own
 * Clone.
 */
using System;

namespace Galvinia.Client.Model.Reports.Localization.PropertyLists
{
    public abstract class PropertyDescriptionBase : ICloneable
    {
        public bool IsVisible = true;

        public abstract object Clone();
    }
}
