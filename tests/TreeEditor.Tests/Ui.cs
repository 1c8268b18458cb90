using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using TreeEditor;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace TreeEditor.Tests
{
	/// <summary>
	/// Drives the program's windows from a test: their private controls and handlers, and the
	/// modal windows (dialogs and message boxes) that they open.
	/// </summary>
	static class Ui
	{
		const BindingFlags Any = BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic;

		public static T Get<T>(object owner, string field)
		{
			return (T)owner.GetType().GetField(field, Any).GetValue(owner);
		}

		public static object Call(object owner, string method, params object[] args)
		{
			return owner.GetType().GetMethod(method, Any).Invoke(owner, args);
		}

		public static void Click(object owner, string field)
		{
			object item = owner.GetType().GetField(field, Any).GetValue(owner);
			if (item is ToolStripItem)
			{
				((ToolStripItem)item).PerformClick();
			}
			else
			{
				((Button)item).PerformClick();
			}
		}

		/// <summary>
		/// Runs the action; every modal window it opens is handed to answer, which must close it,
		/// and its title is recorded.
		/// </summary>
		public static List<string> Answering(Action<Form> answer, Action action)
		{
			List<string> titles = new List<string>();
			HashSet<Form> busy = new HashSet<Form>();
			Exception failure = null;
			Timer timer = new Timer();
			timer.Interval = 50;
			timer.Tick += delegate
			{
				foreach (Form form in Application.OpenForms.Cast<Form>().Where(f => f.Modal && f.Visible).ToList())
				{
					if (busy.Add(form))
					{
						titles.Add(form.Text);
						// Answered from the message loop, so that a window the answer opens is
						// answered in turn.
						form.BeginInvoke((MethodInvoker)delegate
						{
							try
							{
								answer(form);
							}
							catch (Exception e)
							{
								failure = failure ?? e;
								form.Close();
							}
						});
					}
				}
			};
			timer.Start();
			try
			{
				action();
			}
			finally
			{
				timer.Dispose();
			}
			if (failure != null)
			{
				throw new InvalidOperationException("A window was not answered: " + failure.Message, failure);
			}
			return titles;
		}

		public static List<string> Answering(DialogResult result, Action action)
		{
			return Answering(form => form.DialogResult = result, action);
		}

		/// <summary>
		/// The main window, shown, with File > New clicked: its document window.
		/// </summary>
		public static DocForm NewDoc(out MainForm main)
		{
			main = new MainForm();
			main.Show();
			Click(main, "newMenuItem");
			return (DocForm)main.MdiChildren.Single();
		}

		public static DocForm NewDoc()
		{
			MainForm main;
			return NewDoc(out main);
		}

		public static Tree TreeOf(DocForm doc)
		{
			return Get<Tree>(doc, "tree");
		}

		public static DataTable Nodes(DocForm doc)
		{
			return TreeOf(doc).Data.Tables[Tree.NODE_REGISTRY];
		}

		public static void Tab(DocForm doc, int index)
		{
			Get<TabControl>(doc, "tabControl").SelectedIndex = index;
		}

		public static TreeView View(DocForm doc)
		{
			return Get<TreeView>(doc, "treeView");
		}

		/// <summary>
		/// Selects the node, clicks Add child in its context menu and types the name.
		/// </summary>
		public static TreeNode AddChild(DocForm doc, TreeNode parent, string name)
		{
			View(doc).SelectedNode = parent;
			Click(doc, "addChildToolStripMenuItem");
			return Rename(doc, View(doc).SelectedNode, name);
		}

		public static TreeNode Rename(DocForm doc, TreeNode node, string name)
		{
			node.EndEdit(true);
			Call(doc, "TreeViewAfterLabelEdit", View(doc), new NodeLabelEditEventArgs(node, name));
			node.Text = name;
			return node;
		}

		public static uint Id(TreeNode node)
		{
			return uint.Parse(node.Tag.ToString());
		}

		public static DataRow Row(DocForm doc, TreeNode node)
		{
			return Nodes(doc).Rows.Find(Id(node));
		}

		/// <summary>
		/// General tab, Add under the class list; gives the new class.
		/// </summary>
		public static Class AddClass(DocForm doc)
		{
			Click(doc, "classAdd");
			ListBox classes = Get<ListBox>(doc, "classList");
			return (Class)TreeOf(doc).Classes[classes.SelectedItem];
		}

		/// <summary>
		/// Add under the column list of the selected class, answered in NewColumnDialog.
		/// </summary>
		public static void AddColumn(DocForm doc, string name, int type)
		{
			Answering(form =>
			{
				NewColumnDialog dialog = (NewColumnDialog)form;
				dialog.colNameBox.Text = name;
				dialog.colTypeCombo.SelectedIndex = type;
				Click(dialog, "btnOK");
			}, () => Click(doc, "colAddBtn"));
		}

		/// <summary>
		/// The rows that a grid of the document shows.
		/// </summary>
		public static DataView Grid(DocForm doc, string grid)
		{
			return (DataView)Get<DataGrid>(doc, grid).DataSource;
		}

		/// <summary>
		/// Data tab: picks the class (null for none) and clicks Change for the node.
		/// </summary>
		public static void SetClass(DocForm doc, TreeNode node, string className)
		{
			View(doc).SelectedNode = node;
			Tab(doc, 1);
			ComboBox combo = Get<ComboBox>(doc, "selNodeClass");
			combo.SelectedIndex = className == null ? -1 : combo.Items.IndexOf(className);
			Click(doc, "selNodeClassChange");
		}
	}
}
