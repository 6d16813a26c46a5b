using System;

namespace Galvinia.Client.Main
{
    /// <summary>
    /// Marks whether a form or control keeps track of its screen location (ProjectSpreadsheet says it does not).
    /// </summary>
    [AttributeUsage(AttributeTargets.Class, Inherited = true)]
    public sealed class LocationAwareFormAttribute : Attribute
    {
        public LocationAwareFormAttribute(bool isLocationAware)
        {
            IsLocationAware = isLocationAware;
        }

        public bool IsLocationAware { get; private set; }
    }
}
