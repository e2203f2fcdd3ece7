// Stands in for the HandyControl package, which the registry doesn't serve.
using System.Windows;

namespace HandyControl.Tools
{
    public static class ResourceHelper
    {
        /// <summary>
        /// The application's resource under the key, or default when there is none or it is no T.
        /// </summary>
        public static T GetResource<T>(string key) => Application.Current.TryFindResource(key) is T resource ? resource : default;
    }
}
