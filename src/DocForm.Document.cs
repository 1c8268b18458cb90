/*
 * Edits one tree document: named nodes, the classes that describe node data, and each class's
 * columns. The tree lives in the tree field, and a TreeView shows it with each node's id in its
 * Tag. New, open, clear, save and close replace or write that tree, then rebuild the view, the
 * class list and the three class drop-downs. Picking a view node builds a Node from the tag id and
 * fills the relation and data grids. Menu commands change the tree through Node methods and then
 * patch the TreeView to match. The Classes tab looks classes up in tree.Classes by the class
 * list's selected index, so both must keep the same order.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.Text.RegularExpressions;

namespace TreeEditor
{
	public partial class DocForm : Form
	{
		public DocForm()
		{
			InitializeComponent();
			// No class is the default at first, so RefreshClassDropDown leaves each refilled
			// drop-down with no selection.
			defaultClass = null;
			defaultClicked = false;
		}
		
		/// <summary>
		/// The value "ru" selects Russian captions, messages and dialog filters; any other value,
		/// null included, gives English.
		/// </summary>
		internal string Culture
		{
			get
			{
				return culture;
			}
			set
			{
				culture = value;
			}
		}
		
		/// <summary>
		/// Starts an empty tree named in the current culture. Only the node view is rebuilt here,
		/// not the class list or the drop-downs.
		/// </summary>
		internal void NewDoc()
		{
			String cap = (culture == "ru" ? "Имя дерева" : "Tree name");
			tree = new Tree(cap, culture == "ru");
			tree.Culture = culture;
			// The form learns of the tree's modified state changing only through this
			// subscription, so each new Tree needs it.
			tree.ModifiedStateChanged += new Tree.ModifiedStateHandler(TreeModifiedStateChanged);
			
			relChildGrid.DataSource = null;
			relChildGrid.CaptionText = tree.Name;
			relSelGrid.DataSource = null;
			relSelGrid.CaptionText = tree.Name;
			
			treeView.Nodes.Clear();
			treeView.Name = tree.Name;
			treeNameBox.Text = tree.Name;
			this.Text = tree.Name;
			RefreshView();
		}
		
		internal void OpenDoc(string fileName)
		{
			// The tree is loaded from the file, and every caption below reads tree.Name only after
			// loading.
			tree = new Tree("Tree Name", fileName);
			tree.Culture = culture;
			tree.ModifiedStateChanged += new Tree.ModifiedStateHandler(TreeModifiedStateChanged);

			relChildGrid.DataSource = null;
			relChildGrid.CaptionText = tree.Name;
			relSelGrid.DataSource = null;
			relSelGrid.CaptionText = tree.Name;
			
			treeView.Nodes.Clear();
			treeView.Name = tree.Name;
			treeNameBox.Text = tree.Name;
			this.Text = tree.Name;
			RefreshView();
			// The class list and all three drop-downs are filled from the loaded file's classes.
			RefreshClassList();
			RefreshClassDropDown(searchClassCombo);
			RefreshClassDropDown(selNodeClass);
			RefreshClassDropDown(childClass);
		}

		internal bool SaveAs()
		{
			// The suggested file name is the tree's name, and the filter offers only *.tree files.
			SaveFileDialog dialog = new SaveFileDialog();
			dialog.FileName = tree.Name;
			dialog.Filter = (culture == "ru" ? "XML документы деревьев (*.tree)|*.tree" : "Tree XML documents (*.tree)|*.tree");
			// A cancelled dialog saves nothing.
			return dialog.ShowDialog() == DialogResult.OK && tree.SaveAs(dialog.FileName);
		}
		
		/// <summary>
		/// A tree with no file name yet goes through the Save As dialog, and that call's result is
		/// not passed back.
		/// </summary>
		internal void Save()
		{
			if (tree.FileName != null)
			{
				tree.Save();
			}
			else
			{
				SaveAs();
			}
		}
		
		/// <summary>
		/// Returns true once the form has closed and false when it stays open.
		/// </summary>
		internal bool CloseDoc()
		{
			// A document that has never been saved prompts even when unmodified. Cancel, or a Save
			// As that saves nothing, keeps the form open, and No closes it without saving.
			if (tree.FileName == null || tree.FileName == "" || tree.Modified)
			{
				SaveChangesDialog saveDialog = new SaveChangesDialog();
				// A tree that has never been saved passes a null or empty name to the dialog.
				saveDialog.DocName = tree.FileName;
				saveDialog.ShowDialog();
				if (saveDialog.DialogResult == DialogResult.Yes)
				{
					if (tree.FileName == null || tree.FileName == "")
					{
						if (!SaveAs())
						{
							return false;
						}
					}
					else
					{
						tree.Save();
					}
				}
				else if (saveDialog.DialogResult == DialogResult.Cancel)
				{
					return false;
				}
			}
			Close();
			return true;
		}
		
		internal void ClearDoc()
		{
			// The focus moves to the tree before any grid loses its source, for the same reason
			// that SetGridSource gives.
			treeView.Focus();
			dataSelGrid.DataSource = null;
			dataSelGrid.CaptionText = tree.Name;
			dataChildGrid.DataSource = null;
			dataChildGrid.CaptionText = tree.Name;
			relSelGrid.DataSource = null;
			relSelGrid.CaptionText = tree.Name;
			relChildGrid.DataSource = null;
			relChildGrid.CaptionText = tree.Name;
			
			// After the tree is cleared, every view built from it is rebuilt, including the class
			// and column editors.
			tree.Clear();
			RefreshView();
			RefreshClassList();
			RefreshClassEditor();
			RefreshColumnEditor();
			RefreshClassDropDown(searchClassCombo);
			RefreshClassDropDown(selNodeClass);
			RefreshClassDropDown(childClass);
		}
		
		void RenameTree(object sender, EventArgs e)
		{
			// Only the tree, the two relation grids and the view's Name take the new name; the
			// data grids keep their captions.
			tree.Name = treeNameBox.Text;
			relChildGrid.CaptionText = treeNameBox.Text;
			relSelGrid.CaptionText = treeNameBox.Text;
			treeView.Name = treeNameBox.Text;
			// The new name is a change to the tree, so the title shows it with the modified mark.
			modifiedDisplay = false;
			tree.Modified = true;
		}
		
		private void RefreshView()
		{
			// BeginUpdate and EndUpdate hold back repainting while the whole node hierarchy is
			// rebuilt.
			treeView.BeginUpdate();
			treeView.Nodes.Clear();
			RefreshView(tree.Root, treeView.Nodes);
			treeView.EndUpdate();
			// The root starts selected, since the Data tab's handlers act on the selected node.
			treeView.SelectedNode = treeView.Nodes[0];
		}
		
		/// <summary>
		/// Adds one TreeNode per tree node, depth first, and stores the node's id in Tag. The
		/// handlers read it back with uint.Parse(Tag.ToString()). A child whose Id is 0 is skipped
		/// along with its subtree: for children 5, 0 and 7, only 5 and 7 appear.
		/// </summary>
		private void RefreshView(Node node, TreeNodeCollection treeNodes)
		{
			TreeNode tn = new TreeNode(node.Name);
			tn.Tag = node.Id;
			treeNodes.Add(tn);
			Node[] kids = node.Children;
			for (uint i = 0; i < kids.Length; i++)
			{
				if (kids[i].Id != 0)
				RefreshView(kids[i], tn.Nodes);
			}
		}
		
		/// <summary>
		/// The class group is disabled when no class exists; only ClassListSelectedIndexChanged
		/// enables it again.
		/// </summary>
		private void RefreshClassList()
		{
			classList.Items.Clear();
			for (int i = 0; i < tree.Classes.Count; i++)
			{
				classList.Items.Add(((Class)tree.Classes.GetByIndex(i)).Name);
			}
			if (tree.Classes.Count == 0)
			{
				groupClassEdit.Enabled = false;
			}
		}
		
		/// <summary>
		/// Shows the selected class's name and its column names. With no selection the name box is
		/// emptied. The column group is disabled when no column is listed and is re-enabled only by
		/// ColListSelectedIndexChanged.
		/// </summary>
		private void RefreshClassEditor()
		{
			colList.Items.Clear();
			if (classList.SelectedIndex >= 0)
			{
				Class c = (Class)tree.Classes.GetByIndex(classList.SelectedIndex);
				classNameBox.Text = c.Name;
				for (int i = 0; i < c.Columns.Count; i++)
				{
					colList.Items.Add(((Column)c.Columns.GetByIndex(i)).Name);
				}
			}
			else
			{
				classNameBox.Text = "";
			}
			if (colList.Items.Count == 0)
			{
				groupColEdit.Enabled = false;
			}
		}
		
		/// <summary>
		/// Loads the selected column into the editor. It needs a class selected in classList,
		/// because the column is read through that class.
		/// </summary>
		private void RefreshColumnEditor()
		{
			if (colList.SelectedIndex < 0)
			{
				groupColEdit.Enabled = false;
				return;
			}
			
			Column col = (Column)((Class)tree.Classes.GetByIndex(classList.SelectedIndex)).Columns.GetByIndex(colList.SelectedIndex);
			colNameBox.Text = col.Name;
			// Combo index order is string, byte, int, Int64, double, bool, the same order
			// ColAddBtnClick maps back. Any other type leaves the combo unchanged.
			if (col.DataType == typeof(string)) colTypeCombo.SelectedIndex = 0;
			if (col.DataType == typeof(byte)) colTypeCombo.SelectedIndex = 1;
			if (col.DataType == typeof(int)) colTypeCombo.SelectedIndex = 2;
			if (col.DataType == typeof(Int64)) colTypeCombo.SelectedIndex = 3;
			if (col.DataType == typeof(double)) colTypeCombo.SelectedIndex = 4;
			if (col.DataType == typeof(bool)) colTypeCombo.SelectedIndex = 5;
			colCaptionBox.Text = col.Caption;
			// A negative MaxLength shows as an empty length box.
			if (col.MaxLength >= 0)
			{
				colLengthBox.Text = col.MaxLength.ToString();
			}
			else
			{
				colLengthBox.Text = null;
			}
			colFilterBox.Text = col.Filter;
			colDefaultBox.Text = col.DefaultValue.ToString();
			colAllowNullBox.Checked = col.AllowNull;
			colReadOnlyBox.Checked = col.ReadOnly;
			colUniqueBox.Checked = col.Unique;
			colAutoBox.Checked = col.AutoIncrement;
			// The start and step boxes are filled only for an auto-increment column; otherwise
			// they keep their previous text.
			if (col.AutoIncrement)
			{
				colAutoStartBox.Text = col.AutoIncrementStart.ToString();
				colAutoStepBox.Text = col.AutoIncrementStep.ToString();
			}
		}
		
		/// <summary>
		/// The relation grid shows the node's info. The data grid goes through SetGridSource, which
		/// disables it when View returns null. A ClassId of 0 gets the "no data" caption.
		/// </summary>
		private void RefreshNodeView(Node node)
		{
			relSelGrid.DataSource = node.ViewInfo();
			relSelGrid.CaptionText = node.Name;
			SetGridSource(dataSelGrid, node.View());
			if (node.ClassId > 0)
			{
				dataSelGrid.CaptionText = node.Name;
			}
			else
			{
				dataSelGrid.CaptionText = (culture == "ru" ? "Данные отстутствуют в этом классе" : "No data for this class");
			}
		}
		
		private void RefreshChildrenView(Node node)
		{
			// The child data grid's class comes from the childClass drop-down, found by name in
			// tree.Classes. With nothing selected, null goes to ViewChildren and the "empty class"
			// caption is shown.
			relChildGrid.DataSource = node.ViewChildrenInfo();
			relChildGrid.CaptionText = node.Name;
			Class c;
			if (childClass.SelectedIndex == -1)
			{
				c = null;
			}
			else
			{
				c = (Class)tree.Classes[childClass.Items[childClass.SelectedIndex]];
			}
			SetGridSource(dataChildGrid, node.ViewChildren(c));
			if (c == null)
			{
				dataChildGrid.CaptionText = (culture == "ru" ? "Отсутствует класс или узлы-потомки" : "Empty class or no children found");
			}
			else
			{
				dataChildGrid.CaptionText = c.Name;
			}
		}

		// Mono's DataGrid fails on Enter, Leave and clicks while it has no data source, so a grid
		// hands the focus to the tree before its source changes, and is disabled while it has none.
		private void SetGridSource(DataGrid grid, object source)
		{
			if (grid.ContainsFocus)
			{
				treeView.Focus();
			}
			grid.DataSource = source;
			grid.Enabled = source != null;
		}
		
		/// <summary>
		/// Clearing the items also clears the selection. A default class name that is not in the
		/// list gives IndexOf -1, which leaves nothing selected.
		/// </summary>
		private void RefreshClassDropDown(ComboBox combo)
		{
			combo.Items.Clear();
			for (int i = 0; i < tree.Classes.Count; i++)
			{
				Class c = (Class)tree.Classes.GetByIndex(i);
				combo.Items.Add(c.Name);
			}
			if (defaultClass != null)
			{
				combo.SelectedIndex = combo.Items.IndexOf(defaultClass);
			}
		}

		void TreeNameBoxValidating(object sender, System.ComponentModel.CancelEventArgs e)
		{
			// The pattern needs at least one letter, digit, underscore, space or hyphen and
			// nothing else: "My tree-1" passes, while "a.b" and an empty box fail. Cancel keeps
			// the focus in the box.
			Regex regEx = new Regex(@"^[\w_\ \-]+$");
			if (regEx.IsMatch(treeNameBox.Text))
			{
				e.Cancel = false;
			}
			else
			{
				if (culture == "ru")
				{
					MessageBox.Show("Имя может содержать буквы, цифры, пробел, знаки подчеркивания и дефис.", "Неверный ввод");
				}
				else
				{
					MessageBox.Show("The name can contain alphanumeric characters, spaces, underscores and dashes.", "Wrong input");
				}
				e.Cancel = true;
			}
		}
		
		void DocFormLoad(object sender, EventArgs e)
		{
		}

		void TreeViewAfterSelect(object sender, TreeViewEventArgs e)
		{
			// The Node is rebuilt from the tag's id on every selection, and both the node grids
			// and the children grids are refreshed.
			Node node = new Node(tree, uint.Parse(e.Node.Tag.ToString()));
			RefreshNodeView(node);
			RefreshChildrenView(node);
		}

		void TreeViewAfterLabelEdit(object sender, NodeLabelEditEventArgs e)
		{
			// Label is null when the edit was cancelled or left unchanged, and then the old text
			// stays. Both branches switch LabelEdit off, so labels are editable only after a menu
			// command turns it on.
			if (e.Label != null)
			{
				Node node = new Node(tree, uint.Parse(e.Node.Tag.ToString()));
				node.Name = e.Label;
				node.Update();
				e.CancelEdit = false;
				treeView.LabelEdit = false;
			}
			else if (e.Label == null)
			{
				e.CancelEdit = true;
				treeView.LabelEdit = false;
			}
		}
		
		void TreeViewMouseDown(object sender, System.Windows.Forms.MouseEventArgs e)
		{
			// Any button press selects the node under the pointer, so the menu acts on it. A press
			// on empty space sets SelectedNode to null, and the menu then disables every item.
			Point p = treeView.PointToClient(Cursor.Position);
			TreeNode tn = treeView.GetNodeAt(p);
			treeView.SelectedNode = tn;
		}
		
		void TreeMenuOpening(object sender, System.ComponentModel.CancelEventArgs e)
		{
			// With nothing selected, every item is disabled.
			if (treeView.SelectedNode == null)
			{
				renameToolStripMenuItem.Enabled = false;
				insertToolStripMenuItem.Enabled = false;
				deleteToolStripMenuItem.Enabled = false;
				cutToolStripMenuItem.Enabled = false;
				pasteToolStripMenuItem.Enabled = false;
				addChildToolStripMenuItem.Enabled = false;
				removeChildrenToolStripMenuItem.Enabled = false;
				return;
			}
			renameToolStripMenuItem.Enabled = true;
			// Insert, delete and cut are off for TopNode, the first visible node, which is the
			// root while the view is scrolled to its top. The insert and delete handlers also
			// refuse a node of depth 0.
			if (treeView.SelectedNode != treeView.TopNode)
			{
				insertToolStripMenuItem.Enabled = true;
				deleteToolStripMenuItem.Enabled = true;
				cutToolStripMenuItem.Enabled = true;
			}
			else
			{
				insertToolStripMenuItem.Enabled = false;
				deleteToolStripMenuItem.Enabled = false;
				cutToolStripMenuItem.Enabled = false;
			}
			// Paste is offered only once a cut has filled buffTreeNode.
			if (buffTreeNode != null)
			{
				pasteToolStripMenuItem.Enabled = true;
			}
			else
			{
				pasteToolStripMenuItem.Enabled = false;
			}
			addChildToolStripMenuItem.Enabled = true;
			removeChildrenToolStripMenuItem.Enabled = true;
		}

		void RenameToolStripMenuItemClick(object sender, EventArgs e)
		{
			// AfterLabelEdit switches label editing off again when this edit ends.
			treeView.LabelEdit = true;
			treeView.SelectedNode.BeginEdit();
		}

		/// <summary>
		/// Cutting only remembers the node's id and greys its label; nothing moves until paste.
		/// Only one node is held, and a previously cut node is turned black again.
		/// </summary>
		void CutToolStripMenuItemClick(object sender, EventArgs e)
		{
			buffId = uint.Parse(treeView.SelectedNode.Tag.ToString());
			if ((buffTreeNode != null) && (buffTreeNode.ForeColor == Color.Gray))
			{
				buffTreeNode.ForeColor = Color.Black;
			}
			buffTreeNode = treeView.SelectedNode;
			buffTreeNode.ForeColor = Color.Gray;
		}

		/// <summary>
		/// The TreeNode is moved only when the tree's Move succeeds, and its whole subtree goes
		/// with it. The buffer is kept, so paste stays enabled afterwards.
		/// </summary>
		void PasteToolStripMenuItemClick(object sender, EventArgs e)
		{
			Node node = new Node(tree, buffId);
			TreeNode tn = treeView.SelectedNode;
			if (node.Move(uint.Parse(tn.Tag.ToString())))
			{
				buffTreeNode.Parent.Nodes.Remove(buffTreeNode);
				tn.Nodes.Add(buffTreeNode);
				tn.Expand();
				treeView.SelectedNode = buffTreeNode;
				buffTreeNode.ForeColor = Color.Black;
			}
		}
		
		void InsertToolStripMenuItemClick(object sender, EventArgs e)
		{
			Node node = new Node(tree, uint.Parse(treeView.SelectedNode.Tag.ToString()));
			// A depth of 0 does nothing. Otherwise the new node is added under the selected node's
			// parent and appended last among its siblings in the view.
			if (node.Depth > 0)
			{
				String cap = (culture == "ru" ? "Новый узел" : "New node");
				Node pnode = new Node(tree, uint.Parse(treeView.SelectedNode.Parent.Tag.ToString()));
				node = new Node(tree, cap, pnode.Id);
				TreeNode tn = new TreeNode(cap);
				node.Add();
				// Tag takes node.Id only after Add has stored the node.
				tn.Tag = node.Id;
				treeView.SelectedNode.Parent.Nodes.Add(tn);
				treeView.SelectedNode = tn;
				treeView.LabelEdit = true;
				treeView.SelectedNode.BeginEdit();
			}
		}

		void DeleteToolStripMenuItemClick(object sender, EventArgs e)
		{
			Node node = new Node(tree, uint.Parse(treeView.SelectedNode.Tag.ToString()));
			// The TreeNode is removed only when Delete reports more than zero, so a failed delete
			// leaves the view unchanged.
			if (node.Depth > 0)
			{
				if (node.Delete() > 0)
				{
					treeView.SelectedNode.Remove();
				}
			}
		}
		
		void AddChildToolStripMenuItemClick(object sender, EventArgs e)
		{
			String cap = (culture == "ru" ? "Новый узел" : "New node");
			// Same steps as insert, but the new node goes under the selected node itself, so the
			// root can get children.
			Node node = new Node(tree, cap, uint.Parse(treeView.SelectedNode.Tag.ToString()));
			TreeNode tn = new TreeNode(cap);
			node.Add();
			tn.Tag = node.Id;
			treeView.SelectedNode.Nodes.Add(tn);
			treeView.SelectedNode = tn;
			treeView.LabelEdit = true;
			treeView.SelectedNode.BeginEdit();
		}
		
		void RemoveChildrenToolStripMenuItemClick(object sender, EventArgs e)
		{
			Node node = new Node(tree, uint.Parse(treeView.SelectedNode.Tag.ToString()));
			// Each child is deleted on its own, its bounds reread first since the deletes before it
			// renumbered the tree. The view's children are then cleared whatever each Delete returned.
			foreach (Node child in node.Children)
			{
				child.Refresh();
				child.Delete();
			}
			treeView.SelectedNode.Nodes.Clear();
		}

		void ClassListSelectedIndexChanged(object sender, EventArgs e)
		{
			// Selecting another class drops the column selection. The default check box is ticked
			// when the list index of defaultClass's name equals the selected index.
			defaultClicked = false;
			colList.SelectedIndex = -1;
			RefreshClassEditor();
			if (classList.SelectedIndex >= 0)
			{
				classDel.Enabled = true;
				classCopy.Enabled = true;
				classSetDefault.Enabled = true;
				if ((defaultClass != null) && (classList.SelectedIndex == classList.Items.IndexOf(defaultClass)))
				{
					classSetDefault.Checked = true;
				}
				else
				{
					classSetDefault.Checked = false;
				}
				groupClassEdit.Enabled = true;
			}
			else
			{
				classDel.Enabled = false;
				classCopy.Enabled = false;
				classSetDefault.Enabled = false;
				groupClassEdit.Enabled = false;
			}
		}
		
		void ClassAddClick(object sender, EventArgs e)
		{
			String cap = (culture == "ru" ? "Новый класс" : "New class");
			bool foundDuplicate;
			uint dupls = 0;
			string fullName;
			// Finds the first free name, trying the plain caption and then appending 1, 2 and so
			// on. With "New class" and "New class1" taken, passes 0 and 1 fail and pass 2 yields
			// "New class2".
			do {
				foundDuplicate = false;
				if (dupls == 0)
				{
					fullName = cap;
				}
				else
				{
					fullName = cap + dupls.ToString();
				}
				for (int i = 0; i < tree.Classes.Count; i++)
				{
					if (((Class)tree.Classes.GetByIndex(i)).Name == fullName)
					{
						foundDuplicate = true;
						break;
					}
				}
				dupls++;
			} while (foundDuplicate);
			cap = fullName;
			
			Class c = new Class(cap, tree);
			// The class is stored with Add, registered in tree.Classes under its name, then
			// appended to the list and selected.
			c.Add();
			tree.Classes.Add(cap, c);
			int index = classList.Items.Add(c.Name);
			classList.SelectedIndex = index;
			RefreshClassEditor();
			RefreshClassDropDown(searchClassCombo);
			RefreshClassDropDown(selNodeClass);
			RefreshClassDropDown(childClass);
		}

		void ClassDelClick(object sender, EventArgs e)
		{
			RemoveClassDialog dialog = new RemoveClassDialog();
			dialog.ShowDialog();
			// The dialog's WithNodes choice goes to Remove. The view is rebuilt afterwards, since
			// nodes may be gone.
			if (dialog.DialogResult == DialogResult.OK)
			{
				Class c = (Class)tree.Classes.GetByIndex(classList.SelectedIndex);
				// The default is cleared by comparing list positions, while the list still holds
				// the class being removed.
				if ((defaultClass != null) && (classList.Items.IndexOf(defaultClass) == classList.SelectedIndex))
				{
					defaultClass = null;
				}
				c.Remove(dialog.WithNodes);
				RefreshView();
				classList.Items.RemoveAt(classList.SelectedIndex);
				RefreshClassDropDown(searchClassCombo);
				RefreshClassDropDown(selNodeClass);
				RefreshClassDropDown(childClass);
			}
		}
		
		void ClassCopyClick(object sender, EventArgs e)
		{
			String cap = (culture == "ru" ? "Новый класс" : "New class");
			bool foundDuplicate;
			uint dupls = 0;
			string fullName;
			do {
				foundDuplicate = false;
				if (dupls == 0)
				{
					fullName = cap;
				}
				else
				{
					fullName = cap + dupls.ToString();
				}
				for (int i = 0; i < tree.Classes.Count; i++)
				{
					if (((Class)tree.Classes.GetByIndex(i)).Name == fullName)
					{
						foundDuplicate = true;
						break;
					}
				}
				dupls++;
			} while (foundDuplicate);
			cap = fullName;
			
			Class c = new Class(cap, tree);
			c.Add();
			// The copy takes the selected class as its source before the new list item changes the
			// selection. The name search is the same as in ClassAddClick.
			c.Inherit((Class)tree.Classes.GetByIndex(classList.SelectedIndex));
			tree.Classes.Add(cap, c);
			int index = classList.Items.Add(c.Name);
			classList.SelectedIndex = index;
			RefreshClassEditor();
			RefreshClassDropDown(searchClassCombo);
			RefreshClassDropDown(selNodeClass);
			RefreshClassDropDown(childClass);
		}
		
		void ClassNameBoxValidating(object sender, System.ComponentModel.CancelEventArgs e)
		{
			// With no class selected, any text passes. The duplicate check skips the selected
			// class, so keeping its own name passes.
			if (classList.SelectedIndex < 0)
			{
				e.Cancel = false;
				return;
			}
			Regex regEx = new Regex(@"^[\w_\ \-]+$");
			if (regEx.IsMatch(classNameBox.Text))
			{
				bool foundDuplicate = false;
				for (int i = 0; i < tree.Classes.Count; i++)
				{
					if ((i != classList.SelectedIndex) && (((Class)tree.Classes.GetByIndex(i)).Name == classNameBox.Text))
					{
						foundDuplicate = true;
						break;
					}
				}
				if (foundDuplicate)
				{
					if (culture == "ru")
					{
						MessageBox.Show("Имя класса должно быть уникальным.", "Неверный ввод");
					}
					else
					{
						MessageBox.Show("Class name must be unique.", "Wrong input");
					}
					e.Cancel = true;
				}
				else
				{
					e.Cancel = false;
				}
			}
			else
			{
				if (culture == "ru")
				{
					MessageBox.Show("Имя может содержать буквы, цифры, пробел, знаки подчеркивания и дефис.", "Неверный ввод");
				}
				else
				{
					MessageBox.Show("The name can contain alphanumeric characters, spaces, underscores and dashes.", "Wrong input");
				}
				e.Cancel = true;
			}
		}

		void BtnClassRenameClick(object sender, EventArgs e)
		{
			Class c = (Class)tree.Classes.GetByIndex(classList.SelectedIndex);
			// The old name is kept so that a renamed default class stays the default. The list is
			// rebuilt, then the class is found again by its new name.
			string oldName = c.Name;
			c.Name = classNameBox.Text;
			c.Update();
			RefreshClassList();
			if (defaultClass == oldName)
			{
				defaultClass = c.Name;
			}
			classList.SelectedIndex = classList.Items.IndexOf(c.Name);
			RefreshClassDropDown(searchClassCombo);
			RefreshClassDropDown(selNodeClass);
			RefreshClassDropDown(childClass);
		}

		void ColListSelectedIndexChanged(object sender, EventArgs e)
		{
			if (colList.SelectedIndex >= 0)
			{
				colDelBtn.Enabled = true;
				colCopyBtn.Enabled = true;
				groupColEdit.Enabled = true;
				RefreshColumnEditor();
			}
			else
			{
				colDelBtn.Enabled = false;
				colCopyBtn.Enabled = false;
				groupColEdit.Enabled = false;
			}
		}
		
		void ColAddBtnClick(object sender, EventArgs e)
		{
			// Column names are made unique within the selected class only, using the same
			// numbering as the class names ("Column", "Column1", ...).
			Class c = (Class)tree.Classes.GetByIndex(classList.SelectedIndex);
			String cap = (culture == "ru" ? "Поле" : "Column");
			bool foundDuplicate;
			uint dupls = 0;
			string fullName;
			do {
				foundDuplicate = false;
				if (dupls == 0)
				{
					fullName = cap;
				}
				else
				{
					fullName = cap + dupls.ToString();
				}
				for (int i = 0; i < c.Columns.Count; i++)
				{
					if (((Column)c.Columns.GetByIndex(i)).Name == fullName)
					{
						foundDuplicate = true;
						break;
					}
				}
				dupls++;
			} while (foundDuplicate);
			cap = fullName;
			
			NewColumnDialog dialog = new NewColumnDialog();
			dialog.Culture = culture;
			dialog.ParentClass = c;
			dialog.colNameBox.Text = cap;
			// A dialog closed without OK adds no column.
			if (dialog.ShowDialog() != DialogResult.OK)
			{
				return;
			}
			// The dialog may have changed the suggested name, so its final text is used.
			cap = dialog.colNameBox.Text;
			
			Column col = new Column(cap, c);
			try
			{
				// An index outside 0 to 5 leaves DataType at whatever Column sets by default.
				switch (dialog.colTypeCombo.SelectedIndex)
				{
					case 0:
						col.DataType = typeof(string);
						break;
					case 1:
						col.DataType = typeof(byte);
						break;
					case 2:
						col.DataType = typeof(int);
						break;
					case 3:
						col.DataType = typeof(Int64);
						break;
					case 4:
						col.DataType = typeof(double);
						break;
					case 5:
						col.DataType = typeof(bool);
						break;
				}
				if (dialog.colCaptionBox.Text != null) col.Caption = dialog.colCaptionBox.Text;
				// Empty boxes leave the column's own defaults. Read-only and unique are set only
				// when ticked. A length, start or step that int.Parse or Int64.Parse rejects ends
				// in the catch below and adds nothing.
				if (dialog.colLengthBox.Text != null && (dialog.colLengthBox.Text != ""))
				{
					col.MaxLength = int.Parse(dialog.colLengthBox.Text);
				}
				if (dialog.colFilterBox.Text != null && (dialog.colFilterBox.Text != "")) col.Filter = dialog.colFilterBox.Text;
				if (dialog.colDefaultBox.Text != null && (dialog.colDefaultBox.Text != "")) col.DefaultValue = dialog.colDefaultBox.Text;
				if (dialog.colAllowNullBox.Checked) col.AllowNull = true;
				else col.AllowNull = false;
				if (dialog.colReadOnlyBox.Checked) col.ReadOnly = true;
				if (dialog.colUniqueBox.Checked) col.Unique = true;
				if (dialog.colAutoBox.Checked)
				{
					col.AutoIncrement = true;
					if (dialog.colAutoStartBox.Text != null && (dialog.colAutoStartBox.Text != ""))
					{
						col.AutoIncrementStart = Int64.Parse(dialog.colAutoStartBox.Text);
					}
					if (dialog.colAutoStepBox.Text != null && (dialog.colAutoStepBox.Text != ""))
					{
						col.AutoIncrementStep = Int64.Parse(dialog.colAutoStepBox.Text);
					}
				}
				col.Add();
			}
			catch (Exception ex)
			{
				// A setting that the column refuses, such as a zero step or a default that is not of
				// its type, adds no column.
				MessageBox.Show(ex.Message, (culture == "ru" ? "Неверный ввод" : "Wrong input"));
				return;
			}
			// The new column is appended and selected, and the editor shows what the column
			// actually stored.
			int index = colList.Items.Add(col.Name);
			colList.SelectedIndex = index;
			RefreshColumnEditor();
			SearchClassComboSelectedIndexChanged(this, EventArgs.Empty);
		}

		void ColNameBoxValidating(object sender, System.ComponentModel.CancelEventArgs e)
		{
			// Only a selected column's name is checked: closing the window validates every box.
			if (colList.SelectedIndex < 0)
			{
				e.Cancel = false;
				return;
			}
			Class c = (Class)tree.Classes.GetByIndex(classList.SelectedIndex);
			Regex regEx = new Regex(@"^[\w_\ \-]+$");
			if (regEx.IsMatch(colNameBox.Text))
			{
				bool foundDuplicate = false;
				for (int i = 0; i < c.Columns.Count; i++)
				{
					// The selected column is skipped, so keeping its own name passes.
					if ((i != colList.SelectedIndex) && (((Column)c.Columns.GetByIndex(i)).Name == colNameBox.Text))
					{
						foundDuplicate = true;
						break;
					}
				}
				if (foundDuplicate)
				{
					if (culture == "ru")
					{
						MessageBox.Show("Имя поля должно быть уникальным.", "Неверный ввод");
					}
					else
					{
						MessageBox.Show("Column name must be unique.", "Wrong input");
					}
					e.Cancel = true;
				}
				else
				{
					e.Cancel = false;
				}
			}
			else
			{
				if (culture == "ru")
				{
					MessageBox.Show("Имя может содержать буквы, цифры, пробел, знаки подчеркивания и дефис.", "Неверный ввод");
				}
				else
				{
					MessageBox.Show("The name can contain alphanumeric characters, spaces, underscores and dashes.", "Wrong input");
				}
				e.Cancel = true;
			}
		}

		void ColCaptionBoxValidating(object sender, System.ComponentModel.CancelEventArgs e)
		{
			// Any caption, including an empty one, is accepted.
			e.Cancel = false;
		}

		void ColLengthBoxValidating(object sender, System.ComponentModel.CancelEventArgs e)
		{
			// Up to ten digits, or an empty box read as 0. The value is parsed as long because ten
			// digits can exceed Int32: 2147483647 passes and 9999999999 is refused.
			Regex regEx = new Regex(@"^\d{0,10}$");
			if (regEx.IsMatch(colLengthBox.Text))
			{
				long fSize = (colLengthBox.Text == "" ? 0 : long.Parse(colLengthBox.Text));
				if (fSize > Int32.MaxValue)
				{
					if (culture == "ru")
					{
						MessageBox.Show("Введено слишком большое число.", "Неверный ввод");
					}
					else
					{
						MessageBox.Show("The number is too big.", "Wrong input");
					}
					e.Cancel = true;
				}
				else
				{
					e.Cancel = false;
				}
			}
			else
			{
				if (culture == "ru")
				{
					MessageBox.Show("Введите число не длиннее 10 цифр.", "Неверный ввод");
				}
				else
				{
					MessageBox.Show("Enter a number not longer than 10 digits.", "Wrong input");
				}
				e.Cancel = true;
			}
		}

		void ColDefaultBoxValidating(object sender, System.ComponentModel.CancelEventArgs e)
		{
			// An empty default passes for every type.
			if (colDefaultBox.Text == null || colDefaultBox.Text == "")
			{
				e.Cancel = false;
				return;
			}
			// Indexes 1 to 3 (byte, int, Int64) take an optional minus and digits: "-12" passes
			// and "1.5" fails.
			if (colTypeCombo.SelectedIndex > 0 && colTypeCombo.SelectedIndex < 4) {
				Regex regEx = new Regex(@"^\-?\d+$");
				if (regEx.IsMatch(colDefaultBox.Text))
				{
					e.Cancel = false;
				}
				else
				{
					if (culture == "ru")
					{
						MessageBox.Show("Введите целое число согласно выбранному типу.", "Неверный ввод");
					}
					else
					{
						MessageBox.Show("Enter an integer according to the data type you have chosen.", "Wrong input");
					}
					e.Cancel = true;
				}
			}
			else if (colTypeCombo.SelectedIndex == 4)
			{
				// A double needs digits on both sides of a point: "5.0" passes and "5" fails.
				// Strings and bools accept any text.
				Regex regEx = new Regex(@"^\-?\d+\.\d+$");
				if (regEx.IsMatch(colDefaultBox.Text))
				{
					e.Cancel = false;
				}
				else
				{
					if (culture == "ru")
					{
						MessageBox.Show("Введите десятичную дробь с плавающей точкой.", "Неверный ввод");
					}
					else
					{
						MessageBox.Show("Enter a valid float number.", "Wrong input");
					}
					e.Cancel = true;
				}
			}
			else
			{
				e.Cancel = false;
			}
		}

		void ColAutoBoxCheckedChanged(object sender, EventArgs e)
		{
			// Auto-increment forces allow-null on and locks it, opens the start and step boxes,
			// and ticks read-only and unique. Unticking clears read-only and unique and disables
			// the read-only box, so read-only can be changed only while auto-increment is on.
			if (colAutoBox.Checked)
			{
				colDefaultBox.Enabled = false;
				colAllowNullBox.Checked = true;
				colAllowNullBox.Enabled = false;
				colAutoStartBox.Enabled = true;
				colAutoStepBox.Enabled = true;
				colReadOnlyBox.Enabled = true;
				colReadOnlyBox.Checked = true;
				colUniqueBox.Checked = true;
			}
			else
			{
				colDefaultBox.Enabled = true;
				colAllowNullBox.Enabled = true;
				colAutoStartBox.Enabled = false;
				colAutoStepBox.Enabled = false;
				colReadOnlyBox.Checked = false;
				colReadOnlyBox.Enabled = false;
				colUniqueBox.Checked = false;
			}
		}

		void ColAutoStartBoxValidating(object sender, System.ComponentModel.CancelEventArgs e)
		{
			// Digits only, so no minus sign, and an empty box passes. Ten digits always fit the
			// Int64 that ColAddBtnClick parses.
			Regex regEx = new Regex(@"^\d{0,10}$");
			if (regEx.IsMatch(colAutoStartBox.Text))
			{
				e.Cancel = false;
			}
			else
			{
				if (culture == "ru")
				{
					MessageBox.Show("Введите число не длиннее 10 цифр.", "Неверный ввод");
				}
				else
				{
					MessageBox.Show("Enter a number not longer than 10 digits.", "Wrong input");
				}
				e.Cancel = true;
			}
		}

		void ColAutoStepBoxValidating(object sender, System.ComponentModel.CancelEventArgs e)
		{
			// The same rule as the start box: an empty box passes and no minus sign is allowed.
			Regex regEx = new Regex(@"^\d{0,10}$");
			if (regEx.IsMatch(colAutoStepBox.Text))
			{
				e.Cancel = false;
			}
			else
			{
				if (culture == "ru")
				{
					MessageBox.Show("Введите число не длиннее 10 цифр.", "Неверный ввод");
				}
				else
				{
					MessageBox.Show("Enter a number not longer than 10 digits.", "Wrong input");
				}
				e.Cancel = true;
			}
		}

		void ColTypeComboSelectedIndexChanged(object sender, EventArgs e)
		{
			// Length applies only to strings (index 0). Auto-increment applies only to byte, int
			// and Int64 (indexes 1 to 3); any other type unticks it here.
			if (colTypeCombo.SelectedIndex == 0)
			{
				colLengthBox.Enabled = true;
			}
			else
			{
				colLengthBox.Enabled = false;
			}
			if (colTypeCombo.SelectedIndex > 0 && colTypeCombo.SelectedIndex < 4)
			{
				colAutoBox.Enabled = true;
			}
			else
			{
				colAutoBox.Checked = false;
				colAutoBox.Enabled = false;
			}
		}
		
		void ColEditCancelClick(object sender, EventArgs e)
		{
			// Reloads the stored column, so unsaved edits in the editor are dropped.
			RefreshColumnEditor();
		}
	}
}
