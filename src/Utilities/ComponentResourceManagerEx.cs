/*
 * Applies localized resources to a control and all its descendants, keyed by each component's
 * Name. It also reaches DarkToolStrip items and nested menu drop-downs, which are not part of
 * Controls.
 */
using System.ComponentModel;
using System.Windows.Forms;
using DarkUI.Controls;
namespace Localization
{
    public static class ComponentResourceManagerEx
    {
        /// <summary>
        /// Only ToolStripMenuItem entries are translated and descended into; separators and other
        /// item types are skipped.
        /// </summary>
        private static void TranslateDropDowns(ComponentResourceManager rm, ToolStripItemCollection items)
        {
            foreach (var item in items)
            {
                if (item is ToolStripMenuItem)
                {
                    ToolStripMenuItem menuItem = item as ToolStripMenuItem;
                    rm.ApplyResources(menuItem, menuItem.Name);
                    if (menuItem.DropDownItems.Count > 0)
                        TranslateDropDowns(rm, menuItem.DropDownItems);
                }
            }
        }
        public static void ApplyResource(this ComponentResourceManager rm, Control ctrl)
        {
            rm.ApplyResources(ctrl, ctrl.Name);
            // Children are handled depth-first, before this control's tool strip items.
            foreach (Control child in ctrl.Controls)
            {
                ApplyResource(rm, child);
            }
            // If one tool strip item throws, the exception is swallowed and the items after it
            // stay untranslated.
            try
            {
                if (ctrl is DarkToolStrip)
                {
                    foreach (ToolStripItem item in (ctrl as DarkToolStrip).Items)
                    {
                        if (item is ToolStripDropDownButton)
                        {
                            // A drop-down's contents are translated before the button itself.
                            TranslateDropDowns(rm, (item as ToolStripDropDownButton).DropDownItems);
                        }
                        rm.ApplyResources(item, item.Name);
                    }
                }
            }
            catch { }
        }

    }
}
