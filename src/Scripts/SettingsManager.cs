using System;
using Newtonsoft.Json;
using System.IO;

namespace PassWay.Scripts
{
    public partial class SettingsManager
    {
        private string filePath;

        public SettingsManager()
        {
            var exePath = AppDomain.CurrentDomain.BaseDirectory;
            filePath = Path.Combine(exePath, "GeneratorSettings.json");
        }

        public void SaveSettings(GeneratorSettings settings)
        {
            string JSon = JsonConvert.SerializeObject(settings, Formatting.Indented);
            File.WriteAllText(filePath, JSon);
        }

        /// <summary>
        /// Loads settings from json file to GeneratorSettings
        /// </summary>
        /// <returns>Returns GeneratorSettings object with loaded settings based on json file.</returns>
        public GeneratorSettings LoadSettings()
        {
            if (File.Exists(filePath))
            {
                var JSon = File.ReadAllText(filePath);
                GeneratorSettings settings = JsonConvert.DeserializeObject<GeneratorSettings>(JSon);
                return settings;
            }
            else
            {
                // If the file doesn't exist, create a default settings object
                GeneratorSettings defaultSettings = CreateDefaultSettings();
                return defaultSettings;
            }
        }

        /// <summary>
        /// The generator settings of a first start: every character set on, the default length.
        /// </summary>
        public GeneratorSettings CreateDefaultSettings()
        {
            return new GeneratorSettings
            {
                UppercaseLettersUsing = true,
                LowercaseLettersUsing = true,
                NumbersUsing = true,
                SymbolsUsing = true
            };
        }
    }
}
