using System;
using System.Drawing;
using System.Windows.Forms;

namespace LanteLor.SubForms
{
	/// <summary>
	/// Dialog listing the saved customers of MainForm.GetUserFile ("id \t - \t name" lines). The
	/// caller reads Filename, the chosen id without extension, when DialogResult is OK.
	/// </summary>
	public class OpenDialogForm : System.Windows.Forms.Form
	{
		private MainForm m_MainForm;
		private System.ComponentModel.IContainer components /* Required by the Windows Form Designer */;

		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null)
				components.Dispose();
			base.Dispose(disposing);
		}

		#region Windows Form Designer generated code
		private System.Windows.Forms.ListBox ListFiles;
		private System.Windows.Forms.Button ButtonOk;
		private System.Windows.Forms.Button ButtonCancel;

		private void InitializeComponent() {
			this.ListFiles = new System.Windows.Forms.ListBox();
			this.ButtonOk = new System.Windows.Forms.Button();
			this.ButtonCancel = new System.Windows.Forms.Button();
			this.SuspendLayout();
			// 
			// ListFiles
			// 
			this.ListFiles.Location = new System.Drawing.Point(12, 12);
			this.ListFiles.Name = "ListFiles";
			this.ListFiles.Size = new System.Drawing.Size(360, 225);
			this.ListFiles.TabIndex = 0;
			this.ListFiles.SelectedIndexChanged += new System.EventHandler(this.ListFiles_SelectedIndexChanged);
			// 
			// ButtonOk
			// 
			this.ButtonOk.DialogResult = System.Windows.Forms.DialogResult.OK;
			this.ButtonOk.Enabled = false;
			this.ButtonOk.Location = new System.Drawing.Point(256, 248);
			this.ButtonOk.Name = "ButtonOk";
			this.ButtonOk.Size = new System.Drawing.Size(116, 28);
			this.ButtonOk.TabIndex = 1;
			this.ButtonOk.Text = "Ok";
			// 
			// ButtonCancel
			// 
			this.ButtonCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.ButtonCancel.Location = new System.Drawing.Point(12, 248);
			this.ButtonCancel.Name = "ButtonCancel";
			this.ButtonCancel.Size = new System.Drawing.Size(116, 28);
			this.ButtonCancel.TabIndex = 2;
			this.ButtonCancel.Text = "Annulla";
			// 
			// OpenDialogForm
			// 
			this.AcceptButton = this.ButtonOk;
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.CancelButton = this.ButtonCancel;
			this.ClientSize = new System.Drawing.Size(384, 288);
			this.Controls.Add(this.ListFiles);
			this.Controls.Add(this.ButtonOk);
			this.Controls.Add(this.ButtonCancel);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "OpenDialogForm";
			this.ShowIcon = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = "Apri";
			this.Load += new System.EventHandler(this.OpenDialogForm_Load);
			this.ResumeLayout(false);
		}
		#endregion

		/// <summary>
		/// Stays empty until a line is selected.
		/// </summary>
		private string m_Filename = "";

		public OpenDialogForm(MainForm mainform)
		{
			this.MainForm = mainform;
			InitializeComponent();
		}

		private void OpenDialogForm_Load(object sender, System.EventArgs e)
		{
			ButtonOk.Text = this.MainForm.GetLabel("LblOk");
			ButtonCancel.Text = this.MainForm.GetLabel("LblCancel");
			this.Text = this.MainForm.GetLabel("LblOpenTitle");
			// GetUserFile returns null when there is no customer file.
			string[] files = this.MainForm.GetUserFile();
			// Lines are listed in the order GetUserFile returns them, because ListFiles is not
			// sorted.
			if (files != null)
				ListFiles.Items.AddRange(files);
		}

		/// <summary>
		/// The id of the chosen line, the text before its first tab.
		/// </summary>
		public string Filename
		{
			get { return m_Filename; }
			set { m_Filename = value; }
		}

		public MainForm MainForm
		{
			get { return m_MainForm; }
			set { m_MainForm = value; }
		}

		/// <summary>
		/// Ok stays disabled until a line is chosen, so an OK result always carries an id.
		/// </summary>
		private void ListFiles_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			ButtonOk.Enabled = (ListFiles.SelectedIndex >= 0);
			if (ListFiles.SelectedIndex >= 0)
				this.Filename = ((string)ListFiles.SelectedItem).Split('\t')[0].Trim();
		}
	}
}
