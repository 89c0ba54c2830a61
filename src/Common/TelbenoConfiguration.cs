using System;
using System.IO;
using System.Linq;
using System.Xml.Linq;

namespace Telbeno.Lmo.Common
{
    /// <summary>
    /// Reads the library's settings file, TelbenoConfiguration.xml, which is copied beside the
    /// built assembly.
    /// </summary>
    public class TelbenoConfiguration
    {
        /// <summary>
        /// The one shared instance.
        /// </summary>
        public static readonly TelbenoConfiguration TelbenoConfigurationInstance = new TelbenoConfiguration();

        private readonly string settingsPath = Path.Combine(AppContext.BaseDirectory, "TelbenoConfiguration.xml");

        private TelbenoConfiguration()
        {
        }

        /// <summary>
        /// Returns the value stored under the key, read from the settings file on each call so a
        /// change made by hand shows without a rebuild; null when no entry has the key.
        /// </summary>
        public string GetSingleValue(string key)
        {
            return XDocument.Load(settingsPath).Root.Elements("add")
                .Where(entry => (string)entry.Attribute("key") == key)
                .Select(entry => (string)entry.Attribute("value"))
                .FirstOrDefault();
        }
    }
}
