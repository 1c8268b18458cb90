/*
 * xUnit tests that drive the main window and its document windows through menu clicks and answered
 * dialogs, then check window titles, tree contents and files on disk. Files get unique names in
 * the temp folder from TempTree, and SavedDoc gives most tests a document with one child, saved
 * through Save As.
 */
using System;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using Xunit;

namespace TreeEditor.Tests
{
	/// <summary>
	/// The main window's menus and the document's life: new, open, save, close, About, Russian.
	/// </summary>
	public class AppTests
	{
		static string TempTree()
		{
			// A fresh GUID in "N" form, 32 hex digits with no dashes, keeps each test's file apart
			// from every other.
			return Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString("N") + ".tree");
		}

		/// <summary>
		/// Answers the Save As or Open file window as a user: types the path and clicks the button.
		/// </summary>
		static Action<Form> TypeFileName(string path, string button)
		{
			return form =>
			{
				// The file window's name box is matched as the one plain ComboBox with DropDown
				// style; the exact type check leaves out subclasses, and Single throws unless
				// exactly one matches.
				form.Controls.OfType<ComboBox>().Single(c => c.GetType() == typeof(ComboBox) && c.DropDownStyle == ComboBoxStyle.DropDown).Text = path;
				form.Controls.OfType<Button>().Single(b => b.Text == button).PerformClick();
			};
		}

		static DocForm SavedDoc(string path, out MainForm main)
		{
			DocForm doc = Ui.NewDoc(out main);
			Ui.AddChild(doc, Ui.View(doc).Nodes[0], "A");
			Ui.Answering(TypeFileName(path, "Save"), () => Ui.Click(doc.MdiParent, "saveAsMenuItem"));
			return doc;
		}

		[Fact]
		public void StartShowsMdiWindowWithFileAndHelpMenus()
		{
			MainForm main = new MainForm();
			main.Show();
			Assert.True(main.IsMdiContainer);
			Assert.Equal(new[] { "&File", "&Help" }, main.MainMenuStrip.Items.Cast<ToolStripItem>().Select(i => i.Text));
		}

		[Fact]
		public void NewOpensDocumentWithRoot()
		{
			MainForm main;
			DocForm doc = Ui.NewDoc(out main);
			Assert.Same(main, doc.MdiParent);
			Assert.Equal("Tree name", doc.Text);
			Assert.Equal("Root", Ui.View(doc).Nodes[0].Text);
			Assert.Equal(1, Ui.TreeOf(doc).Size);
		}

		[Fact]
		public void SaveAsWritesTreeAndOpenBringsItBack()
		{
			string path = TempTree();
			MainForm main;
			DocForm doc = SavedDoc(path, out main);
			Ui.AddClass(doc);
			Ui.AddColumn(doc, "Age", 2);
			TreeNode a = Ui.View(doc).Nodes[0].Nodes[0];
			Ui.SetClass(doc, a, "New class");
			((System.Data.DataView)Ui.Get<DataGrid>(doc, "dataSelGrid").DataSource)[0]["Age"] = 42;
			Assert.Equal("Tree name*", doc.Text);
			Ui.Click(main, "saveMenuItem");
			Assert.Equal("Tree name", doc.Text);

			// Open loads the same file into a second window, the last MDI child, so the checks
			// below read a fresh load and not the edited document.
			Ui.Answering(TypeFileName(path, "Open"), () => Ui.Click(main, "openMenuItem"));
			DocForm opened = (DocForm)main.MdiChildren.Last();
			Assert.NotSame(doc, opened);
			Assert.Equal("Tree name", opened.Text);
			Assert.Equal("A", Ui.View(opened).Nodes[0].Nodes[0].Text);
			Class cls = (Class)Ui.TreeOf(opened).Classes["New class"];
			Assert.Equal(typeof(int), ((Column)cls.Columns["Age"]).DataType);
			Assert.Equal(42, Ui.TreeOf(opened).Data.Tables["New class"].Rows[0]["Age"]);
		}

		[Fact]
		public void SaveAsRefusesOtherExtension()
		{
			string path = Path.ChangeExtension(TempTree(), ".xml");
			MainForm main;
			DocForm doc = SavedDoc(path, out main);
			Assert.False(File.Exists(path));
			Assert.Equal("Tree name*", doc.Text);

			// A real .xml file is written so that Open fails on the extension and not on a missing
			// file; the message titled Wrong input is closed with OK and must be the last form
			// shown.
			File.WriteAllText(path, "<a/>");
			Action<Form> open = TypeFileName(path, "Open");
			Assert.Equal("Wrong input", Ui.Answering(form =>
			{
				if (form.Text == "Wrong input")
				{
					form.DialogResult = DialogResult.OK;
				}
				else
				{
					open(form);
				}
			}, () => Ui.Click(main, "openMenuItem")).Last());
			Assert.Same(doc, main.MdiChildren.Single());
		}

		[Fact]
		public void CloseAsksToSaveChanges()
		{
			string path = TempTree();
			MainForm main;
			DocForm doc = SavedDoc(path, out main);
			Ui.AddChild(doc, Ui.View(doc).Nodes[0], "B");
			// question keeps the label text seen in the save dialog; Cancel there must leave the
			// document open.
			string question = null;
			Ui.Answering(form =>
			{
				question = Ui.Get<Label>(form, "labelQuestion").Text;
				form.DialogResult = DialogResult.Cancel;
			}, () => Ui.Click(main, "closeMenuItem"));
			Assert.Equal(path + " has unsaved changes. Save them?", question);
			Assert.False(doc.IsDisposed);

			// No closes without writing, so B, added after Save As, is missing from the file.
			Ui.Answering(DialogResult.No, () => Ui.Click(main, "closeMenuItem"));
			Assert.True(doc.IsDisposed);
			Assert.DoesNotContain(">B<", File.ReadAllText(path));

			path = TempTree();
			doc = SavedDoc(path, out main);
			Ui.AddChild(doc, Ui.View(doc).Nodes[0], "B");
			// Yes when the main window closes saves the document first, so B reaches the file.
			Ui.Answering(DialogResult.Yes, () => main.Close());
			Assert.True(main.IsDisposed);
			Assert.Contains(">B<", File.ReadAllText(path));

			doc = Ui.NewDoc(out main);
			// A document that was never saved, answered Yes, is followed by other windows that are
			// all cancelled here, and the document must stay open.
			Ui.Answering(form => form.DialogResult = form is SaveChangesDialog ? DialogResult.Yes : DialogResult.Cancel, () => Ui.Click(main, "closeMenuItem"));
			Assert.False(doc.IsDisposed);
		}

		[Fact]
		public void AboutShowsVersionAndLicenseInBothCultures()
		{
			// The dialog reads the licence from the starting program's folder, which in a test run
			// is the test host's: the built licence files are put there for the test.
			string built = AppDomain.CurrentDomain.BaseDirectory;
			foreach (string culture in new[] { "en", "ru" })
			{
				string file = culture == "ru" ? "License_ru.txt" : "License.txt";
				string there = Path.Combine(Application.StartupPath, file);
				// copied records whether this test put the file there, so the finally block
				// deletes only a copy it made.
				bool copied = !File.Exists(there);
				if (copied)
				{
					File.Copy(Path.Combine(built, file), there);
				}
				try
				{
					MainForm main = new MainForm();
					// MainForm reads culture once from the UI culture when it is built, so
					// reflection overwrites the private field afterwards to pick each language.
					typeof(MainForm).GetField("culture", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic).SetValue(main, culture);
					string product = null, license = null;
					Ui.Answering(form =>
					{
						product = Ui.Get<Label>(form, "labelProduct").Text;
						license = Ui.Get<TextBox>(form, "textLicense").Text;
						form.DialogResult = DialogResult.OK;
					}, () => Ui.Click(main, "aboutMenuItem"));
					Assert.Equal("TreeEditor v.1.0.0", product);
					Assert.Equal(File.ReadAllText(Path.Combine(built, file)), license);
				}
				finally
				{
					if (copied)
					{
						File.Delete(there);
					}
				}
			}
			Assert.Contains("лицензии", File.ReadAllText(Path.Combine(built, "License_ru.txt")));
		}

		[Fact]
		public void RussianCultureGivesRussianNamesAndMessages()
		{
			CultureInfo before = Thread.CurrentThread.CurrentUICulture;
			// The culture is switched before anything is built, since MainForm copies it into its
			// field at construction; finally puts the old one back so later tests keep their own
			// language.
			Thread.CurrentThread.CurrentUICulture = new CultureInfo("ru-RU");
			try
			{
				DocForm doc = Ui.NewDoc();
				Assert.Equal("Имя дерева", doc.Text);
				Assert.Equal("Корень", Ui.View(doc).Nodes[0].Text);
				Assert.Equal("Новый класс", Ui.AddClass(doc).Name);
				// The one message that Find shows here must carry the Russian title.
				Assert.Equal(new[] { "Поиск остановлен" }, Ui.Answering(DialogResult.OK, () => Ui.Click(doc, "searchFind")));
			}
			finally
			{
				Thread.CurrentThread.CurrentUICulture = before;
			}
		}
	}
}
