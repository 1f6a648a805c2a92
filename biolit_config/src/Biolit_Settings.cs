using System;
using System.IO;
using System.Xml.Serialization;

namespace biolit
{
    /// <summary>
    /// Reads and writes the user's ConfigSettings as one XML file in a folder of the user's
    /// application-data folder. A user with no file yet gets the default settings file that
    /// ships beside this library.
    /// </summary>
    public static class Biolit_Settings
    {
        public static ConfigSettings Settings;

        public static string SettingsFolder
        {
            get { return Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData), "biolit"); }
        }

        private static string SettingsFile
        {
            get { return Path.Combine(SettingsFolder, "BiolitSettings.xml"); }
        }

        public static void LoadSettings()
        {
            string file = SettingsFile;
            if (!File.Exists(file))
                // CodeBase, not Location: a host that shadow-copies the add-in leaves the file behind
                file = Path.Combine(Path.GetDirectoryName(new Uri(typeof(Biolit_Settings).Assembly.CodeBase).LocalPath), "DefaultSettings.xml");
            using (FileStream inFile = File.OpenRead(file))
            {
                Settings = (ConfigSettings)new XmlSerializer(typeof(ConfigSettings)).Deserialize(inFile);
            }
        }

        public static void StoreSettings()
        {
            Directory.CreateDirectory(SettingsFolder);
            using (FileStream outFile = new FileStream(SettingsFile, FileMode.Create))
            {
                new XmlSerializer(typeof(ConfigSettings)).Serialize(outFile, Settings);
            }
        }
    }
}
