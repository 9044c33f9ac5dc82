/*
 * Takes the language from the first argument, translates a new main form through a provider, and
 * prints each control's text plus the Welcome entry.
 */
using System;
using Localization;
using Utilities;
namespace Example
{
    public static class Program
    {
        public static void Main(string[] args)
        {
            // Set before the provider is built, since the tests show it is read then; an empty
            // value falls back to English.
            Settings.Instance["Language"] = args.Length > 0 ? args[0] : "";
            var form = new MainForm();
            var provider = new LanguageProvider(typeof(MainForm));
            provider.GetResourcesManager().ApplyResource(form);
            foreach (var text in new[] { form.Text, form.Panel.Text, form.Label.Text, form.ToolStrip.Text, form.DropDown.Text, form.FileItem.Text, form.OpenItem.Text, form.Button.Text, provider.GetResourceValue("Welcome") })
            {
                Console.WriteLine(text);
            }
        }
    }
}
