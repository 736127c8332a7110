/*
 * Colours a tree node green when needscolor is true and black otherwise.
 */
using System.Drawing;
using System.Windows.Forms;

namespace VellaRio.eMedApp.Controls.Consult
{
    public class TreeNodeColorHelper
    {
        public static void ColorNode(TreeNode node, bool needscolor)
        {
            node.ForeColor = needscolor ? Color.Green : Color.Black;
        }
    }
}
