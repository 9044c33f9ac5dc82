/*
 * The tests set the shared language setting, build a provider for the main form, and check the
 * thread's UI culture, key lookups, whole-form translation and culture parent checks. They change
 * the shared Settings instance and the current thread's culture, so each test sets the language it
 * needs first.
 */
using System.Threading;
using Example;
using Localization;
using Utilities;
using Xunit;
namespace Tests
{
    public class LocalizationTests
    {
        /// <summary>
        /// Writes the setting before construction, since the provider reads it when it is built.
        /// </summary>
        private static LanguageProvider Provider(string language)
        {
            Settings.Instance["Language"] = language;
            return new LanguageProvider(typeof(MainForm));
        }
        [Fact]
        public void LanguageComesFromSettings()
        {
            Provider("de");
            Assert.Equal("de", Thread.CurrentThread.CurrentUICulture.Name);
            // An unknown culture name leaves the previous culture, de, in place.
            Provider("zz-bogus");
            Assert.Equal("de", Thread.CurrentThread.CurrentUICulture.Name);
            // An empty setting falls back to en.
            Provider("");
            Assert.Equal("en", Thread.CurrentThread.CurrentUICulture.Name);
        }
        [Fact]
        public void GetResourceValueTranslatesKeys()
        {
            var provider = Provider("de");
            Assert.Equal("Willkommen", provider.GetResourceValue("Welcome"));
            // A key with no entry comes back unchanged.
            Assert.Equal("Goodbye", provider.GetResourceValue("Goodbye"));
            Assert.Equal("Welcome", Provider("").GetResourceValue("Welcome"));
        }
        [Fact]
        public void ApplyResourceTranslatesTheWholeForm()
        {
            var form = new MainForm();
            Provider("de").GetResourcesManager().ApplyResource(form);
            Assert.Equal(new[] { "Hauptfenster", "Bereich", "Benutzername", "Werkzeuge", "Menü", "Datei", "Öffnen", "Speichern" },
                new[] { form.Text, form.Panel.Text, form.Label.Text, form.ToolStrip.Text, form.DropDown.Text, form.FileItem.Text, form.OpenItem.Text, form.Button.Text });
        }
        [Fact]
        public void CulturesAndTheirParents()
        {
            var de = CultureInfoEx.GetCultureInfo("de");
            var deDE = CultureInfoEx.GetCultureInfo("de-DE");
            // An unknown culture name gives null.
            Assert.Null(CultureInfoEx.GetCultureInfo("zz-bogus"));
            // A culture counts as its own child, and a null child gives false.
            Assert.True(de.IsChildOf(de));
            Assert.True(deDE.IsChildOf(de));
            Assert.False(de.IsChildOf(deDE));
            Assert.False(CultureInfoEx.IsChildOf(null, de));
        }
    }
}
