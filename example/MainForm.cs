/*
 * Builds a bare form whose controls and tool-strip items each get a Name and sit in a tree: a
 * panel holding the label, a drop-down holding the file item, which holds the open item, and a
 * tool strip holding the drop-down and a button.
 */
using System.Windows.Forms;
using DarkUI.Controls;
namespace Example
{
    public class MainForm : Form
    {
        /// <summary>
        /// The fields are public so the program and the tests can read each Text after translation.
        /// </summary>
        public Panel Panel = new Panel { Name = "panel" };
        public Label Label = new Label { Name = "label" };
        public ToolStripDropDownButton DropDown = new ToolStripDropDownButton { Name = "dropDown" };
        public ToolStripMenuItem FileItem = new ToolStripMenuItem { Name = "fileItem" };
        public ToolStripMenuItem OpenItem = new ToolStripMenuItem { Name = "openItem" };
        public ToolStripButton Button = new ToolStripButton { Name = "button" };
        public DarkToolStrip ToolStrip = new DarkToolStrip { Name = "toolStrip" };
        public MainForm()
        {
            this.Name = "MainForm";
            this.Panel.Controls.Add(this.Label);
            this.FileItem.DropDownItems.Add(this.OpenItem);
            this.DropDown.DropDownItems.Add(this.FileItem);
            this.ToolStrip.Items.Add(this.DropDown);
            this.ToolStrip.Items.Add(this.Button);
            this.Controls.Add(this.Panel);
            this.Controls.Add(this.ToolStrip);
        }
    }
}
