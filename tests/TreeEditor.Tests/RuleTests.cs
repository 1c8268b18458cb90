/*
 * Checks the editor's validation and model rules. The form tests reach private boxes, lists and
 * handlers through Ui by reflection, and answer each message box with OK so that the handler
 * returns. Check turns one validation into a message title or null. The model tests build Tree,
 * Class, Column and Node directly and save to a unique temporary path. Ui switches off test
 * parallelization for the assembly, so only one test drives windows at a time.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace TreeEditor.Tests
{
	/// <summary>
	/// The checks that the editing rests on: names, numbers, the new column's OK, the file
	/// extension and the reserved class names.
	/// </summary>
	public class RuleTests
	{
		/// <summary>
		/// Types the text into the box and runs its Validating handler: null when it is accepted,
		/// else the title of the message that refuses it.
		/// </summary>
		static string Check(object owner, string handler, string box, string text)
		{
			TextBox field = Ui.Get<TextBox>(owner, box);
			field.Text = text;
			CancelEventArgs e = new CancelEventArgs();
			// Every modal box is closed with OK. Without an answer, the handler would block on its
			// message box and the test would hang.
			List<string> titles = Ui.Answering(DialogResult.OK, () => Ui.Call(owner, handler, field, e));
			// A handler must cancel exactly when it shows one message. A silent refusal, or a
			// message that still lets the text through, fails here.
			Assert.Equal(e.Cancel, titles.Count == 1);
			return titles.SingleOrDefault();
		}

		static DocForm DocWithColumns()
		{
			// The tests below expect type index 2 to take whole numbers and index 4 to need a
			// fractional part. So "Age" is a whole-number column and "Weight" a fractional one.
			DocForm doc = Ui.NewDoc();
			Ui.AddClass(doc);
			Ui.AddColumn(doc, "Age", 2);
			Ui.AddColumn(doc, "Weight", 4);
			return doc;
		}

		[Fact]
		public void NameBoxesRefuseBadAndTakenNames()
		{
			DocForm doc = DocWithColumns();
			Assert.Equal("Wrong input", Check(doc, "TreeNameBoxValidating", "treeNameBox", ""));
			Assert.Equal("Wrong input", Check(doc, "TreeNameBoxValidating", "treeNameBox", "a/b"));
			// Spaces, an underscore and a hyphen are allowed, while a slash is not.
			Assert.Null(Check(doc, "TreeNameBoxValidating", "treeNameBox", "Forest_2 -x"));

			Ui.AddClass(doc);
			Assert.Equal("Wrong input", Check(doc, "ClassNameBoxValidating", "classNameBox", "New class"));
			Assert.Equal("Wrong input", Check(doc, "ClassNameBoxValidating", "classNameBox", ""));
			Assert.Null(Check(doc, "ClassNameBoxValidating", "classNameBox", "New class1"));

			Ui.Get<ListBox>(doc, "classList").SelectedItem = "New class";
			Ui.Get<ListBox>(doc, "colList").SelectedItem = "Weight";
			// With "Weight" selected, a sibling's name is refused but the column's own name is
			// accepted.
			Assert.Equal("Wrong input", Check(doc, "ColNameBoxValidating", "colNameBox", "Age"));
			Assert.Null(Check(doc, "ColNameBoxValidating", "colNameBox", "Weight"));

			NewColumnDialog dialog = new NewColumnDialog();
			// The dialog checks for taken names against ParentClass, so it is set before the
			// check.
			dialog.ParentClass = (Class)Ui.TreeOf(doc).Classes["New class"];
			Assert.Equal("Wrong input", Check(dialog, "ColNameBoxValidating", "colNameBox", "Age"));
			Assert.Equal("Wrong input", Check(dialog, "ColNameBoxValidating", "colNameBox", "a.b"));
			Assert.Null(Check(dialog, "ColNameBoxValidating", "colNameBox", "Height"));
		}

		[Fact]
		public void NumberBoxesRefuseWrongNumbers()
		{
			DocForm doc = DocWithColumns();
			// The length box reaches int.MaxValue. 2147483648 is one past it and is refused rather
			// than wrapped.
			Assert.Equal("Wrong input", Check(doc, "ColLengthBoxValidating", "colLengthBox", "12345678901"));
			Assert.Equal("Wrong input", Check(doc, "ColLengthBoxValidating", "colLengthBox", "2147483648"));
			Assert.Null(Check(doc, "ColLengthBoxValidating", "colLengthBox", "2147483647"));
			Assert.Equal("Wrong input", Check(doc, "ColAutoStartBoxValidating", "colAutoStartBox", "-1"));
			Assert.Equal("Wrong input", Check(doc, "ColAutoStepBoxValidating", "colAutoStepBox", "x"));

			ComboBox type = Ui.Get<ComboBox>(doc, "colTypeCombo");
			// The default box is judged by the selected type. "-3" passes as a whole number, while
			// "1.5" does not.
			type.SelectedIndex = 2;
			Assert.Equal("Wrong input", Check(doc, "ColDefaultBoxValidating", "colDefaultBox", "1.5"));
			Assert.Null(Check(doc, "ColDefaultBoxValidating", "colDefaultBox", "-3"));
			type.SelectedIndex = 4;
			Assert.Equal("Wrong input", Check(doc, "ColDefaultBoxValidating", "colDefaultBox", "3"));
			Assert.Null(Check(doc, "ColDefaultBoxValidating", "colDefaultBox", "-3.5"));
			type.SelectedIndex = 0;
			Assert.Null(Check(doc, "ColDefaultBoxValidating", "colDefaultBox", "any text"));

			// Search text is judged by the type of the chosen column. "Age" (index 2) refuses
			// "1e3", and "Weight" (index 4) refuses "3".
			Ui.Get<ComboBox>(doc, "searchClassCombo").SelectedItem = "New class";
			ComboBox column = Ui.Get<ComboBox>(doc, "searchColumnCombo");
			column.SelectedItem = "Age";
			Assert.Equal("Wrong input", Check(doc, "SearchTextBoxValidating", "searchTextBox", "1e3"));
			Assert.Null(Check(doc, "SearchTextBoxValidating", "searchTextBox", "-12"));
			column.SelectedItem = "Weight";
			Assert.Equal("Wrong input", Check(doc, "SearchTextBoxValidating", "searchTextBox", "3"));

			NewColumnDialog dialog = new NewColumnDialog();
			Assert.Equal("Wrong input", Check(dialog, "ColLengthBoxValidating", "colLengthBox", "2147483648"));
			Assert.Equal("Wrong input", Check(dialog, "ColAutoStartBoxValidating", "colAutoStartBox", "-1"));
			Assert.Equal("Wrong input", Check(dialog, "ColAutoStepBoxValidating", "colAutoStepBox", "x"));
			dialog.colTypeCombo.SelectedIndex = 1;
			Assert.Equal("Wrong input", Check(dialog, "ColDefaultBoxValidating", "colDefaultBox", "x"));
			dialog.colTypeCombo.SelectedIndex = 4;
			// Under index 4 a trailing point with no digits after it is refused.
			Assert.Equal("Wrong input", Check(dialog, "ColDefaultBoxValidating", "colDefaultBox", "5."));
		}

		[Fact]
		public void NewColumnOkRefusesNoTypeAndNonNullWithoutDefault()
		{
			DocForm doc = Ui.NewDoc();
			Ui.AddClass(doc);
			// Message boxes get OK, and the dialog is driven step by step. Its own title "New
			// column" is recorded when it opens, and each refused OK adds one message title.
			List<string> titles = Ui.Answering(form =>
			{
				NewColumnDialog dialog = form as NewColumnDialog;
				if (dialog == null)
				{
					form.DialogResult = DialogResult.OK;
					return;
				}
				// No type is chosen yet, so this OK gives "Data type". After nulls are switched
				// off, the next OK with no default gives "Default value".
				Ui.Click(dialog, "btnOK");
				dialog.colTypeCombo.SelectedIndex = 2;
				dialog.colAllowNullBox.Checked = false;
				Ui.Click(dialog, "btnOK");
				dialog.colDefaultBox.Text = "7";
				Ui.Click(dialog, "btnOK");
			}, () => Ui.Click(doc, "colAddBtn"));
			Assert.Equal(new[] { "New column", "Data type", "Default value" }, titles);
			// The default is stored as the number 7, not the text "7", on the dialog's default
			// column "Column".
			Assert.Equal(7, Ui.TreeOf(doc).Data.Tables["New class"].Columns["Column"].DefaultValue);
		}

		[Fact]
		public void TreeFilesMustEndInTree()
		{
			// A Guid name keeps the runs from sharing files.
			string path = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString("N"));
			Tree tree = new Tree("T", false);
			new Class("C", tree).Add();
			Assert.False(tree.SaveAs(path + ".xml"));
			Assert.False(File.Exists(path + ".xml"));
			// ".TREE" is accepted, so the extension check ignores case.
			Assert.True(tree.SaveAs(path + ".TREE"));
			File.Copy(path + ".TREE", path + ".xml");
			// The same file content fails to load once it is named .xml.
			Assert.False(new Tree().Load(path + ".xml"));
			Assert.False(new Tree().Load(path + ".missing.tree"));
			Assert.Throws<ArgumentException>(() => new Tree("Tree Name", path + ".xml"));
			// The name comes from the file ("T"), not from the constructor argument.
			Tree loaded = new Tree("Tree Name", path + ".TREE");
			Assert.Equal("T", loaded.Name);
			// A second Load still leaves only the one class, "C".
			Assert.True(loaded.Load(path + ".TREE"));
			Assert.Equal(new[] { "C" }, loaded.Classes.Keys.Cast<string>());
		}

		[Fact]
		public void ClassRefusesReservedAndTakenNames()
		{
			Tree tree = new Tree("T", false);
			// Reserved and empty names leave Name null.
			Assert.Null(new Class(Tree.NODE_REGISTRY, tree).Name);
			Assert.Null(new Class("", tree).Name);
			Class first = new Class("First", tree);
			Class second = new Class("Second", tree);
			first.Add();
			second.Add();
			// Renaming to a taken or reserved name is ignored without an error, and the old name
			// stays.
			second.Name = "First";
			second.Name = Tree.CLASS_REGISTRY;
			Assert.Equal("Second", second.Name);
			second.Name = "Third";
			Assert.Equal("Third", second.Name);
		}

		[Fact]
		public void ClassAndColumnChangesKeepTablesAndKeysInStep()
		{
			Tree tree = new Tree("T", false);
			Class first = new Class("First", tree);
			first.Add();
			// The key is added by hand, so two renames before Update must end in the single key
			// "Third".
			tree.Classes.Add("First", first);
			first.Name = "Second";
			first.Name = "Third";
			first.Update();
			Assert.Equal(new[] { "Third" }, tree.Classes.Keys.Cast<string>());

			Column column = new Column("Y", first);
			// A column renamed before Add is created under its new name, in the table now called
			// "Third".
			column.Name = "Z";
			column.Add();
			Assert.NotNull(tree.Data.Tables["Third"].Columns["Z"]);
			Assert.True(column.Remove());

			column = new Column("Kept", first);
			column.Add();
			Class broken = new Class("Broken", tree);
			// This column already belongs to another class, so Add fails and creates no table.
			broken.Columns.Add("Kept", column);
			Assert.False(broken.Add());
			Assert.Null(tree.Data.Tables["Broken"]);

			// Remove drops the table "Third" and the Classes entry, even though Name was changed
			// just before.
			first.Name = "Gone";
			Assert.True(first.Remove(false));
			Assert.Null(tree.Data.Tables["Third"]);
			Assert.Empty(tree.Classes);
		}

		[Fact]
		public void NodesAtTopLevelAndBeforeAddKeepTheirRows()
		{
			Tree tree = new Tree("T", false);
			Class age = new Class("Age", tree);
			age.Add();
			new Column("Age", age).Add();
			Class weight = new Class("Weight", tree);
			weight.Add();
			new Column("Weight", weight).Add();

			Node node = new Node(tree, "A", tree.Root.Id, age);
			// A parent class changed before Add still decides the table, so the row goes to
			// "Weight".
			node.ParentClass = weight;
			Assert.True(node.Add());
			Assert.Single(tree.Data.Tables["Weight"].Rows);

			Assert.True(node.Move(0));
			// Moving to 0 puts A at the top level, where its path is "/" followed by its id.
			Assert.Equal("/" + node.Id, tree.Data.Tables[Tree.NODE_REGISTRY].Rows.Find(node.Id)["path"]);
			// Once A has left the root, Delete on the root returns 1 and removes the root's
			// registry row.
			Assert.Equal(1u, tree.Root.Delete());
			Assert.Null(tree.Data.Tables[Tree.NODE_REGISTRY].Rows.Find(tree.Root.Id));
		}
	}
}
