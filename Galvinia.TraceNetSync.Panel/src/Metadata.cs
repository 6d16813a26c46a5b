/*
 * Plain data holder for a type string and nested created, updated and version strings, with
 * configMeta starting as an empty instance.
 */
namespace Galvinia.TraceNetSync.Panel
{
    public class Metadata
    {
        public class ConfigMeta
        {
            public string created { get; set; }
            public string updated { get; set; }

            public string version { get; set; }
            public string thrcfg_version { get; set; }
        }

        public string type { get; set; }
        public ConfigMeta configMeta = new ConfigMeta();
    }
}
