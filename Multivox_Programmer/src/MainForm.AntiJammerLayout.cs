namespace Multivox_Programmer
{
    public partial class MainForm : System.Windows.Forms.Form, LanteLor.IDeviceProgrammer
    {
        #region Windows Form Designer generated code

        private void InitializeComponentPart5()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MainForm));
            this.tableLayoutPanel6.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 35F));
            this.tableLayoutPanel6.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 35F));
            this.tableLayoutPanel6.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 35F));
            this.tableLayoutPanel6.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 35F));
            this.tableLayoutPanel6.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 35F));
            this.tableLayoutPanel6.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 35F));
            this.tableLayoutPanel6.Size = new System.Drawing.Size(754, 229);
            this.tableLayoutPanel6.TabIndex = 9;
            // 
            // LabelNumTelRem
            // 
            this.LabelNumTelRem.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.LabelNumTelRem.AutoSize = true;
            this.LabelNumTelRem.Location = new System.Drawing.Point(155, 50);
            this.LabelNumTelRem.Name = "LabelNumTelRem";
            this.LabelNumTelRem.Size = new System.Drawing.Size(134, 13);
            this.LabelNumTelRem.TabIndex = 12;
            this.LabelNumTelRem.Text = "Numero di telefono remoto:";
            // 
            // TextBoxMessSMS
            // 
            this.TextBoxMessSMS.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.TextBoxMessSMS.Location = new System.Drawing.Point(297, 197);
            this.TextBoxMessSMS.MaxLength = 100;
            this.TextBoxMessSMS.Name = "TextBoxMessSMS";
            this.TextBoxMessSMS.Size = new System.Drawing.Size(452, 20);
            this.TextBoxMessSMS.TabIndex = 5;
            this.TextBoxMessSMS.TextChanged += new System.EventHandler(this.TextBox_TextChanged);
            this.TextBoxMessSMS.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.TextBox_KeyPress);
            // 
            // LabelMessSMS
            // 
            this.LabelMessSMS.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.LabelMessSMS.AutoSize = true;
            this.LabelMessSMS.Location = new System.Drawing.Point(164, 200);
            this.LabelMessSMS.Name = "LabelMessSMS";
            this.LabelMessSMS.Size = new System.Drawing.Size(125, 13);
            this.LabelMessSMS.TabIndex = 6;
            this.LabelMessSMS.Text = "SMS allarme anti jammer:";
            // 
            // nUdNumTentativi
            // 
            this.nUdNumTentativi.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.nUdNumTentativi.Location = new System.Drawing.Point(297, 157);
            this.nUdNumTentativi.Maximum = new decimal(new int[] {
            9,
            0,
            0,
            0});
            this.nUdNumTentativi.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.nUdNumTentativi.Name = "nUdNumTentativi";
            this.nUdNumTentativi.Size = new System.Drawing.Size(58, 20);
            this.nUdNumTentativi.TabIndex = 17;
            this.nUdNumTentativi.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.nUdNumTentativi.Value = new decimal(new int[] {
            3,
            0,
            0,
            0});
            this.nUdNumTentativi.ValueChanged += new System.EventHandler(this.UpDownControl_ValueChanged);
            this.nUdNumTentativi.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.Control_KeyPress);
            // 
            // LabelTipoDispositivo
            // 
            this.LabelTipoDispositivo.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.LabelTipoDispositivo.AutoSize = true;
            this.LabelTipoDispositivo.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LabelTipoDispositivo.Location = new System.Drawing.Point(162, 12);
            this.LabelTipoDispositivo.Name = "LabelTipoDispositivo";
            this.LabelTipoDispositivo.Size = new System.Drawing.Size(127, 15);
            this.LabelTipoDispositivo.TabIndex = 2;
            this.LabelTipoDispositivo.Text = "Tipo di dispositivo:";
            // 
            // LabelNumTentativi
            // 
            this.LabelNumTentativi.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.LabelNumTentativi.AutoSize = true;
            this.LabelNumTentativi.Location = new System.Drawing.Point(113, 161);
            this.LabelNumTentativi.Name = "LabelNumTentativi";
            this.LabelNumTentativi.Size = new System.Drawing.Size(176, 13);
            this.LabelNumTentativi.TabIndex = 5;
            this.LabelNumTentativi.Text = "Numero di tentativi prima del polling:";
            // 
            // LabelTipoConferma
            // 
            this.LabelTipoConferma.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.LabelTipoConferma.AutoSize = true;
            this.LabelTipoConferma.Location = new System.Drawing.Point(200, 124);
            this.LabelTipoConferma.Name = "LabelTipoConferma";
            this.LabelTipoConferma.Size = new System.Drawing.Size(89, 13);
            this.LabelTipoConferma.TabIndex = 4;
            this.LabelTipoConferma.Text = "Tipo di conferma:";
            // 
            // LabelTimeoutCtrl
            // 
            this.LabelTimeoutCtrl.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.LabelTimeoutCtrl.AutoSize = true;
            this.LabelTimeoutCtrl.Location = new System.Drawing.Point(187, 87);
            this.LabelTimeoutCtrl.Name = "LabelTimeoutCtrl";
            this.LabelTimeoutCtrl.Size = new System.Drawing.Size(102, 13);
            this.LabelTimeoutCtrl.TabIndex = 0;
            this.LabelTimeoutCtrl.Text = "Timeout tra controlli:";
            // 
            // ComboBoxTipoConferma
            // 
            this.ComboBoxTipoConferma.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.ComboBoxTipoConferma.CausesValidation = false;
            this.ComboBoxTipoConferma.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.ComboBoxTipoConferma.FormattingEnabled = true;
            this.ComboBoxTipoConferma.Items.AddRange(new object[] {
            "solo squillo",
            "conferma su risposta"});
            this.ComboBoxTipoConferma.Location = new System.Drawing.Point(301, 120);
            this.ComboBoxTipoConferma.Margin = new System.Windows.Forms.Padding(7, 3, 3, 3);
            this.ComboBoxTipoConferma.Name = "ComboBoxTipoConferma";
            this.ComboBoxTipoConferma.Size = new System.Drawing.Size(169, 21);
            this.ComboBoxTipoConferma.TabIndex = 16;
            this.ComboBoxTipoConferma.SelectedIndexChanged += new System.EventHandler(this.ComboBox_SelectionChanged);
            this.ComboBoxTipoConferma.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.Control_KeyPress);
            // 
            // comboBoxTipoDispositivo
            // 
            this.comboBoxTipoDispositivo.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.comboBoxTipoDispositivo.CausesValidation = false;
            this.comboBoxTipoDispositivo.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxTipoDispositivo.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.comboBoxTipoDispositivo.FormattingEnabled = true;
            this.comboBoxTipoDispositivo.Items.AddRange(new object[] {
            "controllato (slave)",
            "controllore (master)"});
            this.comboBoxTipoDispositivo.Location = new System.Drawing.Point(301, 9);
            this.comboBoxTipoDispositivo.Margin = new System.Windows.Forms.Padding(7, 3, 3, 3);
            this.comboBoxTipoDispositivo.Name = "comboBoxTipoDispositivo";
            this.comboBoxTipoDispositivo.Size = new System.Drawing.Size(169, 21);
            this.comboBoxTipoDispositivo.TabIndex = 15;
            this.comboBoxTipoDispositivo.SelectedIndexChanged += new System.EventHandler(this.ComboBox_SelectionChanged);
            this.comboBoxTipoDispositivo.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.Control_KeyPress);
            // 
            // TextBoxNumTelRem
            // 
            this.TextBoxNumTelRem.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.TextBoxNumTelRem.Location = new System.Drawing.Point(297, 46);
            this.TextBoxNumTelRem.MaxLength = 16;
            this.TextBoxNumTelRem.Name = "TextBoxNumTelRem";
            this.TextBoxNumTelRem.Size = new System.Drawing.Size(148, 20);
            this.TextBoxNumTelRem.TabIndex = 13;
            this.TextBoxNumTelRem.TextChanged += new System.EventHandler(this.TextBox_TextChanged);
            this.TextBoxNumTelRem.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.TextBoxNumero_KeyPress);
            // 
            // flowLayoutPanel1
            // 
            this.flowLayoutPanel1.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.flowLayoutPanel1.Controls.Add(this.nUdTimeoutCtrl);
            this.flowLayoutPanel1.Controls.Add(this.lblMinuti);
            this.flowLayoutPanel1.Location = new System.Drawing.Point(294, 81);
            this.flowLayoutPanel1.Margin = new System.Windows.Forms.Padding(0);
            this.flowLayoutPanel1.Name = "flowLayoutPanel1";
            this.flowLayoutPanel1.Size = new System.Drawing.Size(458, 24);
            this.flowLayoutPanel1.TabIndex = 14;
            // 
            // nUdTimeoutCtrl
            // 
            this.nUdTimeoutCtrl.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.nUdTimeoutCtrl.Location = new System.Drawing.Point(3, 3);
            this.nUdTimeoutCtrl.Maximum = new decimal(new int[] {
            240,
            0,
            0,
            0});
            this.nUdTimeoutCtrl.Minimum = new decimal(new int[] {
            5,
            0,
            0,
            0});
            this.nUdTimeoutCtrl.Name = "nUdTimeoutCtrl";
            this.nUdTimeoutCtrl.Size = new System.Drawing.Size(55, 20);
            this.nUdTimeoutCtrl.TabIndex = 14;
            this.nUdTimeoutCtrl.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.nUdTimeoutCtrl.Value = new decimal(new int[] {
            15,
            0,
            0,
            0});
            this.nUdTimeoutCtrl.ValueChanged += new System.EventHandler(this.UpDownControl_ValueChanged);
            this.nUdTimeoutCtrl.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.Control_KeyPress);
            // 
            // lblMinuti
            // 
            this.lblMinuti.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblMinuti.AutoSize = true;
            this.lblMinuti.Location = new System.Drawing.Point(64, 6);
            this.lblMinuti.Name = "lblMinuti";
            this.lblMinuti.Size = new System.Drawing.Size(34, 13);
            this.lblMinuti.TabIndex = 15;
            this.lblMinuti.Text = "minuti";
            // 
            // LabelAJammer
            // 
            this.LabelAJammer.AutoSize = true;
            this.LabelAJammer.Font = new System.Drawing.Font("Microsoft Sans Serif", 14F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Italic | System.Drawing.FontStyle.Underline))), System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LabelAJammer.Location = new System.Drawing.Point(14, 14);
            this.LabelAJammer.Name = "LabelAJammer";
            this.LabelAJammer.Size = new System.Drawing.Size(126, 24);
            this.LabelAJammer.TabIndex = 7;
            this.LabelAJammer.Text = "Anti Jammer";
            // 
            // MainForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(992, 686);
            this.Controls.Add(this.ToolBarStripMain);
            this.Controls.Add(this.PanelOpzioniGenerali);
            this.Controls.Add(this.PanelProgrammatoreOrario);
            this.Controls.Add(this.StatusStripMain);
            this.Controls.Add(this.ToolStripMain);
            this.Controls.Add(this.PannelAJammer);
            this.Controls.Add(this.PanelOpzioniLinee);
            this.Controls.Add(this.PanelNumeri);
            this.Controls.Add(this.PanelUscite);
            this.Controls.Add(this.PanelInfo);
            this.Controls.Add(this.PanelCodici);
            this.Controls.Add(this.PanelMessaggiSMS);
            this.Controls.Add(this.MnuMain);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MainMenuStrip = this.MnuMain;
            this.Name = "MainForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Programmatore";
            this.Load += new System.EventHandler(this.MainForm_Load);
            this.Shown += new System.EventHandler(this.MainForm_Shown);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.MainForm_FormClosing);
            this.ToolStripMain.ResumeLayout(false);
            this.ToolStripMain.PerformLayout();
            this.PanelInfo.ResumeLayout(false);
            this.PanelInfo.PerformLayout();
            this.TabelLayoutInfo.ResumeLayout(false);
            this.TabelLayoutInfo.PerformLayout();
            this.PanelMessaggiSMS.ResumeLayout(false);
            this.PanelMessaggiSMS.PerformLayout();
            this.TableLayoutMessage.ResumeLayout(false);
            this.TableLayoutMessaggio0.ResumeLayout(false);
            this.TableLayoutMessaggio0.PerformLayout();
            this.PanelNumeri.ResumeLayout(false);
            this.PanelNumeri.PerformLayout();
            this.TableLayoutAssociazioni.ResumeLayout(false);
            this.TableLayoutAssociazioni.PerformLayout();
            this.TableLayoutMemoria.ResumeLayout(false);
            this.TableLayoutMemoria.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.GridViewNumeri)).EndInit();
            this.MnuMain.ResumeLayout(false);
            this.MnuMain.PerformLayout();
            this.ToolBarStripMain.ResumeLayout(false);
            this.ToolBarStripMain.PerformLayout();
            this.PanelOpzioniLinee.ResumeLayout(false);
            this.PanelOpzioniLinee.PerformLayout();
            this.TableLayoutTelefono.ResumeLayout(false);
            this.TableLayoutTelefono.PerformLayout();
            this.TableLayoutPanelGsm.ResumeLayout(false);
            this.TableLayoutPanelGsm.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.UpDownRitardoAnomaliaGsm)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.UpDownSogliaCredito)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.UpDownScadenzaAuto)).EndInit();
            this.PanelUscite.ResumeLayout(false);
            this.PanelUscite.PerformLayout();
            this.TableLayoutComandi.ResumeLayout(false);
            this.TableLayoutComandi.PerformLayout();
            this.TableLayoutUscite.ResumeLayout(false);
            this.TableLayoutUscite.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.UpDownDurataUscita)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.GridViewUscite)).EndInit();
            this.PanelOpzioniGenerali.ResumeLayout(false);
            this.PanelOpzioniGenerali.PerformLayout();
            this.TableLayoutAltre.ResumeLayout(false);
            this.TableLayoutAltre.PerformLayout();
            this.TableLayoutOrologio.ResumeLayout(false);
            this.TableLayoutOrologio.PerformLayout();
            this.TableLayoutParametriChiamata.ResumeLayout(false);
            this.TableLayoutParametriChiamata.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.UpDownNumeroChiamate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.UpDownRipetizioni)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.UpDownNumeroSms)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.UpDownRitardoChiamata)).EndInit();
            this.TableLayoutIngressi.ResumeLayout(false);
            this.TableLayoutIngressi.PerformLayout();
            this.PanelProgrammatoreOrario.ResumeLayout(false);
            this.PanelProgrammatoreOrario.PerformLayout();
            this.PanelProgrammi.ResumeLayout(false);
            this.TableLayoutViewCode.ResumeLayout(false);
            this.TableLayoutViewCode.PerformLayout();
            this.TableLayoutOrario.ResumeLayout(false);
            this.TableLayoutOrario.PerformLayout();
            this.TableLayoutFestivi.ResumeLayout(false);
            this.TableLayoutFestivi.PerformLayout();
            this.TableLayoutWeekDay.ResumeLayout(false);
            this.TableLayoutWeekDay.PerformLayout();
            this.TableLayoutProgramma.ResumeLayout(false);
            this.TableLayoutProgramma.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.GridViewProgrammi)).EndInit();
            this.PanelFestivi.ResumeLayout(false);
            this.TableLayoutFestivo.ResumeLayout(false);
            this.TableLayoutFestivo.PerformLayout();
            this.TableLayoutDFestivo.ResumeLayout(false);
            this.TableLayoutDFestivo.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.GridViewFestivi)).EndInit();
            this.StatusStripMain.ResumeLayout(false);
            this.StatusStripMain.PerformLayout();
            this.PanelCodici.ResumeLayout(false);
            this.PanelCodici.PerformLayout();
            this.tableLayoutPanel4.ResumeLayout(false);
            this.tableLayoutPanel4.PerformLayout();
            this.tableLayoutPanel3.ResumeLayout(false);
            this.tableLayoutPanel3.PerformLayout();
            this.tableLayoutPanel1.ResumeLayout(false);
            this.tableLayoutPanel1.PerformLayout();
            this.TableLayoutParametriCodice.ResumeLayout(false);
            this.TableLayoutParametriCodice.PerformLayout();
            this.TableLayoutCodice.ResumeLayout(false);
            this.TableLayoutCodice.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.GridViewCodici)).EndInit();
            this.tableLayoutPanel2.ResumeLayout(false);
            this.tableLayoutPanel2.PerformLayout();
            this.PannelAJammer.ResumeLayout(false);
            this.PannelAJammer.PerformLayout();
            this.tableLayoutPanel6.ResumeLayout(false);
            this.tableLayoutPanel6.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nUdNumTentativi)).EndInit();
            this.flowLayoutPanel1.ResumeLayout(false);
            this.flowLayoutPanel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nUdTimeoutCtrl)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
    }
}
