/*
 * Sets the current thread's UI culture from the "Language" setting, or forces "EN" when that
 * setting is missing or empty, then binds a ComponentResourceManager to the given type.
 * GetResourceValue uses that manager to translate a key, and falls back to the key itself for
 * English, missing entries or failed lookups.
 */
using System;
using System.ComponentModel;
using System.Threading;
using System.Windows.Forms;
namespace Localization
{
    public class LanguageProvider
    {
        private ComponentResourceManager resourceManager;
        private Type objectType;
        public LanguageProvider(Type t)
        {
            
            // The culture is switched only when the setting names a culture CultureInfoEx can
            // build and it differs from the current one; an unknown name leaves the thread culture
            // as it was.
            if (Utilities.Settings.Instance.ContainsKey("Language") && !string.IsNullOrEmpty(Utilities.Settings.Instance["Language"]))
            {
                var cultureInfo = CultureInfoEx.GetCultureInfo(Utilities.Settings.Instance["Language"]);
                if (cultureInfo != null && !Thread.CurrentThread.CurrentUICulture.Equals(cultureInfo))
                {
                    Thread.CurrentThread.CurrentUICulture = cultureInfo;
                }
            }
            else
            {
                // With no setting, English is forced, so GetResourceValue passes keys through
                // untranslated.
                var cultureInfo = CultureInfoEx.GetCultureInfo("EN");

                if (cultureInfo != null && !Thread.CurrentThread.CurrentUICulture.Equals(cultureInfo))
                {
                    Thread.CurrentThread.CurrentUICulture = cultureInfo;
                }
            }
            GetResources(t);
        }
        public ComponentResourceManager GetResourcesManager()
        {
            return this.resourceManager;
        }
        private ComponentResourceManager GetResources(Type t)
        {
            // The manager is created once per provider; later calls, including from
            // GetResourceValue, reuse it and ignore the type passed in.
            if (this.resourceManager == null)
            {
                this.objectType = t;
                this.resourceManager = new ComponentResourceManager(objectType);
                return this.resourceManager;
            }
            return this.resourceManager;
        }
        public string GetResourceValue(string value)
        {
            // Only the neutral culture matches here: "en" becomes "EN", while "en-US" becomes
            // "EN-US" and still goes on to the lookup.
            if (Thread.CurrentThread.CurrentUICulture.Name.ToUpper().Equals("EN"))
                return value;
            try
            {
                if (objectType == null)
                {
                    return value;
                }
                ComponentResourceManager rm = GetResources(objectType);
                if (rm == null)
                {
                    return value;
                }
                // GetString returns null for a missing key, so the key itself becomes the display
                // text.
                string rValue = rm.GetString(value);
                if (String.IsNullOrEmpty(rValue))
                    return value;
                else
                    return rValue;
            }
            catch
            {
                return value;
            }
        }
    }
}
