/*
 * Builds the MDI main window and sends its File and Help menu clicks to document windows. New and
 * Open make each document through NewDocForm, which makes it a child of this window and gives it
 * the language stored in culture when the window was built. Save, Save As, Close and Clear act
 * only on the active child, and a click does nothing when there is no active child or it is not a
 * DocForm. On closing, the documents are asked in turn, and the first refusal keeps everything
 * open.
 */
using System;
using System.Globalization;
using System.Windows.Forms;

namespace TreeEditor
{
	/// <summary>
	/// The main window: an MDI container whose File menu opens, saves, clears and closes the
	/// document windows, and whose Help menu shows the About dialog.
	/// </summary>
	public class MainForm : System.Windows.Forms.Form
	{
		private System.Windows.Forms.MenuStrip mainMenu;
		private System.Windows.Forms.ToolStripMenuItem fileMenu;
		private System.Windows.Forms.ToolStripMenuItem newMenuItem;
		private System.Windows.Forms.ToolStripMenuItem openMenuItem;
		private System.Windows.Forms.ToolStripMenuItem saveMenuItem;
		private System.Windows.Forms.ToolStripMenuItem saveAsMenuItem;
		private System.Windows.Forms.ToolStripMenuItem closeMenuItem;
		private System.Windows.Forms.ToolStripMenuItem clearMenuItem;
		private System.Windows.Forms.ToolStripMenuItem helpMenu;
		private System.Windows.Forms.ToolStripMenuItem aboutMenuItem;

		/// <summary>
		/// Two-letter language of the UI culture when the window is built, e.g. "ru" for ru-RU;
		/// "ru" picks the Russian texts below and any other value the English ones.
		/// </summary>
		string culture = CultureInfo.CurrentUICulture.TwoLetterISOLanguageName;

		private void InitializeComponent()
		{
			this.mainMenu = new System.Windows.Forms.MenuStrip();
			this.fileMenu = new System.Windows.Forms.ToolStripMenuItem();
			this.newMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.openMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.saveMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.saveAsMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.closeMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.clearMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.helpMenu = new System.Windows.Forms.ToolStripMenuItem();
			this.aboutMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.mainMenu.SuspendLayout();
			this.SuspendLayout();
			// 
			// mainMenu
			// 
			this.mainMenu.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
									this.fileMenu,
									this.helpMenu});
			this.mainMenu.Name = "mainMenu";
			// 
			// fileMenu
			// 
			this.fileMenu.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
									this.newMenuItem,
									this.openMenuItem,
									this.saveMenuItem,
									this.saveAsMenuItem,
									this.closeMenuItem,
									this.clearMenuItem});
			this.fileMenu.Name = "fileMenu";
			this.fileMenu.Text = "&File";
			// 
			// newMenuItem
			// 
			this.newMenuItem.Name = "newMenuItem";
			this.newMenuItem.Text = "&New";
			this.newMenuItem.Click += new System.EventHandler(this.NewMenuItemClick);
			// 
			// openMenuItem
			// 
			this.openMenuItem.Name = "openMenuItem";
			this.openMenuItem.Text = "&Open...";
			this.openMenuItem.Click += new System.EventHandler(this.OpenMenuItemClick);
			// 
			// saveMenuItem
			// 
			this.saveMenuItem.Name = "saveMenuItem";
			this.saveMenuItem.Text = "&Save";
			this.saveMenuItem.Click += new System.EventHandler(this.SaveMenuItemClick);
			// 
			// saveAsMenuItem
			// 
			this.saveAsMenuItem.Name = "saveAsMenuItem";
			this.saveAsMenuItem.Text = "Save &As...";
			this.saveAsMenuItem.Click += new System.EventHandler(this.SaveAsMenuItemClick);
			// 
			// closeMenuItem
			// 
			this.closeMenuItem.Name = "closeMenuItem";
			this.closeMenuItem.Text = "&Close";
			this.closeMenuItem.Click += new System.EventHandler(this.CloseMenuItemClick);
			// 
			// clearMenuItem
			// 
			this.clearMenuItem.Name = "clearMenuItem";
			this.clearMenuItem.Text = "C&lear";
			this.clearMenuItem.Click += new System.EventHandler(this.ClearMenuItemClick);
			// 
			// helpMenu
			// 
			this.helpMenu.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
									this.aboutMenuItem});
			this.helpMenu.Name = "helpMenu";
			this.helpMenu.Text = "&Help";
			// 
			// aboutMenuItem
			// 
			this.aboutMenuItem.Name = "aboutMenuItem";
			this.aboutMenuItem.Text = "&About";
			this.aboutMenuItem.Click += new System.EventHandler(this.AboutMenuItemClick);
			// 
			// MainForm
			// 
			this.ClientSize = new System.Drawing.Size(1000, 700);
			this.Controls.Add(this.mainMenu);
			this.IsMdiContainer = true;
			this.MainMenuStrip = this.mainMenu;
			this.Name = "MainForm";
			this.Text = "TreeEditor";
			this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.MainFormFormClosing);
			this.mainMenu.ResumeLayout(false);
			this.mainMenu.PerformLayout();
			this.ResumeLayout(false);
			this.PerformLayout();
		}

		public MainForm()
		{
			InitializeComponent();
		}

		/// <summary>
		/// Each document window gets its parent and language here, so they are set before NewDoc or
		/// OpenDoc runs on it.
		/// </summary>
		private DocForm NewDocForm()
		{
			DocForm doc = new DocForm();
			doc.MdiParent = this;
			doc.Culture = culture;
			return doc;
		}

		void NewMenuItemClick(object sender, EventArgs e)
		{
			DocForm doc = NewDocForm();
			doc.NewDoc();
			doc.Show();
		}

		void OpenMenuItemClick(object sender, EventArgs e)
		{
			OpenFileDialog dialog = new OpenFileDialog();
			dialog.Filter = (culture == "ru" ? "XML документы деревьев (*.tree)|*.tree" : "Tree XML documents (*.tree)|*.tree");
			if (dialog.ShowDialog() == DialogResult.OK)
			{
				DocForm doc = NewDocForm();
				try
				{
					doc.OpenDoc(dialog.FileName);
				}
				catch (ArgumentException)
				{
					// A file that the tree refuses, such as one that is not *.tree, opens nothing.
					doc.Dispose();
					MessageBox.Show(culture == "ru" ? "Файл не является документом дерева (*.tree)." : "The file is not a tree document (*.tree).", culture == "ru" ? "Неверный ввод" : "Wrong input");
					return;
				}
				doc.Show();
			}
		}

		void SaveMenuItemClick(object sender, EventArgs e)
		{
			// ActiveMdiChild is null with no document open, and the as-cast gives null for a child
			// that is not a DocForm.
			DocForm doc = ActiveMdiChild as DocForm;
			if (doc != null)
			{
				doc.Save();
			}
		}

		void SaveAsMenuItemClick(object sender, EventArgs e)
		{
			DocForm doc = ActiveMdiChild as DocForm;
			if (doc != null)
			{
				doc.SaveAs();
			}
		}

		void CloseMenuItemClick(object sender, EventArgs e)
		{
			DocForm doc = ActiveMdiChild as DocForm;
			if (doc != null)
			{
				doc.CloseDoc();
			}
		}

		void ClearMenuItemClick(object sender, EventArgs e)
		{
			DocForm doc = ActiveMdiChild as DocForm;
			if (doc != null)
			{
				doc.ClearDoc();
			}
		}

		void AboutMenuItemClick(object sender, EventArgs e)
		{
			AboutDialog dialog = new AboutDialog();
			dialog.Culture = culture;
			dialog.ShowDialog();
		}

		void MainFormFormClosing(object sender, FormClosingEventArgs e)
		{
			// A document whose user cancels its save question keeps the main window open.
			foreach (Form child in MdiChildren)
			{
				DocForm doc = child as DocForm;
				// A false from CloseDoc stops the loop, so documents after the refusing one are
				// not asked.
				if (doc != null && !doc.CloseDoc())
				{
					e.Cancel = true;
					return;
				}
			}
		}
	}
}
