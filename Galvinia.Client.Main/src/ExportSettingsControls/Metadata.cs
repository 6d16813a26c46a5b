/*
 * Holds a type string and a nested record of created, updated and version strings.
 */
namespace Galvinia.Client.Main.ExportSettingsControls
{
    public class Metadata
    {
        public string type { get; set; }
        public ConfigMeta configMeta = new ConfigMeta();

        public class ConfigMeta
        {
            public string created { get; set; }
            public string updated { get; set; }
            public string version { get; set; }
        }
    }
}
