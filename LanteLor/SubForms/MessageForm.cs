using System;
using System.Drawing;
using System.Windows.Forms;

namespace LanteLor.SubForms
{
	/// <summary>
	/// Voice-message maintenance: verifies the language of the device's voice set, or writes the
	/// set of a chosen language. MainForm runs the operation and reports back through the public
	/// methods below, each of which shows its text and gives the buttons back.
	/// </summary>
	public class MessageForm : System.Windows.Forms.Form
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
		private System.Windows.Forms.Button ButtonVerify;
		private System.Windows.Forms.Label LabelLanguage;
		private System.Windows.Forms.ComboBox ComboLanguage;
		private System.Windows.Forms.Button ButtonProgram;
		private System.Windows.Forms.Label LabelStatus;
		private System.Windows.Forms.Button ButtonClose;

		private void InitializeComponent() {
			this.ButtonVerify = new System.Windows.Forms.Button();
			this.LabelLanguage = new System.Windows.Forms.Label();
			this.ComboLanguage = new System.Windows.Forms.ComboBox();
			this.ButtonProgram = new System.Windows.Forms.Button();
			this.LabelStatus = new System.Windows.Forms.Label();
			this.ButtonClose = new System.Windows.Forms.Button();
			this.SuspendLayout();
			// 
			// ButtonVerify
			// 
			this.ButtonVerify.Location = new System.Drawing.Point(12, 12);
			this.ButtonVerify.Name = "ButtonVerify";
			this.ButtonVerify.Size = new System.Drawing.Size(116, 28);
			this.ButtonVerify.TabIndex = 0;
			this.ButtonVerify.Text = "Verifica";
			this.ButtonVerify.Click += new System.EventHandler(this.ButtonVerify_Click);
			// 
			// LabelLanguage
			// 
			this.LabelLanguage.Location = new System.Drawing.Point(12, 56);
			this.LabelLanguage.Name = "LabelLanguage";
			this.LabelLanguage.Size = new System.Drawing.Size(100, 21);
			this.LabelLanguage.TabIndex = 1;
			this.LabelLanguage.Text = "Lingua";
			this.LabelLanguage.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// ComboLanguage
			// 
			this.ComboLanguage.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.ComboLanguage.Items.AddRange(new object[] {
			"Italiano",
			"English",
			"Français",
			"Español"});
			this.ComboLanguage.Location = new System.Drawing.Point(118, 56);
			this.ComboLanguage.Name = "ComboLanguage";
			this.ComboLanguage.Size = new System.Drawing.Size(140, 21);
			this.ComboLanguage.TabIndex = 2;
			// 
			// ButtonProgram
			// 
			this.ButtonProgram.Location = new System.Drawing.Point(264, 52);
			this.ButtonProgram.Name = "ButtonProgram";
			this.ButtonProgram.Size = new System.Drawing.Size(116, 28);
			this.ButtonProgram.TabIndex = 3;
			this.ButtonProgram.Text = "Programma";
			this.ButtonProgram.Click += new System.EventHandler(this.ButtonProgram_Click);
			// 
			// LabelStatus
			// 
			this.LabelStatus.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.LabelStatus.Location = new System.Drawing.Point(12, 96);
			this.LabelStatus.Name = "LabelStatus";
			this.LabelStatus.Size = new System.Drawing.Size(368, 40);
			this.LabelStatus.TabIndex = 4;
			this.LabelStatus.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// ButtonClose
			// 
			this.ButtonClose.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.ButtonClose.Location = new System.Drawing.Point(264, 148);
			this.ButtonClose.Name = "ButtonClose";
			this.ButtonClose.Size = new System.Drawing.Size(116, 28);
			this.ButtonClose.TabIndex = 5;
			this.ButtonClose.Text = "Chiudi";
			// 
			// MessageForm
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(392, 188);
			// No close box: the caller drops its reference to this form once it is closed, so only
			// ButtonClose, disabled while an operation runs, may close it.
			this.ControlBox = false;
			this.Controls.Add(this.ButtonVerify);
			this.Controls.Add(this.LabelLanguage);
			this.Controls.Add(this.ComboLanguage);
			this.Controls.Add(this.ButtonProgram);
			this.Controls.Add(this.LabelStatus);
			this.Controls.Add(this.ButtonClose);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
			this.Name = "MessageForm";
			this.ShowIcon = false;
			this.ShowInTaskbar = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.Text = "Messaggi vocali";
			this.Load += new System.EventHandler(this.MessageForm_Load);
			this.ResumeLayout(false);
		}
		#endregion

		public MessageForm(MainForm mainform)
		{
			this.MainForm = mainform;
			InitializeComponent();
		}

		private void MessageForm_Load(object sender, System.EventArgs e)
		{
			ButtonVerify.Text = this.MainForm.GetLabel("LblVerify");
			LabelLanguage.Text = this.MainForm.GetLabel("LblLanguage");
			// Same order as ProgramMessage's argument: 0 ita, 1 eng, 2 fra, 3 esp.
			ComboLanguage.Items[0] = this.MainForm.GetLabel("LblIta");
			ComboLanguage.Items[1] = this.MainForm.GetLabel("LblEng");
			ComboLanguage.Items[2] = this.MainForm.GetLabel("LblFra");
			ComboLanguage.Items[3] = this.MainForm.GetLabel("LblEsp");
			ComboLanguage.SelectedIndex = 0;
			ButtonProgram.Text = this.MainForm.GetLabel("LblProgram");
			ButtonClose.Text = this.MainForm.GetLabel("LblClose");
			this.Text = this.MainForm.GetLabel("LblMsgTitle");
		}

		public MainForm MainForm
		{
			get { return m_MainForm; }
			set { m_MainForm = value; }
		}

		private void ButtonVerify_Click(object sender, System.EventArgs e)
		{
			SetBusy(this.MainForm.GetLabel("LblWait"));
			this.MainForm.VerifyMessageLanguage();
		}

		private void ButtonProgram_Click(object sender, System.EventArgs e)
		{
			// Writing a set erases the messages on the device.
			if (MessageBox.Show(this.MainForm.GetLabel("MsgWarnMessErase"), this.MainForm.GetLabel("MsgWarning"), MessageBoxButtons.YesNo, MessageBoxIcon.Warning) != DialogResult.Yes)
				return;
			SetBusy(this.MainForm.GetLabel("LblWait"));
			this.MainForm.ProgramMessage(ComboLanguage.SelectedIndex);
		}

		private void SetBusy(string text)
		{
			LabelStatus.Text = text;
			ButtonVerify.Enabled = false;
			ComboLanguage.Enabled = false;
			ButtonProgram.Enabled = false;
			ButtonClose.Enabled = false;
		}

		/// <summary>
		/// Shows the end of an operation and gives every button back.
		/// </summary>
		private void SetDone(string text)
		{
			LabelStatus.Text = text;
			ButtonVerify.Enabled = true;
			ComboLanguage.Enabled = true;
			ButtonProgram.Enabled = true;
			ButtonClose.Enabled = true;
		}

		public void End_Programming()
		{
			SetDone(this.MainForm.GetLabel("MsgProgOk"));
		}

		/// <summary>
		/// Shows the language of the set in the device, from its three-letter code.
		/// </summary>
		public void End_Verify(string lang)
		{
			string key;
			switch (lang)
			{
				case "ITA": key = "MsgLangVerIta"; break;
				case "ENG": key = "MsgLangVerEng"; break;
				case "FRA": key = "MsgLangVerFra"; break;
				case "ESP": key = "MsgLangVerEsp"; break;
				case "DEU": key = "MsgLangVerDeu"; break;
				default: key = "MsgLangVerNa"; break;
			}
			SetDone(this.MainForm.GetLabel(key));
		}

		public void Error_Programming()
		{
			SetDone(this.MainForm.GetLabel("LblPrgSpeechErr"));
		}

		public void Error_Verify()
		{
			SetDone(this.MainForm.GetLabel("LblVerSpeechErr"));
		}

		/// <summary>
		/// Another model answered; MainForm has already shown its warning.
		/// </summary>
		public void Cancel_Programming()
		{
			SetDone(this.MainForm.GetLabel("MsgWarnDevice"));
		}

		public void PortError_Programming()
		{
			SetDone(this.MainForm.GetLabel("LblPortErr"));
		}

		public void TimeoutError_Programming()
		{
			SetDone(this.MainForm.GetLabel("LblTimeErr"));
		}

		/// <summary>
		/// Called after a failed verify, so that no set is written to a device not checked.
		/// </summary>
		public void DisableProgram()
		{
			ButtonProgram.Enabled = false;
		}

		/// <summary>
		/// The voice-set file for the language is missing. MainForm.checkLangFile calls this
		/// directly, from the programmer's thread, so it goes to the UI thread itself.
		/// </summary>
		public void FileError_Programming()
		{
			if (this.InvokeRequired)
			{
				this.Invoke(new DelegateVoidParameter(FileError_Programming));
			}
			else
			{
				SetDone(this.MainForm.GetLabel("MsgFileError"));
			}
		}
	}
}
