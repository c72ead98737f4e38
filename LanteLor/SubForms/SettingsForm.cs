/*
 * Lets the user pick a serial port number from 1 to 250, starting from the value passed to the
 * constructor and exposed afterwards through PortaSeriale. On load, every caption is replaced with
 * text from MainForm.GetLabel, and the label and spinner are centred as a pair. The automatic
 * search takes port names from Globali.GetDalvidorPort(0) and keeps those ending in a digit. It
 * moves the spinner to each kept port's number, so the last one wins, then lists the names in a
 * message box.
 */
using System;
using System.Drawing;
using System.Collections;
using System.ComponentModel;
using System.Windows.Forms;
using Microsoft.VisualBasic;

namespace LanteLor.SubForms
{
	public class SettingsForm : System.Windows.Forms.Form
	{
		/// <summary>
		/// Every caption and message is looked up through this form, so it must be set before Load
		/// runs.
		/// </summary>
		private MainForm m_MainForm;
		private System.ComponentModel.IContainer components /* Required by the Windows Form Designer */;

                protected override void Dispose(bool disposing)
                {
                    if (disposing && components != null)
                        components.Dispose();
                    base.Dispose(disposing);
                }

		#region Windows Form Designer generated code
		private System.Windows.Forms.NumericUpDown UpDownPortaSeriale;
		private System.Windows.Forms.Label LabelPortaSeriale;
		private System.Windows.Forms.Button ButtonOk;
		private System.Windows.Forms.Button ButtonCancel;
		private System.Windows.Forms.Button btnComSearch;

		private void InitializeComponent() {
                    this.UpDownPortaSeriale = new System.Windows.Forms.NumericUpDown();
                    this.LabelPortaSeriale = new System.Windows.Forms.Label();
                    this.ButtonOk = new System.Windows.Forms.Button();
                    this.ButtonCancel = new System.Windows.Forms.Button();
                    this.btnComSearch = new System.Windows.Forms.Button();
                    ((System.ComponentModel.ISupportInitialize)(this.UpDownPortaSeriale)).BeginInit();
                    this.SuspendLayout();
                    // 
                    // UpDownPortaSeriale
                    // 
                    this.UpDownPortaSeriale.Location = new System.Drawing.Point(169, 19);
                    this.UpDownPortaSeriale.Maximum = new decimal(new int[] {
            250,
            0,
            0,
            0});
                    this.UpDownPortaSeriale.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
                    this.UpDownPortaSeriale.Name = "UpDownPortaSeriale";
                    this.UpDownPortaSeriale.Size = new System.Drawing.Size(63, 20);
                    this.UpDownPortaSeriale.TabIndex = 0;
                    this.UpDownPortaSeriale.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
                    this.UpDownPortaSeriale.ValueChanged += new System.EventHandler(this.UpDownPortaSeriale_ValueChanged);
                    // 
                    // LabelPortaSeriale
                    // 
                    this.LabelPortaSeriale.AutoSize = true;
                    this.LabelPortaSeriale.Location = new System.Drawing.Point(47, 21);
                    this.LabelPortaSeriale.Name = "LabelPortaSeriale";
                    this.LabelPortaSeriale.Size = new System.Drawing.Size(116, 13);
                    this.LabelPortaSeriale.TabIndex = 1;
                    this.LabelPortaSeriale.Text = "Selezionare porta COM";
                    this.LabelPortaSeriale.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
                    // 
                    // ButtonOk
                    // 
                    this.ButtonOk.DialogResult = System.Windows.Forms.DialogResult.OK;
                    this.ButtonOk.Location = new System.Drawing.Point(169, 86);
                    this.ButtonOk.Name = "ButtonOk";
                    this.ButtonOk.Size = new System.Drawing.Size(116, 28);
                    this.ButtonOk.TabIndex = 2;
                    this.ButtonOk.Text = "Ok";
                    this.ButtonOk.UseVisualStyleBackColor = true;
                    // 
                    // ButtonCancel
                    // 
                    this.ButtonCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
                    this.ButtonCancel.Location = new System.Drawing.Point(26, 86);
                    this.ButtonCancel.Name = "ButtonCancel";
                    this.ButtonCancel.Size = new System.Drawing.Size(116, 28);
                    this.ButtonCancel.TabIndex = 3;
                    this.ButtonCancel.Text = "Annulla";
                    this.ButtonCancel.UseVisualStyleBackColor = true;
                    // 
                    // btnComSearch
                    // 
                    this.btnComSearch.Location = new System.Drawing.Point(61, 51);
                    this.btnComSearch.Name = "btnComSearch";
                    this.btnComSearch.Size = new System.Drawing.Size(182, 28);
                    this.btnComSearch.TabIndex = 5;
                    this.btnComSearch.Text = "Ricerca automatica porta COM";
                    this.btnComSearch.UseVisualStyleBackColor = true;
                    this.btnComSearch.Click += new System.EventHandler(this.btnComSearch_Click);
                    // 
                    // SettingsForm
                    // 
                    this.AcceptButton = this.ButtonOk;
                    this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
                    this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
                    this.CancelButton = this.ButtonCancel;
                    this.ClientSize = new System.Drawing.Size(304, 130);
                    this.Controls.Add(this.btnComSearch);
                    this.Controls.Add(this.ButtonCancel);
                    this.Controls.Add(this.ButtonOk);
                    this.Controls.Add(this.LabelPortaSeriale);
                    this.Controls.Add(this.UpDownPortaSeriale);
                    this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
                    this.MaximizeBox = false;
                    this.MinimizeBox = false;
                    this.Name = "SettingsForm";
                    this.ShowIcon = false;
                    this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
                    this.Text = "Configurazione porta seriale";
                    this.Load += new System.EventHandler(this.SettingsForm_Load);
                    ((System.ComponentModel.ISupportInitialize)(this.UpDownPortaSeriale)).EndInit();
                    this.ResumeLayout(false);
                    this.PerformLayout();
		}
		#endregion

		/// <summary>
		/// Defaults to 1, the spinner's minimum.
		/// </summary>
		private int m_PortaSeriale = 1;

		public SettingsForm(MainForm mainform, int PortaSeriale)
		{
			//
			// Required for Windows Form Designer support
			//
			this.MainForm = mainform;
			// The value is stored before InitializeComponent, whose ValueChanged handler is
			// attached only after the designer sets Value to 1, so the stored port is not
			// overwritten.
			this.PortaSeriale = PortaSeriale;
			InitializeComponent();
		}

		private void SettingsForm_Load(object sender, System.EventArgs e)
		{
			ButtonOk.Text = this.MainForm.GetLabel("LblOk");
			ButtonCancel.Text = this.MainForm.GetLabel("LblCancel");
			LabelPortaSeriale.Text = this.MainForm.GetLabel("LblSelPort");
			btnComSearch.Text = this.MainForm.GetLabel("btnComSearch");
			this.Text = this.MainForm.GetLabel("LblComTitle");
			// This also raises ValueChanged, which writes the same number back into PortaSeriale.
			UpDownPortaSeriale.Value = PortaSeriale;
			// Centres label and spinner together, e.g. width 304, label 116, spinner 63: (304 -
			// 179) / 2 = 62, and the spinner sits at 62 + 116 + 5 = 183.
			LabelPortaSeriale.Left = (this.ClientSize.Width - (this.LabelPortaSeriale.Width + this.UpDownPortaSeriale.Width)) / 2;
			UpDownPortaSeriale.Left = this.LabelPortaSeriale.Left + this.LabelPortaSeriale.Width + 5;
		}
		
        public int PortaSeriale
		{
			get { return m_PortaSeriale; }
			set { m_PortaSeriale = value; }
		}

        public MainForm MainForm
		{
			get { return m_MainForm; }
			set { m_MainForm = value; }
		}

		private void UpDownPortaSeriale_ValueChanged(object sender, System.EventArgs e)
		{
			// Keeps the property in step with the spinner so the caller can read the choice after
			// the dialog closes.
			this.PortaSeriale = System.Convert.ToInt32(UpDownPortaSeriale.Value);
		}

		private void btnComSearch_Click(object sender, System.EventArgs e)
		{
			// SetPortEx puts the caption back and enables the button again.
			this.btnComSearch.Text = this.MainForm.GetLabel("LblWait");
			this.btnComSearch.Enabled = false;
			this.SetPort();
		}

        private delegate void SetPortExDelegate(String[] ports);
        private void SetPort()
        {
            try
            {
                String[] ports = (String[])Globali.GetDalvidorPort(0).ToArray(typeof(string));
                SetPortEx(ports);
            }
            catch (Exception)
            {
                return;
            }
        }

        private void SetPortEx(String[] ports)
        {
            try
                {
                // Calls from another thread are marshalled onto the form's thread before any
                // control is touched.
                if (this.InvokeRequired)
                {
                    this.Invoke(new SetPortExDelegate(this.SetPortEx), new object[] { ports });
                }
		else
                {
                    if (ports.Length == 0)
                    {
                        MessageBox.Show(this.MainForm.GetLabel("MsgComSetTrErr"), this.MainForm.GetLabel("MsgWarning"), MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }
                    else
                    {
                        ArrayList pList = new ArrayList();
                        for (int i = 0; i < ports.Length; i++)
                        {
                            // Keeps only non-empty names whose last character is numeric, e.g.
                            // "COM3" stays and "COM" is dropped.
                            if (ports[i].Length > 0)
                            {
                                if (Information.IsNumeric(ports[i][ports[i].Length - 1]))
                                {
                                    pList.Add(ports[i]);
                                }
                            }
                        }

                        if (pList.Count == 0)
                        {
                            MessageBox.Show(this.MainForm.GetLabel("MsgComSetTrErr"), this.MainForm.GetLabel("MsgWarning"), MessageBoxButtons.OK, MessageBoxIcon.Error);
                        }
                        else
                        {
                            String sMsgPort = "";
                            for (int i = 0; i < pList.Count; i++)
                            {
                                // Strips the prefix in three casings, so "COM3", "Com3" and "com3"
                                // all give "3". With "COM3" and "COM7", the spinner ends on 7.
                                String sPort = ((String)pList[i]).Replace("COM", "").Replace("Com", "").Replace("com", "");
                                if (Information.IsNumeric(sPort))
                                {
                                    UpDownPortaSeriale.Value = int.Parse(sPort);
                                }
                                sMsgPort += String.Format(" {0},", pList[i]);
                            }
                            // Removes the trailing comma, so " COM3, COM7," becomes " COM3, COM7".
                            sMsgPort = sMsgPort.Trim(',');

                            MessageBox.Show(this.MainForm.GetLabel("MsgComSetTrova") + sMsgPort, this.MainForm.GetLabel("btnComSearch"), MessageBoxButtons.OK, MessageBoxIcon.Information);
                        }
                    }
                    // Restores the search button's caption and enabled state.
                    this.btnComSearch.Text = this.MainForm.GetLabel("btnComSearch");
                    this.btnComSearch.Enabled = true;
                }
            }
            catch (Exception)
            {
                return;
            }


        }
    }
}
