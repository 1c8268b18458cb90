/*
 * Confirmation dialog for deleting a class. OK and Cancel close it through their DialogResult
 * values, with Enter and Esc mapped to them, and the caller then reads WithNodes to learn whether
 * the class's nodes go too.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace TreeEditor
{
	/// <summary>
	/// Asks to confirm that a class is deleted, and whether its nodes are deleted with it.
	/// </summary>
	public class RemoveClassDialog : System.Windows.Forms.Form
	{
		private System.Windows.Forms.Label labelQuestion;
		private System.Windows.Forms.CheckBox withNodesBox;
		private System.Windows.Forms.Button btnOK;
		private System.Windows.Forms.Button btnCancel;

		private void InitializeComponent()
		{
			this.labelQuestion = new System.Windows.Forms.Label();
			this.withNodesBox = new System.Windows.Forms.CheckBox();
			this.btnOK = new System.Windows.Forms.Button();
			this.btnCancel = new System.Windows.Forms.Button();
			this.SuspendLayout();
			// 
			// labelQuestion
			// 
			this.labelQuestion.Location = new System.Drawing.Point(12, 12);
			this.labelQuestion.Name = "labelQuestion";
			this.labelQuestion.Size = new System.Drawing.Size(270, 20);
			this.labelQuestion.TabIndex = 0;
			this.labelQuestion.Text = "Delete the selected class?";
			// 
			// withNodesBox
			// 
			this.withNodesBox.Location = new System.Drawing.Point(12, 36);
			this.withNodesBox.Name = "withNodesBox";
			this.withNodesBox.Size = new System.Drawing.Size(270, 20);
			this.withNodesBox.TabIndex = 1;
			this.withNodesBox.Text = "Delete the nodes of this class too";
			// 
			// btnOK
			// 
			this.btnOK.DialogResult = System.Windows.Forms.DialogResult.OK;
			this.btnOK.Location = new System.Drawing.Point(126, 64);
			this.btnOK.Name = "btnOK";
			this.btnOK.Size = new System.Drawing.Size(75, 23);
			this.btnOK.TabIndex = 2;
			this.btnOK.Text = "OK";
			// 
			// btnCancel
			// 
			this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.btnCancel.Location = new System.Drawing.Point(207, 64);
			this.btnCancel.Name = "btnCancel";
			this.btnCancel.Size = new System.Drawing.Size(75, 23);
			this.btnCancel.TabIndex = 3;
			this.btnCancel.Text = "Cancel";
			// 
			// RemoveClassDialog
			// 
			this.AcceptButton = this.btnOK;
			this.CancelButton = this.btnCancel;
			this.ClientSize = new System.Drawing.Size(294, 99);
			this.Controls.Add(this.labelQuestion);
			this.Controls.Add(this.withNodesBox);
			this.Controls.Add(this.btnOK);
			this.Controls.Add(this.btnCancel);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "RemoveClassDialog";
			this.ShowInTaskbar = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.Text = "Delete class";
			this.ResumeLayout(false);
		}

		public RemoveClassDialog()
		{
			InitializeComponent();
		}

		/// <summary>
		/// True deletes the class's nodes; false keeps them with no class.
		/// </summary>
		internal bool WithNodes
		{
			get
			{
				return withNodesBox.Checked;
			}
		}
	}
}
