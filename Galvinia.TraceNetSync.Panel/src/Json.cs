/*
 * Converts ControllerSettings to and from JSON strings with Newtonsoft.Json, and any type to and
 * from files. The string form is indented, while the file form uses the serializer's default
 * settings.
 */
using Newtonsoft.Json;
using System.IO;

namespace Galvinia.TraceNetSync.Panel
{
	class Json
	{
		public static string SerializeToString(ControllerSettings controllerSettings)
		{
			return JsonConvert.SerializeObject(controllerSettings, Newtonsoft.Json.Formatting.Indented);
		}

		public static void SerializeToFile<T>(T settings, string path)
		{
			// CreateText overwrites any existing file, and disposing the writer flushes the
			// output.
			using (StreamWriter file = File.CreateText(path))
			{
				JsonSerializer serializer = new JsonSerializer();
				serializer.Serialize(file, settings);
			}
		}

		public static ControllerSettings DeserializeString(string json)
		{
			ControllerSettings settings = new ControllerSettings();

			settings = JsonConvert.DeserializeObject<ControllerSettings>(json);
			return settings;
		}

		public static T DeserializeFile<T>(string path)
		{
            var obj = default(T);
			using (StreamReader file = File.OpenText(path))
			{
				JsonSerializer serializer = new JsonSerializer();

                // JSON whose content is null yields null here rather than an instance.
                obj = (T)serializer.Deserialize(file, typeof(T));
            }

            return obj;
		}
	}
}
