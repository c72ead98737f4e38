/*
 * An about dialog. The constructor stores the owning MainForm and builds the designer layout. The
 * Load handler then fills the captions and the file version from that MainForm, recentres the
 * controls horizontally, and shows a logo whose background is made transparent.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace LanteLor.SubForms
{
	/// <summary>
	/// About window showing the caption, software version, logo and contact details. The visible
	/// texts are replaced from MainForm.GetLabel when the form loads.
	/// </summary>
	public class InfoForm : System.Windows.Forms.Form
	{
		/// <summary>
		/// Backing field for the MainForm property. It must be set before Load runs, because every
		/// text lookup in InfoForm_Load goes through it.
		/// </summary>
		private MainForm m_MainForm;

		private System.ComponentModel.IContainer components /* Required by the Windows Form Designer */;

                protected override void Dispose(bool disposing)
                {
                    // Designer components are released only on an explicit dispose; the base Form
                    // then disposes the child controls.
                    if (disposing && components != null)
                        components.Dispose();
                    base.Dispose(disposing);
                }


		#region Windows Form Designer generated code
		private System.Windows.Forms.Button ButtonOk;
		private System.Windows.Forms.Label LabelDescription;
		private System.Windows.Forms.GroupBox GroupVersion;
		private System.Windows.Forms.Label LabelVersionL;
		private System.Windows.Forms.Label LabelVersion;
		private System.Windows.Forms.Label LabelFrom;
		private System.Windows.Forms.PictureBox PictureLogo;
		private System.Windows.Forms.Label LabelCompany;
		private System.Windows.Forms.Label LabelAddress;
		private System.Windows.Forms.Label LabelTelephone;
		private System.Windows.Forms.Label LabelAssistance;
		private System.Windows.Forms.Label LabelWeb;
		private System.Windows.Forms.Label LabelEmail;
		private System.Windows.Forms.GroupBox GroupInfoCompany;

		/// <summary>
		/// Positions set here are starting values only: the Load handler overwrites Left for most
		/// controls and Top for the two version labels, so layout changes must be made there as
		/// well.
		/// </summary>
		private void InitializeComponent() {
                    System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(InfoForm));
                    this.LabelDescription = new System.Windows.Forms.Label();
                    this.GroupVersion = new System.Windows.Forms.GroupBox();
                    this.LabelVersion = new System.Windows.Forms.Label();
                    this.LabelVersionL = new System.Windows.Forms.Label();
                    this.LabelFrom = new System.Windows.Forms.Label();
                    this.PictureLogo = new System.Windows.Forms.PictureBox();
                    this.LabelCompany = new System.Windows.Forms.Label();
                    this.LabelAddress = new System.Windows.Forms.Label();
                    this.LabelTelephone = new System.Windows.Forms.Label();
                    this.LabelAssistance = new System.Windows.Forms.Label();
                    this.LabelWeb = new System.Windows.Forms.Label();
                    this.LabelEmail = new System.Windows.Forms.Label();
                    this.GroupInfoCompany = new System.Windows.Forms.GroupBox();
                    this.ButtonOk = new System.Windows.Forms.Button();
                    this.GroupVersion.SuspendLayout();
                    ((System.ComponentModel.ISupportInitialize)(this.PictureLogo)).BeginInit();
                    this.GroupInfoCompany.SuspendLayout();
                    this.SuspendLayout();
                    // 
                    // LabelDescription
                    // 
                    this.LabelDescription.AutoSize = true;
                    this.LabelDescription.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold);
                    this.LabelDescription.ForeColor = System.Drawing.Color.DarkRed;
                    this.LabelDescription.Location = new System.Drawing.Point(64, 19);
                    this.LabelDescription.Name = "LabelDescription";
                    this.LabelDescription.Size = new System.Drawing.Size(182, 17);
                    this.LabelDescription.TabIndex = 0;
                    this.LabelDescription.Text = "Programmatore Multivox";
                    this.LabelDescription.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
                    // 
                    // GroupVersion
                    // 
                    this.GroupVersion.Controls.Add(this.LabelVersion);
                    this.GroupVersion.Controls.Add(this.LabelVersionL);
                    this.GroupVersion.Location = new System.Drawing.Point(22, 50);
                    this.GroupVersion.Name = "GroupVersion";
                    this.GroupVersion.Size = new System.Drawing.Size(280, 35);
                    this.GroupVersion.TabIndex = 2;
                    this.GroupVersion.TabStop = false;
                    // 
                    // LabelVersion
                    // 
                    this.LabelVersion.AutoSize = true;
                    this.LabelVersion.Location = new System.Drawing.Point(10, 100);
                    this.LabelVersion.Name = "LabelVersion";
                    this.LabelVersion.Size = new System.Drawing.Size(37, 13);
                    this.LabelVersion.TabIndex = 0;
                    this.LabelVersion.Text = "1. 0. 0";
                    this.LabelVersion.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
                    // 
                    // LabelVersionL
                    // 
                    this.LabelVersionL.AutoSize = true;
                    this.LabelVersionL.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold);
                    this.LabelVersionL.Location = new System.Drawing.Point(10, 100);
                    this.LabelVersionL.Name = "LabelVersionL";
                    this.LabelVersionL.Size = new System.Drawing.Size(116, 13);
                    this.LabelVersionL.TabIndex = 1;
                    this.LabelVersionL.Text = "Versione software: ";
                    this.LabelVersionL.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
                    // 
                    // LabelFrom
                    // 
                    this.LabelFrom.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold);
                    this.LabelFrom.Location = new System.Drawing.Point(24, 105);
                    this.LabelFrom.Name = "LabelFrom";
                    this.LabelFrom.Size = new System.Drawing.Size(260, 15);
                    this.LabelFrom.TabIndex = 3;
                    this.LabelFrom.Text = "Realizzato da:";
                    this.LabelFrom.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
                    // 
                    // PictureLogo
                    // 
                    this.PictureLogo.Location = new System.Drawing.Point(33, 132);
                    this.PictureLogo.Name = "PictureLogo";
                    this.PictureLogo.Size = new System.Drawing.Size(260, 45);
                    this.PictureLogo.TabIndex = 4;
                    this.PictureLogo.TabStop = false;
                    // 
                    // LabelCompany
                    // 
                    this.LabelCompany.Location = new System.Drawing.Point(6, 15);
                    this.LabelCompany.Name = "LabelCompany";
                    this.LabelCompany.Size = new System.Drawing.Size(260, 17);
                    this.LabelCompany.TabIndex = 0;
                    this.LabelCompany.Text = "Dalvidor S.r.l. unipersonale";
                    this.LabelCompany.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
                    // 
                    // LabelAddress
                    // 
                    this.LabelAddress.Location = new System.Drawing.Point(10, 32);
                    this.LabelAddress.Name = "LabelAddress";
                    this.LabelAddress.Size = new System.Drawing.Size(260, 15);
                    this.LabelAddress.TabIndex = 1;
                    this.LabelAddress.Text = "Via Esempio 1  -  00000 Cittadina (XX)";
                    this.LabelAddress.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
                    // 
                    // LabelTelephone
                    // 
                    this.LabelTelephone.Location = new System.Drawing.Point(14, 49);
                    this.LabelTelephone.Name = "LabelTelephone";
                    this.LabelTelephone.Size = new System.Drawing.Size(260, 15);
                    this.LabelTelephone.TabIndex = 2;
                    this.LabelTelephone.Text = "Tel. +390000000000 - Fax +390000000001";
                    this.LabelTelephone.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
                    // 
                    // LabelAssistance
                    // 
                    this.LabelAssistance.Location = new System.Drawing.Point(10, 66);
                    this.LabelAssistance.Name = "LabelAssistance";
                    this.LabelAssistance.Size = new System.Drawing.Size(260, 15);
                    this.LabelAssistance.TabIndex = 3;
                    this.LabelAssistance.Text = "Assistenza tecnica: +390000000002";
                    this.LabelAssistance.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
                    // 
                    // LabelWeb
                    // 
                    this.LabelWeb.Location = new System.Drawing.Point(6, 83);
                    this.LabelWeb.Name = "LabelWeb";
                    this.LabelWeb.Size = new System.Drawing.Size(260, 15);
                    this.LabelWeb.TabIndex = 4;
                    this.LabelWeb.Text = "http://www.vendor.example";
                    this.LabelWeb.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
                    // 
                    // LabelEmail
                    // 
                    this.LabelEmail.Location = new System.Drawing.Point(10, 100);
                    this.LabelEmail.Name = "LabelEmail";
                    this.LabelEmail.Size = new System.Drawing.Size(260, 15);
                    this.LabelEmail.TabIndex = 5;
                    this.LabelEmail.Text = "mailto: info@vendor.example";
                    this.LabelEmail.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
                    // 
                    // GroupInfoCompany
                    // 
                    this.GroupInfoCompany.Controls.Add(this.LabelCompany);
                    this.GroupInfoCompany.Controls.Add(this.LabelAddress);
                    this.GroupInfoCompany.Controls.Add(this.LabelTelephone);
                    this.GroupInfoCompany.Controls.Add(this.LabelAssistance);
                    this.GroupInfoCompany.Controls.Add(this.LabelWeb);
                    this.GroupInfoCompany.Controls.Add(this.LabelEmail);
                    this.GroupInfoCompany.Location = new System.Drawing.Point(27, 200);
                    this.GroupInfoCompany.Name = "GroupInfoCompany";
                    this.GroupInfoCompany.Size = new System.Drawing.Size(280, 130);
                    this.GroupInfoCompany.TabIndex = 5;
                    this.GroupInfoCompany.TabStop = false;
                    // 
                    // ButtonOk
                    // 
                    this.ButtonOk.Location = new System.Drawing.Point(124, 361);
                    this.ButtonOk.Name = "ButtonOk";
                    this.ButtonOk.Size = new System.Drawing.Size(80, 25);
                    this.ButtonOk.TabIndex = 0;
                    this.ButtonOk.Text = "Ok";
                    this.ButtonOk.UseVisualStyleBackColor = true;
                    this.ButtonOk.Click += new System.EventHandler(this.ButtonOk_Click);
                    // 
                    // InfoForm
                    // 
                    this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
                    this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
                    this.ClientSize = new System.Drawing.Size(324, 398);
                    this.Controls.Add(this.LabelDescription);
                    this.Controls.Add(this.GroupVersion);
                    this.Controls.Add(this.LabelFrom);
                    this.Controls.Add(this.PictureLogo);
                    this.Controls.Add(this.GroupInfoCompany);
                    this.Controls.Add(this.ButtonOk);
                    this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
                    this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
                    this.MaximizeBox = false;
                    this.MinimizeBox = false;
                    this.Name = "InfoForm";
                    this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
                    this.Text = "Info";
                    this.Load += new System.EventHandler(this.InfoForm_Load);
                    this.GroupVersion.ResumeLayout(false);
                    this.GroupVersion.PerformLayout();
                    ((System.ComponentModel.ISupportInitialize)(this.PictureLogo)).EndInit();
                    this.GroupInfoCompany.ResumeLayout(false);
                    this.ResumeLayout(false);
                    this.PerformLayout();
		}
		#endregion

		public InfoForm(MainForm mainform)
		{
			//
			// Required for Windows Form Designer support
			//
			this.MainForm = mainform;
			// MainForm is assigned before this call because InfoForm_Load reads every label
			// through it.
			InitializeComponent();
		}

        /// <summary>
        /// Horizontal positions are recomputed as (container width - control width) / 2. For
        /// example, the 280-wide version group on the 324-wide client area gets Left = 22.
        /// </summary>
        private void InfoForm_Load(object sender, System.EventArgs e)
        {
            this.SuspendLayout();

            // Each caption is fetched by key and replaces the designer's default text.
            LabelDescription.Text = this.MainForm.GetLabel("LblCaption");
            LabelFrom.Text = this.MainForm.GetLabel("LblFrom");
            //Versione
            this.GroupVersion.SuspendLayout();
            // Vertical centring subtracts the font size truncated to int, not the label height. A
            // client height of 35 with an 8.25pt font gives (35 - 8) / 2 = 13.
            this.LabelVersionL.Top = (this.GroupVersion.ClientSize.Height - (int)LabelVersionL.Font.Size) / 2;
            this.LabelVersion.Top = (this.GroupVersion.ClientSize.Height - (int)LabelVersion.Font.Size) / 2;
            // The value label starts where the caption label ends, so the two read as one line.
            this.LabelVersion.Left = LabelVersionL.Left + LabelVersionL.Width;
            this.GroupVersion.ResumeLayout(true);
            //InfU
            this.GroupInfoCompany.SuspendLayout();
            // Each label is centred inside the group's ClientSize rather than its outer width. For
            // a 274-wide client area, a 260-wide label gets Left = (274 - 260) / 2 = 7.
            this.LabelCompany.Left = (this.GroupInfoCompany.ClientSize.Width - LabelCompany.Width) / 2;
            this.LabelAddress.Left = (this.GroupInfoCompany.ClientSize.Width - LabelAddress.Width) / 2;
            this.LabelTelephone.Left = (this.GroupInfoCompany.ClientSize.Width - LabelTelephone.Width) / 2;
            this.LabelAssistance.Left = (this.GroupInfoCompany.ClientSize.Width - LabelAssistance.Width) / 2;
            this.LabelWeb.Left = (this.GroupInfoCompany.ClientSize.Width - LabelWeb.Width) / 2;
            this.LabelEmail.Left = (this.GroupInfoCompany.ClientSize.Width - LabelEmail.Width) / 2;
            this.GroupInfoCompany.ResumeLayout(true);
            //Centratura sul form
            this.GroupVersion.Left = (this.ClientSize.Width - this.GroupVersion.Width) / 2;
            // LabelDescription is AutoSize, so its Width already reflects the text set above; the
            // text must be set before this line for the centring to match. LabelFrom has a fixed
            // width: (324 - 260) / 2 = 32.
            this.LabelDescription.Left = (this.ClientSize.Width - this.LabelDescription.Width) / 2;
            this.LabelFrom.Left = (this.ClientSize.Width - this.LabelFrom.Width) / 2;

            this.LabelVersionL.Text = this.MainForm.GetLabel("LblSwVer");
            this.LabelVersion.Text = this.MainForm.FileVersion;
            Bitmap bitmap = Properties.Resources.LogoDalvidor;
            // The pixel at (2, 2) is taken as the background colour, and every pixel of that
            // colour becomes transparent. The bitmap must be at least 3 by 3 pixels or GetPixel
            // throws.
            Color color = bitmap.GetPixel(2, 2);
            bitmap.MakeTransparent(color);
            // Zoom fits the logo inside 280 by 60 and keeps its aspect ratio.
            this.PictureLogo.Size = new Size(280, 60);
            this.PictureLogo.SizeMode = PictureBoxSizeMode.Zoom;
            this.PictureLogo.Image = bitmap;
            // Uses the width set just above, so (324 - 280) / 2 = 22.
            this.PictureLogo.Left = (ClientSize.Width - this.PictureLogo.Width) / 2;
            // The 80-wide button gets Left = (324 - 80) / 2 = 122.
            this.ButtonOk.Left = (this.ClientSize.Width - this.ButtonOk.Width) / 2;
            this.GroupInfoCompany.Left = (this.ClientSize.Width - this.GroupInfoCompany.Width) / 2;

            // Applies in one pass the layout changes suspended at the start of the handler.
            this.ResumeLayout(true);
        }

        private void ButtonOk_Click(object sender, System.EventArgs e)
        {
            // Only closes the form; nothing is returned to the caller.
            this.Close();
        }

        /// <summary>
        /// Private accessor used by the Load handler for text lookups and the file version.
        /// </summary>
        private MainForm MainForm
        {
            get { return m_MainForm; }
            set { m_MainForm = value; }
        }
    }
}
