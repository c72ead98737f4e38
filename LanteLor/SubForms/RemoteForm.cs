/*
 * Collects what remote programming needs and hands it to MainForm: one checkbox per section, all
 * checked at start, plus the access code and the dialler number, which Load fills in from
 * MainForm.NumeroCombinatore. Load also sets every caption through MainForm.GetLabel, so the
 * designer texts show only until then. ButtonSend_Click packs the checkbox states into a bool
 * array in box order, shows the wait label and calls MainForm.RemoteProgram. Each of the four
 * public result methods then runs SetDone, which shows its label and turns Send back on.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace LanteLor.SubForms
{
	/// <summary>
	/// Remote programming: the device sends the checked sections by SMS to a remote dialler,
	/// with its access code. MainForm runs the operation and reports back through the public
	/// methods below.
	/// </summary>
	public class RemoteForm : System.Windows.Forms.Form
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
		private System.Windows.Forms.GroupBox GroupSections;
		private System.Windows.Forms.CheckBox[] CheckSections;
		private System.Windows.Forms.Label LabelCode;
		private System.Windows.Forms.TextBox TextCode;
		private System.Windows.Forms.Label LabelNumber;
		private System.Windows.Forms.TextBox TextNumber;
		private System.Windows.Forms.Button ButtonSend;
		private System.Windows.Forms.Label LabelStatus;
		private System.Windows.Forms.Button ButtonClose;

		private void InitializeComponent() {
			this.GroupSections = new System.Windows.Forms.GroupBox();
			this.CheckSections = new System.Windows.Forms.CheckBox[5];
			this.LabelCode = new System.Windows.Forms.Label();
			this.TextCode = new System.Windows.Forms.TextBox();
			this.LabelNumber = new System.Windows.Forms.Label();
			this.TextNumber = new System.Windows.Forms.TextBox();
			this.ButtonSend = new System.Windows.Forms.Button();
			this.LabelStatus = new System.Windows.Forms.Label();
			this.ButtonClose = new System.Windows.Forms.Button();
			this.GroupSections.SuspendLayout();
			this.SuspendLayout();
			// 
			// CheckSections: one a section, in the order of RemoteProgram's options
			// 
			for (int i = 0; i < this.CheckSections.Length; i++)
			{
				this.CheckSections[i] = new System.Windows.Forms.CheckBox();
				this.CheckSections[i].Checked = true;
				this.CheckSections[i].Location = new System.Drawing.Point(12, 20 + i * 24);
				this.CheckSections[i].Name = "CheckSection" + i;
				this.CheckSections[i].Size = new System.Drawing.Size(330, 22);
				this.CheckSections[i].TabIndex = i;
				this.GroupSections.Controls.Add(this.CheckSections[i]);
			}
			// 
			// GroupSections
			// 
			this.GroupSections.Location = new System.Drawing.Point(12, 8);
			this.GroupSections.Name = "GroupSections";
			this.GroupSections.Size = new System.Drawing.Size(356, 146);
			this.GroupSections.TabIndex = 0;
			this.GroupSections.TabStop = false;
			this.GroupSections.Text = "Sezioni";
			// 
			// LabelCode
			// 
			this.LabelCode.Location = new System.Drawing.Point(12, 164);
			this.LabelCode.Name = "LabelCode";
			this.LabelCode.Size = new System.Drawing.Size(170, 21);
			this.LabelCode.TabIndex = 1;
			this.LabelCode.Text = "Codice di accesso";
			this.LabelCode.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// TextCode
			// 
			this.TextCode.Location = new System.Drawing.Point(188, 164);
			this.TextCode.Name = "TextCode";
			this.TextCode.Size = new System.Drawing.Size(180, 20);
			this.TextCode.TabIndex = 2;
			// 
			// LabelNumber
			// 
			this.LabelNumber.Location = new System.Drawing.Point(12, 192);
			this.LabelNumber.Name = "LabelNumber";
			this.LabelNumber.Size = new System.Drawing.Size(170, 21);
			this.LabelNumber.TabIndex = 3;
			this.LabelNumber.Text = "Numero combinatore";
			this.LabelNumber.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// TextNumber
			// 
			this.TextNumber.Location = new System.Drawing.Point(188, 192);
			this.TextNumber.Name = "TextNumber";
			this.TextNumber.Size = new System.Drawing.Size(180, 20);
			this.TextNumber.TabIndex = 4;
			// 
			// ButtonSend
			// 
			this.ButtonSend.Location = new System.Drawing.Point(12, 224);
			this.ButtonSend.Name = "ButtonSend";
			this.ButtonSend.Size = new System.Drawing.Size(116, 28);
			this.ButtonSend.TabIndex = 5;
			this.ButtonSend.Text = "Invia";
			this.ButtonSend.Click += new System.EventHandler(this.ButtonSend_Click);
			// 
			// LabelStatus
			// 
			this.LabelStatus.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.LabelStatus.Location = new System.Drawing.Point(12, 262);
			this.LabelStatus.Name = "LabelStatus";
			this.LabelStatus.Size = new System.Drawing.Size(356, 40);
			this.LabelStatus.TabIndex = 6;
			this.LabelStatus.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// ButtonClose
			// 
			this.ButtonClose.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.ButtonClose.Location = new System.Drawing.Point(252, 312);
			this.ButtonClose.Name = "ButtonClose";
			this.ButtonClose.Size = new System.Drawing.Size(116, 28);
			this.ButtonClose.TabIndex = 7;
			this.ButtonClose.Text = "Chiudi";
			// 
			// RemoteForm
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.CancelButton = this.ButtonClose;
			this.ClientSize = new System.Drawing.Size(380, 352);
			this.Controls.Add(this.GroupSections);
			this.Controls.Add(this.LabelCode);
			this.Controls.Add(this.TextCode);
			this.Controls.Add(this.LabelNumber);
			this.Controls.Add(this.TextNumber);
			this.Controls.Add(this.ButtonSend);
			this.Controls.Add(this.LabelStatus);
			this.Controls.Add(this.ButtonClose);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "RemoteForm";
			this.ShowIcon = false;
			this.ShowInTaskbar = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.Text = "Programmazione remota";
			this.Load += new System.EventHandler(this.RemoteForm_Load);
			this.GroupSections.ResumeLayout(false);
			this.ResumeLayout(false);
			this.PerformLayout();
		}
		#endregion

		public RemoteForm(MainForm mainform)
		{
			this.MainForm = mainform;
			InitializeComponent();
		}

		private void RemoteForm_Load(object sender, System.EventArgs e)
		{
			CheckSections[0].Text = this.MainForm.GetLabel("MnuTelNumbers");
			CheckSections[1].Text = this.MainForm.GetLabel("MnuSmsMess");
			CheckSections[2].Text = this.MainForm.GetLabel("MnuGeneralOp");
			CheckSections[3].Text = this.MainForm.GetLabel("MnuOutputsOp");
			CheckSections[4].Text = this.MainForm.GetLabel("MnuAJammer");
			GroupSections.Text = this.MainForm.GetLabel("LblSections");
			LabelCode.Text = this.MainForm.GetLabel("LblRemoteCode");
			LabelNumber.Text = this.MainForm.GetLabel("LblRemoteNumber");
			ButtonSend.Text = this.MainForm.GetLabel("LblSend");
			ButtonClose.Text = this.MainForm.GetLabel("LblClose");
			this.Text = this.MainForm.GetLabel("LblRemTitle");
			// The number of the dialler being edited.
			TextNumber.Text = this.MainForm.NumeroCombinatore;
		}

		/// <summary>
		/// Set by the constructor before InitializeComponent. Every label lookup and the send call
		/// go through it, so it must not be null when the form loads.
		/// </summary>
		public MainForm MainForm
		{
			get { return m_MainForm; }
			set { m_MainForm = value; }
		}

		private void ButtonSend_Click(object sender, System.EventArgs e)
		{
			// One flag per box, at the same index: unchecking only the last box gives true, true,
			// true, true, false.
			bool[] options = new bool[CheckSections.Length];
			for (int i = 0; i < options.Length; i++)
				options[i] = CheckSections[i].Checked;
			LabelStatus.Text = this.MainForm.GetLabel("LblWait");
			// Only Send waits for the result: MainForm reports a device error of this operation to
			// no method here, so closing stays possible.
			ButtonSend.Enabled = false;
			this.MainForm.RemoteProgram(options, TextCode.Text, TextNumber.Text);
		}

		/// <summary>
		/// Undoes only what ButtonSend_Click changed: the status text and the disabled Send button.
		/// </summary>
		private void SetDone(string text)
		{
			LabelStatus.Text = text;
			ButtonSend.Enabled = true;
		}

		public void End_Programming()
		{
			SetDone(this.MainForm.GetLabel("MsgProgOk"));
		}

		public void Error_Programming()
		{
			SetDone(this.MainForm.GetLabel("LblProgErr"));
		}

		public void PortError_Programming()
		{
			SetDone(this.MainForm.GetLabel("LblPortErr"));
		}

		public void TimeoutError_Programming()
		{
			SetDone(this.MainForm.GetLabel("LblTimeErr"));
		}
	}
}
