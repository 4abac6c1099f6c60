/*
 * Reads typed values from the application's appSettings with a caller-given fallback, and declares
 * the four log level names.
 */
using System;
using System.ComponentModel;
using System.Configuration;

namespace ZENRIVAN.Terminal.Link.Bridge
{
    internal enum LogLevel
    {
        DEBUG,
        INFO,
        ERROR,
        FATAL
    }

    internal static class PSAppSettings
    {
        /// <summary>
        /// Reads an app setting as T; a missing or unreadable value gives the default.
        /// </summary>
        internal static T Get<T>(string key, T defaultValue)
        {
            string value = ConfigurationManager.AppSettings.Get(key);
            if (string.IsNullOrEmpty(value))
            {
                return defaultValue;
            }
            try
            {
                // Parsing uses the invariant culture, so "1.5" reads as 1.5 for a double on any
                // machine locale; text the converter rejects, such as "abc" for int, is caught and
                // gives defaultValue.
                return (T)TypeDescriptor.GetConverter(typeof(T)).ConvertFromInvariantString(value);
            }
            catch (Exception)
            {
                return defaultValue;
            }
        }
    }
}
