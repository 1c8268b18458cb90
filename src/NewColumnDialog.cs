/*
 * Shows a fixed dialog that collects the settings for a new column: name, caption, type, length,
 * default, filter, null, read-only and unique flags, and auto-increment start and step. Each text
 * box checks its own text in a Validating handler, which shows a message and sets Cancel to keep
 * focus when the text is rejected. The type combo and the auto checkbox turn dependent controls on
 * or off. ParentClass must be set before the name box validates, because the duplicate check reads
 * its Columns. The OK button sets DialogResult only after the type and default checks pass.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using System.Data;

namespace TreeEditor
{
	public class NewColumnDialog : System.Windows.Forms.Form
	{
		private System.ComponentModel.IContainer components = null;
		internal System.Windows.Forms.TextBox colCaptionBox;
		private System.Windows.Forms.Button btnOK;
		internal System.Windows.Forms.TextBox colNameBox;
		private System.Windows.Forms.Label label5;
		private System.Windows.Forms.Label label6;
		internal System.Windows.Forms.ComboBox colTypeCombo;
		private System.Windows.Forms.Label label7;
		private System.Windows.Forms.Label label8;
		internal System.Windows.Forms.TextBox colLengthBox;
		private System.Windows.Forms.Label label9;
		internal System.Windows.Forms.TextBox colDefaultBox;
		private System.Windows.Forms.Label label10;
		internal System.Windows.Forms.TextBox colFilterBox;
		internal System.Windows.Forms.CheckBox colAllowNullBox;
		internal System.Windows.Forms.CheckBox colReadOnlyBox;
		internal System.Windows.Forms.CheckBox colUniqueBox;
		internal System.Windows.Forms.CheckBox colAutoBox;
		private System.Windows.Forms.Label colAutoStartlbl;
		internal System.Windows.Forms.TextBox colAutoStartBox;
		private System.Windows.Forms.Label label11;
		internal System.Windows.Forms.TextBox colAutoStepBox;

		/// <summary>
		/// Holds the class whose Columns are searched for duplicate names. It stays null until
		/// ParentClass is set, and name validation would then throw on the null reference.
		/// </summary>
		Class	cls;
		/// <summary>
		/// Only the exact value "ru" selects Russian messages. Any other value, including null,
		/// gives English.
		/// </summary>
		string	culture;

		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if (components != null) 
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(NewColumnDialog));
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
			this.btnOK = new System.Windows.Forms.Button();
			this.SuspendLayout();
			// 
			// colAutoStepBox
			// 
			this.colAutoStepBox.AccessibleDescription = null;
			this.colAutoStepBox.AccessibleName = null;
			this.colAutoStepBox.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("colAutoStepBox.Anchor")));
			this.colAutoStepBox.BackgroundImage = null;
			this.colAutoStepBox.BackgroundImageLayout = ((System.Windows.Forms.ImageLayout)(resources.GetObject("colAutoStepBox.BackgroundImageLayout")));
			this.colAutoStepBox.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("colAutoStepBox.Dock")));
			this.colAutoStepBox.Enabled = ((bool)(resources.GetObject("colAutoStepBox.Enabled")));
			this.colAutoStepBox.Font = null;
			this.colAutoStepBox.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("colAutoStepBox.ImeMode")));
			this.colAutoStepBox.Location = ((System.Drawing.Point)(resources.GetObject("colAutoStepBox.Location")));
			this.colAutoStepBox.MaxLength = ((int)(resources.GetObject("colAutoStepBox.MaxLength")));
			this.colAutoStepBox.Multiline = ((bool)(resources.GetObject("colAutoStepBox.Multiline")));
			this.colAutoStepBox.Name = "colAutoStepBox";
			this.colAutoStepBox.PasswordChar = ((char)(resources.GetObject("colAutoStepBox.PasswordChar")));
			this.colAutoStepBox.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("colAutoStepBox.RightToLeft")));
			this.colAutoStepBox.ScrollBars = ((System.Windows.Forms.ScrollBars)(resources.GetObject("colAutoStepBox.ScrollBars")));
			this.colAutoStepBox.Size = ((System.Drawing.Size)(resources.GetObject("colAutoStepBox.Size")));
			this.colAutoStepBox.TabIndex = ((int)(resources.GetObject("colAutoStepBox.TabIndex")));
			this.colAutoStepBox.TextAlign = ((System.Windows.Forms.HorizontalAlignment)(resources.GetObject("colAutoStepBox.TextAlign")));
			this.colAutoStepBox.WordWrap = ((bool)(resources.GetObject("colAutoStepBox.WordWrap")));
			this.colAutoStepBox.Validating += new System.ComponentModel.CancelEventHandler(this.ColAutoStepBoxValidating);
			// 
			// label11
			// 
			this.label11.AccessibleDescription = null;
			this.label11.AccessibleName = null;
			this.label11.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("label11.Anchor")));
			this.label11.AutoSize = ((bool)(resources.GetObject("label11.AutoSize")));
			this.label11.BackgroundImageLayout = ((System.Windows.Forms.ImageLayout)(resources.GetObject("label11.BackgroundImageLayout")));
			this.label11.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("label11.Dock")));
			this.label11.Font = null;
			this.label11.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("label11.ImageAlign")));
			this.label11.ImageIndex = ((int)(resources.GetObject("label11.ImageIndex")));
			this.label11.ImageKey = resources.GetString("label11.ImageKey");
			this.label11.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("label11.ImeMode")));
			this.label11.Location = ((System.Drawing.Point)(resources.GetObject("label11.Location")));
			this.label11.Name = "label11";
			this.label11.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("label11.RightToLeft")));
			this.label11.Size = ((System.Drawing.Size)(resources.GetObject("label11.Size")));
			this.label11.TabIndex = ((int)(resources.GetObject("label11.TabIndex")));
			this.label11.Text = resources.GetString("label11.Text");
			this.label11.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("label11.TextAlign")));
			// 
			// colAutoStartBox
			// 
			this.colAutoStartBox.AccessibleDescription = null;
			this.colAutoStartBox.AccessibleName = null;
			this.colAutoStartBox.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("colAutoStartBox.Anchor")));
			this.colAutoStartBox.BackgroundImage = null;
			this.colAutoStartBox.BackgroundImageLayout = ((System.Windows.Forms.ImageLayout)(resources.GetObject("colAutoStartBox.BackgroundImageLayout")));
			this.colAutoStartBox.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("colAutoStartBox.Dock")));
			this.colAutoStartBox.Enabled = ((bool)(resources.GetObject("colAutoStartBox.Enabled")));
			this.colAutoStartBox.Font = null;
			this.colAutoStartBox.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("colAutoStartBox.ImeMode")));
			this.colAutoStartBox.Location = ((System.Drawing.Point)(resources.GetObject("colAutoStartBox.Location")));
			this.colAutoStartBox.MaxLength = ((int)(resources.GetObject("colAutoStartBox.MaxLength")));
			this.colAutoStartBox.Multiline = ((bool)(resources.GetObject("colAutoStartBox.Multiline")));
			this.colAutoStartBox.Name = "colAutoStartBox";
			this.colAutoStartBox.PasswordChar = ((char)(resources.GetObject("colAutoStartBox.PasswordChar")));
			this.colAutoStartBox.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("colAutoStartBox.RightToLeft")));
			this.colAutoStartBox.ScrollBars = ((System.Windows.Forms.ScrollBars)(resources.GetObject("colAutoStartBox.ScrollBars")));
			this.colAutoStartBox.Size = ((System.Drawing.Size)(resources.GetObject("colAutoStartBox.Size")));
			this.colAutoStartBox.TabIndex = ((int)(resources.GetObject("colAutoStartBox.TabIndex")));
			this.colAutoStartBox.TextAlign = ((System.Windows.Forms.HorizontalAlignment)(resources.GetObject("colAutoStartBox.TextAlign")));
			this.colAutoStartBox.WordWrap = ((bool)(resources.GetObject("colAutoStartBox.WordWrap")));
			this.colAutoStartBox.Validating += new System.ComponentModel.CancelEventHandler(this.ColAutoStartBoxValidating);
			// 
			// colAutoStartlbl
			// 
			this.colAutoStartlbl.AccessibleDescription = null;
			this.colAutoStartlbl.AccessibleName = null;
			this.colAutoStartlbl.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("colAutoStartlbl.Anchor")));
			this.colAutoStartlbl.AutoSize = ((bool)(resources.GetObject("colAutoStartlbl.AutoSize")));
			this.colAutoStartlbl.BackgroundImageLayout = ((System.Windows.Forms.ImageLayout)(resources.GetObject("colAutoStartlbl.BackgroundImageLayout")));
			this.colAutoStartlbl.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("colAutoStartlbl.Dock")));
			this.colAutoStartlbl.Font = null;
			this.colAutoStartlbl.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("colAutoStartlbl.ImageAlign")));
			this.colAutoStartlbl.ImageIndex = ((int)(resources.GetObject("colAutoStartlbl.ImageIndex")));
			this.colAutoStartlbl.ImageKey = resources.GetString("colAutoStartlbl.ImageKey");
			this.colAutoStartlbl.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("colAutoStartlbl.ImeMode")));
			this.colAutoStartlbl.Location = ((System.Drawing.Point)(resources.GetObject("colAutoStartlbl.Location")));
			this.colAutoStartlbl.Name = "colAutoStartlbl";
			this.colAutoStartlbl.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("colAutoStartlbl.RightToLeft")));
			this.colAutoStartlbl.Size = ((System.Drawing.Size)(resources.GetObject("colAutoStartlbl.Size")));
			this.colAutoStartlbl.TabIndex = ((int)(resources.GetObject("colAutoStartlbl.TabIndex")));
			this.colAutoStartlbl.Text = resources.GetString("colAutoStartlbl.Text");
			this.colAutoStartlbl.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("colAutoStartlbl.TextAlign")));
			// 
			// colAutoBox
			// 
			this.colAutoBox.AccessibleDescription = null;
			this.colAutoBox.AccessibleName = null;
			this.colAutoBox.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("colAutoBox.Anchor")));
			this.colAutoBox.Appearance = ((System.Windows.Forms.Appearance)(resources.GetObject("colAutoBox.Appearance")));
			this.colAutoBox.AutoSize = ((bool)(resources.GetObject("colAutoBox.AutoSize")));
			this.colAutoBox.BackgroundImage = null;
			this.colAutoBox.BackgroundImageLayout = ((System.Windows.Forms.ImageLayout)(resources.GetObject("colAutoBox.BackgroundImageLayout")));
			this.colAutoBox.CheckAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("colAutoBox.CheckAlign")));
			this.colAutoBox.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("colAutoBox.Dock")));
			this.colAutoBox.Enabled = ((bool)(resources.GetObject("colAutoBox.Enabled")));
			this.colAutoBox.FlatStyle = ((System.Windows.Forms.FlatStyle)(resources.GetObject("colAutoBox.FlatStyle")));
			this.colAutoBox.Font = null;
			this.colAutoBox.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("colAutoBox.ImageAlign")));
			this.colAutoBox.ImageIndex = ((int)(resources.GetObject("colAutoBox.ImageIndex")));
			this.colAutoBox.ImageKey = resources.GetString("colAutoBox.ImageKey");
			this.colAutoBox.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("colAutoBox.ImeMode")));
			this.colAutoBox.Location = ((System.Drawing.Point)(resources.GetObject("colAutoBox.Location")));
			this.colAutoBox.Name = "colAutoBox";
			this.colAutoBox.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("colAutoBox.RightToLeft")));
			this.colAutoBox.Size = ((System.Drawing.Size)(resources.GetObject("colAutoBox.Size")));
			this.colAutoBox.TabIndex = ((int)(resources.GetObject("colAutoBox.TabIndex")));
			this.colAutoBox.Text = resources.GetString("colAutoBox.Text");
			this.colAutoBox.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("colAutoBox.TextAlign")));
			this.colAutoBox.TextImageRelation = ((System.Windows.Forms.TextImageRelation)(resources.GetObject("colAutoBox.TextImageRelation")));
			this.colAutoBox.UseVisualStyleBackColor = true;
			this.colAutoBox.CheckedChanged += new System.EventHandler(this.ColAutoBoxCheckedChanged);
			// 
			// colUniqueBox
			// 
			this.colUniqueBox.AccessibleDescription = null;
			this.colUniqueBox.AccessibleName = null;
			this.colUniqueBox.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("colUniqueBox.Anchor")));
			this.colUniqueBox.Appearance = ((System.Windows.Forms.Appearance)(resources.GetObject("colUniqueBox.Appearance")));
			this.colUniqueBox.AutoSize = ((bool)(resources.GetObject("colUniqueBox.AutoSize")));
			this.colUniqueBox.BackgroundImage = null;
			this.colUniqueBox.BackgroundImageLayout = ((System.Windows.Forms.ImageLayout)(resources.GetObject("colUniqueBox.BackgroundImageLayout")));
			this.colUniqueBox.CheckAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("colUniqueBox.CheckAlign")));
			this.colUniqueBox.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("colUniqueBox.Dock")));
			this.colUniqueBox.Enabled = ((bool)(resources.GetObject("colUniqueBox.Enabled")));
			this.colUniqueBox.FlatStyle = ((System.Windows.Forms.FlatStyle)(resources.GetObject("colUniqueBox.FlatStyle")));
			this.colUniqueBox.Font = null;
			this.colUniqueBox.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("colUniqueBox.ImageAlign")));
			this.colUniqueBox.ImageIndex = ((int)(resources.GetObject("colUniqueBox.ImageIndex")));
			this.colUniqueBox.ImageKey = resources.GetString("colUniqueBox.ImageKey");
			this.colUniqueBox.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("colUniqueBox.ImeMode")));
			this.colUniqueBox.Location = ((System.Drawing.Point)(resources.GetObject("colUniqueBox.Location")));
			this.colUniqueBox.Name = "colUniqueBox";
			this.colUniqueBox.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("colUniqueBox.RightToLeft")));
			this.colUniqueBox.Size = ((System.Drawing.Size)(resources.GetObject("colUniqueBox.Size")));
			this.colUniqueBox.TabIndex = ((int)(resources.GetObject("colUniqueBox.TabIndex")));
			this.colUniqueBox.Text = resources.GetString("colUniqueBox.Text");
			this.colUniqueBox.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("colUniqueBox.TextAlign")));
			this.colUniqueBox.TextImageRelation = ((System.Windows.Forms.TextImageRelation)(resources.GetObject("colUniqueBox.TextImageRelation")));
			this.colUniqueBox.UseVisualStyleBackColor = true;
			// 
			// colReadOnlyBox
			// 
			this.colReadOnlyBox.AccessibleDescription = null;
			this.colReadOnlyBox.AccessibleName = null;
			this.colReadOnlyBox.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("colReadOnlyBox.Anchor")));
			this.colReadOnlyBox.Appearance = ((System.Windows.Forms.Appearance)(resources.GetObject("colReadOnlyBox.Appearance")));
			this.colReadOnlyBox.AutoSize = ((bool)(resources.GetObject("colReadOnlyBox.AutoSize")));
			this.colReadOnlyBox.BackgroundImage = null;
			this.colReadOnlyBox.BackgroundImageLayout = ((System.Windows.Forms.ImageLayout)(resources.GetObject("colReadOnlyBox.BackgroundImageLayout")));
			this.colReadOnlyBox.CheckAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("colReadOnlyBox.CheckAlign")));
			this.colReadOnlyBox.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("colReadOnlyBox.Dock")));
			this.colReadOnlyBox.Enabled = ((bool)(resources.GetObject("colReadOnlyBox.Enabled")));
			this.colReadOnlyBox.FlatStyle = ((System.Windows.Forms.FlatStyle)(resources.GetObject("colReadOnlyBox.FlatStyle")));
			this.colReadOnlyBox.Font = null;
			this.colReadOnlyBox.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("colReadOnlyBox.ImageAlign")));
			this.colReadOnlyBox.ImageIndex = ((int)(resources.GetObject("colReadOnlyBox.ImageIndex")));
			this.colReadOnlyBox.ImageKey = resources.GetString("colReadOnlyBox.ImageKey");
			this.colReadOnlyBox.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("colReadOnlyBox.ImeMode")));
			this.colReadOnlyBox.Location = ((System.Drawing.Point)(resources.GetObject("colReadOnlyBox.Location")));
			this.colReadOnlyBox.Name = "colReadOnlyBox";
			this.colReadOnlyBox.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("colReadOnlyBox.RightToLeft")));
			this.colReadOnlyBox.Size = ((System.Drawing.Size)(resources.GetObject("colReadOnlyBox.Size")));
			this.colReadOnlyBox.TabIndex = ((int)(resources.GetObject("colReadOnlyBox.TabIndex")));
			this.colReadOnlyBox.Text = resources.GetString("colReadOnlyBox.Text");
			this.colReadOnlyBox.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("colReadOnlyBox.TextAlign")));
			this.colReadOnlyBox.TextImageRelation = ((System.Windows.Forms.TextImageRelation)(resources.GetObject("colReadOnlyBox.TextImageRelation")));
			this.colReadOnlyBox.UseVisualStyleBackColor = true;
			// 
			// colAllowNullBox
			// 
			this.colAllowNullBox.AccessibleDescription = null;
			this.colAllowNullBox.AccessibleName = null;
			this.colAllowNullBox.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("colAllowNullBox.Anchor")));
			this.colAllowNullBox.Appearance = ((System.Windows.Forms.Appearance)(resources.GetObject("colAllowNullBox.Appearance")));
			this.colAllowNullBox.AutoSize = ((bool)(resources.GetObject("colAllowNullBox.AutoSize")));
			this.colAllowNullBox.BackgroundImage = null;
			this.colAllowNullBox.BackgroundImageLayout = ((System.Windows.Forms.ImageLayout)(resources.GetObject("colAllowNullBox.BackgroundImageLayout")));
			this.colAllowNullBox.CheckAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("colAllowNullBox.CheckAlign")));
			this.colAllowNullBox.Checked = true;
			this.colAllowNullBox.CheckState = System.Windows.Forms.CheckState.Checked;
			this.colAllowNullBox.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("colAllowNullBox.Dock")));
			this.colAllowNullBox.FlatStyle = ((System.Windows.Forms.FlatStyle)(resources.GetObject("colAllowNullBox.FlatStyle")));
			this.colAllowNullBox.Font = null;
			this.colAllowNullBox.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("colAllowNullBox.ImageAlign")));
			this.colAllowNullBox.ImageIndex = ((int)(resources.GetObject("colAllowNullBox.ImageIndex")));
			this.colAllowNullBox.ImageKey = resources.GetString("colAllowNullBox.ImageKey");
			this.colAllowNullBox.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("colAllowNullBox.ImeMode")));
			this.colAllowNullBox.Location = ((System.Drawing.Point)(resources.GetObject("colAllowNullBox.Location")));
			this.colAllowNullBox.Name = "colAllowNullBox";
			this.colAllowNullBox.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("colAllowNullBox.RightToLeft")));
			this.colAllowNullBox.Size = ((System.Drawing.Size)(resources.GetObject("colAllowNullBox.Size")));
			this.colAllowNullBox.TabIndex = ((int)(resources.GetObject("colAllowNullBox.TabIndex")));
			this.colAllowNullBox.Text = resources.GetString("colAllowNullBox.Text");
			this.colAllowNullBox.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("colAllowNullBox.TextAlign")));
			this.colAllowNullBox.TextImageRelation = ((System.Windows.Forms.TextImageRelation)(resources.GetObject("colAllowNullBox.TextImageRelation")));
			this.colAllowNullBox.UseVisualStyleBackColor = true;
			// 
			// colFilterBox
			// 
			this.colFilterBox.AccessibleDescription = null;
			this.colFilterBox.AccessibleName = null;
			this.colFilterBox.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("colFilterBox.Anchor")));
			this.colFilterBox.BackgroundImage = null;
			this.colFilterBox.BackgroundImageLayout = ((System.Windows.Forms.ImageLayout)(resources.GetObject("colFilterBox.BackgroundImageLayout")));
			this.colFilterBox.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("colFilterBox.Dock")));
			this.colFilterBox.Enabled = ((bool)(resources.GetObject("colFilterBox.Enabled")));
			this.colFilterBox.Font = null;
			this.colFilterBox.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("colFilterBox.ImeMode")));
			this.colFilterBox.Location = ((System.Drawing.Point)(resources.GetObject("colFilterBox.Location")));
			this.colFilterBox.MaxLength = ((int)(resources.GetObject("colFilterBox.MaxLength")));
			this.colFilterBox.Multiline = ((bool)(resources.GetObject("colFilterBox.Multiline")));
			this.colFilterBox.Name = "colFilterBox";
			this.colFilterBox.PasswordChar = ((char)(resources.GetObject("colFilterBox.PasswordChar")));
			this.colFilterBox.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("colFilterBox.RightToLeft")));
			this.colFilterBox.ScrollBars = ((System.Windows.Forms.ScrollBars)(resources.GetObject("colFilterBox.ScrollBars")));
			this.colFilterBox.Size = ((System.Drawing.Size)(resources.GetObject("colFilterBox.Size")));
			this.colFilterBox.TabIndex = ((int)(resources.GetObject("colFilterBox.TabIndex")));
			this.colFilterBox.TextAlign = ((System.Windows.Forms.HorizontalAlignment)(resources.GetObject("colFilterBox.TextAlign")));
			this.colFilterBox.WordWrap = ((bool)(resources.GetObject("colFilterBox.WordWrap")));
			// 
			// label10
			// 
			this.label10.AccessibleDescription = null;
			this.label10.AccessibleName = null;
			this.label10.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("label10.Anchor")));
			this.label10.AutoSize = ((bool)(resources.GetObject("label10.AutoSize")));
			this.label10.BackgroundImageLayout = ((System.Windows.Forms.ImageLayout)(resources.GetObject("label10.BackgroundImageLayout")));
			this.label10.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("label10.Dock")));
			this.label10.Font = null;
			this.label10.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("label10.ImageAlign")));
			this.label10.ImageIndex = ((int)(resources.GetObject("label10.ImageIndex")));
			this.label10.ImageKey = resources.GetString("label10.ImageKey");
			this.label10.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("label10.ImeMode")));
			this.label10.Location = ((System.Drawing.Point)(resources.GetObject("label10.Location")));
			this.label10.Name = "label10";
			this.label10.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("label10.RightToLeft")));
			this.label10.Size = ((System.Drawing.Size)(resources.GetObject("label10.Size")));
			this.label10.TabIndex = ((int)(resources.GetObject("label10.TabIndex")));
			this.label10.Text = resources.GetString("label10.Text");
			this.label10.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("label10.TextAlign")));
			// 
			// colDefaultBox
			// 
			this.colDefaultBox.AccessibleDescription = null;
			this.colDefaultBox.AccessibleName = null;
			this.colDefaultBox.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("colDefaultBox.Anchor")));
			this.colDefaultBox.BackgroundImage = null;
			this.colDefaultBox.BackgroundImageLayout = ((System.Windows.Forms.ImageLayout)(resources.GetObject("colDefaultBox.BackgroundImageLayout")));
			this.colDefaultBox.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("colDefaultBox.Dock")));
			this.colDefaultBox.Font = null;
			this.colDefaultBox.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("colDefaultBox.ImeMode")));
			this.colDefaultBox.Location = ((System.Drawing.Point)(resources.GetObject("colDefaultBox.Location")));
			this.colDefaultBox.MaxLength = ((int)(resources.GetObject("colDefaultBox.MaxLength")));
			this.colDefaultBox.Multiline = ((bool)(resources.GetObject("colDefaultBox.Multiline")));
			this.colDefaultBox.Name = "colDefaultBox";
			this.colDefaultBox.PasswordChar = ((char)(resources.GetObject("colDefaultBox.PasswordChar")));
			this.colDefaultBox.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("colDefaultBox.RightToLeft")));
			this.colDefaultBox.ScrollBars = ((System.Windows.Forms.ScrollBars)(resources.GetObject("colDefaultBox.ScrollBars")));
			this.colDefaultBox.Size = ((System.Drawing.Size)(resources.GetObject("colDefaultBox.Size")));
			this.colDefaultBox.TabIndex = ((int)(resources.GetObject("colDefaultBox.TabIndex")));
			this.colDefaultBox.TextAlign = ((System.Windows.Forms.HorizontalAlignment)(resources.GetObject("colDefaultBox.TextAlign")));
			this.colDefaultBox.WordWrap = ((bool)(resources.GetObject("colDefaultBox.WordWrap")));
			this.colDefaultBox.Validating += new System.ComponentModel.CancelEventHandler(this.ColDefaultBoxValidating);
			// 
			// label9
			// 
			this.label9.AccessibleDescription = null;
			this.label9.AccessibleName = null;
			this.label9.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("label9.Anchor")));
			this.label9.AutoSize = ((bool)(resources.GetObject("label9.AutoSize")));
			this.label9.BackgroundImageLayout = ((System.Windows.Forms.ImageLayout)(resources.GetObject("label9.BackgroundImageLayout")));
			this.label9.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("label9.Dock")));
			this.label9.Font = null;
			this.label9.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("label9.ImageAlign")));
			this.label9.ImageIndex = ((int)(resources.GetObject("label9.ImageIndex")));
			this.label9.ImageKey = resources.GetString("label9.ImageKey");
			this.label9.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("label9.ImeMode")));
			this.label9.Location = ((System.Drawing.Point)(resources.GetObject("label9.Location")));
			this.label9.Name = "label9";
			this.label9.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("label9.RightToLeft")));
			this.label9.Size = ((System.Drawing.Size)(resources.GetObject("label9.Size")));
			this.label9.TabIndex = ((int)(resources.GetObject("label9.TabIndex")));
			this.label9.Text = resources.GetString("label9.Text");
			this.label9.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("label9.TextAlign")));
			// 
			// colLengthBox
			// 
			this.colLengthBox.AccessibleDescription = null;
			this.colLengthBox.AccessibleName = null;
			this.colLengthBox.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("colLengthBox.Anchor")));
			this.colLengthBox.BackgroundImage = null;
			this.colLengthBox.BackgroundImageLayout = ((System.Windows.Forms.ImageLayout)(resources.GetObject("colLengthBox.BackgroundImageLayout")));
			this.colLengthBox.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("colLengthBox.Dock")));
			this.colLengthBox.Enabled = ((bool)(resources.GetObject("colLengthBox.Enabled")));
			this.colLengthBox.Font = null;
			this.colLengthBox.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("colLengthBox.ImeMode")));
			this.colLengthBox.Location = ((System.Drawing.Point)(resources.GetObject("colLengthBox.Location")));
			this.colLengthBox.MaxLength = ((int)(resources.GetObject("colLengthBox.MaxLength")));
			this.colLengthBox.Multiline = ((bool)(resources.GetObject("colLengthBox.Multiline")));
			this.colLengthBox.Name = "colLengthBox";
			this.colLengthBox.PasswordChar = ((char)(resources.GetObject("colLengthBox.PasswordChar")));
			this.colLengthBox.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("colLengthBox.RightToLeft")));
			this.colLengthBox.ScrollBars = ((System.Windows.Forms.ScrollBars)(resources.GetObject("colLengthBox.ScrollBars")));
			this.colLengthBox.Size = ((System.Drawing.Size)(resources.GetObject("colLengthBox.Size")));
			this.colLengthBox.TabIndex = ((int)(resources.GetObject("colLengthBox.TabIndex")));
			this.colLengthBox.TextAlign = ((System.Windows.Forms.HorizontalAlignment)(resources.GetObject("colLengthBox.TextAlign")));
			this.colLengthBox.WordWrap = ((bool)(resources.GetObject("colLengthBox.WordWrap")));
			this.colLengthBox.Validating += new System.ComponentModel.CancelEventHandler(this.ColLengthBoxValidating);
			// 
			// label8
			// 
			this.label8.AccessibleDescription = null;
			this.label8.AccessibleName = null;
			this.label8.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("label8.Anchor")));
			this.label8.AutoSize = ((bool)(resources.GetObject("label8.AutoSize")));
			this.label8.BackgroundImageLayout = ((System.Windows.Forms.ImageLayout)(resources.GetObject("label8.BackgroundImageLayout")));
			this.label8.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("label8.Dock")));
			this.label8.Font = null;
			this.label8.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("label8.ImageAlign")));
			this.label8.ImageIndex = ((int)(resources.GetObject("label8.ImageIndex")));
			this.label8.ImageKey = resources.GetString("label8.ImageKey");
			this.label8.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("label8.ImeMode")));
			this.label8.Location = ((System.Drawing.Point)(resources.GetObject("label8.Location")));
			this.label8.Name = "label8";
			this.label8.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("label8.RightToLeft")));
			this.label8.Size = ((System.Drawing.Size)(resources.GetObject("label8.Size")));
			this.label8.TabIndex = ((int)(resources.GetObject("label8.TabIndex")));
			this.label8.Text = resources.GetString("label8.Text");
			this.label8.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("label8.TextAlign")));
			// 
			// colCaptionBox
			// 
			this.colCaptionBox.AccessibleDescription = null;
			this.colCaptionBox.AccessibleName = null;
			this.colCaptionBox.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("colCaptionBox.Anchor")));
			this.colCaptionBox.BackgroundImage = null;
			this.colCaptionBox.BackgroundImageLayout = ((System.Windows.Forms.ImageLayout)(resources.GetObject("colCaptionBox.BackgroundImageLayout")));
			this.colCaptionBox.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("colCaptionBox.Dock")));
			this.colCaptionBox.Font = null;
			this.colCaptionBox.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("colCaptionBox.ImeMode")));
			this.colCaptionBox.Location = ((System.Drawing.Point)(resources.GetObject("colCaptionBox.Location")));
			this.colCaptionBox.MaxLength = ((int)(resources.GetObject("colCaptionBox.MaxLength")));
			this.colCaptionBox.Multiline = ((bool)(resources.GetObject("colCaptionBox.Multiline")));
			this.colCaptionBox.Name = "colCaptionBox";
			this.colCaptionBox.PasswordChar = ((char)(resources.GetObject("colCaptionBox.PasswordChar")));
			this.colCaptionBox.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("colCaptionBox.RightToLeft")));
			this.colCaptionBox.ScrollBars = ((System.Windows.Forms.ScrollBars)(resources.GetObject("colCaptionBox.ScrollBars")));
			this.colCaptionBox.Size = ((System.Drawing.Size)(resources.GetObject("colCaptionBox.Size")));
			this.colCaptionBox.TabIndex = ((int)(resources.GetObject("colCaptionBox.TabIndex")));
			this.colCaptionBox.TextAlign = ((System.Windows.Forms.HorizontalAlignment)(resources.GetObject("colCaptionBox.TextAlign")));
			this.colCaptionBox.WordWrap = ((bool)(resources.GetObject("colCaptionBox.WordWrap")));
			this.colCaptionBox.Validating += new System.ComponentModel.CancelEventHandler(this.ColCaptionBoxValidating);
			// 
			// label7
			// 
			this.label7.AccessibleDescription = null;
			this.label7.AccessibleName = null;
			this.label7.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("label7.Anchor")));
			this.label7.AutoSize = ((bool)(resources.GetObject("label7.AutoSize")));
			this.label7.BackgroundImageLayout = ((System.Windows.Forms.ImageLayout)(resources.GetObject("label7.BackgroundImageLayout")));
			this.label7.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("label7.Dock")));
			this.label7.Font = null;
			this.label7.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("label7.ImageAlign")));
			this.label7.ImageIndex = ((int)(resources.GetObject("label7.ImageIndex")));
			this.label7.ImageKey = resources.GetString("label7.ImageKey");
			this.label7.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("label7.ImeMode")));
			this.label7.Location = ((System.Drawing.Point)(resources.GetObject("label7.Location")));
			this.label7.Name = "label7";
			this.label7.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("label7.RightToLeft")));
			this.label7.Size = ((System.Drawing.Size)(resources.GetObject("label7.Size")));
			this.label7.TabIndex = ((int)(resources.GetObject("label7.TabIndex")));
			this.label7.Text = resources.GetString("label7.Text");
			this.label7.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("label7.TextAlign")));
			// 
			// colTypeCombo
			// 
			this.colTypeCombo.AccessibleDescription = null;
			this.colTypeCombo.AccessibleName = null;
			this.colTypeCombo.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("colTypeCombo.Anchor")));
			this.colTypeCombo.BackgroundImage = null;
			this.colTypeCombo.BackgroundImageLayout = ((System.Windows.Forms.ImageLayout)(resources.GetObject("colTypeCombo.BackgroundImageLayout")));
			this.colTypeCombo.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("colTypeCombo.Dock")));
			this.colTypeCombo.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.colTypeCombo.FlatStyle = ((System.Windows.Forms.FlatStyle)(resources.GetObject("colTypeCombo.FlatStyle")));
			this.colTypeCombo.Font = null;
			this.colTypeCombo.FormattingEnabled = true;
			this.colTypeCombo.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("colTypeCombo.ImeMode")));
			this.colTypeCombo.IntegralHeight = ((bool)(resources.GetObject("colTypeCombo.IntegralHeight")));
			this.colTypeCombo.Items.AddRange(new object[] {
			resources.GetString("colTypeCombo.Items"),
			resources.GetString("colTypeCombo.Items1"),
			resources.GetString("colTypeCombo.Items2"),
			resources.GetString("colTypeCombo.Items3"),
			resources.GetString("colTypeCombo.Items4"),
			resources.GetString("colTypeCombo.Items5")});
			this.colTypeCombo.Location = ((System.Drawing.Point)(resources.GetObject("colTypeCombo.Location")));
			this.colTypeCombo.MaxDropDownItems = ((int)(resources.GetObject("colTypeCombo.MaxDropDownItems")));
			this.colTypeCombo.MaxLength = ((int)(resources.GetObject("colTypeCombo.MaxLength")));
			this.colTypeCombo.Name = "colTypeCombo";
			this.colTypeCombo.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("colTypeCombo.RightToLeft")));
			this.colTypeCombo.Size = ((System.Drawing.Size)(resources.GetObject("colTypeCombo.Size")));
			this.colTypeCombo.TabIndex = ((int)(resources.GetObject("colTypeCombo.TabIndex")));
			this.colTypeCombo.SelectedIndexChanged += new System.EventHandler(this.ColTypeComboSelectedIndexChanged);
			// 
			// label6
			// 
			this.label6.AccessibleDescription = null;
			this.label6.AccessibleName = null;
			this.label6.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("label6.Anchor")));
			this.label6.AutoSize = ((bool)(resources.GetObject("label6.AutoSize")));
			this.label6.BackgroundImageLayout = ((System.Windows.Forms.ImageLayout)(resources.GetObject("label6.BackgroundImageLayout")));
			this.label6.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("label6.Dock")));
			this.label6.Font = null;
			this.label6.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("label6.ImageAlign")));
			this.label6.ImageIndex = ((int)(resources.GetObject("label6.ImageIndex")));
			this.label6.ImageKey = resources.GetString("label6.ImageKey");
			this.label6.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("label6.ImeMode")));
			this.label6.Location = ((System.Drawing.Point)(resources.GetObject("label6.Location")));
			this.label6.Name = "label6";
			this.label6.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("label6.RightToLeft")));
			this.label6.Size = ((System.Drawing.Size)(resources.GetObject("label6.Size")));
			this.label6.TabIndex = ((int)(resources.GetObject("label6.TabIndex")));
			this.label6.Text = resources.GetString("label6.Text");
			this.label6.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("label6.TextAlign")));
			// 
			// label5
			// 
			this.label5.AccessibleDescription = null;
			this.label5.AccessibleName = null;
			this.label5.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("label5.Anchor")));
			this.label5.AutoSize = ((bool)(resources.GetObject("label5.AutoSize")));
			this.label5.BackgroundImageLayout = ((System.Windows.Forms.ImageLayout)(resources.GetObject("label5.BackgroundImageLayout")));
			this.label5.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("label5.Dock")));
			this.label5.Font = null;
			this.label5.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("label5.ImageAlign")));
			this.label5.ImageIndex = ((int)(resources.GetObject("label5.ImageIndex")));
			this.label5.ImageKey = resources.GetString("label5.ImageKey");
			this.label5.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("label5.ImeMode")));
			this.label5.Location = ((System.Drawing.Point)(resources.GetObject("label5.Location")));
			this.label5.Name = "label5";
			this.label5.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("label5.RightToLeft")));
			this.label5.Size = ((System.Drawing.Size)(resources.GetObject("label5.Size")));
			this.label5.TabIndex = ((int)(resources.GetObject("label5.TabIndex")));
			this.label5.Text = resources.GetString("label5.Text");
			this.label5.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("label5.TextAlign")));
			// 
			// colNameBox
			// 
			this.colNameBox.AccessibleDescription = null;
			this.colNameBox.AccessibleName = null;
			this.colNameBox.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("colNameBox.Anchor")));
			this.colNameBox.BackgroundImage = null;
			this.colNameBox.BackgroundImageLayout = ((System.Windows.Forms.ImageLayout)(resources.GetObject("colNameBox.BackgroundImageLayout")));
			this.colNameBox.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("colNameBox.Dock")));
			this.colNameBox.Font = null;
			this.colNameBox.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("colNameBox.ImeMode")));
			this.colNameBox.Location = ((System.Drawing.Point)(resources.GetObject("colNameBox.Location")));
			this.colNameBox.MaxLength = ((int)(resources.GetObject("colNameBox.MaxLength")));
			this.colNameBox.Multiline = ((bool)(resources.GetObject("colNameBox.Multiline")));
			this.colNameBox.Name = "colNameBox";
			this.colNameBox.PasswordChar = ((char)(resources.GetObject("colNameBox.PasswordChar")));
			this.colNameBox.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("colNameBox.RightToLeft")));
			this.colNameBox.ScrollBars = ((System.Windows.Forms.ScrollBars)(resources.GetObject("colNameBox.ScrollBars")));
			this.colNameBox.Size = ((System.Drawing.Size)(resources.GetObject("colNameBox.Size")));
			this.colNameBox.TabIndex = ((int)(resources.GetObject("colNameBox.TabIndex")));
			this.colNameBox.Text = resources.GetString("colNameBox.Text");
			this.colNameBox.TextAlign = ((System.Windows.Forms.HorizontalAlignment)(resources.GetObject("colNameBox.TextAlign")));
			this.colNameBox.WordWrap = ((bool)(resources.GetObject("colNameBox.WordWrap")));
			this.colNameBox.Validating += new System.ComponentModel.CancelEventHandler(this.ColNameBoxValidating);
			// 
			// btnOK
			// 
			this.btnOK.AccessibleDescription = null;
			this.btnOK.AccessibleName = null;
			this.btnOK.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("btnOK.Anchor")));
			this.btnOK.AutoSize = ((bool)(resources.GetObject("btnOK.AutoSize")));
			this.btnOK.AutoSizeMode = ((System.Windows.Forms.AutoSizeMode)(resources.GetObject("btnOK.AutoSizeMode")));
			this.btnOK.BackgroundImage = null;
			this.btnOK.BackgroundImageLayout = ((System.Windows.Forms.ImageLayout)(resources.GetObject("btnOK.BackgroundImageLayout")));
			this.btnOK.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("btnOK.Dock")));
			this.btnOK.FlatStyle = ((System.Windows.Forms.FlatStyle)(resources.GetObject("btnOK.FlatStyle")));
			this.btnOK.Font = null;
			this.btnOK.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("btnOK.ImageAlign")));
			this.btnOK.ImageIndex = ((int)(resources.GetObject("btnOK.ImageIndex")));
			this.btnOK.ImageKey = resources.GetString("btnOK.ImageKey");
			this.btnOK.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("btnOK.ImeMode")));
			this.btnOK.Location = ((System.Drawing.Point)(resources.GetObject("btnOK.Location")));
			this.btnOK.Name = "btnOK";
			this.btnOK.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("btnOK.RightToLeft")));
			this.btnOK.Size = ((System.Drawing.Size)(resources.GetObject("btnOK.Size")));
			this.btnOK.TabIndex = ((int)(resources.GetObject("btnOK.TabIndex")));
			this.btnOK.Text = resources.GetString("btnOK.Text");
			this.btnOK.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("btnOK.TextAlign")));
			this.btnOK.TextImageRelation = ((System.Windows.Forms.TextImageRelation)(resources.GetObject("btnOK.TextImageRelation")));
			this.btnOK.UseVisualStyleBackColor = true;
			this.btnOK.Click += new System.EventHandler(this.BtnOKClick);
			// 
			// NewColumnDialog
			// 
			this.AcceptButton = this.btnOK;
			this.AccessibleDescription = null;
			this.AccessibleName = null;
			this.AutoScaleDimensions = ((System.Drawing.SizeF)(resources.GetObject("$this.AutoScaleDimensions")));
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.AutoScroll = ((bool)(resources.GetObject("$this.AutoScroll")));
			this.AutoSize = ((bool)(resources.GetObject("$this.AutoSize")));
			this.AutoSizeMode = ((System.Windows.Forms.AutoSizeMode)(resources.GetObject("$this.AutoSizeMode")));
			this.BackgroundImage = null;
			this.BackgroundImageLayout = ((System.Windows.Forms.ImageLayout)(resources.GetObject("$this.BackgroundImageLayout")));
			this.ClientSize = ((System.Drawing.Size)(resources.GetObject("$this.ClientSize")));
			this.ControlBox = false;
			this.Controls.Add(this.btnOK);
			this.Controls.Add(this.colAutoStepBox);
			this.Controls.Add(this.label11);
			this.Controls.Add(this.colAutoStartBox);
			this.Controls.Add(this.colAutoStartlbl);
			this.Controls.Add(this.colAutoBox);
			this.Controls.Add(this.colUniqueBox);
			this.Controls.Add(this.colReadOnlyBox);
			this.Controls.Add(this.colAllowNullBox);
			this.Controls.Add(this.colFilterBox);
			this.Controls.Add(this.label10);
			this.Controls.Add(this.colDefaultBox);
			this.Controls.Add(this.label9);
			this.Controls.Add(this.colLengthBox);
			this.Controls.Add(this.label8);
			this.Controls.Add(this.colCaptionBox);
			this.Controls.Add(this.label7);
			this.Controls.Add(this.colTypeCombo);
			this.Controls.Add(this.label6);
			this.Controls.Add(this.label5);
			this.Controls.Add(this.colNameBox);
			this.Font = null;
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.Icon = null;
			this.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("$this.ImeMode")));
			this.Location = ((System.Drawing.Point)(resources.GetObject("$this.Location")));
			this.MaximumSize = ((System.Drawing.Size)(resources.GetObject("$this.MaximumSize")));
			this.Name = "NewColumnDialog";
			this.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("$this.RightToLeft")));
			this.RightToLeftLayout = ((bool)(resources.GetObject("$this.RightToLeftLayout")));
			this.StartPosition = ((System.Windows.Forms.FormStartPosition)(resources.GetObject("$this.StartPosition")));
			this.Text = resources.GetString("$this.Text");
			this.ResumeLayout(false);
			this.PerformLayout();

		}
			
		public NewColumnDialog()
		{
			InitializeComponent();
		}

		internal string Culture
		{
			set
			{
				culture = value;
			}
		}

		internal Class ParentClass
		{
			set
			{
				cls = value;
			}
		}

		void ColNameBoxValidating(object sender, System.ComponentModel.CancelEventArgs e)
		{
			// Allows word characters (letters, digits, underscore), spaces and hyphens. Empty text
			// fails because of the +, so "my col-1" passes and "a.b" fails.
			System.Text.RegularExpressions.Regex r = new System.Text.RegularExpressions.Regex(@"^[\w_\ \-]+$");
			if (r.IsMatch(colNameBox.Text))
			{
				bool foundDuplicate = false;
				// Uses a linear scan with an exact, case-sensitive comparison, so "ID" and "id"
				// can both exist.
				for (int i = 0; i < cls.Columns.Count; ++i)
				{
					if (((Column)cls.Columns.GetByIndex(i)).Name == colNameBox.Text)
					{
						foundDuplicate = true;
						break;
					}
				}
				if (foundDuplicate == true)
				{
					if (culture == "ru")
					{
						MessageBox.Show("Имя поля должно быть уникальным.","Неверный ввод");
					}
					else
					{
						MessageBox.Show("Column name must be unique.","Wrong input");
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
					MessageBox.Show("Имя может содержать буквы, цифры, пробел, знаки подчеркивания и дефис.","Неверный ввод");
				}
				else
				{
					MessageBox.Show("The name can contain alphanumeric characters, spaces, underscores and dashes.","Wrong input");
				}
				e.Cancel = true;
			}
		}

		/// <summary>
		/// Accepts any caption, including empty text.
		/// </summary>
		void ColCaptionBoxValidating(object sender, System.ComponentModel.CancelEventArgs e)
		{
			e.Cancel = false;
		}

		void ColLengthBoxValidating(object sender, System.ComponentModel.CancelEventArgs e)
		{
			// Allows zero to ten digits, so empty text passes and counts as 0. Ten digits can
			// exceed Int32.MaxValue (for example 9999999999), so the text is parsed as a long
			// before the range check.
			System.Text.RegularExpressions.Regex r = new System.Text.RegularExpressions.Regex(@"^\d{0,10}$");
			if (r.IsMatch(colLengthBox.Text))
			{
				long fSize = colLengthBox.Text.Length > 0 ? long.Parse(colLengthBox.Text) : 0;
				if (fSize > Int32.MaxValue)
				{
					if (culture == "ru")
					{
						MessageBox.Show("Введено слишком большое число.","Неверный ввод");
					}
					else
					{
						MessageBox.Show("The number is too big.","Wrong input");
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
					MessageBox.Show("Введите число не длиннее 10 цифр.","Неверный ввод");
				}
				else
				{
					MessageBox.Show("Enter a number not longer than 10 digits.","Wrong input");
				}
				e.Cancel = true;
			}
		}

		/// <summary>
		/// Checking auto turns on and locks AllowNull, turns on ReadOnly and Unique, and disables
		/// the default box. Unchecking clears ReadOnly and Unique and disables ReadOnly, but leaves
		/// AllowNull checked.
		/// </summary>
		void ColAutoBoxCheckedChanged(object sender, System.EventArgs e)
		{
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
			// Uses the same zero-to-ten-digit rule as the length box, with no Int32 range check,
			// so 9999999999 is accepted here.
			System.Text.RegularExpressions.Regex r = new System.Text.RegularExpressions.Regex(@"^\d{0,10}$");
			if (r.IsMatch(colAutoStartBox.Text))
			{
				e.Cancel = false;
			}
			else
			{
				if (culture == "ru")
				{
					MessageBox.Show("Введите число не длиннее 10 цифр.","Неверный ввод");
				}
				else
				{
					MessageBox.Show("Enter a number not longer than 10 digits.","Wrong input");
				}
				e.Cancel = true;
			}
		}

		void ColAutoStepBoxValidating(object sender, System.ComponentModel.CancelEventArgs e)
		{
			System.Text.RegularExpressions.Regex r = new System.Text.RegularExpressions.Regex(@"^\d{0,10}$");
			if (r.IsMatch(colAutoStepBox.Text))
			{
				e.Cancel = false;
			}
			else
			{
				if (culture == "ru")
				{
					MessageBox.Show("Введите число не длиннее 10 цифр.","Неверный ввод");
				}
				else
				{
					MessageBox.Show("Enter a number not longer than 10 digits.","Wrong input");
				}
				e.Cancel = true;
			}
		}

		/// <summary>
		/// Only index 0 enables the length box, and only indexes 1 to 3 allow auto. Outside that
		/// range auto is unchecked first; if it was checked, ColAutoBoxCheckedChanged then
		/// re-enables the default and AllowNull controls.
		/// </summary>
		void ColTypeComboSelectedIndexChanged(object sender, System.EventArgs e)
		{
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

		void BtnOKClick(object sender, System.EventArgs e)
		{
			// Because the combo is a DropDownList, an index below 0 means no type has been picked
			// yet.
			if (colTypeCombo.SelectedIndex < 0)
			{
				if (culture == "ru")
				{
					MessageBox.Show("Вы должны выбрать тип данных.","Тип данных");
				}
				else
				{
					MessageBox.Show("You must select data type.","Data type");
				}
				return;
			}
			// Requires a default value whenever nulls are not allowed; a default of only spaces
			// still counts as set.
			if (colAllowNullBox.Checked == false)
			{
				if (colDefaultBox.Text == null || colDefaultBox.Text == "")
				{
					if (culture == "ru")
					{
						MessageBox.Show("Если поле не принимает null, то должно быть задано значение по умолчанию.","Значение по умолчанию");
					}
					else
					{
						MessageBox.Show("You must set the default value if the column does not allow null.","Default value");
					}
					return;
				}
			}
			// This is the only place that sets DialogResult, since ControlBox is false.
			this.DialogResult = System.Windows.Forms.DialogResult.OK;
			this.Close();
		}

		private void ColDefaultBoxValidating(object sender, System.ComponentModel.CancelEventArgs e)
		{
			// Empty text is always accepted. Otherwise the type decides the rule: indexes 1 to 3
			// need an optional minus sign and digits ("-42"); index 4 needs digits, a dot and
			// digits ("3.5" passes, "3" and "3." fail); any other index is not checked.
			if (colDefaultBox.Text == null || colDefaultBox.Text == "")
			{
				e.Cancel = false;
			}
			else
			{
				// Digit count is not limited, so values past a type's range still pass this check.
				if (colTypeCombo.SelectedIndex > 0 && colTypeCombo.SelectedIndex < 4)
				{
					System.Text.RegularExpressions.Regex r = new System.Text.RegularExpressions.Regex(@"^\-?\d+$");
					if (r.IsMatch(colDefaultBox.Text))
					{
						e.Cancel = false;
					}
					else
					{
						if (culture == "ru")
						{
							MessageBox.Show("Введите целое число согласно выбранному типу.","Неверный ввод");
						}
						else
						{
							MessageBox.Show("Enter an integer according to the data type you have chosen.","Wrong input");
						}
						e.Cancel = true;
					}
				}
				else
				{
					if (colTypeCombo.SelectedIndex == 4)
					{
						System.Text.RegularExpressions.Regex r = new System.Text.RegularExpressions.Regex(@"^\-?\d+\.\d+$");
						if (r.IsMatch(colDefaultBox.Text))
						{
							e.Cancel = false;
						}
						else
						{
							if (culture == "ru")
							{
								MessageBox.Show("Введите десятичную дробь с плавающей точкой.","Неверный ввод");
							}
							else
							{
								MessageBox.Show("Enter a valid float number.","Wrong input");
							}
							e.Cancel = true;
						}
					}
					else
					{
						e.Cancel = false;
					}
				}
			}
		}
	}
}
