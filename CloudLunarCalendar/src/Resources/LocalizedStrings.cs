/*
 * Exposes one static AppResources instance through an instance property, so every LocalizedStrings
 * object, such as one created from markup, reads the same resources object.
 */
using System.Windows;
using System.Windows.Controls;
using Microsoft.Phone.Controls;
using Microsoft.Phone.Shell;

namespace CloudLunarCalendar.Resources
{
    /// <summary>
    /// Provides access to string resources.
    /// </summary>
    public class LocalizedStrings
    {
        public LocalizedStrings() { }

        private static AppResources localizedresources = new AppResources();

        public AppResources Localizedresources
        {
            get
            {
                return localizedresources;
            }
        }
    }
}
