/*
 * Chooses the program language on first run. Each radio button maps to a number from 0 to 3.
 * ButtonOk carries DialogResult.OK, so its Click handler stores the choice in Language before
 * ShowDialog returns to the caller.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace LanteLor.SubForms
{
	/// <summary>
	/// First-run dialog for choosing the program language. It shows before any label is loaded,
	/// so its texts are the language names themselves. The caller reads Language afterwards.
	/// </summary>
	public class LanguageForm : System.Windows.Forms.Form
	{
		/// <summary>
		/// Same values as Language: 0 Italian, 1 English, 2 French, 3 Spanish.
		/// </summary>
		public enum iLANGUAGE
		{
			/// <summary>
			/// The values come from the order of the members (0 to 3). Reordering them would change
			/// the numbers the caller receives.
			/// </summary>
			ITALY,
			ENGLAND,
			FRANCE,
			SPAIN
		}

		private MainForm m_MainForm;
		private System.ComponentModel.IContainer components /* Required by the Windows Form Designer */;

		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null)
				components.Dispose();
			base.Dispose(disposing);
		}

		#region Windows Form Designer generated code
		private System.Windows.Forms.RadioButton RadioIta;
		private System.Windows.Forms.RadioButton RadioEng;
		private System.Windows.Forms.RadioButton RadioFra;
		private System.Windows.Forms.RadioButton RadioEsp;
		private System.Windows.Forms.Button ButtonOk;

		private void InitializeComponent() {
			this.RadioIta = new System.Windows.Forms.RadioButton();
			this.RadioEng = new System.Windows.Forms.RadioButton();
			this.RadioFra = new System.Windows.Forms.RadioButton();
			this.RadioEsp = new System.Windows.Forms.RadioButton();
			this.ButtonOk = new System.Windows.Forms.Button();
			this.SuspendLayout();
			// 
			// RadioIta
			// 
			this.RadioIta.Checked = true;
			this.RadioIta.Location = new System.Drawing.Point(60, 16);
			this.RadioIta.Name = "RadioIta";
			this.RadioIta.Size = new System.Drawing.Size(140, 22);
			this.RadioIta.TabIndex = 0;
			this.RadioIta.TabStop = true;
			this.RadioIta.Text = "Italiano";
			// 
			// RadioEng
			// 
			this.RadioEng.Location = new System.Drawing.Point(60, 42);
			this.RadioEng.Name = "RadioEng";
			this.RadioEng.Size = new System.Drawing.Size(140, 22);
			this.RadioEng.TabIndex = 1;
			this.RadioEng.Text = "English";
			// 
			// RadioFra
			// 
			this.RadioFra.Location = new System.Drawing.Point(60, 68);
			this.RadioFra.Name = "RadioFra";
			this.RadioFra.Size = new System.Drawing.Size(140, 22);
			this.RadioFra.TabIndex = 2;
			this.RadioFra.Text = "Français";
			// 
			// RadioEsp
			// 
			this.RadioEsp.Location = new System.Drawing.Point(60, 94);
			this.RadioEsp.Name = "RadioEsp";
			this.RadioEsp.Size = new System.Drawing.Size(140, 22);
			this.RadioEsp.TabIndex = 3;
			this.RadioEsp.Text = "Español";
			// 
			// ButtonOk
			// 
			this.ButtonOk.DialogResult = System.Windows.Forms.DialogResult.OK;
			this.ButtonOk.Location = new System.Drawing.Point(72, 128);
			this.ButtonOk.Name = "ButtonOk";
			this.ButtonOk.Size = new System.Drawing.Size(116, 28);
			this.ButtonOk.TabIndex = 4;
			this.ButtonOk.Text = "OK";
			this.ButtonOk.Click += new System.EventHandler(this.ButtonOk_Click);
			// 
			// LanguageForm
			// 
			this.AcceptButton = this.ButtonOk;
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(260, 170);
			this.Controls.Add(this.RadioIta);
			this.Controls.Add(this.RadioEng);
			this.Controls.Add(this.RadioFra);
			this.Controls.Add(this.RadioEsp);
			this.Controls.Add(this.ButtonOk);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "LanguageForm";
			this.ShowIcon = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = "Lingua / Language / Langue / Idioma";
			this.ResumeLayout(false);
		}
		#endregion

		/// <summary>
		/// 0 is Italian, matching RadioIta, which starts checked.
		/// </summary>
		private int m_Language = 0;

		public LanguageForm(MainForm mainform)
		{
			this.MainForm = mainform;
			InitializeComponent();
		}

		/// <summary>
		/// The chosen language, 0 to 3 as in iLANGUAGE. Closing the window without OK leaves 0.
		/// </summary>
		public int Language
		{
			get { return m_Language; }
			set { m_Language = value; }
		}

		public MainForm MainForm
		{
			get { return m_MainForm; }
			set { m_MainForm = value; }
		}

		private void ButtonOk_Click(object sender, System.EventArgs e)
		{
			// The radio buttons share one container, so only one can be checked. The final else
			// covers Italian.
			if (RadioEng.Checked)
				this.Language = (int)iLANGUAGE.ENGLAND;
			else if (RadioFra.Checked)
				this.Language = (int)iLANGUAGE.FRANCE;
			else if (RadioEsp.Checked)
				this.Language = (int)iLANGUAGE.SPAIN;
			else
				this.Language = (int)iLANGUAGE.ITALY;
		}
	}
}
