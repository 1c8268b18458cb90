/*
 * xUnit tests of the document window. They set its controls, click its menu items and buttons, and
 * call its handlers as a user would, then check the tree view, the te__nodes rows and the class
 * data tables. AssertInStep walks the view from the root and checks every node against its row, so
 * an edit that leaves view and table apart fails there. Select, AddClass and TickDefault bundle a
 * user's steps: selecting a node and choosing a menu item, building a class with columns, and
 * ticking Default.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace TreeEditor.Tests
{
	/// <summary>
	/// What the document window does, through its controls and handlers as a user drives them.
	/// </summary>
	public class DocFormTests
	{
		/// <summary>
		/// The tree view and te__nodes agree: same ids under each node, and every row's depth, path,
		/// leaf flag and nesting bounds follow from its place.
		/// </summary>
		static void AssertInStep(DocForm doc)
		{
			DataRow root = Ui.Row(doc, Ui.View(doc).Nodes[0]);
			// The root's left bound is 1; the count of rows reached from the root must equal the
			// table's row count, so any row that cannot be reached from the root fails.
			Assert.Equal(1u, (uint)root["left"]);
			Assert.Equal(Ui.Nodes(doc).Rows.Count, InStep(doc, Ui.View(doc).Nodes[0]));
		}

		static int InStep(DocForm doc, TreeNode node)
		{
			DataRow row = Ui.Row(doc, node);
			// Rows whose pid is this node's id are its children in the table; the sorted ids must
			// match those of the view's child nodes, so order is ignored but membership is not.
			DataRow[] kids = Ui.Nodes(doc).Select("pid=" + row["id"]);
			Assert.Equal(kids.Select(k => Convert.ToUInt32(k["id"])).OrderBy(i => i), node.Nodes.Cast<TreeNode>().Select(Ui.Id).OrderBy(i => i));
			// A row is a leaf exactly when no row names it as parent.
			Assert.Equal(kids.Length == 0, (bool)row["leaf"]);
			int count = 1;
			foreach (TreeNode kid in node.Nodes)
			{
				DataRow k = Ui.Row(doc, kid);
				// Each child's depth is its parent's plus one, and its path is the parent's path,
				// a slash and its own id: parent path P with child id 7 gives P/7.
				Assert.Equal((uint)row["depth"] + 1, (uint)k["depth"]);
				Assert.Equal(row["path"] + "/" + k["id"], k["path"]);
				Assert.True((uint)k["left"] > (uint)row["left"] && (uint)k["right"] < (uint)row["right"]);
				count += InStep(doc, kid);
			}
			// Right minus left is twice the subtree size less one: a leaf has right = left + 1; a
			// root with two leaf children has count 3, e.g. bounds 1..6 with children at 2..3 and
			// 4..5.
			Assert.Equal(2 * count - 1, (int)((uint)row["right"] - (uint)row["left"]));
			return count;
		}

		static void Select(DocForm doc, TreeNode node, string menuItem)
		{
			// The selection is set before the click so that the item acts on this node, as when a
			// user selects and then picks from the menu.
			Ui.View(doc).SelectedNode = node;
			Ui.Click(doc, menuItem);
		}

		static Class AddClass(DocForm doc, params object[] columns)
		{
			Class cls = Ui.AddClass(doc);
			// columns come in name and type-index pairs, e.g. AddClass(doc, "Age", 2, "X", 0) adds
			// Age at index 2 and X at index 0; index 2 gives an int column.
			for (int i = 0; i < columns.Length; i += 2)
			{
				Ui.AddColumn(doc, (string)columns[i], (int)columns[i + 1]);
			}
			return cls;
		}

		/// <summary>
		/// Ticks Default for the selected class; the three class drop-downs preselect it.
		/// </summary>
		static void TickDefault(DocForm doc, string className)
		{
			CheckBox isDefault = Ui.Get<CheckBox>(doc, "classSetDefault");
			// A user's click sends MouseDown before the box changes, so the handler gets a
			// left-button press before Checked is set in code.
			Ui.Call(doc, "ClassSetDefaultMouseDown", isDefault, new MouseEventArgs(MouseButtons.Left, 1, 0, 0, 0));
			isDefault.Checked = true;
			foreach (string combo in new[] { "searchClassCombo", "selNodeClass", "childClass" })
			{
				Assert.Equal(className, Ui.Get<ComboBox>(doc, combo).SelectedItem);
			}
		}

		[Fact]
		public void AnyChangeMarksTitleUntilSaved()
		{
			DocForm doc = Ui.NewDoc();
			Ui.AddChild(doc, Ui.View(doc).Nodes[0], "A");
			Assert.Equal("Tree name*", doc.Text);
			// The tree's own SaveAs clears the star, not the menu, so the title follows the tree's
			// saved state however the save was made.
			Ui.TreeOf(doc).SaveAs(System.IO.Path.Combine(System.IO.Path.GetTempPath(), Guid.NewGuid() + ".tree"));
			Assert.Equal("Tree name", doc.Text);
			Ui.AddClass(doc);
			Assert.Equal("Tree name*", doc.Text);
		}

		[Fact]
		public void ClearLeavesOnlyRootAndNoClasses()
		{
			MainForm main;
			DocForm doc = Ui.NewDoc(out main);
			Ui.AddChild(doc, Ui.View(doc).Nodes[0], "A");
			AddClass(doc, "Age", 2);
			// Clear goes through the main window's menu, which acts on the active child; the lists
			// and drop-downs must empty along with the tree.
			Ui.Click(main, "clearMenuItem");
			Assert.Equal(1, Ui.TreeOf(doc).Size);
			Assert.Empty(Ui.View(doc).Nodes[0].Nodes);
			Assert.Empty(Ui.TreeOf(doc).Classes);
			foreach (string list in new[] { "classList", "colList" })
			{
				Assert.Empty(Ui.Get<ListBox>(doc, list).Items);
			}
			foreach (string combo in new[] { "searchClassCombo", "selNodeClass", "childClass" })
			{
				Assert.Empty(Ui.Get<ComboBox>(doc, combo).Items);
			}
		}

		[Fact]
		public void RenameTreeRenamesTitleAndCaptions()
		{
			DocForm doc = Ui.NewDoc();
			Ui.Get<TextBox>(doc, "treeNameBox").Text = "Forest";
			// The new name must reach the title, with a star since renaming is a change, and the
			// captions of both relation grids.
			Ui.Click(doc, "treeNameChange");
			Assert.Equal("Forest", Ui.TreeOf(doc).Name);
			Assert.Equal("Forest*", doc.Text);
			Assert.Equal("Forest", Ui.Get<DataGrid>(doc, "relSelGrid").CaptionText);
			Assert.Equal("Forest", Ui.Get<DataGrid>(doc, "relChildGrid").CaptionText);
		}

		[Fact]
		public void EditTreeKeepsViewAndTableInStep()
		{
			DocForm doc = Ui.NewDoc();
			TreeNode root = Ui.View(doc).Nodes[0];
			TreeNode a = Ui.AddChild(doc, root, "A");
			TreeNode b = Ui.AddChild(doc, root, "B");
			TreeNode a1 = Ui.AddChild(doc, a, "A1");
			// Insert on A1 gives a new node under A, which is then renamed A2; both the view and
			// the row must carry the new name.
			Select(doc, a1, "insertToolStripMenuItem");
			TreeNode a2 = Ui.Rename(doc, Ui.View(doc).SelectedNode, "A2");
			Assert.Same(a, a2.Parent);
			Assert.Equal("A2", Ui.Row(doc, a2)["name"]);
			AssertInStep(doc);

			// Deleting A2 and moving A1 under B leaves root, A, B and A1, the four nodes Size
			// counts.
			Select(doc, a2, "deleteToolStripMenuItem");
			Select(doc, a1, "cutToolStripMenuItem");
			Select(doc, b, "pasteToolStripMenuItem");
			Assert.Same(b, a1.Parent);
			Assert.Equal(4, Ui.TreeOf(doc).Size);
			AssertInStep(doc);

			// B under its own descendant A1 is refused.
			Select(doc, b, "cutToolStripMenuItem");
			Select(doc, a1, "pasteToolStripMenuItem");
			Assert.Same(root, b.Parent);
			AssertInStep(doc);
		}

		[Fact]
		public void RemoveChildrenRemovesWholeSubtrees()
		{
			DocForm doc = Ui.NewDoc();
			TreeNode root = Ui.View(doc).Nodes[0];
			Ui.AddChild(doc, Ui.AddChild(doc, root, "A"), "A1");
			Ui.AddChild(doc, Ui.AddChild(doc, Ui.AddChild(doc, root, "B"), "B1"), "B2");
			// Removing the root's children takes A1 and B2 with them, leaving Size 1 and no
			// leftover descendant rows.
			Select(doc, root, "removeChildrenToolStripMenuItem");
			Assert.Equal(1, Ui.TreeOf(doc).Size);
			AssertInStep(doc);
		}

		[Fact]
		public void DeleteMarksParentLeafOnlyWhenNoChildIsLeft()
		{
			DocForm doc = Ui.NewDoc();
			TreeNode root = Ui.View(doc).Nodes[0];
			TreeNode a = Ui.AddChild(doc, root, "A");
			TreeNode b = Ui.AddChild(doc, root, "B");
			// With A still under the root, deleting B keeps the root non-leaf; the flag changes
			// only when the last child goes.
			Select(doc, b, "deleteToolStripMenuItem");
			Assert.False((bool)Ui.Row(doc, root)["leaf"]);
			Select(doc, a, "deleteToolStripMenuItem");
			Assert.True((bool)Ui.Row(doc, root)["leaf"]);
		}

		[Fact]
		public void PasteMarksOldParentLeafButNotTheNewOne()
		{
			DocForm doc = Ui.NewDoc();
			TreeNode root = Ui.View(doc).Nodes[0];
			TreeNode b = Ui.AddChild(doc, root, "B");
			TreeNode b1 = Ui.AddChild(doc, b, "B1");
			Select(doc, b1, "cutToolStripMenuItem");
			// Moving B1 to the root empties B, which becomes a leaf; moving B2 back onto its own
			// parent B must leave B non-leaf, as old and new parent are the same node.
			Select(doc, root, "pasteToolStripMenuItem");
			Assert.True((bool)Ui.Row(doc, b)["leaf"]);
			TreeNode b2 = Ui.AddChild(doc, b, "B2");
			Select(doc, b2, "cutToolStripMenuItem");
			Select(doc, b, "pasteToolStripMenuItem");
			Assert.False((bool)Ui.Row(doc, b)["leaf"]);
			AssertInStep(doc);
		}

		[Fact]
		public void PasteOntoItselfIsRefused()
		{
			DocForm doc = Ui.NewDoc();
			TreeNode root = Ui.View(doc).Nodes[0];
			TreeNode a = Ui.AddChild(doc, root, "A");
			Select(doc, a, "cutToolStripMenuItem");
			// Pasting a node onto itself is refused, so A stays under the root.
			Select(doc, a, "pasteToolStripMenuItem");
			Assert.Same(root, a.Parent);
			AssertInStep(doc);
		}

		[Fact]
		public void SelectedNodeShowsItsRowsAndDescendantsData()
		{
			DocForm doc = Ui.NewDoc();
			AddClass(doc, "Age", 2);
			TreeNode a = Ui.AddChild(doc, Ui.View(doc).Nodes[0], "A");
			TreeNode a1 = Ui.AddChild(doc, a, "A1");
			Ui.AddChild(doc, a1, "A11");
			Ui.SetClass(doc, a1, "New class");
			// Age 8 is written to the first row of the data grid, which later must show up as A1's
			// row.
			Ui.Grid(doc, "dataSelGrid")[0]["Age"] = 8;

			Ui.View(doc).SelectedNode = a;
			// With A selected, the selected grid lists A alone and the child grid lists all its
			// descendants, A1 and A11; A has no class, so its data grid is empty.
			Assert.Equal(new object[] { "A" }, Ui.Grid(doc, "relSelGrid").Cast<DataRowView>().Select(r => r["name"]));
			Assert.Equal(new object[] { "A1", "A11" }, Ui.Grid(doc, "relChildGrid").Cast<DataRowView>().Select(r => r["name"]));
			Assert.Null(Ui.Grid(doc, "dataSelGrid"));
			ComboBox childClass = Ui.Get<ComboBox>(doc, "childClass");
			// Choosing the class in childClass fills dataChildGrid with the descendants' rows of
			// that class: only A1 has one, with Age 8.
			childClass.SelectedIndex = 0;
			Assert.Equal(new object[] { 8 }, Ui.Grid(doc, "dataChildGrid").Cast<DataRowView>().Select(r => r["Age"]));

			Ui.View(doc).SelectedNode = a1;
			Assert.Equal(new object[] { 8 }, Ui.Grid(doc, "dataSelGrid").Cast<DataRowView>().Select(r => r["Age"]));
		}

		[Fact]
		public void AddingChildWhileNodeGridHasFocusKeepsRunning()
		{
			DocForm doc = Ui.NewDoc();
			Ui.AddClass(doc);
			Ui.SetClass(doc, Ui.View(doc).Nodes[0], "New class");
			// Adding a child while the data grid, not the view, has focus must still return and
			// add exactly one node.
			Ui.Get<DataGrid>(doc, "dataSelGrid").Focus();
			Ui.Click(doc, "addChildToolStripMenuItem");
			Ui.View(doc).Focus();
			Assert.Single(Ui.View(doc).Nodes[0].Nodes);
		}

		[Fact]
		public void NodeClassAddsAndRemovesItsDataRow()
		{
			DocForm doc = Ui.NewDoc();
			AddClass(doc, "Age", 2);
			TreeNode a = Ui.AddChild(doc, Ui.View(doc).Nodes[0], "A");
			DataTable data = Ui.TreeOf(doc).Data.Tables["New class"];
			Ui.SetClass(doc, a, "New class");
			// Setting a class creates one data row keyed by the node's id in te__nid, and the
			// node's cid becomes the class's Id; clearing the class deletes the row and sets cid
			// to 0.
			Ui.Grid(doc, "dataSelGrid")[0]["Age"] = 5;
			Assert.Equal(Ui.Id(a), data.Rows[0]["te__nid"]);
			Assert.Equal(5, data.Rows[0]["Age"]);
			Assert.Equal(((Class)Ui.TreeOf(doc).Classes["New class"]).Id, Ui.Row(doc, a)["cid"]);

			Ui.SetClass(doc, a, null);
			Assert.Empty(data.Rows);
			Assert.Equal(0u, Ui.Row(doc, a)["cid"]);
		}

		[Fact]
		public void ChangingClassKeepsFieldsOfSameNameAndType()
		{
			DocForm doc = Ui.NewDoc();
			// Both classes have Age at type index 2 but differ in the other column, X at index 0
			// and Z at index 4.
			AddClass(doc, "Age", 2, "X", 0);
			AddClass(doc, "Age", 2, "Z", 4);
			TreeNode a = Ui.AddChild(doc, Ui.View(doc).Nodes[0], "A");
			Ui.SetClass(doc, a, "New class");
			Ui.Grid(doc, "dataSelGrid")[0]["Age"] = 30;
			// Moving A to New class1 carries Age 30 across because the name and type match, while
			// Z, which the old class lacks, starts as DBNull.
			Ui.SetClass(doc, a, "New class1");
			Assert.Empty(Ui.TreeOf(doc).Data.Tables["New class"].Rows);
			DataRow moved = Ui.TreeOf(doc).Data.Tables["New class1"].Rows.Cast<DataRow>().Single();
			Assert.Equal(30, moved["Age"]);
			Assert.Equal(DBNull.Value, moved["Z"]);
		}

		[Fact]
		public void ManageClassesAddCopyRenameDefaultAndDelete()
		{
			DocForm doc = Ui.NewDoc();
			TreeNode a = Ui.AddChild(doc, Ui.View(doc).Nodes[0], "A");
			Assert.Equal("New class", AddClass(doc, "Age", 2).Name);
			// New class names are numbered to stay distinct: New class, then New class1, and a
			// copy of New class becomes New class2 with its columns and types.
			Assert.Equal("New class1", Ui.AddClass(doc).Name);
			ListBox classes = Ui.Get<ListBox>(doc, "classList");
			classes.SelectedItem = "New class";
			Ui.Click(doc, "classCopy");
			Class copy = (Class)Ui.TreeOf(doc).Classes["New class2"];
			Assert.Equal(typeof(int), ((Column)copy.Columns["Age"]).DataType);

			Ui.Get<TextBox>(doc, "classNameBox").Text = "Copy";
			// Renaming keeps the same Class object under the new key Copy, and its data table is
			// renamed with it.
			Ui.Click(doc, "btnClassRename");
			Assert.Same(copy, Ui.TreeOf(doc).Classes["Copy"]);
			Assert.NotNull(Ui.TreeOf(doc).Data.Tables["Copy"]);

			TickDefault(doc, "Copy");

			Ui.SetClass(doc, a, "New class1");
			classes.SelectedItem = "New class1";
			Ui.Tab(doc, 0);
			// With the delete dialog answered OK and its box unticked, A stays but its cid returns
			// to 0, and the table of New class1 is gone.
			Ui.Answering(DialogResult.OK, () => Ui.Click(doc, "classDel"));
			Assert.Equal(new object[] { "Copy", "New class" }, classes.Items.Cast<object>());
			Assert.Equal(0u, Ui.Row(doc, a)["cid"]);
			Assert.Null(Ui.TreeOf(doc).Data.Tables["New class1"]);
		}

		[Fact]
		public void DefaultClassInNewTreeIsPreselectedAndGivenToRoot()
		{
			DocForm doc = Ui.NewDoc();
			Ui.AddClass(doc);
			TickDefault(doc, "New class");
			// With New class as the default, the node-class drop-down already shows it, so
			// clicking Change alone gives the root that class.
			Ui.Tab(doc, 1);
			Ui.Click(doc, "selNodeClassChange");
			Assert.Equal(((Class)Ui.TreeOf(doc).Classes["New class"]).Id, Ui.Row(doc, Ui.View(doc).Nodes[0])["cid"]);
		}

		[Fact]
		public void DeletingNodeRemovesItsDescendantsClassData()
		{
			DocForm doc = Ui.NewDoc();
			AddClass(doc, "Age", 2);
			TreeNode a = Ui.AddChild(doc, Ui.View(doc).Nodes[0], "A");
			Ui.SetClass(doc, Ui.AddChild(doc, a, "B"), "New class");
			Ui.Grid(doc, "dataSelGrid")[0]["Age"] = 5;
			// Deleting A also removes its child B and B's row in New class, leaving the table
			// empty.
			Select(doc, a, "deleteToolStripMenuItem");
			Assert.Empty(Ui.TreeOf(doc).Data.Tables["New class"].Rows);
		}

		[Fact]
		public void DeletingClassWithItsNodesRemovesThemFromView()
		{
			DocForm doc = Ui.NewDoc();
			Ui.AddClass(doc);
			TreeNode a = Ui.AddChild(doc, Ui.View(doc).Nodes[0], "A");
			Ui.AddChild(doc, Ui.View(doc).Nodes[0], "B");
			Ui.SetClass(doc, a, "New class");
			Ui.SetClass(doc, Ui.View(doc).Nodes[0], "New class");
			Ui.Tab(doc, 0);
			// With withNodesBox ticked, A goes along with the class; the root stays with cid 0,
			// and B, which has no class, remains.
			Ui.Answering(form =>
			{
				Ui.Get<CheckBox>(form, "withNodesBox").Checked = true;
				form.DialogResult = DialogResult.OK;
			}, () => Ui.Click(doc, "classDel"));
			Assert.Equal(new[] { "B" }, Ui.View(doc).Nodes[0].Nodes.Cast<TreeNode>().Select(n => n.Text));
			Assert.Empty(Ui.TreeOf(doc).Classes);
			Assert.Equal(0u, Ui.Row(doc, Ui.View(doc).Nodes[0])["cid"]);
			AssertInStep(doc);
		}

		[Fact]
		public void ManageColumnsAddCopyEditAndDelete()
		{
			DocForm doc = Ui.NewDoc();
			Class cls = Ui.AddClass(doc);
			DataTable table = Ui.TreeOf(doc).Data.Tables["New class"];
			// Cancel on the new-column dialog adds nothing; the filled-in dialog then makes an int
			// column with default 3 that allows no nulls.
			Ui.Answering(DialogResult.Cancel, () => Ui.Click(doc, "colAddBtn"));
			Assert.Empty(cls.Columns);
			Ui.Answering(form =>
			{
				NewColumnDialog dialog = (NewColumnDialog)form;
				dialog.colNameBox.Text = "Age";
				dialog.colTypeCombo.SelectedIndex = 2;
				dialog.colAllowNullBox.Checked = false;
				dialog.colDefaultBox.Text = "3";
				Ui.Click(dialog, "btnOK");
			}, () => Ui.Click(doc, "colAddBtn"));
			Assert.Equal(typeof(int), table.Columns["Age"].DataType);
			Assert.Equal(3, table.Columns["Age"].DefaultValue);
			Assert.False(table.Columns["Age"].AllowDBNull);

			// Copy duplicates the selected column under the name Column, keeping its type and
			// default.
			Ui.Click(doc, "colCopyBtn");
			Assert.Equal(typeof(int), table.Columns["Column"].DataType);
			Assert.Equal(3, table.Columns["Column"].DefaultValue);

			TextBox caption = Ui.Get<TextBox>(doc, "colCaptionBox");
			string stored = caption.Text;
			caption.Text = "Years";
			// Cancel restores the stored caption; Apply with a new name renames the column in the
			// table, sets its caption and keeps it selected in the list.
			Ui.Click(doc, "colEditCancel");
			Assert.Equal(stored, caption.Text);
			Ui.Get<TextBox>(doc, "colNameBox").Text = "Years";
			caption.Text = "Years of age";
			Ui.Click(doc, "colEditApply");
			Assert.Equal("Years of age", table.Columns["Years"].Caption);
			Assert.Equal("Years", Ui.Get<ListBox>(doc, "colList").SelectedItem);

			// Delete asks first: Cancel keeps Years, and OK removes it from the table, the list
			// and the class's Columns.
			Ui.Answering(DialogResult.Cancel, () => Ui.Click(doc, "colDelBtn"));
			Assert.NotNull(table.Columns["Years"]);
			Ui.Answering(DialogResult.OK, () => Ui.Click(doc, "colDelBtn"));
			Assert.Null(table.Columns["Years"]);
			Assert.Equal(new object[] { "Age" }, Ui.Get<ListBox>(doc, "colList").Items.Cast<object>());
			Assert.Equal(new[] { "Age" }, cls.Columns.Keys.Cast<string>());
		}

		[Fact]
		public void ColumnApplyClearsAllowNullAndAutoIncrement()
		{
			DocForm doc = Ui.NewDoc();
			AddClass(doc, "Age", 2);
			CheckBox allowNull = Ui.Get<CheckBox>(doc, "colAllowNullBox");
			Assert.True(allowNull.Checked);
			// Apply must pass the unticked Allow null and a default of 4 to the column, and the
			// box then stays unticked.
			allowNull.Checked = false;
			Ui.Get<TextBox>(doc, "colDefaultBox").Text = "4";
			Ui.Click(doc, "colEditApply");
			Assert.False(Ui.TreeOf(doc).Data.Tables["New class"].Columns["Age"].AllowDBNull);
			Assert.False(allowNull.Checked);

			Ui.AddColumn(doc, "Count", 2);
			CheckBox auto = Ui.Get<CheckBox>(doc, "colAutoBox");
			// Auto-increment is turned on and then off by Apply, so both directions are checked.
			auto.Checked = true;
			Ui.Click(doc, "colEditApply");
			Assert.True(Ui.TreeOf(doc).Data.Tables["New class"].Columns["Count"].AutoIncrement);
			auto.Checked = false;
			Ui.Click(doc, "colEditApply");
			Assert.False(Ui.TreeOf(doc).Data.Tables["New class"].Columns["Count"].AutoIncrement);
		}

		[Fact]
		public void ColumnSettingsThatTheColumnRefusesAreAnswered()
		{
			DocForm doc = Ui.NewDoc();
			Class cls = AddClass(doc, "Age", 2);
			Ui.SetClass(doc, Ui.AddChild(doc, Ui.View(doc).Nodes[0], "A"), "New class");
			Ui.Tab(doc, 0);
			Ui.Get<ListBox>(doc, "colList").SelectedItem = "Age";
			// A has a row in New class, so Age's table already holds data when its type is
			// switched to index 0; one Wrong input message appears and Age stays int.
			Ui.Get<ComboBox>(doc, "colTypeCombo").SelectedIndex = 0;
			Assert.Equal(new[] { "Wrong input" }, Ui.Answering(DialogResult.OK, () => Ui.Click(doc, "colEditApply")));
			Assert.Equal(typeof(int), Ui.TreeOf(doc).Data.Tables["New class"].Columns["Age"].DataType);

			List<string> titles = Ui.Answering(form =>
			{
				NewColumnDialog dialog = form as NewColumnDialog;
				if (dialog == null)
				{
					form.DialogResult = DialogResult.OK;
					return;
				}
				// A new column with filter text Missing is also refused: the forms shown are the
				// dialog, titled New column, and then Wrong input, and the class keeps only Age.
				dialog.colTypeCombo.SelectedIndex = 0;
				dialog.colFilterBox.Text = "Missing";
				Ui.Click(dialog, "btnOK");
			}, () => Ui.Click(doc, "colAddBtn"));
			Assert.Equal(new[] { "New column", "Wrong input" }, titles);
			Assert.Equal(new[] { "Age" }, cls.Columns.Keys.Cast<string>());
		}

		[Fact]
		public void SearchColumnListFollowsColumnChangesOfItsClass()
		{
			DocForm doc = Ui.NewDoc();
			AddClass(doc, "Age", 2);
			Ui.Get<ComboBox>(doc, "searchClassCombo").SelectedItem = "New class";
			ComboBox search = Ui.Get<ComboBox>(doc, "searchColumnCombo");
			search.SelectedItem = "Age";
			// offers checks the exact items of the search column drop-down, in order.
			Action<string[]> offers = names => Assert.Equal(names, search.Items.Cast<string>());

			Ui.AddColumn(doc, "Weight", 4);
			offers(new[] { "Age", "Weight" });
			Ui.Get<ListBox>(doc, "colList").SelectedItem = "Age";
			Ui.Get<TextBox>(doc, "colNameBox").Text = "Years";
			Ui.Click(doc, "colEditApply");
			// The list stays in name order: Years follows Weight after the rename, and the copy
			// named Column comes first.
			offers(new[] { "Weight", "Years" });
			Ui.Click(doc, "colCopyBtn");
			offers(new[] { "Column", "Weight", "Years" });
			Ui.Answering(DialogResult.OK, () => Ui.Click(doc, "colDelBtn"));
			offers(new[] { "Weight", "Years" });
		}

		[Fact]
		public void SearchFindsRowsWhoseColumnEqualsValueIgnoringCase()
		{
			DocForm doc = Ui.NewDoc();
			AddClass(doc, "Name", 0);
			foreach (string name in new[] { "O'Brien", "Smith" })
			{
				TreeNode node = Ui.AddChild(doc, Ui.View(doc).Nodes[0], name);
				Ui.SetClass(doc, node, "New class");
				Ui.Grid(doc, "dataSelGrid")[0]["Name"] = name;
			}
			Ui.Tab(doc, 0);
			Ui.Get<ComboBox>(doc, "searchClassCombo").SelectedItem = "New class";
			// With a class chosen but no column, Find shows only the canceled message.
			Assert.Equal(new[] { "The search has been canceled" }, Ui.Answering(DialogResult.OK, () => Ui.Click(doc, "searchFind")));

			Ui.Get<ComboBox>(doc, "searchColumnCombo").SelectedItem = "Name";
			// The value contains an apostrophe and differs in case from O'Brien; the match
			// replaces the data grid's contents and switches to tab 1.
			Ui.Get<TextBox>(doc, "searchTextBox").Text = "o'brien";
			Ui.Click(doc, "searchFind");
			Assert.Equal(new object[] { "O'Brien" }, Ui.Grid(doc, "dataSelGrid").Cast<DataRowView>().Select(r => r["Name"]));
			Assert.Equal(1, Ui.Get<TabControl>(doc, "tabControl").SelectedIndex);
			Class cls = (Class)Ui.TreeOf(doc).Classes["New class"];
			// Tree.Search with true as its last argument returns no rows for o'brien, unlike the
			// Find button.
			Assert.Empty(Ui.TreeOf(doc).Search(cls, (Column)cls.Columns["Name"], "o'brien", true));
		}
	}
}
