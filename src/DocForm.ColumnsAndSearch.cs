/*
 * Backs the column editor, column copy and delete, the default-class checkbox, node class change
 * and the search tab of the tree document form. A column edit is checked first, then written onto
 * the selected Column of the selected Class and saved with Update. Afterwards the class editor,
 * the column list and the search column combo are refreshed so they show the saved names. Search
 * text is checked against the chosen column's type when the box is validated, and the find button
 * runs tree.Search and shows the results grid. The tree's modified state adds or removes an
 * asterisk on the window title.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using System.Resources;
using System.Text.RegularExpressions;

namespace TreeEditor
{
	public partial class DocForm : System.Windows.Forms.Form
	{
		private void ColEditApplyClick(object sender, System.EventArgs e)
		{
			// The two checks run before anything is written, so a failed check leaves the column
			// untouched.
			if(colTypeCombo.SelectedIndex < 0)
			{
				if(culture == "ru")
				{
					MessageBox.Show("Вы должны выбрать тип данных.", "Тип данных");
				}
				else
				{
					MessageBox.Show("You must select data type.", "Data type");
				}
				return;
			}

			if(colAllowNullBox.Checked == false)
			{
				if(colDefaultBox.Text == null || colDefaultBox.Text == "")
				{
					if(culture == "ru")
					{
						MessageBox.Show("Если поле не принимает null, то должно быть задано значение по умолчанию.", "Значение по умолчанию");
					}
					else
					{
						MessageBox.Show("You must set the default value if the column does not allow null.", "Default value");
					}
					return;
				}
			}

			// The class and column are taken by list position, so classList and colList must list
			// items in the same order as tree.Classes and cls.Columns.
			Class cls = (Class) tree.Classes.GetByIndex(classList.SelectedIndex);
			Column col = (Column) cls.Columns.GetByIndex(colList.SelectedIndex);

			try
			{
				col.Name = colNameBox.Text;

				// Combo positions 0 to 5 map to String, Byte, Int32, Int64, Double and Boolean;
				// any other position keeps the current DataType.
				switch(colTypeCombo.SelectedIndex)
				{
					case 0:
						col.DataType = typeof(System.String);
						break;
					case 1:
						col.DataType = typeof(System.Byte);
						break;
					case 2:
						col.DataType = typeof(System.Int32);
						break;
					case 3:
						col.DataType = typeof(System.Int64);
						break;
					case 4:
						col.DataType = typeof(System.Double);
						break;
					case 5:
						col.DataType = typeof(System.Boolean);
						break;
				}

				// Caption is copied even when the box is blank, while a blank length, filter or
				// default box keeps the column's previous value.
				if(colCaptionBox.Text != null)
				{
					col.Caption = colCaptionBox.Text;
				}

				if(colLengthBox.Text != null && colLengthBox.Text != "")
				{
					// Parse throws on text that is not a whole number, which the catch below
					// answers.
					col.MaxLength = Int32.Parse(colLengthBox.Text);
				}

				if(colFilterBox.Text != null && colFilterBox.Text != "")
				{
					col.Filter = colFilterBox.Text;
				}

				if(colDefaultBox.Text != null && colDefaultBox.Text != "")
				{
					col.DefaultValue = colDefaultBox.Text;
				}

				col.AllowNull = colAllowNullBox.Checked;
				col.ReadOnly = colReadOnlyBox.Checked;
				col.Unique = colUniqueBox.Checked;
				col.AutoIncrement = colAutoBox.Checked;

				// Start and step are read only when auto increment is checked, and a blank box
				// keeps the earlier value.
				if(colAutoBox.Checked == true)
				{
					if(colAutoStartBox.Text != null && colAutoStartBox.Text != "")
					{
						col.AutoIncrementStart = Int64.Parse(colAutoStartBox.Text);
					}

					if(colAutoStepBox.Text != null && colAutoStepBox.Text != "")
					{
						col.AutoIncrementStep = Int64.Parse(colAutoStepBox.Text);
					}
				}
			}
			catch(Exception ex)
			{
				// A setting that the column refuses, such as another type for a column that holds
				// values or no null for a column with empty values, stops here; what was set before
				// it stays, and the editor below shows it.
				MessageBox.Show(ex.Message, (culture == "ru") ? "Неверный ввод" : "Wrong input");
			}

			// Update runs even after a caught exception, so the settings applied before the
			// failing one are saved.
			col.Update();
			RefreshClassEditor();
			// The column is found again by its possibly new name so it stays selected after the
			// refresh; if the name is missing, IndexOf gives -1 and the selection is cleared.
			colList.SelectedIndex = colList.Items.IndexOf(col.Name);
			// Column names may have changed, so the search column combo is rebuilt.
			SearchClassComboSelectedIndexChanged(this, EventArgs.Empty);

		}

		private void ColDelBtnClick(object sender, System.EventArgs e)
		{
			RemoveColumnDialog dialog = new RemoveColumnDialog();
			dialog.ShowDialog();

			// Nothing is removed unless the dialog closes with OK; the list item is removed at the
			// same position so the list stays aligned with cls.Columns.
			if(dialog.DialogResult == DialogResult.OK)
			{
				Class cls = (Class) tree.Classes.GetByIndex(classList.SelectedIndex);
				Column col = (Column) cls.Columns.GetByIndex(colList.SelectedIndex);
				col.Remove();
				colList.Items.RemoveAt(colList.SelectedIndex);
				SearchClassComboSelectedIndexChanged(this, EventArgs.Empty);
			}
			// The dialog is disposed whether or not the removal went ahead.
			dialog.Dispose();
		}

		private void ColCopyBtnClick(object sender, System.EventArgs e)
		{
			Class cls = (Class) tree.Classes.GetByIndex(classList.SelectedIndex);

			// Find a suitable name for the new column
			string columnName = (culture == "ru") ? "Поле" : "Column";
			bool base_taken;
			uint sufnum = 0;
			string try_name;
			// With "Column" and "Column1" already taken, the loop tries "Column", then "Column1",
			// then "Column2", and stops there; sufnum is raised after every check, so it is one
			// ahead when the loop ends.
			do
			{
				base_taken = false;

				// First try the name without a number suffix
				if(sufnum == 0)
				{
					try_name = columnName;
				}
				else
				{
					try_name = columnName + sufnum.ToString();
				}

				for(int j=0; j<cls.Columns.Count; j++)
				{
					if(((Column) cls.Columns.GetByIndex(j)).Name == try_name)
					{
						base_taken = true;
						break;
					}
				}
				sufnum++;
			}while(base_taken == true);

			columnName = try_name;

			Column col = new Column(columnName, cls);
			// The new column takes its settings from the column selected in colList before it is
			// added.
			col.Inherit((Column) cls.Columns.GetByIndex(colList.SelectedIndex));
			col.Add();

			int ind = colList.Items.Add(col.Name);
			colList.SelectedIndex = ind;
			RefreshColumnEditor();
			SearchClassComboSelectedIndexChanged(this, EventArgs.Empty);
		}

		private void ClassSetDefaultCheckedChanged(object sender, System.EventArgs e)
		{
			// Checked changes made before any mouse press on the box are ignored, so filling the
			// form does not change defaultClass.
			if(this.defaultClicked == false)
			{
				return;
			}
			
			if(classSetDefault.Checked == true)
			{
				this.defaultClass = classList.Items[classList.SelectedIndex].ToString();
				RefreshClassDropDown(searchClassCombo);
				RefreshClassDropDown(selNodeClass);
				RefreshClassDropDown(childClass);
			}
			else
			{
				this.defaultClass = null;
				RefreshClassDropDown(searchClassCombo);
				RefreshClassDropDown(selNodeClass);
				RefreshClassDropDown(childClass);
			}
		}

		private void SelNodeClassChangeClick(object sender, System.EventArgs e)
		{
			// The selected tree node's Tag holds the node number, which is parsed to build a Node
			// for this tree.
			Node node = new Node(tree, UInt32.Parse(treeView.SelectedNode.Tag.ToString()));
			// No selection clears the node's class.
			if(selNodeClass.SelectedIndex == -1)
			{
				node.ParentClass = null;
			}
			else
			{
				Class cls = (Class) tree.Classes[selNodeClass.Items[selNodeClass.SelectedIndex]];
				node.ParentClass = cls;
			}
			node.Update();
			RefreshNodeView(node);
		}

		private void ChildClassSelectedIndexChanged(object sender, System.EventArgs e)
		{
			Node node = new Node(tree, UInt32.Parse(treeView.SelectedNode.Tag.ToString()));
			RefreshChildrenView(node);
		}

		private void SearchTextBoxValidating(object sender, CancelEventArgs e)
		{
			// Without a class and column there is no type to check, so any text is accepted.
			if(searchClassCombo.SelectedIndex < 0 || searchColumnCombo.SelectedIndex < 0)
			{
				e.Cancel = false;
				return;
			}

			Class cls = (Class) tree.Classes[searchClassCombo.Items[searchClassCombo.SelectedIndex]];
			Column col = (Column) cls.Columns[searchColumnCombo.Items[searchColumnCombo.SelectedIndex]];

			// Integer columns take an optional minus sign followed by digits: "-42" passes, while
			// "4.2" and "" fail.
			if(col.DataType == typeof(System.Byte) || col.DataType == typeof(System.Int32) || col.DataType == typeof(System.Int64))
			{
				Regex regex = new Regex("^\\-?\\d+$");
				if(regex.IsMatch(searchTextBox.Text) == true)
				{
					e.Cancel = false;
				}
				else
				{
					if(culture == "ru")
					{
						MessageBox.Show("Введите целое число согласно выбранному типу.", "Неверный ввод");
					}
					else
					{
						MessageBox.Show("Enter an integer according to the data type you have chosen.", "Wrong input");
					}
					// Cancelling validation keeps focus in the search box until the text fits the
					// type.
					e.Cancel = true;
				}
			}
			else if(col.DataType == typeof(System.Double))
			{
				// Double columns need digits on both sides of a dot: "3.0" passes, while "3" and
				// ".5" fail.
				Regex regex = new Regex("^\\-?\\d+\\.\\d+$");
				if(regex.IsMatch(searchTextBox.Text) == true)
				{
					e.Cancel = false;
				}
				else
				{
					if(culture == "ru")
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

		private void SearchFindClick(object sender, System.EventArgs e)
		{
			if(searchClassCombo.SelectedIndex < 0 || searchColumnCombo.SelectedIndex < 0)
			{
				if(culture == "ru")
				{
					MessageBox.Show("Для поиска необходимо выбрать класс и поле сравнения.", "Поиск остановлен");
				}
				else
				{
					MessageBox.Show("Node class and a column for comparison should be selected in order to continue searching.", "The search has been canceled");
				}
				return;
			}

			Class cls = (Class) tree.Classes[searchClassCombo.Items[searchClassCombo.SelectedIndex]];
			Column col = (Column) cls.Columns[searchColumnCombo.Items[searchColumnCombo.SelectedIndex]];
			SetGridSource(dataSelGrid, tree.Search(cls, col, searchTextBox.Text, false));
			dataSelGrid.CaptionText = (culture == "ru") ? "Результаты поиска" : "Search results";
			// Tab position 1 is where the results grid is shown.
			tabControl.SelectedIndex = 1;
		}

		private void ClassSetDefaultMouseDown(object sender, System.Windows.Forms.MouseEventArgs e)
		{
			this.defaultClicked = true;
		}

		private void SearchClassComboSelectedIndexChanged(object sender, System.EventArgs e)
		{
			// The combo is cleared first so columns of the earlier class disappear; with no class
			// selected it stays empty.
			searchColumnCombo.Items.Clear();
			if(searchClassCombo.SelectedIndex >= 0)
			{
				Class cls = (Class) tree.Classes[searchClassCombo.Items[searchClassCombo.SelectedIndex]];
				for(int i=0; i<cls.Columns.Count; i++)
				{
					Column col = (Column) cls.Columns.GetByIndex(i);
					searchColumnCombo.Items.Add(col.Name);
				}
			}
		}

		private void TreeModifiedStateChanged(bool state)
		{
			if(state == true)
			{
				// modifiedDisplay tracks whether the asterisk is shown, so repeated calls with the
				// same state leave the title alone; for example, tree "Books" shows "Books*" once
				// and returns to "Books" when the state is false.
				if(this.modifiedDisplay == false)
				{
					this.Text = tree.Name + "*";
					this.modifiedDisplay = true;
				}
			}
			else
			{
				if(this.modifiedDisplay == true)
				{
					this.Text = tree.Name;
					this.modifiedDisplay = false;
				}
			}
		}
	}
}
