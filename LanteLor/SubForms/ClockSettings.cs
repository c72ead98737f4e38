/*
 * Localises its buttons on Load and hands each click to MainForm. SetBusy disables Read and Sync
 * as soon as an operation starts, and SetText is the only place that enables them again. If
 * MainForm never calls SetText, the two buttons stay disabled. The Close button is never disabled.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace LanteLor.SubForms
{
	/// <summary>
	/// Reads the device's clock or sets it to the PC's. MainForm runs the operation and shows its
	/// result, the clock read back or an error, through SetText.
	/// </summary>
	public class ClockSettings : System.Windows.Forms.Form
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
		private System.Windows.Forms.Button ButtonRead;
		private System.Windows.Forms.Button ButtonSync;
		private System.Windows.Forms.Label LabelClock;
		private System.Windows.Forms.Button ButtonClose;

		private void InitializeComponent() {
			this.ButtonRead = new System.Windows.Forms.Button();
			this.ButtonSync = new System.Windows.Forms.Button();
			this.LabelClock = new System.Windows.Forms.Label();
			this.ButtonClose = new System.Windows.Forms.Button();
			this.SuspendLayout();
			// 
			// ButtonRead
			// 
			this.ButtonRead.Location = new System.Drawing.Point(12, 12);
			this.ButtonRead.Name = "ButtonRead";
			this.ButtonRead.Size = new System.Drawing.Size(140, 28);
			this.ButtonRead.TabIndex = 0;
			this.ButtonRead.Text = "Leggi";
			this.ButtonRead.Click += new System.EventHandler(this.ButtonRead_Click);
			// 
			// ButtonSync
			// 
			this.ButtonSync.Location = new System.Drawing.Point(164, 12);
			this.ButtonSync.Name = "ButtonSync";
			this.ButtonSync.Size = new System.Drawing.Size(140, 28);
			this.ButtonSync.TabIndex = 1;
			this.ButtonSync.Text = "Sincronizza con il PC";
			this.ButtonSync.Click += new System.EventHandler(this.ButtonSync_Click);
			// 
			// LabelClock
			// 
			this.LabelClock.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.LabelClock.Location = new System.Drawing.Point(12, 52);
			this.LabelClock.Name = "LabelClock";
			this.LabelClock.Size = new System.Drawing.Size(292, 32);
			this.LabelClock.TabIndex = 2;
			this.LabelClock.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// ButtonClose
			// 
			this.ButtonClose.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.ButtonClose.Location = new System.Drawing.Point(188, 96);
			this.ButtonClose.Name = "ButtonClose";
			this.ButtonClose.Size = new System.Drawing.Size(116, 28);
			this.ButtonClose.TabIndex = 3;
			this.ButtonClose.Text = "Chiudi";
			// 
			// ClockSettings
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.CancelButton = this.ButtonClose;
			this.ClientSize = new System.Drawing.Size(316, 136);
			this.Controls.Add(this.ButtonRead);
			this.Controls.Add(this.ButtonSync);
			this.Controls.Add(this.LabelClock);
			this.Controls.Add(this.ButtonClose);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "ClockSettings";
			this.ShowIcon = false;
			this.ShowInTaskbar = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.Text = "Orologio";
			this.Load += new System.EventHandler(this.ClockSettings_Load);
			this.ResumeLayout(false);
		}
		#endregion

		public ClockSettings(MainForm mainform)
		{
			this.MainForm = mainform;
			InitializeComponent();
		}

		private void ClockSettings_Load(object sender, System.EventArgs e)
		{
			// These texts replace the Italian designer defaults with labels in the current
			// language.
			ButtonRead.Text = this.MainForm.GetLabel("LblReadClk");
			ButtonSync.Text = this.MainForm.GetLabel("LblSyncClk");
			ButtonClose.Text = this.MainForm.GetLabel("LblClose");
			this.Text = this.MainForm.GetLabel("LblClkTitle");
		}

		public MainForm MainForm
		{
			get { return m_MainForm; }
			set { m_MainForm = value; }
		}

		private void ButtonRead_Click(object sender, System.EventArgs e)
		{
			// The buttons are disabled before the call, so a second click cannot start another
			// operation while one is running.
			SetBusy();
			this.MainForm.ReadClock();
		}

		private void ButtonSync_Click(object sender, System.EventArgs e)
		{
			SetBusy();
			this.MainForm.SyncClock();
		}

		private void SetBusy()
		{
			LabelClock.Text = this.MainForm.GetLabel("LblWait");
			ButtonRead.Enabled = false;
			ButtonSync.Enabled = false;
		}

		/// <summary>
		/// Every end of a clock operation comes here: the clock as "dd/MM/yyyy HH:mm", or an error text.
		/// </summary>
		public void SetText(string text)
		{
			// The text is shown exactly as given, so MainForm decides whether it is a clock value
			// or an error message.
			LabelClock.Text = text;
			ButtonRead.Enabled = true;
			ButtonSync.Enabled = true;
		}
	}
}
