/*
 * Holds settable path strings for the server and client metadata locations.
 */
namespace Galvinia.Common.Base.Metadata
{
    internal interface IMetadataLocationProvider
    {
        string ServerLocation { get; set; }
        string ClientLocation { get; set; }
    }
}
