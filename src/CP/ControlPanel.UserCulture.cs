/*
 * Exposes the user's chosen language as a culture kept in the UserLanguage setting, along with the
 * fixed list of cultures offered. Reading falls back to the current culture when nothing is
 * stored. Setting a culture stores its IETF tag and applies that culture to the current thread.
 */
using System;
using System.Globalization;
using System.Threading;
using iTFF.WPF.Properties;

namespace iTFF.WPF.CP
{
    partial class ControlPanel
    {
        public CultureInfo UserCultureInfo
        {
            get
            {
                if (String.IsNullOrEmpty(Settings.Default.UserLanguage))
                {
                    return CultureInfo.CurrentCulture;
                }
                else
                {
                    return new CultureInfo(Settings.Default.UserLanguage);
                }
            }
            set
            {
                // A null value clears the stored language but leaves the thread cultures as they
                // are, so the next read returns the current culture.
                if (value == null)
                {
                     Settings.Default.UserLanguage = null;
                }
                else
                {
                    if (Settings.Default.UserLanguage != value.IetfLanguageTag)
                    {
                        Settings.Default.UserLanguage = value.IetfLanguageTag;
                    }
                    // The thread cultures are switched even when the stored tag is unchanged, and
                    // only the calling thread is affected.
                    Thread.CurrentThread.CurrentCulture = Thread.CurrentThread.CurrentUICulture = new CultureInfo(value.IetfLanguageTag);
                }
            }
        }

        CultureInfo[] _availableCultures;
        public CultureInfo[] AvailableCultures
        {
            get
            {
                // Built on the first read and then reused, so callers share the same array.
                if (_availableCultures == null)
                {
                    _availableCultures = new[]
                    {
                        new CultureInfo("fr-FR"),
                        new CultureInfo("en-US"),
                    };
                }
                return _availableCultures;
            }
        }
    }
}
