/*
 * Three-way question asked before a document closes. The answer comes back as Yes, No or Cancel
 * through the buttons' DialogResult values, with Enter as Yes and Esc as Cancel.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace TreeEditor
{
	/// <summary>
	/// Asks whether the changes of a document are to be saved before it is closed: Yes, No or
	/// Cancel.
	/// </summary>
	public class SaveChangesDialog : System.Windows.Forms.Form
	{
		private System.Windows.Forms.Label labelQuestion;
		private System.Windows.Forms.Button btnYes;
		private System.Windows.Forms.Button btnNo;
		private System.Windows.Forms.Button btnCancel;

		private void InitializeComponent()
		{
			this.labelQuestion = new System.Windows.Forms.Label();
			this.btnYes = new System.Windows.Forms.Button();
			this.btnNo = new System.Windows.Forms.Button();
			this.btnCancel = new System.Windows.Forms.Button();
			this.SuspendLayout();
			// 
			// labelQuestion
			// 
			this.labelQuestion.Location = new System.Drawing.Point(12, 12);
			this.labelQuestion.Name = "labelQuestion";
			this.labelQuestion.Size = new System.Drawing.Size(330, 40);
			this.labelQuestion.TabIndex = 0;
			// 
			// btnYes
			// 
			this.btnYes.DialogResult = System.Windows.Forms.DialogResult.Yes;
			this.btnYes.Location = new System.Drawing.Point(105, 60);
			this.btnYes.Name = "btnYes";
			this.btnYes.Size = new System.Drawing.Size(75, 23);
			this.btnYes.TabIndex = 1;
			this.btnYes.Text = "Yes";
			// 
			// btnNo
			// 
			this.btnNo.DialogResult = System.Windows.Forms.DialogResult.No;
			this.btnNo.Location = new System.Drawing.Point(186, 60);
			this.btnNo.Name = "btnNo";
			this.btnNo.Size = new System.Drawing.Size(75, 23);
			this.btnNo.TabIndex = 2;
			this.btnNo.Text = "No";
			// 
			// btnCancel
			// 
			this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.btnCancel.Location = new System.Drawing.Point(267, 60);
			this.btnCancel.Name = "btnCancel";
			this.btnCancel.Size = new System.Drawing.Size(75, 23);
			this.btnCancel.TabIndex = 3;
			this.btnCancel.Text = "Cancel";
			// 
			// SaveChangesDialog
			// 
			this.AcceptButton = this.btnYes;
			this.CancelButton = this.btnCancel;
			this.ClientSize = new System.Drawing.Size(354, 95);
			this.Controls.Add(this.labelQuestion);
			this.Controls.Add(this.btnYes);
			this.Controls.Add(this.btnNo);
			this.Controls.Add(this.btnCancel);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "SaveChangesDialog";
			this.ShowInTaskbar = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.Text = "Save changes";
			this.ResumeLayout(false);
		}

		public SaveChangesDialog()
		{
			InitializeComponent();
		}

		/// <summary>
		/// The file name of the document; null for a tree that was never saved.
		/// </summary>
		internal string DocName
		{
			set
			{
				// The question label is filled only here, e.g. x.tree gives "x.tree has unsaved
				// changes. Save them?".
				labelQuestion.Text = (value == null ? "The new tree" : value) + " has unsaved changes. Save them?";
			}
		}
	}
}
