using System;
using System.Drawing;
using System.Windows.Forms;
using System.IO;
using System.Security.Policy;

namespace Multivox_Programmer
{
	public partial class MainForm : Form
	{
        private void InitializeComponentPart2()
		{
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MainForm));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            this.CheckBoxSms0.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.Control_KeyPress);
            this.CheckBoxSms0.CheckedChanged += new System.EventHandler(CheckBoxIngresso_CheckedChanged);
            this.TableLayoutMemoria.CellBorderStyle = System.Windows.Forms.TableLayoutPanelCellBorderStyle.Outset;
            this.TableLayoutMemoria.ColumnCount = 2;
            this.TableLayoutMemoria.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 40.10283F));
            this.TableLayoutMemoria.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 59.89717F));
            this.TableLayoutMemoria.Controls.Add(this.ComboBoxAccessoRemoto, 1, 2);
            this.TableLayoutMemoria.Controls.Add(this.LabelAccessoRemoto, 0, 2);
            this.TableLayoutMemoria.Controls.Add(this.TextBoxNumeroTelefonico, 1, 1);
            this.TableLayoutMemoria.Controls.Add(this.LabelMemoriaTelefonica, 0, 0);
            this.TableLayoutMemoria.Controls.Add(this.LabelInfoNumeri, 1, 0);
            this.TableLayoutMemoria.Controls.Add(this.LabelNumeroTelefonico, 0, 1);
            this.TableLayoutMemoria.Controls.Add(this.LabelClipComando1, 0, 3);
            this.TableLayoutMemoria.Controls.Add(this.LabelClipComando2, 0, 4);
            this.TableLayoutMemoria.Controls.Add(this.ComboBoxClipComando1, 1, 3);
            this.TableLayoutMemoria.Controls.Add(this.ComboBoxClipComando2, 1, 4);
            this.TableLayoutMemoria.Location = new System.Drawing.Point(22, 318);
            this.TableLayoutMemoria.Name = "TableLayoutMemoria";
            this.TableLayoutMemoria.RowCount = 5;
            this.TableLayoutMemoria.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 35F));
            this.TableLayoutMemoria.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 35F));
            this.TableLayoutMemoria.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 35F));
            this.TableLayoutMemoria.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 35F));
            this.TableLayoutMemoria.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 35F));
            this.TableLayoutMemoria.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.TableLayoutMemoria.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.TableLayoutMemoria.Size = new System.Drawing.Size(391, 186);
            this.TableLayoutMemoria.TabIndex = 8;
            // 
            // ComboBoxAccessoRemoto
            // 
            this.ComboBoxAccessoRemoto.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.ComboBoxAccessoRemoto.CausesValidation = false;
            this.ComboBoxAccessoRemoto.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.ComboBoxAccessoRemoto.FormattingEnabled = true;
            this.ComboBoxAccessoRemoto.Items.AddRange(new object[] {
            "No",
            "Sì"});
            this.ComboBoxAccessoRemoto.Location = new System.Drawing.Point(165, 83);
            this.ComboBoxAccessoRemoto.Margin = new System.Windows.Forms.Padding(7, 3, 3, 3);
            this.ComboBoxAccessoRemoto.Name = "ComboBoxAccessoRemoto";
            this.ComboBoxAccessoRemoto.Size = new System.Drawing.Size(60, 21);
            this.ComboBoxAccessoRemoto.TabIndex = 1;
            this.ComboBoxAccessoRemoto.SelectedIndexChanged += new System.EventHandler(ComboBoxNumeri_SelectionChanged);
            this.ComboBoxAccessoRemoto.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.Control_KeyPress);
            // 
            // LabelAccessoRemoto
            // 
            this.LabelAccessoRemoto.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.LabelAccessoRemoto.AutoSize = true;
            this.LabelAccessoRemoto.Location = new System.Drawing.Point(5, 87);
            this.LabelAccessoRemoto.Name = "LabelAccessoRemoto";
            this.LabelAccessoRemoto.Size = new System.Drawing.Size(83, 13);
            this.LabelAccessoRemoto.TabIndex = 12;
            this.LabelAccessoRemoto.Text = "Accesso remoto";
            this.LabelAccessoRemoto.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // TextBoxNumeroTelefonico
            // 
            this.TextBoxNumeroTelefonico.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.TextBoxNumeroTelefonico.Location = new System.Drawing.Point(165, 46);
            this.TextBoxNumeroTelefonico.Margin = new System.Windows.Forms.Padding(7, 3, 3, 3);
            this.TextBoxNumeroTelefonico.MaxLength = 20;
            this.TextBoxNumeroTelefonico.Name = "TextBoxNumeroTelefonico";
            this.TextBoxNumeroTelefonico.Size = new System.Drawing.Size(201, 20);
            this.TextBoxNumeroTelefonico.TabIndex = 0;
            this.TextBoxNumeroTelefonico.TextChanged += new System.EventHandler(TextBoxNumeri_TextChanged);
            this.TextBoxNumeroTelefonico.KeyPress += new System.Windows.Forms.KeyPressEventHandler(TextBoxNumero_KeyPress);
            // 
            // LabelMemoriaTelefonica
            // 
            this.LabelMemoriaTelefonica.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.LabelMemoriaTelefonica.AutoSize = true;
            this.LabelMemoriaTelefonica.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LabelMemoriaTelefonica.Location = new System.Drawing.Point(5, 13);
            this.LabelMemoriaTelefonica.Name = "LabelMemoriaTelefonica";
            this.LabelMemoriaTelefonica.Size = new System.Drawing.Size(114, 13);
            this.LabelMemoriaTelefonica.TabIndex = 13;
            this.LabelMemoriaTelefonica.Text = "Memoria telefonica";
            this.LabelMemoriaTelefonica.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // LabelInfoNumeri
            // 
            this.LabelInfoNumeri.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.LabelInfoNumeri.AutoSize = true;
            this.LabelInfoNumeri.Location = new System.Drawing.Point(161, 6);
            this.LabelInfoNumeri.Name = "LabelInfoNumeri";
            this.LabelInfoNumeri.Size = new System.Drawing.Size(223, 26);
            this.LabelInfoNumeri.TabIndex = 14;
            this.LabelInfoNumeri.Text = "(P = pausa da 2 sec; E = funzione esclusione per centralini)";
            this.LabelInfoNumeri.Visible = false;
            // 
            // LabelNumeroTelefonico
            // 
            this.LabelNumeroTelefonico.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.LabelNumeroTelefonico.AutoSize = true;
            this.LabelNumeroTelefonico.Location = new System.Drawing.Point(5, 50);
            this.LabelNumeroTelefonico.Name = "LabelNumeroTelefonico";
            this.LabelNumeroTelefonico.Size = new System.Drawing.Size(93, 13);
            this.LabelNumeroTelefonico.TabIndex = 6;
            this.LabelNumeroTelefonico.Text = "Numero telefonico";
            this.LabelNumeroTelefonico.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // LabelClipComando1
            // 
            this.LabelClipComando1.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.LabelClipComando1.AutoSize = true;
            this.LabelClipComando1.Location = new System.Drawing.Point(5, 124);
            this.LabelClipComando1.Name = "LabelClipComando1";
            this.LabelClipComando1.Size = new System.Drawing.Size(132, 13);
            this.LabelClipComando1.TabIndex = 9;
            this.LabelClipComando1.Text = "Funzione CLIP comando 1";
            this.LabelClipComando1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // LabelClipComando2
            // 
            this.LabelClipComando2.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.LabelClipComando2.AutoSize = true;
            this.LabelClipComando2.Location = new System.Drawing.Point(5, 161);
            this.LabelClipComando2.Name = "LabelClipComando2";
            this.LabelClipComando2.Size = new System.Drawing.Size(132, 13);
            this.LabelClipComando2.TabIndex = 8;
            this.LabelClipComando2.Text = "Funzione CLIP comando 2";
            this.LabelClipComando2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // ComboBoxClipComando1
            // 
            this.ComboBoxClipComando1.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.ComboBoxClipComando1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.ComboBoxClipComando1.FormattingEnabled = true;
            this.ComboBoxClipComando1.Items.AddRange(new object[] {
            "No",
            "Sì"});
            this.ComboBoxClipComando1.Location = new System.Drawing.Point(165, 120);
            this.ComboBoxClipComando1.Margin = new System.Windows.Forms.Padding(7, 3, 3, 3);
            this.ComboBoxClipComando1.Name = "ComboBoxClipComando1";
            this.ComboBoxClipComando1.Size = new System.Drawing.Size(60, 21);
            this.ComboBoxClipComando1.TabIndex = 4;
            this.ComboBoxClipComando1.SelectedIndexChanged += new System.EventHandler(ComboBoxNumeri_SelectionChanged);
            this.ComboBoxClipComando1.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.Control_KeyPress);
            // 
            // ComboBoxClipComando2
            // 
            this.ComboBoxClipComando2.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.ComboBoxClipComando2.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.ComboBoxClipComando2.FormattingEnabled = true;
            this.ComboBoxClipComando2.Items.AddRange(new object[] {
            "No",
            "Sì"});
            this.ComboBoxClipComando2.Location = new System.Drawing.Point(165, 157);
            this.ComboBoxClipComando2.Margin = new System.Windows.Forms.Padding(7, 3, 3, 3);
            this.ComboBoxClipComando2.Name = "ComboBoxClipComando2";
            this.ComboBoxClipComando2.Size = new System.Drawing.Size(60, 21);
            this.ComboBoxClipComando2.TabIndex = 5;
            this.ComboBoxClipComando2.SelectedIndexChanged += new System.EventHandler(ComboBoxNumeri_SelectionChanged);
            this.ComboBoxClipComando2.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.Control_KeyPress);
            // 
            // GridViewNumeri
            // 
            this.GridViewNumeri.AllowUserToAddRows = false;
            this.GridViewNumeri.AllowUserToDeleteRows = false;
            this.GridViewNumeri.AllowUserToResizeRows = false;
            this.GridViewNumeri.CellBorderStyle = System.Windows.Forms.DataGridViewCellBorderStyle.Sunken;
            this.GridViewNumeri.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Sunken;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.GridViewNumeri.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.GridViewNumeri.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.GridViewNumeri.Location = new System.Drawing.Point(22, 60);
            this.GridViewNumeri.MultiSelect = false;
            this.GridViewNumeri.Name = "GridViewNumeri";
            this.GridViewNumeri.ReadOnly = true;
            this.GridViewNumeri.RowHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Sunken;
            this.GridViewNumeri.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.AutoSizeToAllHeaders;
            this.GridViewNumeri.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.GridViewNumeri.ShowCellToolTips = false;
            this.GridViewNumeri.Size = new System.Drawing.Size(807, 238);
            this.GridViewNumeri.TabIndex = 5;
            this.GridViewNumeri.TabStop = false;
            this.GridViewNumeri.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.GridViewNumeri_CellClick);
            this.GridViewNumeri.CurrentCellChanged += new System.EventHandler(this.GridViewNumeri_CurrentCellChanged);
            // 
            // LabelNumeri
            // 
            this.LabelNumeri.AutoSize = true;
            this.LabelNumeri.Font = new System.Drawing.Font("Microsoft Sans Serif", 14F, System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Italic | System.Drawing.FontStyle.Underline, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LabelNumeri.Location = new System.Drawing.Point(15, 15);
            this.LabelNumeri.Name = "LabelNumeri";
            this.LabelNumeri.Size = new System.Drawing.Size(168, 24);
            this.LabelNumeri.TabIndex = 4;
            this.LabelNumeri.Text = "Numeri telefonici";
            // 
            // MnuMain
            // 
            this.MnuMain.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.MnuFile,
            this.MnuView,
            this.MnuOptions,
            this.MnuLanguage,
            this.MnuHelp});
            this.MnuMain.Location = new System.Drawing.Point(0, 0);
            this.MnuMain.Name = "MnuMain";
            this.MnuMain.Size = new System.Drawing.Size(992, 24);
            this.MnuMain.TabIndex = 4;
            this.MnuMain.Text = "menuStrip1";
            // 
            // MnuFile
            // 
            this.MnuFile.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.MnuNew,
            this.MnuOpen,
            this.MnuSave,
            this.MnuSaveAs,
            this.MnuSep,
            this.MnuPrintPreview,
            this.MnuPrint,
            this.MnuSep2,
            this.MnuExit});
            this.MnuFile.Name = "MnuFile";
            this.MnuFile.Size = new System.Drawing.Size(37, 20);
            this.MnuFile.Text = "File";
            // 
            // MnuNew
            // 
            this.MnuNew.Name = "MnuNew";
            this.MnuNew.Size = new System.Drawing.Size(185, 22);
            this.MnuNew.Text = "Nuovo";
            this.MnuNew.Click += new System.EventHandler(this.MnuFile_Click);
            // 
            // MnuOpen
            // 
            this.MnuOpen.Name = "MnuOpen";
            this.MnuOpen.Size = new System.Drawing.Size(185, 22);
            this.MnuOpen.Text = "Apri...";
            this.MnuOpen.Click += new System.EventHandler(this.MnuFile_Click);
            // 
            // MnuSave
            // 
            this.MnuSave.Name = "MnuSave";
            this.MnuSave.Size = new System.Drawing.Size(185, 22);
            this.MnuSave.Text = "Salva";
            this.MnuSave.Click += new System.EventHandler(this.MnuFile_Click);
            // 
            // MnuSaveAs
            // 
            this.MnuSaveAs.Name = "MnuSaveAs";
            this.MnuSaveAs.Size = new System.Drawing.Size(185, 22);
            this.MnuSaveAs.Text = "Salva come...";
            this.MnuSaveAs.Click += new System.EventHandler(this.MnuFile_Click);
            // 
            // MnuSep
            // 
            this.MnuSep.Name = "MnuSep";
            this.MnuSep.Size = new System.Drawing.Size(182, 6);
            // 
            // MnuPrintPreview
            // 
            this.MnuPrintPreview.Name = "MnuPrintPreview";
            this.MnuPrintPreview.Size = new System.Drawing.Size(185, 22);
            this.MnuPrintPreview.Text = "Anteprima di stampa";
            this.MnuPrintPreview.Visible = false;
            this.MnuPrintPreview.Click += new System.EventHandler(this.MnuFile_Click);
            // 
            // MnuPrint
            // 
            this.MnuPrint.Name = "MnuPrint";
            this.MnuPrint.Size = new System.Drawing.Size(185, 22);
            this.MnuPrint.Text = "Stampa";
            this.MnuPrint.Click += new System.EventHandler(this.MnuFile_Click);
            // 
            // MnuSep2
            // 
            this.MnuSep2.Name = "MnuSep2";
            this.MnuSep2.Size = new System.Drawing.Size(182, 6);
            this.MnuSep2.Visible = false;
            // 
            // MnuExit
            // 
            this.MnuExit.Name = "MnuExit";
            this.MnuExit.Size = new System.Drawing.Size(185, 22);
            this.MnuExit.Text = "Esci";
            this.MnuExit.Click += new System.EventHandler(this.MnuFile_Click);
            // 
            // MnuView
            // 
            this.MnuView.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.MnuInfo,
            this.MnuNumeri,
            this.MnuMessaggiSMS,
            this.MnuOpzioniLinee,
            this.MnuOpzioniUscite,
            this.MnuOpzioniGenerali,
            this.MnuCodici,
            this.MnuProgrammatoreOrario,
            this.MnuAJammer});
            this.MnuView.Name = "MnuView";
            this.MnuView.Size = new System.Drawing.Size(69, 20);
            this.MnuView.Text = "Visualizza";
            // 
            // MnuInfo
            // 
            this.MnuInfo.Name = "MnuInfo";
            this.MnuInfo.Size = new System.Drawing.Size(211, 22);
            this.MnuInfo.Text = "Info utente";
            this.MnuInfo.Click += new System.EventHandler(this.MnuView_Click);
            // 
            // MnuNumeri
            // 
            this.MnuNumeri.Name = "MnuNumeri";
            this.MnuNumeri.Size = new System.Drawing.Size(211, 22);
            this.MnuNumeri.Text = "Numeri telefonici";
            this.MnuNumeri.Click += new System.EventHandler(this.MnuView_Click);
            // 
            // MnuMessaggiSMS
            // 
            this.MnuMessaggiSMS.Name = "MnuMessaggiSMS";
            this.MnuMessaggiSMS.Size = new System.Drawing.Size(211, 22);
            this.MnuMessaggiSMS.Text = "Messaggi SMS";
            this.MnuMessaggiSMS.Click += new System.EventHandler(this.MnuView_Click);
            // 
            // MnuOpzioniLinee
            // 
            this.MnuOpzioniLinee.Name = "MnuOpzioniLinee";
            this.MnuOpzioniLinee.Size = new System.Drawing.Size(211, 22);
            this.MnuOpzioniLinee.Text = "Opzioni linee PSTN / GSM";
            this.MnuOpzioniLinee.Click += new System.EventHandler(this.MnuView_Click);
            // 
            // MnuOpzioniUscite
            // 
            this.MnuOpzioniUscite.Name = "MnuOpzioniUscite";
            this.MnuOpzioniUscite.Size = new System.Drawing.Size(211, 22);
            this.MnuOpzioniUscite.Text = "Opzioni uscite";
            this.MnuOpzioniUscite.Click += new System.EventHandler(this.MnuView_Click);
            // 
            // MnuOpzioniGenerali
            // 
            this.MnuOpzioniGenerali.Name = "MnuOpzioniGenerali";
            this.MnuOpzioniGenerali.Size = new System.Drawing.Size(211, 22);
            this.MnuOpzioniGenerali.Text = "Opzioni generali";
            this.MnuOpzioniGenerali.Click += new System.EventHandler(this.MnuView_Click);
            // 
            // MnuCodici
            // 
            this.MnuCodici.Name = "MnuCodici";
            this.MnuCodici.Size = new System.Drawing.Size(211, 22);
            this.MnuCodici.Text = "Codici";
            this.MnuCodici.Click += new System.EventHandler(this.MnuView_Click);
            // 
            // MnuProgrammatoreOrario
            // 
            this.MnuProgrammatoreOrario.Name = "MnuProgrammatoreOrario";
            this.MnuProgrammatoreOrario.Size = new System.Drawing.Size(211, 22);
            this.MnuProgrammatoreOrario.Text = "Programmatore orario";
            this.MnuProgrammatoreOrario.Click += new System.EventHandler(this.MnuView_Click);
            // 
            // MnuAJammer
            // 
            this.MnuAJammer.Name = "MnuAJammer";
            this.MnuAJammer.Size = new System.Drawing.Size(211, 22);
            this.MnuAJammer.Text = "Anti jammer";
            this.MnuAJammer.Click += new System.EventHandler(this.MnuView_Click);
            // 
            // MnuOptions
            // 
            this.MnuOptions.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.MnuLoad,
            this.MnuProgram,
            this.MnuClockSettings,
            this.toolStripMenuItem1,
            this.MnuRemoteProg,
            this.toolStripSeparator1,
            this.MnuProgramSpeech,
            this.MnuRecSpeech,
            this.MnuSeparator3,
            this.MnuComPort,
            this.MnuSeparator4,
            this.MnuDriverUSBInst,
            this.toolStripSeparator3});
            this.MnuOptions.Name = "MnuOptions";
            this.MnuOptions.Size = new System.Drawing.Size(60, 20);
            this.MnuOptions.Text = "Opzioni";
            // 
            // MnuLoad
            // 
            this.MnuLoad.Name = "MnuLoad";
            this.MnuLoad.Size = new System.Drawing.Size(206, 22);
            this.MnuLoad.Text = "Leggi";
            this.MnuLoad.Click += new System.EventHandler(this.MnuOptions_Click);
            // 
            // MnuProgram
            // 
            this.MnuProgram.Name = "MnuProgram";
            this.MnuProgram.Size = new System.Drawing.Size(206, 22);
            this.MnuProgram.Text = "Programma";
            this.MnuProgram.Click += new System.EventHandler(this.MnuOptions_Click);
            // 
            // MnuClockSettings
            // 
            this.MnuClockSettings.Name = "MnuClockSettings";
            this.MnuClockSettings.Size = new System.Drawing.Size(206, 22);
            this.MnuClockSettings.Text = "Impostazioni orologio";
            this.MnuClockSettings.Click += new System.EventHandler(this.MnuOptions_Click);
            // 
            // toolStripMenuItem1
            // 
            this.toolStripMenuItem1.Name = "toolStripMenuItem1";
            this.toolStripMenuItem1.Size = new System.Drawing.Size(203, 6);
            // 
            // MnuRemoteProg
            // 
            this.MnuRemoteProg.Name = "MnuRemoteProg";
            this.MnuRemoteProg.Size = new System.Drawing.Size(206, 22);
            this.MnuRemoteProg.Text = "Programmazione remota";
            this.MnuRemoteProg.Click += new System.EventHandler(this.MnuOptions_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(203, 6);
            // 
            // MnuProgramSpeech
            // 
            this.MnuProgramSpeech.Name = "MnuProgramSpeech";
            this.MnuProgramSpeech.Size = new System.Drawing.Size(206, 22);
            this.MnuProgramSpeech.Text = "Programma mess.voc.";
            this.MnuProgramSpeech.Click += new System.EventHandler(this.MnuOptions_Click);
            // 
            // MnuRecSpeech
            // 
            this.MnuRecSpeech.Name = "MnuRecSpeech";
            this.MnuRecSpeech.Size = new System.Drawing.Size(206, 22);
            this.MnuRecSpeech.Text = "Registra mess.voc.";
            this.MnuRecSpeech.Click += new System.EventHandler(this.MnuOptions_Click);
            // 
            // MnuSeparator3
            // 
            this.MnuSeparator3.Name = "MnuSeparator3";
            this.MnuSeparator3.Size = new System.Drawing.Size(203, 6);
            // 
            // MnuComPort
            // 
            this.MnuComPort.Name = "MnuComPort";
            this.MnuComPort.Size = new System.Drawing.Size(206, 22);
            this.MnuComPort.Text = "Configura Porta Seriale";
            this.MnuComPort.Click += new System.EventHandler(this.MnuOptions_Click);
            // 
            // MnuSeparator4
            // 
            this.MnuSeparator4.Name = "MnuSeparator4";
            this.MnuSeparator4.Size = new System.Drawing.Size(203, 6);
            this.MnuSeparator4.Visible = false;
            // 
            // MnuDriverUSBInst
            // 
            this.MnuDriverUSBInst.Name = "MnuDriverUSBInst";
            this.MnuDriverUSBInst.Size = new System.Drawing.Size(206, 22);
            this.MnuDriverUSBInst.Text = "Installa i driver USB";
            this.MnuDriverUSBInst.Click += new System.EventHandler(this.btnInstDriver_Click);
            // 
            // toolStripSeparator3
            // 
            this.toolStripSeparator3.Name = "toolStripSeparator3";
            this.toolStripSeparator3.Size = new System.Drawing.Size(203, 6);
            // 
            // MnuLanguage
            // 
            this.MnuLanguage.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.MnuIta,
            this.MnuEng,
            this.MnuFra,
            this.MnuEsp});
            this.MnuLanguage.Name = "MnuLanguage";
            this.MnuLanguage.Size = new System.Drawing.Size(55, 20);
            this.MnuLanguage.Text = "Lingua";
            // 
            // MnuIta
            // 
            this.MnuIta.Name = "MnuIta";
            this.MnuIta.Size = new System.Drawing.Size(124, 22);
            this.MnuIta.Text = "Italiano";
            this.MnuIta.Click += new System.EventHandler(this.MnuLanguage_Click);
            // 
            // MnuEng
            // 
            this.MnuEng.Name = "MnuEng";
            this.MnuEng.Size = new System.Drawing.Size(124, 22);
            this.MnuEng.Text = "Inglese";
            this.MnuEng.Click += new System.EventHandler(this.MnuLanguage_Click);
            // 
            // MnuFra
            // 
            this.MnuFra.Name = "MnuFra";
            this.MnuFra.Size = new System.Drawing.Size(124, 22);
            this.MnuFra.Text = "Francese";
            this.MnuFra.Click += new System.EventHandler(this.MnuLanguage_Click);
            // 
            // MnuEsp
            // 
            this.MnuEsp.Name = "MnuEsp";
            this.MnuEsp.Size = new System.Drawing.Size(124, 22);
            this.MnuEsp.Text = "Spagnolo";
            this.MnuEsp.Click += new System.EventHandler(this.MnuLanguage_Click);
            // 
            // MnuHelp
            // 
            this.MnuHelp.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.MnuAbout});
            this.MnuHelp.Name = "MnuHelp";
            this.MnuHelp.Size = new System.Drawing.Size(48, 20);
            this.MnuHelp.Text = "Aiuto";
            // 
            // MnuAbout
            // 
            this.MnuAbout.Name = "MnuAbout";
            this.MnuAbout.Size = new System.Drawing.Size(165, 22);
            this.MnuAbout.Text = "Informazioni su...";
            this.MnuAbout.Click += new System.EventHandler(this.MnuAbout_Click);
            // 
            // ToolBarStripMain
            // 
            this.ToolBarStripMain.AutoSize = false;
            this.ToolBarStripMain.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.ToolBarStripMain.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.TSButtonNew,
            this.TSButtonOpen,
            this.TSButtonSave,
            this.TSButtonSaveAs,
            this.TSSeparator1,
            this.TSButtonLoad,
            this.TSButtonProgram,
            this.toolStripSeparator2,
            this.TSButtonRemoteProg,
            this.TSSeparator2,
            this.TSButtonProgramSpeech,
            this.TSSeparator3,
            this.TSButtonPrintPreview,
            this.TSButtonPrint,
            this.TSSeparator4,
            this.TSButtonExit});
            this.ToolBarStripMain.LayoutStyle = System.Windows.Forms.ToolStripLayoutStyle.HorizontalStackWithOverflow;
            this.ToolBarStripMain.Location = new System.Drawing.Point(0, 24);
            this.ToolBarStripMain.Name = "ToolBarStripMain";
            this.ToolBarStripMain.Size = new System.Drawing.Size(992, 50);
            this.ToolBarStripMain.TabIndex = 0;
            this.ToolBarStripMain.Text = "toolStrip1";
            // 
            // TSButtonNew
            // 
            this.TSButtonNew.Image = ((System.Drawing.Image)(resources.GetObject("TSButtonNew.Image")));
            this.TSButtonNew.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.TSButtonNew.Margin = new System.Windows.Forms.Padding(0, 6, 0, 6);
            this.TSButtonNew.Name = "TSButtonNew";
            this.TSButtonNew.Padding = new System.Windows.Forms.Padding(6, 0, 0, 0);
            this.TSButtonNew.Size = new System.Drawing.Size(53, 38);
            this.TSButtonNew.Text = "Nuovo";
            this.TSButtonNew.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.TSButtonNew.ToolTipText = "Nuovo file di programmazione";
            this.TSButtonNew.Click += new System.EventHandler(this.ToolBarStripMain_Click);
            // 
            // TSButtonOpen
            // 
            this.TSButtonOpen.Image = ((System.Drawing.Image)(resources.GetObject("TSButtonOpen.Image")));
            this.TSButtonOpen.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.TSButtonOpen.Margin = new System.Windows.Forms.Padding(0, 6, 0, 6);
            this.TSButtonOpen.Name = "TSButtonOpen";
            this.TSButtonOpen.Padding = new System.Windows.Forms.Padding(6, 0, 0, 0);
            this.TSButtonOpen.Size = new System.Drawing.Size(48, 38);
            this.TSButtonOpen.Text = "Apri...";
            this.TSButtonOpen.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.TSButtonOpen.ToolTipText = "Apri file di programmazione";
            this.TSButtonOpen.Click += new System.EventHandler(this.ToolBarStripMain_Click);
            // 
            // TSButtonSave
            // 
            this.TSButtonSave.Image = ((System.Drawing.Image)(resources.GetObject("TSButtonSave.Image")));
            this.TSButtonSave.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.TSButtonSave.Margin = new System.Windows.Forms.Padding(0, 6, 0, 6);
            this.TSButtonSave.Name = "TSButtonSave";
            this.TSButtonSave.Padding = new System.Windows.Forms.Padding(6, 0, 0, 0);
            this.TSButtonSave.Size = new System.Drawing.Size(44, 38);
            this.TSButtonSave.Text = "Salva";
            this.TSButtonSave.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.TSButtonSave.ToolTipText = "Salva file di programmazione";
            this.TSButtonSave.Click += new System.EventHandler(this.ToolBarStripMain_Click);
            // 
            // TSButtonSaveAs
            // 
            this.TSButtonSaveAs.Image = ((System.Drawing.Image)(resources.GetObject("TSButtonSaveAs.Image")));
            this.TSButtonSaveAs.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.TSButtonSaveAs.Margin = new System.Windows.Forms.Padding(0, 6, 0, 6);
            this.TSButtonSaveAs.Name = "TSButtonSaveAs";
            this.TSButtonSaveAs.Padding = new System.Windows.Forms.Padding(6, 0, 0, 0);
            this.TSButtonSaveAs.Size = new System.Drawing.Size(86, 38);
            this.TSButtonSaveAs.Text = "Salva come...";
            this.TSButtonSaveAs.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.TSButtonSaveAs.ToolTipText = "Salva file di programmazione con nuovo nome";
            this.TSButtonSaveAs.Click += new System.EventHandler(this.ToolBarStripMain_Click);
            // 
            // TSSeparator1
            // 
            this.TSSeparator1.Margin = new System.Windows.Forms.Padding(0, 6, 0, 6);
            this.TSSeparator1.Name = "TSSeparator1";
            this.TSSeparator1.Size = new System.Drawing.Size(6, 38);
            // 
            // TSButtonLoad
            // 
            this.TSButtonLoad.Image = ((System.Drawing.Image)(resources.GetObject("TSButtonLoad.Image")));
            this.TSButtonLoad.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.TSButtonLoad.Margin = new System.Windows.Forms.Padding(0, 6, 0, 6);
            this.TSButtonLoad.Name = "TSButtonLoad";
            this.TSButtonLoad.Padding = new System.Windows.Forms.Padding(6, 0, 0, 0);
            this.TSButtonLoad.Size = new System.Drawing.Size(46, 38);
            this.TSButtonLoad.Text = "Leggi";
            this.TSButtonLoad.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.TSButtonLoad.ToolTipText = "Carica dati dal target";
            this.TSButtonLoad.Click += new System.EventHandler(this.ToolBarStripMain_Click);
            // 
            // TSButtonProgram
            // 
            this.TSButtonProgram.Image = ((System.Drawing.Image)(resources.GetObject("TSButtonProgram.Image")));
            this.TSButtonProgram.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.TSButtonProgram.Margin = new System.Windows.Forms.Padding(0, 6, 0, 6);
            this.TSButtonProgram.Name = "TSButtonProgram";
            this.TSButtonProgram.Padding = new System.Windows.Forms.Padding(6, 0, 0, 0);
            this.TSButtonProgram.Size = new System.Drawing.Size(80, 38);
            this.TSButtonProgram.Text = "Programma";
            this.TSButtonProgram.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.TSButtonProgram.ToolTipText = "Programma target";
            this.TSButtonProgram.Click += new System.EventHandler(this.ToolBarStripMain_Click);
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Margin = new System.Windows.Forms.Padding(0, 6, 0, 6);
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new System.Drawing.Size(6, 38);
            // 
            // TSButtonRemoteProg
            // 
            this.TSButtonRemoteProg.Enabled = false;
            this.TSButtonRemoteProg.Image = ((System.Drawing.Image)(resources.GetObject("TSButtonRemoteProg.Image")));
            this.TSButtonRemoteProg.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.TSButtonRemoteProg.Margin = new System.Windows.Forms.Padding(0, 6, 0, 6);
            this.TSButtonRemoteProg.Name = "TSButtonRemoteProg";
            this.TSButtonRemoteProg.Padding = new System.Windows.Forms.Padding(6, 0, 0, 0);
            this.TSButtonRemoteProg.Size = new System.Drawing.Size(149, 38);
            this.TSButtonRemoteProg.Text = "Programmazione remota";
            this.TSButtonRemoteProg.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.TSButtonRemoteProg.ToolTipText = "Programma target tramite modem remoto";
            this.TSButtonRemoteProg.Click += new System.EventHandler(this.ToolBarStripMain_Click);
            // 
            // TSSeparator2
            // 
            this.TSSeparator2.Margin = new System.Windows.Forms.Padding(0, 6, 0, 6);
            this.TSSeparator2.Name = "TSSeparator2";
            this.TSSeparator2.Size = new System.Drawing.Size(6, 38);
            this.TSSeparator2.Visible = false;
            // 
            // TSButtonProgramSpeech
            // 
            this.TSButtonProgramSpeech.Image = ((System.Drawing.Image)(resources.GetObject("TSButtonProgramSpeech.Image")));
            this.TSButtonProgramSpeech.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.TSButtonProgramSpeech.Margin = new System.Windows.Forms.Padding(0, 6, 0, 6);
            this.TSButtonProgramSpeech.Name = "TSButtonProgramSpeech";
            this.TSButtonProgramSpeech.Padding = new System.Windows.Forms.Padding(6, 0, 0, 0);
            this.TSButtonProgramSpeech.Size = new System.Drawing.Size(135, 38);
            this.TSButtonProgramSpeech.Text = "Programma mess.voc.";
            this.TSButtonProgramSpeech.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.TSButtonProgramSpeech.ToolTipText = "Programma messaggi vocali";
            this.TSButtonProgramSpeech.Visible = false;
            this.TSButtonProgramSpeech.Click += new System.EventHandler(this.ToolBarStripMain_Click);
            // 
            // TSSeparator3
            // 
            this.TSSeparator3.Margin = new System.Windows.Forms.Padding(0, 6, 0, 6);
            this.TSSeparator3.Name = "TSSeparator3";
            this.TSSeparator3.Size = new System.Drawing.Size(6, 38);
            this.TSSeparator3.Visible = false;
            // 
            // TSButtonPrintPreview
            // 
            this.TSButtonPrintPreview.Image = ((System.Drawing.Image)(resources.GetObject("TSButtonPrintPreview.Image")));
            this.TSButtonPrintPreview.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.TSButtonPrintPreview.Margin = new System.Windows.Forms.Padding(0, 6, 0, 6);
            this.TSButtonPrintPreview.Name = "TSButtonPrintPreview";
            this.TSButtonPrintPreview.Padding = new System.Windows.Forms.Padding(6, 0, 0, 0);
            this.TSButtonPrintPreview.Size = new System.Drawing.Size(128, 38);
            this.TSButtonPrintPreview.Text = "Anteprima di stampa";
            this.TSButtonPrintPreview.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.TSButtonPrintPreview.ToolTipText = "Visualizza anteprima di stampa dati  programmazione";
            this.TSButtonPrintPreview.Visible = false;
            this.TSButtonPrintPreview.Click += new System.EventHandler(this.ToolBarStripMain_Click);
            // 
            // TSButtonPrint
            // 
            this.TSButtonPrint.Image = ((System.Drawing.Image)(resources.GetObject("TSButtonPrint.Image")));
            this.TSButtonPrint.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.TSButtonPrint.Margin = new System.Windows.Forms.Padding(0, 6, 0, 6);
            this.TSButtonPrint.Name = "TSButtonPrint";
            this.TSButtonPrint.Padding = new System.Windows.Forms.Padding(6, 0, 0, 0);
            this.TSButtonPrint.Size = new System.Drawing.Size(57, 38);
            this.TSButtonPrint.Text = "Stampa";
            this.TSButtonPrint.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.TSButtonPrint.ToolTipText = "Stampa dati programmazione";
            this.TSButtonPrint.Click += new System.EventHandler(this.ToolBarStripMain_Click);
            // 
            // TSSeparator4
            // 
            this.TSSeparator4.Margin = new System.Windows.Forms.Padding(0, 6, 0, 6);
            this.TSSeparator4.Name = "TSSeparator4";
            this.TSSeparator4.Size = new System.Drawing.Size(6, 38);
            this.TSSeparator4.Visible = false;
            // 
            // TSButtonExit
            // 
            this.TSButtonExit.Image = ((System.Drawing.Image)(resources.GetObject("TSButtonExit.Image")));
            this.TSButtonExit.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.TSButtonExit.Margin = new System.Windows.Forms.Padding(0, 6, 0, 6);
            this.TSButtonExit.Name = "TSButtonExit";
            this.TSButtonExit.Padding = new System.Windows.Forms.Padding(6, 0, 0, 0);
            this.TSButtonExit.Size = new System.Drawing.Size(37, 38);
            this.TSButtonExit.Text = "Esci";
            this.TSButtonExit.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.TSButtonExit.ToolTipText = "Esci dal programma";
            this.TSButtonExit.Click += new System.EventHandler(this.ToolBarStripMain_Click);
            // 
            // ToolBarImageList
            // 
            this.ToolBarImageList.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("ToolBarImageList.ImageStream")));
            this.ToolBarImageList.TransparentColor = System.Drawing.Color.Transparent;
            this.ToolBarImageList.Images.SetKeyName(0, "");
            this.ToolBarImageList.Images.SetKeyName(1, "");
            this.ToolBarImageList.Images.SetKeyName(2, "");
            this.ToolBarImageList.Images.SetKeyName(3, "Copy.ico");
            this.ToolBarImageList.Images.SetKeyName(4, "");
            this.ToolBarImageList.Images.SetKeyName(5, "");
            this.ToolBarImageList.Images.SetKeyName(6, "");
            this.ToolBarImageList.Images.SetKeyName(7, "");
            this.ToolBarImageList.Images.SetKeyName(8, "");
            this.ToolBarImageList.Images.SetKeyName(9, "");
            this.ToolBarImageList.Images.SetKeyName(10, "102_180.ico");
            // 
            // LabelOpzioniLinee
            // 
            this.LabelOpzioniLinee.AutoSize = true;
            this.LabelOpzioniLinee.Font = new System.Drawing.Font("Microsoft Sans Serif", 14F, System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Italic | System.Drawing.FontStyle.Underline, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LabelOpzioniLinee.Location = new System.Drawing.Point(15, 15);
            this.LabelOpzioniLinee.Name = "LabelOpzioniLinee";
            this.LabelOpzioniLinee.Size = new System.Drawing.Size(140, 24);
            this.LabelOpzioniLinee.TabIndex = 5;
            this.LabelOpzioniLinee.Text = "Opzioni Linee";
            // 
            // PanelOpzioniLinee
            // 
            this.PanelOpzioniLinee.Controls.Add(this.TableLayoutTelefono);
            this.PanelOpzioniLinee.Controls.Add(this.TableLayoutPanelGsm);
            this.PanelOpzioniLinee.Controls.Add(this.LabelOpzioniLinee);
            this.PanelOpzioniLinee.Location = new System.Drawing.Point(180, 196);
            this.PanelOpzioniLinee.Name = "PanelOpzioniLinee";
            this.PanelOpzioniLinee.Size = new System.Drawing.Size(811, 630);
            this.PanelOpzioniLinee.TabIndex = 7;
            // 
            // TableLayoutTelefono
            // 
            this.TableLayoutTelefono.CellBorderStyle = System.Windows.Forms.TableLayoutPanelCellBorderStyle.Outset;
            this.TableLayoutTelefono.ColumnCount = 2;
            this.TableLayoutTelefono.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 57.60518F));
            this.TableLayoutTelefono.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 42.39482F));
            this.TableLayoutTelefono.Controls.Add(this.LabelCallIn, 0, 2);
            this.TableLayoutTelefono.Controls.Add(this.LabelCallOut, 0, 1);
            this.TableLayoutTelefono.Controls.Add(this.LabelFunzioneTelefono, 0, 0);
            this.TableLayoutTelefono.Controls.Add(this.ComboBoxCallOut, 1, 1);
            this.TableLayoutTelefono.Controls.Add(this.ComboBoxCallIn, 1, 2);
            this.TableLayoutTelefono.Location = new System.Drawing.Point(488, 60);
            this.TableLayoutTelefono.Name = "TableLayoutTelefono";
            this.TableLayoutTelefono.RowCount = 3;
            this.TableLayoutTelefono.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.TableLayoutTelefono.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 35F));
            this.TableLayoutTelefono.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 35F));
            this.TableLayoutTelefono.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.TableLayoutTelefono.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.TableLayoutTelefono.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.TableLayoutTelefono.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.TableLayoutTelefono.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.TableLayoutTelefono.Size = new System.Drawing.Size(311, 108);
            this.TableLayoutTelefono.TabIndex = 2;
            // 
            // LabelCallIn
            // 
            this.LabelCallIn.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.LabelCallIn.AutoSize = true;
            this.LabelCallIn.Location = new System.Drawing.Point(5, 82);
            this.LabelCallIn.Name = "LabelCallIn";
            this.LabelCallIn.Size = new System.Drawing.Size(100, 13);
            this.LabelCallIn.TabIndex = 13;
            this.LabelCallIn.Text = "Ricezione chiamate";
            // 
            // LabelCallOut
            // 
            this.LabelCallOut.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.LabelCallOut.AutoSize = true;
            this.LabelCallOut.Location = new System.Drawing.Point(5, 45);
            this.LabelCallOut.Name = "LabelCallOut";
            this.LabelCallOut.Size = new System.Drawing.Size(76, 13);
            this.LabelCallOut.TabIndex = 0;
            this.LabelCallOut.Text = "Invio chiamate";
            // 
            // LabelFunzioneTelefono
            // 
            this.LabelFunzioneTelefono.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.LabelFunzioneTelefono.AutoSize = true;
            this.LabelFunzioneTelefono.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LabelFunzioneTelefono.Location = new System.Drawing.Point(5, 10);
            this.LabelFunzioneTelefono.Name = "LabelFunzioneTelefono";
            this.LabelFunzioneTelefono.Size = new System.Drawing.Size(139, 13);
            this.LabelFunzioneTelefono.TabIndex = 10;
            this.LabelFunzioneTelefono.Text = "Funzione telefono GSM";
            // 
            // ComboBoxCallOut
            // 
            this.ComboBoxCallOut.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.ComboBoxCallOut.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.ComboBoxCallOut.FormattingEnabled = true;
            this.ComboBoxCallOut.Items.AddRange(new object[] {
            "No",
            "Sì"});
            this.ComboBoxCallOut.Location = new System.Drawing.Point(186, 41);
            this.ComboBoxCallOut.Margin = new System.Windows.Forms.Padding(7, 3, 3, 3);
            this.ComboBoxCallOut.Name = "ComboBoxCallOut";
            this.ComboBoxCallOut.Size = new System.Drawing.Size(60, 21);
            this.ComboBoxCallOut.TabIndex = 1;
            this.ComboBoxCallOut.SelectedIndexChanged += new System.EventHandler(ComboBoxControl_SelectionChanged);
            this.ComboBoxCallOut.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.Control_KeyPress);
            // 
            // ComboBoxCallIn
            // 
            this.ComboBoxCallIn.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.ComboBoxCallIn.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.ComboBoxCallIn.FormattingEnabled = true;
            this.ComboBoxCallIn.Items.AddRange(new object[] {
            "No",
            "Sì"});
            this.ComboBoxCallIn.Location = new System.Drawing.Point(186, 78);
            this.ComboBoxCallIn.Margin = new System.Windows.Forms.Padding(7, 3, 3, 3);
            this.ComboBoxCallIn.Name = "ComboBoxCallIn";
            this.ComboBoxCallIn.Size = new System.Drawing.Size(60, 21);
            this.ComboBoxCallIn.TabIndex = 2;
            this.ComboBoxCallIn.SelectedIndexChanged += new System.EventHandler(ComboBoxControl_SelectionChanged);
            this.ComboBoxCallIn.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.Control_KeyPress);
            // 
            // TableLayoutPanelGsm
            // 
            this.TableLayoutPanelGsm.CellBorderStyle = System.Windows.Forms.TableLayoutPanelCellBorderStyle.Outset;
            this.TableLayoutPanelGsm.ColumnCount = 2;
            this.TableLayoutPanelGsm.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 48.7239F));
            this.TableLayoutPanelGsm.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 51.2761F));
            this.TableLayoutPanelGsm.Controls.Add(this.LabelRitardoAnomaliaGsm, 0, 1);
            this.TableLayoutPanelGsm.Controls.Add(this.UpDownRitardoAnomaliaGsm, 1, 1);
            this.TableLayoutPanelGsm.Controls.Add(this.LabelOpzioniGsm, 0, 0);
            this.TableLayoutPanelGsm.Controls.Add(this.LabelBip, 0, 2);
            this.TableLayoutPanelGsm.Controls.Add(this.LabelScadenza, 0, 5);
            this.TableLayoutPanelGsm.Controls.Add(this.LabelSogliaCredito, 0, 4);
            this.TableLayoutPanelGsm.Controls.Add(this.UpDownSogliaCredito, 1, 4);
            this.TableLayoutPanelGsm.Controls.Add(this.ComboBoxAbilitazioneCredito, 1, 3);
            this.TableLayoutPanelGsm.Controls.Add(this.LabelAbilitazioneCredito, 0, 3);
            this.TableLayoutPanelGsm.Controls.Add(this.ComboBoxBip, 1, 2);
            this.TableLayoutPanelGsm.Controls.Add(this.LabelPrefix, 0, 9);
            this.TableLayoutPanelGsm.Controls.Add(this.TextBoxPrefix, 1, 9);
            this.TableLayoutPanelGsm.Controls.Add(this.LabelMulticontrol, 0, 8);
            this.TableLayoutPanelGsm.Controls.Add(this.TextBoxMulticontrol, 1, 8);
            this.TableLayoutPanelGsm.Controls.Add(this.DTPickerOraSmsTest, 1, 7);
            this.TableLayoutPanelGsm.Controls.Add(this.LabelOraSmsTest, 0, 7);
            this.TableLayoutPanelGsm.Controls.Add(this.DTPickerScadenzaSim, 1, 5);
            this.TableLayoutPanelGsm.Controls.Add(this.LabelScadenzaAuto, 0, 6);
            this.TableLayoutPanelGsm.Controls.Add(this.UpDownScadenzaAuto, 1, 6);
            this.TableLayoutPanelGsm.Location = new System.Drawing.Point(22, 61);
            this.TableLayoutPanelGsm.Name = "TableLayoutPanelGsm";
            this.TableLayoutPanelGsm.RowCount = 10;
            this.TableLayoutPanelGsm.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.TableLayoutPanelGsm.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 35F));
            this.TableLayoutPanelGsm.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 35F));
            this.TableLayoutPanelGsm.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 35F));
            this.TableLayoutPanelGsm.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 35F));
            this.TableLayoutPanelGsm.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 35F));
            this.TableLayoutPanelGsm.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 35F));
            this.TableLayoutPanelGsm.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 35F));
            this.TableLayoutPanelGsm.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 35F));
            this.TableLayoutPanelGsm.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 35F));
            this.TableLayoutPanelGsm.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.TableLayoutPanelGsm.Size = new System.Drawing.Size(433, 369);
            this.TableLayoutPanelGsm.TabIndex = 1;
            // 
            // LabelRitardoAnomaliaGsm
            // 
            this.LabelRitardoAnomaliaGsm.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.LabelRitardoAnomaliaGsm.AutoSize = true;
            this.LabelRitardoAnomaliaGsm.Location = new System.Drawing.Point(5, 45);
            this.LabelRitardoAnomaliaGsm.Name = "LabelRitardoAnomaliaGsm";
            this.LabelRitardoAnomaliaGsm.Size = new System.Drawing.Size(187, 13);
            this.LabelRitardoAnomaliaGsm.TabIndex = 0;
            this.LabelRitardoAnomaliaGsm.Text = "Ritardo segnalazione anomalia (minuti)";
            // 
            // UpDownRitardoAnomaliaGsm
            // 
            this.UpDownRitardoAnomaliaGsm.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.UpDownRitardoAnomaliaGsm.Location = new System.Drawing.Point(215, 41);
            this.UpDownRitardoAnomaliaGsm.Maximum = new decimal(new int[] {
            240,
            0,
            0,
            0});
            this.UpDownRitardoAnomaliaGsm.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.UpDownRitardoAnomaliaGsm.Name = "UpDownRitardoAnomaliaGsm";
            this.UpDownRitardoAnomaliaGsm.Size = new System.Drawing.Size(60, 20);
            this.UpDownRitardoAnomaliaGsm.TabIndex = 1;
            this.UpDownRitardoAnomaliaGsm.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.UpDownRitardoAnomaliaGsm.ValueChanged += new System.EventHandler(this.UpDownControl_ValueChanged);
            this.UpDownRitardoAnomaliaGsm.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.Control_KeyPress);
            // 
            // LabelOpzioniGsm
            // 
            this.LabelOpzioniGsm.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.LabelOpzioniGsm.AutoSize = true;
            this.LabelOpzioniGsm.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LabelOpzioniGsm.Location = new System.Drawing.Point(5, 10);
            this.LabelOpzioniGsm.Name = "LabelOpzioniGsm";
            this.LabelOpzioniGsm.Size = new System.Drawing.Size(122, 13);
            this.LabelOpzioniGsm.TabIndex = 10;
            this.LabelOpzioniGsm.Text = "Parametri linea GSM";
            // 
            // LabelBip
            // 
            this.LabelBip.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.LabelBip.AutoSize = true;
            this.LabelBip.Location = new System.Drawing.Point(5, 82);
            this.LabelBip.Name = "LabelBip";
            this.LabelBip.Size = new System.Drawing.Size(132, 13);
            this.LabelBip.TabIndex = 15;
            this.LabelBip.Text = "Bip segnalazione anomalia";
            // 
            // LabelScadenza
            // 
            this.LabelScadenza.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.LabelScadenza.AutoSize = true;
            this.LabelScadenza.Location = new System.Drawing.Point(5, 193);
            this.LabelScadenza.Name = "LabelScadenza";
            this.LabelScadenza.Size = new System.Drawing.Size(101, 13);
            this.LabelScadenza.TabIndex = 12;
            this.LabelScadenza.Text = "Data scadenza SIM";
            // 
            // LabelSogliaCredito
            // 
            this.LabelSogliaCredito.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.LabelSogliaCredito.AutoSize = true;
            this.LabelSogliaCredito.Location = new System.Drawing.Point(5, 156);
            this.LabelSogliaCredito.Name = "LabelSogliaCredito";
            this.LabelSogliaCredito.Size = new System.Drawing.Size(172, 13);
            this.LabelSogliaCredito.TabIndex = 5;
            this.LabelSogliaCredito.Text = "Soglia avviso credito residuo (euro)";
            // 
            // UpDownSogliaCredito
            // 
            this.UpDownSogliaCredito.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.UpDownSogliaCredito.Location = new System.Drawing.Point(215, 152);
            this.UpDownSogliaCredito.Maximum = new decimal(new int[] {
            9,
            0,
            0,
            0});
            this.UpDownSogliaCredito.Name = "UpDownSogliaCredito";
            this.UpDownSogliaCredito.Size = new System.Drawing.Size(60, 20);
            this.UpDownSogliaCredito.TabIndex = 4;
            this.UpDownSogliaCredito.ValueChanged += new System.EventHandler(this.UpDownControl_ValueChanged);
            this.UpDownSogliaCredito.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.Control_KeyPress);
            // 
            // ComboBoxAbilitazioneCredito
            // 
            this.ComboBoxAbilitazioneCredito.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.ComboBoxAbilitazioneCredito.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.ComboBoxAbilitazioneCredito.FormattingEnabled = true;
            this.ComboBoxAbilitazioneCredito.Items.AddRange(new object[] {
            "No",
            "Sì"});
            this.ComboBoxAbilitazioneCredito.Location = new System.Drawing.Point(215, 115);
            this.ComboBoxAbilitazioneCredito.Name = "ComboBoxAbilitazioneCredito";
            this.ComboBoxAbilitazioneCredito.Size = new System.Drawing.Size(60, 21);
            this.ComboBoxAbilitazioneCredito.TabIndex = 3;
            this.ComboBoxAbilitazioneCredito.SelectedIndexChanged += new System.EventHandler(this.ComboBoxControl_SelectionChanged);
            this.ComboBoxAbilitazioneCredito.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.Control_KeyPress);
            // 
            // LabelAbilitazioneCredito
            // 
            this.LabelAbilitazioneCredito.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.LabelAbilitazioneCredito.AutoSize = true;
            this.LabelAbilitazioneCredito.Location = new System.Drawing.Point(5, 119);
            this.LabelAbilitazioneCredito.Name = "LabelAbilitazioneCredito";
            this.LabelAbilitazioneCredito.Size = new System.Drawing.Size(175, 13);
            this.LabelAbilitazioneCredito.TabIndex = 6;
            this.LabelAbilitazioneCredito.Text = "Abilitazione controllo credito residuo";
            // 
            // ComboBoxBip
            // 
            this.ComboBoxBip.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.ComboBoxBip.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.ComboBoxBip.FormattingEnabled = true;
            this.ComboBoxBip.Items.AddRange(new object[] {
            "No",
            "Sì"});
            this.ComboBoxBip.Location = new System.Drawing.Point(215, 78);
            this.ComboBoxBip.Name = "ComboBoxBip";
            this.ComboBoxBip.Size = new System.Drawing.Size(60, 21);
            this.ComboBoxBip.TabIndex = 2;
            this.ComboBoxBip.SelectedIndexChanged += new System.EventHandler(this.ComboBoxControl_SelectionChanged);
            this.ComboBoxBip.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.Control_KeyPress);
            // 
            // LabelPrefix
            // 
            this.LabelPrefix.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.LabelPrefix.AutoSize = true;
            this.LabelPrefix.Location = new System.Drawing.Point(5, 342);
            this.LabelPrefix.Name = "LabelPrefix";
            this.LabelPrefix.Size = new System.Drawing.Size(112, 13);
            this.LabelPrefix.TabIndex = 13;
            this.LabelPrefix.Text = "Prefisso internazionale";
            // 
            // TextBoxPrefix
            // 
            this.TextBoxPrefix.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.TextBoxPrefix.Location = new System.Drawing.Point(215, 338);
            this.TextBoxPrefix.MaxLength = 3;
            this.TextBoxPrefix.Name = "TextBoxPrefix";
            this.TextBoxPrefix.Size = new System.Drawing.Size(70, 20);
            this.TextBoxPrefix.TabIndex = 9;
            this.TextBoxPrefix.TextChanged += new System.EventHandler(this.TextBox_TextChanged);
            this.TextBoxPrefix.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.TextBoxCodici_KeyPress);
            // 
            // LabelMulticontrol
            // 
            this.LabelMulticontrol.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.LabelMulticontrol.AutoSize = true;
            this.LabelMulticontrol.Location = new System.Drawing.Point(5, 304);
            this.LabelMulticontrol.Name = "LabelMulticontrol";
            this.LabelMulticontrol.Size = new System.Drawing.Size(101, 13);
            this.LabelMulticontrol.TabIndex = 17;
            this.LabelMulticontrol.Text = "Numero Multicontrol";
            // 
            // TextBoxMulticontrol
            // 
            this.TextBoxMulticontrol.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.TextBoxMulticontrol.Location = new System.Drawing.Point(215, 300);
            this.TextBoxMulticontrol.MaxLength = 16;
            this.TextBoxMulticontrol.Name = "TextBoxMulticontrol";
            this.TextBoxMulticontrol.Size = new System.Drawing.Size(182, 20);
            this.TextBoxMulticontrol.TabIndex = 8;
            this.TextBoxMulticontrol.TextChanged += new System.EventHandler(this.TextBox_TextChanged);
            this.TextBoxMulticontrol.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.TextBoxCodici_KeyPress);
            // 
            // DTPickerOraSmsTest
            // 
            this.DTPickerOraSmsTest.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.DTPickerOraSmsTest.CustomFormat = "  HH : mm";
            this.DTPickerOraSmsTest.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.DTPickerOraSmsTest.Location = new System.Drawing.Point(215, 263);
            this.DTPickerOraSmsTest.Name = "DTPickerOraSmsTest";
            this.DTPickerOraSmsTest.ShowCheckBox = true;
            this.DTPickerOraSmsTest.ShowUpDown = true;
            this.DTPickerOraSmsTest.Size = new System.Drawing.Size(84, 20);
            this.DTPickerOraSmsTest.TabIndex = 7;
            this.DTPickerOraSmsTest.ValueChanged += new System.EventHandler(this.DTPicker_ValueChanged);
            this.DTPickerOraSmsTest.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.Control_KeyPress);
            // 
            // LabelOraSmsTest
            // 
            this.LabelOraSmsTest.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.LabelOraSmsTest.AutoSize = true;
            this.LabelOraSmsTest.Location = new System.Drawing.Point(5, 267);
            this.LabelOraSmsTest.Name = "LabelOraSmsTest";
            this.LabelOraSmsTest.Size = new System.Drawing.Size(87, 13);
            this.LabelOraSmsTest.TabIndex = 18;
            this.LabelOraSmsTest.Text = "Ora test via SMS";
            // 
            // DTPickerScadenzaSim
            // 
            this.DTPickerScadenzaSim.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.DTPickerScadenzaSim.CustomFormat = "  dd /MMMM  HH : mm";
            this.DTPickerScadenzaSim.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.DTPickerScadenzaSim.Location = new System.Drawing.Point(215, 189);
            this.DTPickerScadenzaSim.Name = "DTPickerScadenzaSim";
            this.DTPickerScadenzaSim.ShowCheckBox = true;
            this.DTPickerScadenzaSim.ShowUpDown = true;
            this.DTPickerScadenzaSim.Size = new System.Drawing.Size(156, 20);
            this.DTPickerScadenzaSim.TabIndex = 5;
            this.DTPickerScadenzaSim.ValueChanged += new System.EventHandler(this.DTPicker_ValueChanged);
            this.DTPickerScadenzaSim.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.Control_KeyPress);
            // 
            // LabelScadenzaAuto
            // 
            this.LabelScadenzaAuto.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.LabelScadenzaAuto.AutoSize = true;
            this.LabelScadenzaAuto.Location = new System.Drawing.Point(5, 230);
            this.LabelScadenzaAuto.Name = "LabelScadenzaAuto";
            this.LabelScadenzaAuto.Size = new System.Drawing.Size(131, 13);
            this.LabelScadenzaAuto.TabIndex = 19;
            this.LabelScadenzaAuto.Text = "Scadenza SIM auto (mesi)";
            // 
            // UpDownScadenzaAuto
            // 
            this.UpDownScadenzaAuto.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.UpDownScadenzaAuto.Location = new System.Drawing.Point(215, 226);
            this.UpDownScadenzaAuto.Maximum = new decimal(new int[] {
            12,
            0,
            0,
            0});
            this.UpDownScadenzaAuto.Name = "UpDownScadenzaAuto";
            this.UpDownScadenzaAuto.Size = new System.Drawing.Size(60, 20);
            this.UpDownScadenzaAuto.TabIndex = 6;
            this.UpDownScadenzaAuto.ValueChanged += new System.EventHandler(this.UpDownControl_ValueChanged);
            this.UpDownScadenzaAuto.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.Control_KeyPress);
            // 
            // PanelUscite
            // 
            this.PanelUscite.Controls.Add(this.TableLayoutComandi);
            this.PanelUscite.Controls.Add(this.TableLayoutUscite);
            this.PanelUscite.Controls.Add(this.GridViewUscite);
            this.PanelUscite.Controls.Add(this.LabelOpzioniUscite);
            this.PanelUscite.Location = new System.Drawing.Point(100, 100);
            this.PanelUscite.Name = "PanelUscite";
            this.PanelUscite.Size = new System.Drawing.Size(885, 651);
            this.PanelUscite.TabIndex = 8;
            // 
            // TableLayoutComandi
            // 
            this.TableLayoutComandi.CellBorderStyle = System.Windows.Forms.TableLayoutPanelCellBorderStyle.Outset;
            this.TableLayoutComandi.ColumnCount = 2;
            this.TableLayoutComandi.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 46.70185F));
            this.TableLayoutComandi.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 53.29815F));
            this.TableLayoutComandi.Controls.Add(this.ComboBoxClipSempre, 1, 2);
            this.TableLayoutComandi.Controls.Add(this.LabelClipSempre, 0, 2);
            this.TableLayoutComandi.Controls.Add(this.ComboBoxIngressoReazione, 1, 0);
        }
	}
}
