using PhongThuyWP7.Resources;

namespace PhongThuyWP7.Resources
{
    /// <summary>
    /// Provides access to string resources.
    /// </summary>
    public class LocalizedStrings
    {
        /// <summary>
        /// One shared instance, so every binding reads the same resource strings.
        /// </summary>
        private static AppResources localizedresources = new AppResources();

        public AppResources Localizedresources { get { return localizedresources; } }
    }
}
