// Stand-in for the DarkUI package, which is not served here: DarkToolStrip is a plain Windows Forms ToolStrip.
using System.Windows.Forms;
namespace DarkUI.Controls
{
    public class DarkToolStrip : ToolStrip
    {
    }
}
