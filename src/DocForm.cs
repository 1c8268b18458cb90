/*
 * Holds the per-form state of the document editor: its tree, a buffered node with an id, and
 * display flags.
 */
using System.Windows.Forms;

namespace TreeEditor
{
    public partial class DocForm : Form
    {
        Tree tree;
        uint buffId;
        TreeNode buffTreeNode;

       

        string defaultClass= null;
        string culture = null;
        bool defaultClicked = false;

        bool modifiedDisplay = false;
    }
}
