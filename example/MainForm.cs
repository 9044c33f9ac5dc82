using System.Windows.Forms;
using DarkUI.Controls;
namespace Example
{
    public class MainForm : Form
    {
        public Label Label = new Label { Name = "label" };
        public ToolStripDropDownButton DropDown = new ToolStripDropDownButton { Name = "dropDown" };
        public ToolStripMenuItem FileItem = new ToolStripMenuItem { Name = "fileItem" };
        public ToolStripMenuItem OpenItem = new ToolStripMenuItem { Name = "openItem" };
        public ToolStripButton Button = new ToolStripButton { Name = "button" };
        public MainForm()
        {
            this.Name = "MainForm";
            var panel = new Panel { Name = "panel" };
            panel.Controls.Add(this.Label);
            this.FileItem.DropDownItems.Add(this.OpenItem);
            this.DropDown.DropDownItems.Add(this.FileItem);
            var toolStrip = new DarkToolStrip { Name = "toolStrip" };
            toolStrip.Items.Add(this.DropDown);
            toolStrip.Items.Add(this.Button);
            this.Controls.Add(panel);
            this.Controls.Add(toolStrip);
        }
    }
}
