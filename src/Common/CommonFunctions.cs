using System.Resources;

namespace Telbeno.Lmo.Common
{
    /// <summary>
    /// Helpers shared across the library.
    /// </summary>
    public static class CommonFunctions
    {
        /// <summary>
        /// The library's string resources, embedded from CommonFunctions.resx.
        /// </summary>
        private static readonly ResourceManager resources = new ResourceManager(typeof(CommonFunctions));

        /// <summary>
        /// Returns the string resource of that name.
        /// </summary>
        public static string GetFromResource(string name)
        {
            return resources.GetString(name);
        }
    }
}
