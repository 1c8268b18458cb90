namespace TreeEditor
{
    partial class DocForm
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private System.Windows.Forms.TabPage tabLinks;
        private System.Windows.Forms.SplitContainer splitContainer3;
        private System.Windows.Forms.DataGrid dataChildGrid;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.ComboBox selNodeClass;
        private System.Windows.Forms.Button selNodeClassChange;
        private System.Windows.Forms.DataGrid dataSelGrid;
        private System.Windows.Forms.Label label14;
        private System.Windows.Forms.ComboBox childClass;
        private System.Windows.Forms.TextBox colCaptionBox;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.ToolStripMenuItem removeChildrenToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem addChildToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripMenuItem2;
        private System.Windows.Forms.ToolStripMenuItem deleteToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem insertToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem pasteToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem cutToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem renameToolStripMenuItem;
        private System.Windows.Forms.ContextMenuStrip treeMenu;
        private System.Windows.Forms.GroupBox dataSelGroup;
        private System.Windows.Forms.GroupBox dataChildGroup;
        private System.Windows.Forms.DataGrid relSelGrid;
        private System.Windows.Forms.GroupBox relSelGroup;
        private System.Windows.Forms.DataGrid relChildGrid;
        private System.Windows.Forms.GroupBox relChildGroup;
        private System.Windows.Forms.ListBox colList;
        private System.Windows.Forms.ListBox classList;
        private System.Windows.Forms.Button classAdd;
        private System.Windows.Forms.Button classDel;
        private System.Windows.Forms.Button classCopy;
        private System.Windows.Forms.CheckBox classSetDefault;
        private System.Windows.Forms.GroupBox groupClasses;
        private System.Windows.Forms.SplitContainer splitContainer2;
        private System.Windows.Forms.TextBox classNameBox;
        private System.Windows.Forms.Button btnClassRename;
        private System.Windows.Forms.Button colAddBtn;
        private System.Windows.Forms.Button colDelBtn;
        private System.Windows.Forms.Button colCopyBtn;
        private System.Windows.Forms.GroupBox groupClassEdit;
        private System.Windows.Forms.TextBox colNameBox;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.ComboBox colTypeCombo;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.TextBox colLengthBox;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.TextBox colDefaultBox;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.TextBox colFilterBox;
        private System.Windows.Forms.CheckBox colAllowNullBox;
        private System.Windows.Forms.CheckBox colReadOnlyBox;
        private System.Windows.Forms.CheckBox colUniqueBox;
        private System.Windows.Forms.CheckBox colAutoBox;
        private System.Windows.Forms.Label colAutoStartlbl;
        private System.Windows.Forms.TextBox colAutoStartBox;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.TextBox colAutoStepBox;
        private System.Windows.Forms.Button colEditApply;
        private System.Windows.Forms.Button colEditCancel;
        private System.Windows.Forms.GroupBox groupColEdit;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.TextBox treeNameBox;
        private System.Windows.Forms.Button treeNameChange;
        private System.Windows.Forms.GroupBox groupDoc;
        private System.Windows.Forms.TabPage tabGeneral;
        private System.Windows.Forms.TabPage tabData;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.ComboBox searchClassCombo;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.ComboBox searchColumnCombo;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.TextBox searchTextBox;
        private System.Windows.Forms.Button searchFind;
        private System.Windows.Forms.TabControl tabControl;
        private System.Windows.Forms.TreeView treeView;
        private System.Windows.Forms.GroupBox searchBox;
        private System.Windows.Forms.SplitContainer splitContainer1;
    }
}
