using System.Windows.Forms;
using System.ComponentModel;
using System.Drawing;

namespace TreeEditor
{
	
	public partial class DocForm : System.Windows.Forms.Form
	{
		private void InitializeComponent() {
			this.components = new System.ComponentModel.Container();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(DocForm));
			this.splitContainer1 = new System.Windows.Forms.SplitContainer();
			this.searchBox = new System.Windows.Forms.GroupBox();
			this.searchFind = new System.Windows.Forms.Button();
			this.searchTextBox = new System.Windows.Forms.TextBox();
			this.label3 = new System.Windows.Forms.Label();
			this.searchColumnCombo = new System.Windows.Forms.ComboBox();
			this.label2 = new System.Windows.Forms.Label();
			this.searchClassCombo = new System.Windows.Forms.ComboBox();
			this.label1 = new System.Windows.Forms.Label();
			this.treeView = new System.Windows.Forms.TreeView();
			this.treeMenu = new System.Windows.Forms.ContextMenuStrip(this.components);
			this.renameToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.toolStripMenuItem1 = new System.Windows.Forms.ToolStripSeparator();
			this.cutToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.pasteToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.insertToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.deleteToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.toolStripMenuItem2 = new System.Windows.Forms.ToolStripSeparator();
			this.addChildToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.removeChildrenToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.tabControl = new System.Windows.Forms.TabControl();
			this.tabGeneral = new System.Windows.Forms.TabPage();
			this.splitContainer2 = new System.Windows.Forms.SplitContainer();
			this.groupClasses = new System.Windows.Forms.GroupBox();
			this.classSetDefault = new System.Windows.Forms.CheckBox();
			this.classCopy = new System.Windows.Forms.Button();
			this.classDel = new System.Windows.Forms.Button();
			this.classAdd = new System.Windows.Forms.Button();
			this.classList = new System.Windows.Forms.ListBox();
			this.groupClassEdit = new System.Windows.Forms.GroupBox();
			this.label12 = new System.Windows.Forms.Label();
			this.colCopyBtn = new System.Windows.Forms.Button();
			this.colDelBtn = new System.Windows.Forms.Button();
			this.colAddBtn = new System.Windows.Forms.Button();
			this.colList = new System.Windows.Forms.ListBox();
			this.btnClassRename = new System.Windows.Forms.Button();
			this.classNameBox = new System.Windows.Forms.TextBox();
			this.groupColEdit = new System.Windows.Forms.GroupBox();
			this.colEditCancel = new System.Windows.Forms.Button();
			this.colEditApply = new System.Windows.Forms.Button();
			this.colAutoStepBox = new System.Windows.Forms.TextBox();
			this.label11 = new System.Windows.Forms.Label();
			this.colAutoStartBox = new System.Windows.Forms.TextBox();
			this.colAutoStartlbl = new System.Windows.Forms.Label();
			this.colAutoBox = new System.Windows.Forms.CheckBox();
			this.colUniqueBox = new System.Windows.Forms.CheckBox();
			this.colReadOnlyBox = new System.Windows.Forms.CheckBox();
			this.colAllowNullBox = new System.Windows.Forms.CheckBox();
			this.colFilterBox = new System.Windows.Forms.TextBox();
			this.label10 = new System.Windows.Forms.Label();
			this.colDefaultBox = new System.Windows.Forms.TextBox();
			this.label9 = new System.Windows.Forms.Label();
			this.colLengthBox = new System.Windows.Forms.TextBox();
			this.label8 = new System.Windows.Forms.Label();
			this.colCaptionBox = new System.Windows.Forms.TextBox();
			this.label7 = new System.Windows.Forms.Label();
			this.colTypeCombo = new System.Windows.Forms.ComboBox();
			this.label6 = new System.Windows.Forms.Label();
			this.label5 = new System.Windows.Forms.Label();
			this.colNameBox = new System.Windows.Forms.TextBox();
			this.groupDoc = new System.Windows.Forms.GroupBox();
			this.treeNameChange = new System.Windows.Forms.Button();
			this.treeNameBox = new System.Windows.Forms.TextBox();
			this.label4 = new System.Windows.Forms.Label();
			this.tabData = new System.Windows.Forms.TabPage();
			this.dataChildGroup = new System.Windows.Forms.GroupBox();
			this.splitContainer3 = new System.Windows.Forms.SplitContainer();
			this.childClass = new System.Windows.Forms.ComboBox();
			this.label14 = new System.Windows.Forms.Label();
			this.dataChildGrid = new System.Windows.Forms.DataGrid();
			this.dataSelGroup = new System.Windows.Forms.GroupBox();
			this.dataSelGrid = new System.Windows.Forms.DataGrid();
			this.selNodeClassChange = new System.Windows.Forms.Button();
			this.selNodeClass = new System.Windows.Forms.ComboBox();
			this.label13 = new System.Windows.Forms.Label();
			this.tabLinks = new System.Windows.Forms.TabPage();
			this.relChildGroup = new System.Windows.Forms.GroupBox();
			this.relChildGrid = new System.Windows.Forms.DataGrid();
			this.relSelGroup = new System.Windows.Forms.GroupBox();
			this.relSelGrid = new System.Windows.Forms.DataGrid();
			this.splitContainer1.Panel1.SuspendLayout();
			this.splitContainer1.Panel2.SuspendLayout();
			this.splitContainer1.SuspendLayout();
			this.searchBox.SuspendLayout();
			this.treeMenu.SuspendLayout();
			this.tabControl.SuspendLayout();
			this.tabGeneral.SuspendLayout();
			this.splitContainer2.Panel1.SuspendLayout();
			this.splitContainer2.Panel2.SuspendLayout();
			this.splitContainer2.SuspendLayout();
			this.groupClasses.SuspendLayout();
			this.groupClassEdit.SuspendLayout();
			this.groupColEdit.SuspendLayout();
			this.groupDoc.SuspendLayout();
			this.tabData.SuspendLayout();
			this.dataChildGroup.SuspendLayout();
			this.splitContainer3.Panel1.SuspendLayout();
			this.splitContainer3.Panel2.SuspendLayout();
			this.splitContainer3.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.dataChildGrid)).BeginInit();
			this.dataSelGroup.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.dataSelGrid)).BeginInit();
			this.tabLinks.SuspendLayout();
			this.relChildGroup.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.relChildGrid)).BeginInit();
			this.relSelGroup.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.relSelGrid)).BeginInit();
			this.SuspendLayout();
			// 
			// splitContainer1
			// 
			resources.ApplyResources(this.splitContainer1, "splitContainer1");
			this.splitContainer1.AccessibleDescription = null;
			this.splitContainer1.AccessibleName = null;
			this.splitContainer1.BackgroundImage = null;
			this.splitContainer1.Font = null;
			this.splitContainer1.Name = "splitContainer1";
			// 
			// splitContainer1.Panel1
			// 
			this.splitContainer1.Panel1.AccessibleDescription = null;
			this.splitContainer1.Panel1.AccessibleName = null;
			resources.ApplyResources(this.splitContainer1.Panel1, "splitContainer1.Panel1");
			this.splitContainer1.Panel1.BackgroundImage = null;
			this.splitContainer1.Panel1.Controls.Add(this.searchBox);
			this.splitContainer1.Panel1.Controls.Add(this.treeView);
			this.splitContainer1.Panel1.Font = null;
			// 
			// splitContainer1.Panel2
			// 
			this.splitContainer1.Panel2.AccessibleDescription = null;
			this.splitContainer1.Panel2.AccessibleName = null;
			resources.ApplyResources(this.splitContainer1.Panel2, "splitContainer1.Panel2");
			this.splitContainer1.Panel2.BackgroundImage = null;
			this.splitContainer1.Panel2.Controls.Add(this.tabControl);
			this.splitContainer1.Panel2.Font = null;
			// 
			// searchBox
			// 
			this.searchBox.AccessibleDescription = null;
			this.searchBox.AccessibleName = null;
			resources.ApplyResources(this.searchBox, "searchBox");
			this.searchBox.BackgroundImage = null;
			this.searchBox.Controls.Add(this.searchFind);
			this.searchBox.Controls.Add(this.searchTextBox);
			this.searchBox.Controls.Add(this.label3);
			this.searchBox.Controls.Add(this.searchColumnCombo);
			this.searchBox.Controls.Add(this.label2);
			this.searchBox.Controls.Add(this.searchClassCombo);
			this.searchBox.Controls.Add(this.label1);
			this.searchBox.Font = null;
			this.searchBox.Name = "searchBox";
			this.searchBox.TabStop = false;
			// 
			// searchFind
			// 
			this.searchFind.AccessibleDescription = null;
			this.searchFind.AccessibleName = null;
			resources.ApplyResources(this.searchFind, "searchFind");
			this.searchFind.BackgroundImage = null;
			this.searchFind.Font = null;
			this.searchFind.Name = "searchFind";
			this.searchFind.UseVisualStyleBackColor = true;
			this.searchFind.Click += new System.EventHandler(this.SearchFindClick);
			// 
			// searchTextBox
			// 
			this.searchTextBox.AccessibleDescription = null;
			this.searchTextBox.AccessibleName = null;
			resources.ApplyResources(this.searchTextBox, "searchTextBox");
			this.searchTextBox.BackgroundImage = null;
			this.searchTextBox.Font = null;
			this.searchTextBox.Name = "searchTextBox";
			this.searchTextBox.Validating += new System.ComponentModel.CancelEventHandler(this.SearchTextBoxValidating);
			// 
			// label3
			// 
			this.label3.AccessibleDescription = null;
			this.label3.AccessibleName = null;
			resources.ApplyResources(this.label3, "label3");
			this.label3.Font = null;
			this.label3.Name = "label3";
			// 
			// searchColumnCombo
			// 
			this.searchColumnCombo.AccessibleDescription = null;
			this.searchColumnCombo.AccessibleName = null;
			resources.ApplyResources(this.searchColumnCombo, "searchColumnCombo");
			this.searchColumnCombo.BackgroundImage = null;
			this.searchColumnCombo.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.searchColumnCombo.Font = null;
			this.searchColumnCombo.FormattingEnabled = true;
			this.searchColumnCombo.Items.AddRange(new object[] {
									resources.GetString("searchColumnCombo.Items")});
			this.searchColumnCombo.Name = "searchColumnCombo";
			// 
			// label2
			// 
			this.label2.AccessibleDescription = null;
			this.label2.AccessibleName = null;
			resources.ApplyResources(this.label2, "label2");
			this.label2.Font = null;
			this.label2.Name = "label2";
			// 
			// searchClassCombo
			// 
			this.searchClassCombo.AccessibleDescription = null;
			this.searchClassCombo.AccessibleName = null;
			resources.ApplyResources(this.searchClassCombo, "searchClassCombo");
			this.searchClassCombo.BackgroundImage = null;
			this.searchClassCombo.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.searchClassCombo.Font = null;
			this.searchClassCombo.FormattingEnabled = true;
			this.searchClassCombo.Name = "searchClassCombo";
			this.searchClassCombo.Sorted = true;
			this.searchClassCombo.SelectedIndexChanged += new System.EventHandler(this.SearchClassComboSelectedIndexChanged);
			// 
			// label1
			// 
			this.label1.AccessibleDescription = null;
			this.label1.AccessibleName = null;
			resources.ApplyResources(this.label1, "label1");
			this.label1.Font = null;
			this.label1.Name = "label1";
			// 
			// treeView
			// 
			this.treeView.AccessibleDescription = null;
			this.treeView.AccessibleName = null;
			resources.ApplyResources(this.treeView, "treeView");
			this.treeView.BackgroundImage = null;
			this.treeView.ContextMenuStrip = this.treeMenu;
			this.treeView.Font = null;
			this.treeView.Name = "treeView";
			this.treeView.PathSeparator = "/";
			this.treeView.AfterLabelEdit += new System.Windows.Forms.NodeLabelEditEventHandler(this.TreeViewAfterLabelEdit);
			this.treeView.AfterSelect += new System.Windows.Forms.TreeViewEventHandler(this.TreeViewAfterSelect);
			this.treeView.MouseDown += new System.Windows.Forms.MouseEventHandler(this.TreeViewMouseDown);
			// 
			// treeMenu
			// 
			resources.ApplyResources(this.treeMenu, "treeMenu");
			this.treeMenu.AccessibleDescription = null;
			this.treeMenu.AccessibleName = null;
			this.treeMenu.BackgroundImage = null;
			this.treeMenu.Font = null;
			this.treeMenu.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
									this.renameToolStripMenuItem,
									this.toolStripMenuItem1,
									this.cutToolStripMenuItem,
									this.pasteToolStripMenuItem,
									this.insertToolStripMenuItem,
									this.deleteToolStripMenuItem,
									this.toolStripMenuItem2,
									this.addChildToolStripMenuItem,
									this.removeChildrenToolStripMenuItem});
			this.treeMenu.Name = "treeMenu";
			this.treeMenu.Opening += new System.ComponentModel.CancelEventHandler(this.TreeMenuOpening);
			// 
			// renameToolStripMenuItem
			// 
			resources.ApplyResources(this.renameToolStripMenuItem, "renameToolStripMenuItem");
			this.renameToolStripMenuItem.AccessibleDescription = null;
			this.renameToolStripMenuItem.AccessibleName = null;
			this.renameToolStripMenuItem.BackgroundImage = null;
			this.renameToolStripMenuItem.Name = "renameToolStripMenuItem";
			this.renameToolStripMenuItem.ShortcutKeyDisplayString = null;
			this.renameToolStripMenuItem.Click += new System.EventHandler(this.RenameToolStripMenuItemClick);
			// 
			// toolStripMenuItem1
			// 
			resources.ApplyResources(this.toolStripMenuItem1, "toolStripMenuItem1");
			this.toolStripMenuItem1.AccessibleDescription = null;
			this.toolStripMenuItem1.AccessibleName = null;
			this.toolStripMenuItem1.Name = "toolStripMenuItem1";
			// 
			// cutToolStripMenuItem
			// 
			resources.ApplyResources(this.cutToolStripMenuItem, "cutToolStripMenuItem");
			this.cutToolStripMenuItem.AccessibleDescription = null;
			this.cutToolStripMenuItem.AccessibleName = null;
			this.cutToolStripMenuItem.BackgroundImage = null;
			this.cutToolStripMenuItem.Name = "cutToolStripMenuItem";
			this.cutToolStripMenuItem.ShortcutKeyDisplayString = null;
			this.cutToolStripMenuItem.Click += new System.EventHandler(this.CutToolStripMenuItemClick);
			// 
			// pasteToolStripMenuItem
			// 
			resources.ApplyResources(this.pasteToolStripMenuItem, "pasteToolStripMenuItem");
			this.pasteToolStripMenuItem.AccessibleDescription = null;
			this.pasteToolStripMenuItem.AccessibleName = null;
			this.pasteToolStripMenuItem.BackgroundImage = null;
			this.pasteToolStripMenuItem.Name = "pasteToolStripMenuItem";
			this.pasteToolStripMenuItem.ShortcutKeyDisplayString = null;
			this.pasteToolStripMenuItem.Click += new System.EventHandler(this.PasteToolStripMenuItemClick);
			// 
			// insertToolStripMenuItem
			// 
			resources.ApplyResources(this.insertToolStripMenuItem, "insertToolStripMenuItem");
			this.insertToolStripMenuItem.AccessibleDescription = null;
			this.insertToolStripMenuItem.AccessibleName = null;
			this.insertToolStripMenuItem.BackgroundImage = null;
			this.insertToolStripMenuItem.Name = "insertToolStripMenuItem";
			this.insertToolStripMenuItem.ShortcutKeyDisplayString = null;
			this.insertToolStripMenuItem.Click += new System.EventHandler(this.InsertToolStripMenuItemClick);
			// 
			// deleteToolStripMenuItem
			// 
			resources.ApplyResources(this.deleteToolStripMenuItem, "deleteToolStripMenuItem");
			this.deleteToolStripMenuItem.AccessibleDescription = null;
			this.deleteToolStripMenuItem.AccessibleName = null;
			this.deleteToolStripMenuItem.BackgroundImage = null;
			this.deleteToolStripMenuItem.Name = "deleteToolStripMenuItem";
			this.deleteToolStripMenuItem.ShortcutKeyDisplayString = null;
			this.deleteToolStripMenuItem.Click += new System.EventHandler(this.DeleteToolStripMenuItemClick);
			// 
			// toolStripMenuItem2
			// 
			resources.ApplyResources(this.toolStripMenuItem2, "toolStripMenuItem2");
			this.toolStripMenuItem2.AccessibleDescription = null;
			this.toolStripMenuItem2.AccessibleName = null;
			this.toolStripMenuItem2.Name = "toolStripMenuItem2";
			// 
			// addChildToolStripMenuItem
			// 
			resources.ApplyResources(this.addChildToolStripMenuItem, "addChildToolStripMenuItem");
			this.addChildToolStripMenuItem.AccessibleDescription = null;
			this.addChildToolStripMenuItem.AccessibleName = null;
			this.addChildToolStripMenuItem.BackgroundImage = null;
			this.addChildToolStripMenuItem.Name = "addChildToolStripMenuItem";
			this.addChildToolStripMenuItem.ShortcutKeyDisplayString = null;
			this.addChildToolStripMenuItem.Click += new System.EventHandler(this.AddChildToolStripMenuItemClick);
			// 
			// removeChildrenToolStripMenuItem
			// 
			resources.ApplyResources(this.removeChildrenToolStripMenuItem, "removeChildrenToolStripMenuItem");
			this.removeChildrenToolStripMenuItem.AccessibleDescription = null;
			this.removeChildrenToolStripMenuItem.AccessibleName = null;
			this.removeChildrenToolStripMenuItem.BackgroundImage = null;
			this.removeChildrenToolStripMenuItem.Name = "removeChildrenToolStripMenuItem";
			this.removeChildrenToolStripMenuItem.ShortcutKeyDisplayString = null;
			this.removeChildrenToolStripMenuItem.Click += new System.EventHandler(this.RemoveChildrenToolStripMenuItemClick);
			// 
			// tabControl
			// 
			this.tabControl.AccessibleDescription = null;
			this.tabControl.AccessibleName = null;
			resources.ApplyResources(this.tabControl, "tabControl");
			this.tabControl.BackgroundImage = null;
			this.tabControl.Controls.Add(this.tabGeneral);
			this.tabControl.Controls.Add(this.tabData);
			this.tabControl.Controls.Add(this.tabLinks);
			this.tabControl.Font = null;
			this.tabControl.Name = "tabControl";
			this.tabControl.SelectedIndex = 0;
			// 
			// tabGeneral
			// 
			this.tabGeneral.AccessibleDescription = null;
			this.tabGeneral.AccessibleName = null;
			resources.ApplyResources(this.tabGeneral, "tabGeneral");
			this.tabGeneral.BackgroundImage = null;
			this.tabGeneral.Controls.Add(this.splitContainer2);
			this.tabGeneral.Controls.Add(this.groupColEdit);
			this.tabGeneral.Controls.Add(this.groupDoc);
			this.tabGeneral.Font = null;
			this.tabGeneral.Name = "tabGeneral";
			this.tabGeneral.UseVisualStyleBackColor = true;
			// 
			// splitContainer2
			// 
			this.splitContainer2.AccessibleDescription = null;
			this.splitContainer2.AccessibleName = null;
			resources.ApplyResources(this.splitContainer2, "splitContainer2");
			this.splitContainer2.BackgroundImage = null;
			this.splitContainer2.Font = null;
			this.splitContainer2.Name = "splitContainer2";
			// 
			// splitContainer2.Panel1
			// 
			this.splitContainer2.Panel1.AccessibleDescription = null;
			this.splitContainer2.Panel1.AccessibleName = null;
			resources.ApplyResources(this.splitContainer2.Panel1, "splitContainer2.Panel1");
			this.splitContainer2.Panel1.BackgroundImage = null;
			this.splitContainer2.Panel1.Controls.Add(this.groupClasses);
			this.splitContainer2.Panel1.Font = null;
			// 
			// splitContainer2.Panel2
			// 
			this.splitContainer2.Panel2.AccessibleDescription = null;
			this.splitContainer2.Panel2.AccessibleName = null;
			resources.ApplyResources(this.splitContainer2.Panel2, "splitContainer2.Panel2");
			this.splitContainer2.Panel2.BackgroundImage = null;
			this.splitContainer2.Panel2.Controls.Add(this.groupClassEdit);
			this.splitContainer2.Panel2.Font = null;
			// 
			// groupClasses
			// 
			this.groupClasses.AccessibleDescription = null;
			this.groupClasses.AccessibleName = null;
			resources.ApplyResources(this.groupClasses, "groupClasses");
			this.groupClasses.BackgroundImage = null;
			this.groupClasses.Controls.Add(this.classSetDefault);
			this.groupClasses.Controls.Add(this.classCopy);
			this.groupClasses.Controls.Add(this.classDel);
			this.groupClasses.Controls.Add(this.classAdd);
			this.groupClasses.Controls.Add(this.classList);
			this.groupClasses.Font = null;
			this.groupClasses.Name = "groupClasses";
			this.groupClasses.TabStop = false;
			// 
			// classSetDefault
			// 
			this.classSetDefault.AccessibleDescription = null;
			this.classSetDefault.AccessibleName = null;
			resources.ApplyResources(this.classSetDefault, "classSetDefault");
			this.classSetDefault.BackgroundImage = null;
			this.classSetDefault.Font = null;
			this.classSetDefault.Name = "classSetDefault";
			this.classSetDefault.UseVisualStyleBackColor = true;
			this.classSetDefault.MouseDown += new System.Windows.Forms.MouseEventHandler(this.ClassSetDefaultMouseDown);
			this.classSetDefault.CheckedChanged += new System.EventHandler(this.ClassSetDefaultCheckedChanged);
			// 
			// classCopy
			// 
			this.classCopy.AccessibleDescription = null;
			this.classCopy.AccessibleName = null;
			resources.ApplyResources(this.classCopy, "classCopy");
			this.classCopy.BackgroundImage = null;
			this.classCopy.Font = null;
			this.classCopy.Name = "classCopy";
			this.classCopy.UseVisualStyleBackColor = true;
			this.classCopy.Click += new System.EventHandler(this.ClassCopyClick);
			// 
			// classDel
			// 
			this.classDel.AccessibleDescription = null;
			this.classDel.AccessibleName = null;
			resources.ApplyResources(this.classDel, "classDel");
			this.classDel.BackgroundImage = null;
			this.classDel.Font = null;
			this.classDel.Name = "classDel";
			this.classDel.UseVisualStyleBackColor = true;
			this.classDel.Click += new System.EventHandler(this.ClassDelClick);
			// 
			// classAdd
			// 
			this.classAdd.AccessibleDescription = null;
			this.classAdd.AccessibleName = null;
			resources.ApplyResources(this.classAdd, "classAdd");
			this.classAdd.BackgroundImage = null;
			this.classAdd.Font = null;
			this.classAdd.Name = "classAdd";
			this.classAdd.UseVisualStyleBackColor = true;
			this.classAdd.Click += new System.EventHandler(this.ClassAddClick);
			// 
			// classList
			// 
			this.classList.AccessibleDescription = null;
			this.classList.AccessibleName = null;
			resources.ApplyResources(this.classList, "classList");
			this.classList.BackgroundImage = null;
			this.classList.Font = null;
			this.classList.FormattingEnabled = true;
			this.classList.Name = "classList";
			this.classList.Sorted = true;
			this.classList.SelectedIndexChanged += new System.EventHandler(this.ClassListSelectedIndexChanged);
			// 
			// groupClassEdit
			// 
			this.groupClassEdit.AccessibleDescription = null;
			this.groupClassEdit.AccessibleName = null;
			resources.ApplyResources(this.groupClassEdit, "groupClassEdit");
			this.groupClassEdit.BackgroundImage = null;
			this.groupClassEdit.Controls.Add(this.label12);
			this.groupClassEdit.Controls.Add(this.colCopyBtn);
			this.groupClassEdit.Controls.Add(this.colDelBtn);
			this.groupClassEdit.Controls.Add(this.colAddBtn);
			this.groupClassEdit.Controls.Add(this.colList);
			this.groupClassEdit.Controls.Add(this.btnClassRename);
			this.groupClassEdit.Controls.Add(this.classNameBox);
			this.groupClassEdit.Font = null;
			this.groupClassEdit.Name = "groupClassEdit";
			this.groupClassEdit.TabStop = false;
			// 
			// label12
			// 
			this.label12.AccessibleDescription = null;
			this.label12.AccessibleName = null;
			resources.ApplyResources(this.label12, "label12");
			this.label12.Font = null;
			this.label12.Name = "label12";
			// 
			// colCopyBtn
			// 
			this.colCopyBtn.AccessibleDescription = null;
			this.colCopyBtn.AccessibleName = null;
			resources.ApplyResources(this.colCopyBtn, "colCopyBtn");
			this.colCopyBtn.BackgroundImage = null;
			this.colCopyBtn.Font = null;
			this.colCopyBtn.Name = "colCopyBtn";
			this.colCopyBtn.UseVisualStyleBackColor = true;
			this.colCopyBtn.Click += new System.EventHandler(this.ColCopyBtnClick);
			// 
			// colDelBtn
			// 
			this.colDelBtn.AccessibleDescription = null;
			this.colDelBtn.AccessibleName = null;
			resources.ApplyResources(this.colDelBtn, "colDelBtn");
			this.colDelBtn.BackgroundImage = null;
			this.colDelBtn.Font = null;
			this.colDelBtn.Name = "colDelBtn";
			this.colDelBtn.UseVisualStyleBackColor = true;
			this.colDelBtn.Click += new System.EventHandler(this.ColDelBtnClick);
			// 
			// colAddBtn
			// 
			this.colAddBtn.AccessibleDescription = null;
			this.colAddBtn.AccessibleName = null;
			resources.ApplyResources(this.colAddBtn, "colAddBtn");
			this.colAddBtn.BackgroundImage = null;
			this.colAddBtn.Font = null;
			this.colAddBtn.Name = "colAddBtn";
			this.colAddBtn.UseVisualStyleBackColor = true;
			this.colAddBtn.Click += new System.EventHandler(this.ColAddBtnClick);
			// 
			// colList
			// 
			this.colList.AccessibleDescription = null;
			this.colList.AccessibleName = null;
			resources.ApplyResources(this.colList, "colList");
			this.colList.BackgroundImage = null;
			this.colList.Font = null;
			this.colList.FormattingEnabled = true;
			this.colList.Name = "colList";
			this.colList.Sorted = true;
			this.colList.SelectedIndexChanged += new System.EventHandler(this.ColListSelectedIndexChanged);
			// 
			// btnClassRename
			// 
			this.btnClassRename.AccessibleDescription = null;
			this.btnClassRename.AccessibleName = null;
			resources.ApplyResources(this.btnClassRename, "btnClassRename");
			this.btnClassRename.BackgroundImage = null;
			this.btnClassRename.Font = null;
			this.btnClassRename.Name = "btnClassRename";
			this.btnClassRename.UseVisualStyleBackColor = true;
			this.btnClassRename.Click += new System.EventHandler(this.BtnClassRenameClick);
			// 
			// classNameBox
			// 
			this.classNameBox.AccessibleDescription = null;
			this.classNameBox.AccessibleName = null;
			resources.ApplyResources(this.classNameBox, "classNameBox");
			this.classNameBox.BackgroundImage = null;
			this.classNameBox.Font = null;
			this.classNameBox.Name = "classNameBox";
			this.classNameBox.Validating += new System.ComponentModel.CancelEventHandler(this.ClassNameBoxValidating);
			// 
			// groupColEdit
			// 
			this.groupColEdit.AccessibleDescription = null;
			this.groupColEdit.AccessibleName = null;
			resources.ApplyResources(this.groupColEdit, "groupColEdit");
			this.groupColEdit.BackgroundImage = null;
			this.groupColEdit.Controls.Add(this.colEditCancel);
			this.groupColEdit.Controls.Add(this.colEditApply);
			this.groupColEdit.Controls.Add(this.colAutoStepBox);
			this.groupColEdit.Controls.Add(this.label11);
			this.groupColEdit.Controls.Add(this.colAutoStartBox);
			this.groupColEdit.Controls.Add(this.colAutoStartlbl);
			this.groupColEdit.Controls.Add(this.colAutoBox);
			this.groupColEdit.Controls.Add(this.colUniqueBox);
			this.groupColEdit.Controls.Add(this.colReadOnlyBox);
			this.groupColEdit.Controls.Add(this.colAllowNullBox);
			this.groupColEdit.Controls.Add(this.colFilterBox);
			this.groupColEdit.Controls.Add(this.label10);
			this.groupColEdit.Controls.Add(this.colDefaultBox);
			this.groupColEdit.Controls.Add(this.label9);
			this.groupColEdit.Controls.Add(this.colLengthBox);
			this.groupColEdit.Controls.Add(this.label8);
			this.groupColEdit.Controls.Add(this.colCaptionBox);
			this.groupColEdit.Controls.Add(this.label7);
			this.groupColEdit.Controls.Add(this.colTypeCombo);
			this.groupColEdit.Controls.Add(this.label6);
			this.groupColEdit.Controls.Add(this.label5);
			this.groupColEdit.Controls.Add(this.colNameBox);
			this.groupColEdit.Font = null;
			this.groupColEdit.Name = "groupColEdit";
			this.groupColEdit.TabStop = false;
			// 
			// colEditCancel
			// 
			this.colEditCancel.AccessibleDescription = null;
			this.colEditCancel.AccessibleName = null;
			resources.ApplyResources(this.colEditCancel, "colEditCancel");
			this.colEditCancel.BackgroundImage = null;
			this.colEditCancel.Font = null;
			this.colEditCancel.Name = "colEditCancel";
			this.colEditCancel.UseVisualStyleBackColor = true;
			this.colEditCancel.Click += new System.EventHandler(this.ColEditCancelClick);
			// 
			// colEditApply
			// 
			this.colEditApply.AccessibleDescription = null;
			this.colEditApply.AccessibleName = null;
			resources.ApplyResources(this.colEditApply, "colEditApply");
			this.colEditApply.BackgroundImage = null;
			this.colEditApply.Font = null;
			this.colEditApply.Name = "colEditApply";
			this.colEditApply.UseVisualStyleBackColor = true;
			this.colEditApply.Click += new System.EventHandler(this.ColEditApplyClick);
			// 
			// colAutoStepBox
			// 
			this.colAutoStepBox.AccessibleDescription = null;
			this.colAutoStepBox.AccessibleName = null;
			resources.ApplyResources(this.colAutoStepBox, "colAutoStepBox");
			this.colAutoStepBox.BackgroundImage = null;
			this.colAutoStepBox.Font = null;
			this.colAutoStepBox.Name = "colAutoStepBox";
			this.colAutoStepBox.Validating += new System.ComponentModel.CancelEventHandler(this.ColAutoStepBoxValidating);
			// 
			// label11
			// 
			this.label11.AccessibleDescription = null;
			this.label11.AccessibleName = null;
			resources.ApplyResources(this.label11, "label11");
			this.label11.Font = null;
			this.label11.Name = "label11";
			// 
			// colAutoStartBox
			// 
			this.colAutoStartBox.AccessibleDescription = null;
			this.colAutoStartBox.AccessibleName = null;
			resources.ApplyResources(this.colAutoStartBox, "colAutoStartBox");
			this.colAutoStartBox.BackgroundImage = null;
			this.colAutoStartBox.Font = null;
			this.colAutoStartBox.Name = "colAutoStartBox";
			this.colAutoStartBox.Validating += new System.ComponentModel.CancelEventHandler(this.ColAutoStartBoxValidating);
			// 
			// colAutoStartlbl
			// 
			this.colAutoStartlbl.AccessibleDescription = null;
			this.colAutoStartlbl.AccessibleName = null;
			resources.ApplyResources(this.colAutoStartlbl, "colAutoStartlbl");
			this.colAutoStartlbl.Font = null;
			this.colAutoStartlbl.Name = "colAutoStartlbl";
			// 
			// colAutoBox
			// 
			this.colAutoBox.AccessibleDescription = null;
			this.colAutoBox.AccessibleName = null;
			resources.ApplyResources(this.colAutoBox, "colAutoBox");
			this.colAutoBox.BackgroundImage = null;
			this.colAutoBox.Font = null;
			this.colAutoBox.Name = "colAutoBox";
			this.colAutoBox.UseVisualStyleBackColor = true;
			this.colAutoBox.CheckedChanged += new System.EventHandler(this.ColAutoBoxCheckedChanged);
			// 
			// colUniqueBox
			// 
			this.colUniqueBox.AccessibleDescription = null;
			this.colUniqueBox.AccessibleName = null;
			resources.ApplyResources(this.colUniqueBox, "colUniqueBox");
			this.colUniqueBox.BackgroundImage = null;
			this.colUniqueBox.Font = null;
			this.colUniqueBox.Name = "colUniqueBox";
			this.colUniqueBox.UseVisualStyleBackColor = true;
			// 
			// colReadOnlyBox
			// 
			this.colReadOnlyBox.AccessibleDescription = null;
			this.colReadOnlyBox.AccessibleName = null;
			resources.ApplyResources(this.colReadOnlyBox, "colReadOnlyBox");
			this.colReadOnlyBox.BackgroundImage = null;
			this.colReadOnlyBox.Font = null;
			this.colReadOnlyBox.Name = "colReadOnlyBox";
			this.colReadOnlyBox.UseVisualStyleBackColor = true;
			// 
			// colAllowNullBox
			// 
			this.colAllowNullBox.AccessibleDescription = null;
			this.colAllowNullBox.AccessibleName = null;
			resources.ApplyResources(this.colAllowNullBox, "colAllowNullBox");
			this.colAllowNullBox.BackgroundImage = null;
			this.colAllowNullBox.Font = null;
			this.colAllowNullBox.Name = "colAllowNullBox";
			this.colAllowNullBox.UseVisualStyleBackColor = true;
			// 
			// colFilterBox
			// 
			this.colFilterBox.AccessibleDescription = null;
			this.colFilterBox.AccessibleName = null;
			resources.ApplyResources(this.colFilterBox, "colFilterBox");
			this.colFilterBox.BackgroundImage = null;
			this.colFilterBox.Font = null;
			this.colFilterBox.Name = "colFilterBox";
			// 
			// label10
			// 
			this.label10.AccessibleDescription = null;
			this.label10.AccessibleName = null;
			resources.ApplyResources(this.label10, "label10");
			this.label10.Font = null;
			this.label10.Name = "label10";
			// 
			// colDefaultBox
			// 
			this.colDefaultBox.AccessibleDescription = null;
			this.colDefaultBox.AccessibleName = null;
			resources.ApplyResources(this.colDefaultBox, "colDefaultBox");
			this.colDefaultBox.BackgroundImage = null;
			this.colDefaultBox.Font = null;
			this.colDefaultBox.Name = "colDefaultBox";
			this.colDefaultBox.Validating += new System.ComponentModel.CancelEventHandler(this.ColDefaultBoxValidating);
			// 
			// label9
			// 
			this.label9.AccessibleDescription = null;
			this.label9.AccessibleName = null;
			resources.ApplyResources(this.label9, "label9");
			this.label9.Font = null;
			this.label9.Name = "label9";
			// 
			// colLengthBox
			// 
			this.colLengthBox.AccessibleDescription = null;
			this.colLengthBox.AccessibleName = null;
			resources.ApplyResources(this.colLengthBox, "colLengthBox");
			this.colLengthBox.BackgroundImage = null;
			this.colLengthBox.Font = null;
			this.colLengthBox.Name = "colLengthBox";
			this.colLengthBox.Validating += new System.ComponentModel.CancelEventHandler(this.ColLengthBoxValidating);
			// 
			// label8
			// 
			this.label8.AccessibleDescription = null;
			this.label8.AccessibleName = null;
			resources.ApplyResources(this.label8, "label8");
			this.label8.Font = null;
			this.label8.Name = "label8";
			// 
			// colCaptionBox
			// 
			this.colCaptionBox.AccessibleDescription = null;
			this.colCaptionBox.AccessibleName = null;
			resources.ApplyResources(this.colCaptionBox, "colCaptionBox");
			this.colCaptionBox.BackgroundImage = null;
			this.colCaptionBox.Font = null;
			this.colCaptionBox.Name = "colCaptionBox";
			this.colCaptionBox.Validating += new System.ComponentModel.CancelEventHandler(this.ColCaptionBoxValidating);
			// 
			// label7
			// 
			this.label7.AccessibleDescription = null;
			this.label7.AccessibleName = null;
			resources.ApplyResources(this.label7, "label7");
			this.label7.Font = null;
			this.label7.Name = "label7";
			// 
			// colTypeCombo
			// 
			this.colTypeCombo.AccessibleDescription = null;
			this.colTypeCombo.AccessibleName = null;
			resources.ApplyResources(this.colTypeCombo, "colTypeCombo");
			this.colTypeCombo.BackgroundImage = null;
			this.colTypeCombo.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.colTypeCombo.Font = null;
			this.colTypeCombo.FormattingEnabled = true;
			this.colTypeCombo.Items.AddRange(new object[] {
									resources.GetString("colTypeCombo.Items"),
									resources.GetString("colTypeCombo.Items1"),
									resources.GetString("colTypeCombo.Items2"),
									resources.GetString("colTypeCombo.Items3"),
									resources.GetString("colTypeCombo.Items4"),
									resources.GetString("colTypeCombo.Items5")});
			this.colTypeCombo.Name = "colTypeCombo";
			this.colTypeCombo.SelectedIndexChanged += new System.EventHandler(this.ColTypeComboSelectedIndexChanged);
			// 
			// label6
			// 
			this.label6.AccessibleDescription = null;
			this.label6.AccessibleName = null;
			resources.ApplyResources(this.label6, "label6");
			this.label6.Font = null;
			this.label6.Name = "label6";
			// 
			// label5
			// 
			this.label5.AccessibleDescription = null;
			this.label5.AccessibleName = null;
			resources.ApplyResources(this.label5, "label5");
			this.label5.Font = null;
			this.label5.Name = "label5";
			// 
			// colNameBox
			// 
			this.colNameBox.AccessibleDescription = null;
			this.colNameBox.AccessibleName = null;
			resources.ApplyResources(this.colNameBox, "colNameBox");
			this.colNameBox.BackgroundImage = null;
			this.colNameBox.Font = null;
			this.colNameBox.Name = "colNameBox";
			this.colNameBox.Validating += new System.ComponentModel.CancelEventHandler(this.ColNameBoxValidating);
			// 
			// groupDoc
			// 
			this.groupDoc.AccessibleDescription = null;
			this.groupDoc.AccessibleName = null;
			resources.ApplyResources(this.groupDoc, "groupDoc");
			this.groupDoc.BackgroundImage = null;
			this.groupDoc.Controls.Add(this.treeNameChange);
			this.groupDoc.Controls.Add(this.treeNameBox);
			this.groupDoc.Controls.Add(this.label4);
			this.groupDoc.Font = null;
			this.groupDoc.Name = "groupDoc";
			this.groupDoc.TabStop = false;
			// 
			// treeNameChange
			// 
			this.treeNameChange.AccessibleDescription = null;
			this.treeNameChange.AccessibleName = null;
			resources.ApplyResources(this.treeNameChange, "treeNameChange");
			this.treeNameChange.BackgroundImage = null;
			this.treeNameChange.Font = null;
			this.treeNameChange.Name = "treeNameChange";
			this.treeNameChange.UseVisualStyleBackColor = true;
			this.treeNameChange.Click += new System.EventHandler(this.RenameTree);
			// 
			// treeNameBox
			// 
			this.treeNameBox.AccessibleDescription = null;
			this.treeNameBox.AccessibleName = null;
			resources.ApplyResources(this.treeNameBox, "treeNameBox");
			this.treeNameBox.BackgroundImage = null;
			this.treeNameBox.Font = null;
			this.treeNameBox.Name = "treeNameBox";
			this.treeNameBox.Validating += new System.ComponentModel.CancelEventHandler(this.TreeNameBoxValidating);
			// 
			// label4
			// 
			this.label4.AccessibleDescription = null;
			this.label4.AccessibleName = null;
			resources.ApplyResources(this.label4, "label4");
			this.label4.Font = null;
			this.label4.Name = "label4";
			// 
			// tabData
			// 
			this.tabData.AccessibleDescription = null;
			this.tabData.AccessibleName = null;
			resources.ApplyResources(this.tabData, "tabData");
			this.tabData.BackgroundImage = null;
			this.tabData.Controls.Add(this.dataChildGroup);
			this.tabData.Controls.Add(this.dataSelGroup);
			this.tabData.Font = null;
			this.tabData.Name = "tabData";
			this.tabData.UseVisualStyleBackColor = true;
			// 
			// dataChildGroup
			// 
			this.dataChildGroup.AccessibleDescription = null;
			this.dataChildGroup.AccessibleName = null;
			resources.ApplyResources(this.dataChildGroup, "dataChildGroup");
			this.dataChildGroup.BackgroundImage = null;
			this.dataChildGroup.Controls.Add(this.splitContainer3);
			this.dataChildGroup.Font = null;
			this.dataChildGroup.Name = "dataChildGroup";
			this.dataChildGroup.TabStop = false;
			// 
			// splitContainer3
			// 
			this.splitContainer3.AccessibleDescription = null;
			this.splitContainer3.AccessibleName = null;
			resources.ApplyResources(this.splitContainer3, "splitContainer3");
			this.splitContainer3.BackgroundImage = null;
			this.splitContainer3.Font = null;
			this.splitContainer3.Name = "splitContainer3";
			// 
			// splitContainer3.Panel1
			// 
			this.splitContainer3.Panel1.AccessibleDescription = null;
			this.splitContainer3.Panel1.AccessibleName = null;
			resources.ApplyResources(this.splitContainer3.Panel1, "splitContainer3.Panel1");
			this.splitContainer3.Panel1.BackgroundImage = null;
			this.splitContainer3.Panel1.Controls.Add(this.childClass);
			this.splitContainer3.Panel1.Controls.Add(this.label14);
			this.splitContainer3.Panel1.Font = null;
			// 
			// splitContainer3.Panel2
			// 
			this.splitContainer3.Panel2.AccessibleDescription = null;
			this.splitContainer3.Panel2.AccessibleName = null;
			resources.ApplyResources(this.splitContainer3.Panel2, "splitContainer3.Panel2");
			this.splitContainer3.Panel2.BackgroundImage = null;
			this.splitContainer3.Panel2.Controls.Add(this.dataChildGrid);
			this.splitContainer3.Panel2.Font = null;
			// 
			// childClass
			// 
			this.childClass.AccessibleDescription = null;
			this.childClass.AccessibleName = null;
			resources.ApplyResources(this.childClass, "childClass");
			this.childClass.BackgroundImage = null;
			this.childClass.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.childClass.Font = null;
			this.childClass.FormattingEnabled = true;
			this.childClass.Name = "childClass";
			this.childClass.Sorted = true;
			this.childClass.SelectedIndexChanged += new System.EventHandler(this.ChildClassSelectedIndexChanged);
			// 
			// label14
			// 
			this.label14.AccessibleDescription = null;
			this.label14.AccessibleName = null;
			resources.ApplyResources(this.label14, "label14");
			this.label14.Font = null;
			this.label14.Name = "label14";
			// 
			// dataChildGrid
			// 
			this.dataChildGrid.AccessibleDescription = null;
			this.dataChildGrid.AccessibleName = null;
			resources.ApplyResources(this.dataChildGrid, "dataChildGrid");
			this.dataChildGrid.BackgroundImage = null;
			this.dataChildGrid.CaptionFont = null;
			this.dataChildGrid.CaptionText = resources.GetString("dataChildGrid.CaptionText");
			this.dataChildGrid.DataMember = "";
			this.dataChildGrid.Font = null;
			this.dataChildGrid.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			this.dataChildGrid.Name = "dataChildGrid";
			// 
			// dataSelGroup
			// 
			this.dataSelGroup.AccessibleDescription = null;
			this.dataSelGroup.AccessibleName = null;
			resources.ApplyResources(this.dataSelGroup, "dataSelGroup");
			this.dataSelGroup.BackgroundImage = null;
			this.dataSelGroup.Controls.Add(this.dataSelGrid);
			this.dataSelGroup.Controls.Add(this.selNodeClassChange);
			this.dataSelGroup.Controls.Add(this.selNodeClass);
			this.dataSelGroup.Controls.Add(this.label13);
			this.dataSelGroup.Font = null;
			this.dataSelGroup.Name = "dataSelGroup";
			this.dataSelGroup.TabStop = false;
			// 
			// dataSelGrid
			// 
			this.dataSelGrid.AccessibleDescription = null;
			this.dataSelGrid.AccessibleName = null;
			resources.ApplyResources(this.dataSelGrid, "dataSelGrid");
			this.dataSelGrid.BackgroundImage = null;
			this.dataSelGrid.CaptionFont = null;
			this.dataSelGrid.CaptionText = resources.GetString("dataSelGrid.CaptionText");
			this.dataSelGrid.DataMember = "";
			this.dataSelGrid.Font = null;
			this.dataSelGrid.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			this.dataSelGrid.Name = "dataSelGrid";
			// 
			// selNodeClassChange
			// 
			this.selNodeClassChange.AccessibleDescription = null;
			this.selNodeClassChange.AccessibleName = null;
			resources.ApplyResources(this.selNodeClassChange, "selNodeClassChange");
			this.selNodeClassChange.BackgroundImage = null;
			this.selNodeClassChange.Font = null;
			this.selNodeClassChange.Name = "selNodeClassChange";
			this.selNodeClassChange.UseVisualStyleBackColor = true;
			this.selNodeClassChange.Click += new System.EventHandler(this.SelNodeClassChangeClick);
			// 
			// selNodeClass
			// 
			this.selNodeClass.AccessibleDescription = null;
			this.selNodeClass.AccessibleName = null;
			resources.ApplyResources(this.selNodeClass, "selNodeClass");
			this.selNodeClass.BackgroundImage = null;
			this.selNodeClass.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.selNodeClass.Font = null;
			this.selNodeClass.FormattingEnabled = true;
			this.selNodeClass.Name = "selNodeClass";
			this.selNodeClass.Sorted = true;
			// 
			// label13
			// 
			this.label13.AccessibleDescription = null;
			this.label13.AccessibleName = null;
			resources.ApplyResources(this.label13, "label13");
			this.label13.Font = null;
			this.label13.Name = "label13";
			// 
			// tabLinks
			// 
			this.tabLinks.AccessibleDescription = null;
			this.tabLinks.AccessibleName = null;
			resources.ApplyResources(this.tabLinks, "tabLinks");
			this.tabLinks.BackgroundImage = null;
			this.tabLinks.Controls.Add(this.relChildGroup);
			this.tabLinks.Controls.Add(this.relSelGroup);
			this.tabLinks.Font = null;
			this.tabLinks.Name = "tabLinks";
			this.tabLinks.UseVisualStyleBackColor = true;
			// 
			// relChildGroup
			// 
			this.relChildGroup.AccessibleDescription = null;
			this.relChildGroup.AccessibleName = null;
			resources.ApplyResources(this.relChildGroup, "relChildGroup");
			this.relChildGroup.BackgroundImage = null;
			this.relChildGroup.Controls.Add(this.relChildGrid);
			this.relChildGroup.Font = null;
			this.relChildGroup.Name = "relChildGroup";
			this.relChildGroup.TabStop = false;
			// 
			// relChildGrid
			// 
			this.relChildGrid.AccessibleDescription = null;
			this.relChildGrid.AccessibleName = null;
			resources.ApplyResources(this.relChildGrid, "relChildGrid");
			this.relChildGrid.BackgroundImage = null;
			this.relChildGrid.CaptionFont = null;
			this.relChildGrid.CaptionText = resources.GetString("relChildGrid.CaptionText");
			this.relChildGrid.DataMember = "";
			this.relChildGrid.Font = null;
			this.relChildGrid.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			this.relChildGrid.Name = "relChildGrid";
			this.relChildGrid.ReadOnly = true;
			// 
			// relSelGroup
			// 
			this.relSelGroup.AccessibleDescription = null;
			this.relSelGroup.AccessibleName = null;
			resources.ApplyResources(this.relSelGroup, "relSelGroup");
			this.relSelGroup.BackgroundImage = null;
			this.relSelGroup.Controls.Add(this.relSelGrid);
			this.relSelGroup.Font = null;
			this.relSelGroup.Name = "relSelGroup";
			this.relSelGroup.TabStop = false;
			// 
			// relSelGrid
			// 
			this.relSelGrid.AccessibleDescription = null;
			this.relSelGrid.AccessibleName = null;
			resources.ApplyResources(this.relSelGrid, "relSelGrid");
			this.relSelGrid.BackgroundImage = null;
			this.relSelGrid.CaptionFont = null;
			this.relSelGrid.CaptionText = resources.GetString("relSelGrid.CaptionText");
			this.relSelGrid.DataMember = "";
			this.relSelGrid.Font = null;
			this.relSelGrid.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			this.relSelGrid.Name = "relSelGrid";
			this.relSelGrid.ReadOnly = true;
			// 
			// DocForm
			// 
			resources.ApplyResources(this, "$this");
			this.AccessibleDescription = null;
			this.AccessibleName = null;
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.BackgroundImage = null;
			this.Controls.Add(this.splitContainer1);
			this.Font = null;
			this.Icon = null;
			this.Name = "DocForm";
			this.ShowIcon = false;
			this.ShowInTaskbar = false;
			this.Load += new System.EventHandler(this.DocFormLoad);
			this.splitContainer1.Panel1.ResumeLayout(false);
			this.splitContainer1.Panel2.ResumeLayout(false);
			this.splitContainer1.ResumeLayout(false);
			this.searchBox.ResumeLayout(false);
			this.searchBox.PerformLayout();
			this.treeMenu.ResumeLayout(false);
			this.tabControl.ResumeLayout(false);
			this.tabGeneral.ResumeLayout(false);
			this.splitContainer2.Panel1.ResumeLayout(false);
			this.splitContainer2.Panel2.ResumeLayout(false);
			this.splitContainer2.ResumeLayout(false);
			this.groupClasses.ResumeLayout(false);
			this.groupClassEdit.ResumeLayout(false);
			this.groupClassEdit.PerformLayout();
			this.groupColEdit.ResumeLayout(false);
			this.groupColEdit.PerformLayout();
			this.groupDoc.ResumeLayout(false);
			this.groupDoc.PerformLayout();
			this.tabData.ResumeLayout(false);
			this.dataChildGroup.ResumeLayout(false);
			this.splitContainer3.Panel1.ResumeLayout(false);
			this.splitContainer3.Panel2.ResumeLayout(false);
			this.splitContainer3.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.dataChildGrid)).EndInit();
			this.dataSelGroup.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.dataSelGrid)).EndInit();
			this.tabLinks.ResumeLayout(false);
			this.relChildGroup.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.relChildGrid)).EndInit();
			this.relSelGroup.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.relSelGrid)).EndInit();
			this.ResumeLayout(false);
		}
	}
}
