/*
 * Declares message categories and one constant holding the diagramming library license key.
 */
namespace Galvinia.Client.Main
{
public enum MessageType
{
Information,
Warning,
Error,
Question,
Confirmation,
Choice,
Retry
}

public static class MindFusionLicense
{
public const string LICENSE_KEY = "YOUR_MINDFUSION_LICENSE_KEY";
}
}
