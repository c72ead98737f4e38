/*
 * Sets the layout, fonts, sizes and choice lists of the form's schedule, holiday and code panels
 * and its status strip, sets the serial port to 115200 baud, and hooks text, selection, check and
 * key events to the form's handlers.
 */
using System;
using System.IO.Ports;
using System.Drawing;
using System.Web;
using System.Collections.Generic;
using System.Net.NetworkInformation;
using System.Net.Mail;
using System.Windows.Forms;
using System.ComponentModel;
using System.Management;
using System.Management.Instrumentation;
using System.Security;
using Microsoft.Win32;
using System.Diagnostics.Eventing;
using System.Security.AccessControl;
using System.Security.Principal;
using System.Runtime.ConstrainedExecution;
using System.Runtime.Remoting;
using Microsoft.VisualBasic;
using Multivox_Programmer.Properties;
using MigraDocCore.DocumentObjectModel;
using MigraDocCore.DocumentObjectModel.Shapes;
using MigraDocCore.Rendering;
using PdfSharpCore.Pdf;
using PdfSharpCore.Pdf.IO;
using PdfSharpCore.Pdf.Advanced;
using NAudio.Wave;
using SpeechLib;
using LanteLor;

namespace Multivox_Programmer
{
    public partial class MainForm : Form, IDeviceProgrammer
    {
		/// <summary>
		/// Builds three header cell styles, one for each read-only, single-row-select grid:
		/// programs, holidays and codes.
		/// </summary>
		private void InitializeComponentPart4()
		{
        System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
        System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
        System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
		this.TableLayoutOrario.Controls.Add(this.LinkLabelOrario0, 3, 1);
        this.TableLayoutOrario.Controls.Add(this.ComboBoxOrario0, 2, 1);
        this.TableLayoutOrario.Location = new System.Drawing.Point(16, 306);
        this.TableLayoutOrario.Name = "TableLayoutOrario";
        this.TableLayoutOrario.RowCount = 5;
        this.TableLayoutOrario.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 35F));
        this.TableLayoutOrario.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 35F));
        this.TableLayoutOrario.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 35F));
        this.TableLayoutOrario.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 35F));
        this.TableLayoutOrario.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 35F));
        this.TableLayoutOrario.Size = new System.Drawing.Size(416, 187);
        this.TableLayoutOrario.TabIndex = 2;
        // 
        // CheckBoxOrario0
        // 
        this.CheckBoxOrario0.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
        this.CheckBoxOrario0.AutoSize = true;
        this.CheckBoxOrario0.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
        this.CheckBoxOrario0.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.CheckBoxOrario0.Location = new System.Drawing.Point(5, 48);
        this.CheckBoxOrario0.Name = "CheckBoxOrario0";
        this.CheckBoxOrario0.Size = new System.Drawing.Size(78, 17);
        this.CheckBoxOrario0.TabIndex = 1;
        this.CheckBoxOrario0.Text = "Orario 1";
        this.CheckBoxOrario0.UseVisualStyleBackColor = true;
        // 
        // LabelOraMinuti
        // 
        this.LabelOraMinuti.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left)));
        this.LabelOraMinuti.AutoSize = true;
        this.LabelOraMinuti.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.LabelOraMinuti.Location = new System.Drawing.Point(91, 13);
        this.LabelOraMinuti.Name = "LabelOraMinuti";
        this.LabelOraMinuti.Size = new System.Drawing.Size(75, 13);
        this.LabelOraMinuti.TabIndex = 16;
        this.LabelOraMinuti.Text = "Ora / Minuti";
        this.LabelOraMinuti.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
        // 
        // DTOrarioProg0
        // 
        this.DTOrarioProg0.Anchor = System.Windows.Forms.AnchorStyles.Left;
        this.DTOrarioProg0.Checked = false;
        this.DTOrarioProg0.CustomFormat = "   HH : mm";
        this.DTOrarioProg0.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
        this.DTOrarioProg0.Location = new System.Drawing.Point(93, 46);
        this.DTOrarioProg0.Margin = new System.Windows.Forms.Padding(5, 3, 3, 3);
        this.DTOrarioProg0.Name = "DTOrarioProg0";
        this.DTOrarioProg0.ShowUpDown = true;
        this.DTOrarioProg0.Size = new System.Drawing.Size(83, 20);
        this.DTOrarioProg0.TabIndex = 2;
        // 
        // LabelAttivita
        // 
        this.LabelAttivita.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left)));
        this.LabelAttivita.AutoSize = true;
        this.LabelAttivita.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.LabelAttivita.Location = new System.Drawing.Point(184, 13);
        this.LabelAttivita.Name = "LabelAttivita";
        this.LabelAttivita.Size = new System.Drawing.Size(47, 13);
        this.LabelAttivita.TabIndex = 15;
        this.LabelAttivita.Text = "Attività";
        this.LabelAttivita.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
        // 
        // LinkLabelOrario0
        // 
        this.LinkLabelOrario0.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
        this.LinkLabelOrario0.AutoSize = true;
        this.LinkLabelOrario0.Location = new System.Drawing.Point(295, 39);
        this.LinkLabelOrario0.Margin = new System.Windows.Forms.Padding(0, 0, 15, 0);
        this.LinkLabelOrario0.Name = "LinkLabelOrario0";
        this.LinkLabelOrario0.Size = new System.Drawing.Size(148, 35);
        this.LinkLabelOrario0.TabIndex = 17;
        this.LinkLabelOrario0.TabStop = true;
        this.LinkLabelOrario0.Text = "Vedi codici";
        this.LinkLabelOrario0.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
        // 
        // ComboBoxOrario0
        // 
        this.ComboBoxOrario0.Anchor = System.Windows.Forms.AnchorStyles.Left;
        this.ComboBoxOrario0.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
        this.ComboBoxOrario0.FormattingEnabled = true;
        this.ComboBoxOrario0.Items.AddRange(new object[] {
            "Nessuna",
            "Attiva comando 1",
            "Disattiva comando 1",
            "Attiva comando 2",
            "Disattiva comando 2",
            "Abilita codici",
            "Disabilita codici"});
        this.ComboBoxOrario0.Location = new System.Drawing.Point(186, 46);
        this.ComboBoxOrario0.Margin = new System.Windows.Forms.Padding(5, 3, 3, 3);
        this.ComboBoxOrario0.Name = "ComboBoxOrario0";
        this.ComboBoxOrario0.Size = new System.Drawing.Size(102, 21);
        this.ComboBoxOrario0.TabIndex = 3;
		//
		//		TableLayoutFestivi
		//
		this.TableLayoutFestivi.CellBorderStyle = System.Windows.Forms.TableLayoutPanelCellBorderStyle.Outset;
        this.TableLayoutFestivi.ColumnCount = 2;
        this.TableLayoutFestivi.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
        this.TableLayoutFestivi.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
        this.TableLayoutFestivi.Controls.Add(this.LabelFestivi, 0, 0);
        this.TableLayoutFestivi.Controls.Add(this.CheckBoxFestivi0, 0, 1);
        this.TableLayoutFestivi.Location = new System.Drawing.Point(578, 197);
        this.TableLayoutFestivi.Name = "TableLayoutFestivi";
        this.TableLayoutFestivi.RowCount = 9;
        this.TableLayoutFestivi.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 35F));
        this.TableLayoutFestivi.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
        this.TableLayoutFestivi.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
        this.TableLayoutFestivi.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
        this.TableLayoutFestivi.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
        this.TableLayoutFestivi.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
        this.TableLayoutFestivi.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
        this.TableLayoutFestivi.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
        this.TableLayoutFestivi.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
        this.TableLayoutFestivi.Size = new System.Drawing.Size(256, 296);
        this.TableLayoutFestivi.TabIndex = 4;
        // 
        // LabelFestivi
        // 
        this.LabelFestivi.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left)));
        this.LabelFestivi.AutoSize = true;
        this.LabelFestivi.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.LabelFestivi.Location = new System.Drawing.Point(5, 13);
        this.LabelFestivi.Name = "LabelFestivi";
        this.LabelFestivi.Size = new System.Drawing.Size(44, 13);
        this.LabelFestivi.TabIndex = 14;
        this.LabelFestivi.Text = "Festivi";
        this.LabelFestivi.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
        // 
        // CheckBoxFestivi0
        // 
        this.CheckBoxFestivi0.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left)));
        this.CheckBoxFestivi0.AutoSize = true;
        this.CheckBoxFestivi0.Location = new System.Drawing.Point(5, 45);
        this.CheckBoxFestivi0.Name = "CheckBoxFestivi0";
        this.CheckBoxFestivi0.Padding = new System.Windows.Forms.Padding(4, 0, 0, 0);
        this.CheckBoxFestivi0.Size = new System.Drawing.Size(81, 17);
        this.CheckBoxFestivi0.TabIndex = 1;
        this.CheckBoxFestivi0.Text = "Festività  1";
        this.CheckBoxFestivi0.UseVisualStyleBackColor = true;
        //
		//		TableLayoutWeekDay
		//
		this.TableLayoutWeekDay.CellBorderStyle = System.Windows.Forms.TableLayoutPanelCellBorderStyle.Outset;
        this.TableLayoutWeekDay.ColumnCount = 1;
        this.TableLayoutWeekDay.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
        this.TableLayoutWeekDay.Controls.Add(this.LabelWeekDay, 0, 0);
        this.TableLayoutWeekDay.Controls.Add(this.CheckBoxWeekDay0, 0, 1);
        this.TableLayoutWeekDay.Location = new System.Drawing.Point(444, 197);
        this.TableLayoutWeekDay.Name = "TableLayoutWeekDay";
        this.TableLayoutWeekDay.RowCount = 8;
        this.TableLayoutWeekDay.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 35F));
        this.TableLayoutWeekDay.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
        this.TableLayoutWeekDay.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
        this.TableLayoutWeekDay.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
        this.TableLayoutWeekDay.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
        this.TableLayoutWeekDay.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
        this.TableLayoutWeekDay.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
        this.TableLayoutWeekDay.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
        this.TableLayoutWeekDay.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
        this.TableLayoutWeekDay.Size = new System.Drawing.Size(120, 263);
        this.TableLayoutWeekDay.TabIndex = 3;
        // 
        // LabelWeekDay
        // 
        this.LabelWeekDay.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left)));
        this.LabelWeekDay.AutoSize = true;
        this.LabelWeekDay.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.LabelWeekDay.Location = new System.Drawing.Point(5, 13);
        this.LabelWeekDay.Name = "LabelWeekDay";
        this.LabelWeekDay.Size = new System.Drawing.Size(104, 13);
        this.LabelWeekDay.TabIndex = 14;
        this.LabelWeekDay.Text = "Giorni settimanali";
        this.LabelWeekDay.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
        // 
        // CheckBoxWeekDay0
        // 
        this.CheckBoxWeekDay0.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left)));
        this.CheckBoxWeekDay0.AutoSize = true;
        this.CheckBoxWeekDay0.Location = new System.Drawing.Point(5, 45);
        this.CheckBoxWeekDay0.Name = "CheckBoxWeekDay0";
        this.CheckBoxWeekDay0.Padding = new System.Windows.Forms.Padding(4, 0, 0, 0);
        this.CheckBoxWeekDay0.Size = new System.Drawing.Size(62, 17);
        this.CheckBoxWeekDay0.TabIndex = 1;
        this.CheckBoxWeekDay0.Text = "Lunedì";
        this.CheckBoxWeekDay0.UseVisualStyleBackColor = true;
        //
		//			TableLayoutProgramma
		//
		this.TableLayoutProgramma.CellBorderStyle = System.Windows.Forms.TableLayoutPanelCellBorderStyle.Outset;
        this.TableLayoutProgramma.ColumnCount = 2;
        this.TableLayoutProgramma.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 39.82808F));
        this.TableLayoutProgramma.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 60.17192F));
        this.TableLayoutProgramma.Controls.Add(this.LabelProgramma, 0, 0);
        this.TableLayoutProgramma.Controls.Add(this.TextBoxProgramma, 1, 0);
        this.TableLayoutProgramma.Controls.Add(this.ComboBoxProgAttivato, 1, 1);
        this.TableLayoutProgramma.Controls.Add(this.LabelProgAttivato, 0, 1);
        this.TableLayoutProgramma.Location = new System.Drawing.Point(16, 197);
        this.TableLayoutProgramma.Name = "TableLayoutProgramma";
        this.TableLayoutProgramma.RowCount = 2;
        this.TableLayoutProgramma.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 35F));
        this.TableLayoutProgramma.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 35F));
        this.TableLayoutProgramma.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
        this.TableLayoutProgramma.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
        this.TableLayoutProgramma.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
        this.TableLayoutProgramma.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
        this.TableLayoutProgramma.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
        this.TableLayoutProgramma.Size = new System.Drawing.Size(374, 75);
        this.TableLayoutProgramma.TabIndex = 1;
        // 
        // LabelProgramma
        // 
        this.LabelProgramma.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left)));
        this.LabelProgramma.AutoSize = true;
        this.LabelProgramma.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.LabelProgramma.Location = new System.Drawing.Point(5, 13);
        this.LabelProgramma.Name = "LabelProgramma";
        this.LabelProgramma.Size = new System.Drawing.Size(69, 13);
        this.LabelProgramma.TabIndex = 13;
        this.LabelProgramma.Text = "Programma";
        this.LabelProgramma.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
        // 
        // TextBoxProgramma
        // 
        this.TextBoxProgramma.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left)));
        this.TextBoxProgramma.Location = new System.Drawing.Point(157, 9);
        this.TextBoxProgramma.Margin = new System.Windows.Forms.Padding(7, 3, 3, 3);
        this.TextBoxProgramma.MaxLength = 10;
        this.TextBoxProgramma.Name = "TextBoxProgramma";
        this.TextBoxProgramma.Size = new System.Drawing.Size(167, 20);
        this.TextBoxProgramma.TabIndex = 1;
        this.TextBoxProgramma.TextChanged += new System.EventHandler(this.TextBoxProgrammi_TextChanged);
        this.TextBoxProgramma.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.Control_KeyPress);
        // 
        // ComboBoxProgAttivato
        // 
        this.ComboBoxProgAttivato.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left)));
        this.ComboBoxProgAttivato.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
        this.ComboBoxProgAttivato.FormattingEnabled = true;
        this.ComboBoxProgAttivato.Items.AddRange(new object[] {
            "No",
            "Sì"});
        this.ComboBoxProgAttivato.Location = new System.Drawing.Point(157, 46);
        this.ComboBoxProgAttivato.Margin = new System.Windows.Forms.Padding(7, 3, 3, 3);
        this.ComboBoxProgAttivato.Name = "ComboBoxProgAttivato";
        this.ComboBoxProgAttivato.Size = new System.Drawing.Size(60, 21);
        this.ComboBoxProgAttivato.TabIndex = 2;
        this.ComboBoxProgAttivato.SelectedIndexChanged += new System.EventHandler(this.ComboBoxProgrammi_SelectionChanged);
        this.ComboBoxProgAttivato.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.Control_KeyPress);
        // 
        // LabelProgAttivato
        // 
        this.LabelProgAttivato.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left)));
        this.LabelProgAttivato.AutoSize = true;
        this.LabelProgAttivato.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.LabelProgAttivato.Location = new System.Drawing.Point(5, 50);
        this.LabelProgAttivato.Name = "LabelProgAttivato";
        this.LabelProgAttivato.Size = new System.Drawing.Size(43, 13);
        this.LabelProgAttivato.TabIndex = 14;
        this.LabelProgAttivato.Text = "Attivato";
        this.LabelProgAttivato.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
        //
		//			GridViewProgrammi
		//
		this.GridViewProgrammi.AllowUserToAddRows = false;
        this.GridViewProgrammi.AllowUserToDeleteRows = false;
        this.GridViewProgrammi.AllowUserToResizeRows = false;
        this.GridViewProgrammi.CellBorderStyle = System.Windows.Forms.DataGridViewCellBorderStyle.Sunken;
        this.GridViewProgrammi.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Sunken;
        dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
        dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Control;
        dataGridViewCellStyle1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
        dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
        dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
        dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
        this.GridViewProgrammi.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
        this.GridViewProgrammi.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
        this.GridViewProgrammi.Location = new System.Drawing.Point(16, 12);
        this.GridViewProgrammi.MultiSelect = false;
        this.GridViewProgrammi.Name = "GridViewProgrammi";
        this.GridViewProgrammi.ReadOnly = true;
        this.GridViewProgrammi.RowHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Sunken;
        this.GridViewProgrammi.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.AutoSizeToAllHeaders;
        this.GridViewProgrammi.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
        this.GridViewProgrammi.ShowCellToolTips = false;
        this.GridViewProgrammi.Size = new System.Drawing.Size(815, 173);
        this.GridViewProgrammi.TabIndex = 13;
        this.GridViewProgrammi.TabStop = false;
        this.GridViewProgrammi.CurrentCellChanged += new System.EventHandler(this.GridViewProgrammi_CurrentCellChanged);
        //
        //
        PanelFestivi.Controls.Add(TableLayoutFestivo);
        PanelFestivi.Controls.Add(TableLayoutDFestivo);
        PanelFestivi.Controls.Add(GridViewFestivi);
        PanelFestivi.Location = new System.Drawing.Point(50, 117);
        PanelFestivi.Name = "PanelFestivi";
        PanelFestivi.Size = new System.Drawing.Size(887, 555);
        PanelFestivi.TabIndex = 16;
        //
        TableLayoutFestivo.CellBorderStyle = TableLayoutPanelCellBorderStyle.Outset;
        TableLayoutFestivo.ColumnCount = 2;
        TableLayoutFestivo.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 40.63492f));
        TableLayoutFestivo.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 59.36508f));
        TableLayoutFestivo.Controls.Add(CheckBoxFine, 0, 1);
        TableLayoutFestivo.Controls.Add(CheckBoxInizio, 0, 0);
        TableLayoutFestivo.Controls.Add(DTFine, 1, 1);
        TableLayoutFestivo.Controls.Add(DTInizio, 1, 0);
        TableLayoutFestivo.Location = new System.Drawing.Point(476, 73);
        TableLayoutFestivo.Name = "TableLayoutFestivo";
        TableLayoutFestivo.RowCount = 2;
        TableLayoutFestivo.RowStyles.Add(new RowStyle(SizeType.Absolute, 35f));
        TableLayoutFestivo.RowStyles.Add(new RowStyle(SizeType.Absolute, 35f));
        TableLayoutFestivo.RowStyles.Add(new RowStyle(SizeType.Absolute, 20f));
        TableLayoutFestivo.Size = new System.Drawing.Size(317, 74);
        TableLayoutFestivo.TabIndex = 2;
        // 
        CheckBoxFine.Anchor = (AnchorStyles.Left | AnchorStyles.Right);
        CheckBoxFine.AutoSize = true;
        CheckBoxFine.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
        CheckBoxFine.Location = new System.Drawing.Point(5, 48);
        CheckBoxFine.Name = "CheckBoxFine";
        CheckBoxFine.Size = new System.Drawing.Size(120, 17);
        CheckBoxFine.TabIndex = 3;
        CheckBoxFine.Text = "Data fine";
        CheckBoxFine.UseVisualStyleBackColor = true;
        CheckBoxFine.KeyPress += new KeyPressEventHandler(this.Control_KeyPress);
        CheckBoxFine.CheckedChanged += new System.EventHandler(this.CheckBoxFestivi_CheckedChanged);
        // 
        CheckBoxInizio.Anchor = (AnchorStyles.Left | AnchorStyles.Right);
        CheckBoxInizio.AutoSize = true;
        CheckBoxInizio.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
        CheckBoxInizio.Location = new System.Drawing.Point(5, 11);
        CheckBoxInizio.Name = "CheckBoxInizio";
        CheckBoxInizio.Size = new System.Drawing.Size(120, 17);
        CheckBoxInizio.TabIndex = 1;
        CheckBoxInizio.Text = "Data inizio";
        CheckBoxInizio.UseVisualStyleBackColor = true;
        CheckBoxInizio.KeyPress += new KeyPressEventHandler(this.Control_KeyPress);
        CheckBoxInizio.CheckedChanged += new System.EventHandler(this.CheckBoxFestivi_CheckedChanged);
        // 
        DTFine.Anchor = System.Windows.Forms.AnchorStyles.Left;
        DTFine.Checked = false;
        DTFine.CustomFormat = "  dd / MMMM";
        DTFine.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
        DTFine.Location = new System.Drawing.Point(137, 46);
        DTFine.Margin = new System.Windows.Forms.Padding(7, 3, 3, 3);
        DTFine.Name = "DTFine";
        DTFine.ShowUpDown = true;
        DTFine.Size = new System.Drawing.Size(130, 20);
        DTFine.TabIndex = 4;
        DTFine.ValueChanged += new System.EventHandler(this.ControlsFestivi_Changed);
        DTFine.KeyPress += new KeyPressEventHandler(this.Control_KeyPress);
        // 
        DTInizio.Anchor = System.Windows.Forms.AnchorStyles.Left;
        DTInizio.Checked = false;
        DTInizio.CustomFormat = "  dd / MMMM";
        DTInizio.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
        DTInizio.Location = new System.Drawing.Point(137, 9);
        DTInizio.Margin = new System.Windows.Forms.Padding(7, 3, 3, 3);
        DTInizio.Name = "DTInizio";
        DTInizio.ShowUpDown = true;
        DTInizio.Size = new System.Drawing.Size(130, 20);
        DTInizio.TabIndex = 2;
        DTInizio.ValueChanged += new System.EventHandler(this.ControlsFestivi_Changed);
        DTInizio.KeyPress += new KeyPressEventHandler(this.Control_KeyPress);
        //
        TableLayoutDFestivo.CellBorderStyle = TableLayoutPanelCellBorderStyle.Outset;
        TableLayoutDFestivo.ColumnCount = 2;
        TableLayoutDFestivo.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 40.31746f));
        TableLayoutDFestivo.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 59.68254f));
        TableLayoutDFestivo.Controls.Add(LabelFestivo, 0, 0);
        TableLayoutDFestivo.Controls.Add(TextBoxFestivo, 1, 0);
        TableLayoutDFestivo.Location = new System.Drawing.Point(476, 20);
        TableLayoutDFestivo.Name = "TableLayoutDFestivo";
        TableLayoutDFestivo.RowCount = 1;
        TableLayoutDFestivo.RowStyles.Add(new RowStyle(SizeType.Percent, 100f));
        TableLayoutDFestivo.Size = new System.Drawing.Size(317, 39);
        TableLayoutDFestivo.TabIndex = 1;
        //
        LabelFestivo.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left)));
        LabelFestivo.AutoSize = true;
        LabelFestivo.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        LabelFestivo.Location = new System.Drawing.Point(5, 13);
        LabelFestivo.Name = "LabelFestivo";
        LabelFestivo.Size = new System.Drawing.Size(55, 13);
        LabelFestivo.TabIndex = 13;
        LabelFestivo.Text = "Festività";
        LabelFestivo.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
        //
        TextBoxFestivo.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Left));
        TextBoxFestivo.Location = new System.Drawing.Point(136, 9);
        TextBoxFestivo.Margin = new System.Windows.Forms.Padding(7, 3, 3, 3);
        TextBoxFestivo.MaxLength = 10;
        TextBoxFestivo.Name = "TextBoxFestivo";
        TextBoxFestivo.Size = new System.Drawing.Size(167, 20);
        TextBoxFestivo.TabIndex = 1;
        TextBoxFestivo.TextChanged += new System.EventHandler(this.ControlsFestivi_Changed);
        TextBoxFestivo.KeyPress += new KeyPressEventHandler(this.Control_KeyPress);
        //
        this.GridViewFestivi.AllowUserToAddRows = false;
        this.GridViewFestivi.AllowUserToDeleteRows = false;
        this.GridViewFestivi.AllowUserToResizeRows = false;
        this.GridViewFestivi.CellBorderStyle = System.Windows.Forms.DataGridViewCellBorderStyle.Sunken;
        this.GridViewFestivi.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Sunken;
        dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
        dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Control;
        dataGridViewCellStyle2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.WindowText;
        dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
        dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
        dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
        this.GridViewFestivi.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle2;
        this.GridViewFestivi.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
        this.GridViewFestivi.Location = new System.Drawing.Point(20, 20);
        this.GridViewFestivi.MultiSelect = false;
        this.GridViewFestivi.Name = "GridViewFestivi";
        this.GridViewFestivi.ReadOnly = true;
        this.GridViewFestivi.RowHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Sunken;
        this.GridViewFestivi.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.AutoSizeToAllHeaders;
        this.GridViewFestivi.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
        this.GridViewFestivi.ShowCellToolTips = false;
        this.GridViewFestivi.Size = new System.Drawing.Size(423, 376);
        this.GridViewFestivi.TabIndex = 13;
        this.GridViewFestivi.TabStop = false;
        this.GridViewFestivi.CurrentCellChanged += new System.EventHandler(this.GridViewFestivi_CurrentCellChanged);
        //
		//		RadioButtonFestivi
		//
		this.ButtonFestivi.Appearance = System.Windows.Forms.Appearance.Button;
        this.ButtonFestivi.Location = new System.Drawing.Point(679, 52);
        this.ButtonFestivi.Name = "ButtonFestivi";
        this.ButtonFestivi.Size = new System.Drawing.Size(148, 25);
        this.ButtonFestivi.TabIndex = 14;
        this.ButtonFestivi.TabStop = true;
        this.ButtonFestivi.Text = "Visualizza Festivi";
        this.ButtonFestivi.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
        this.ButtonFestivi.UseVisualStyleBackColor = true;
        this.ButtonFestivi.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.Control_KeyPress);
        this.ButtonFestivi.CheckedChanged += new System.EventHandler(this.ButtonProgOrario_CheckedChanged);
        //
		//		RadioButtonProgOrario
		//
		this.ButtonProgOrario.Appearance = System.Windows.Forms.Appearance.Button;
        this.ButtonProgOrario.Location = new System.Drawing.Point(511, 52);
        this.ButtonProgOrario.Name = "ButtonProgOrario";
        this.ButtonProgOrario.Size = new System.Drawing.Size(148, 25);
        this.ButtonProgOrario.TabIndex = 13;
        this.ButtonProgOrario.TabStop = true;
        this.ButtonProgOrario.Text = "Visualizza Programmi";
        this.ButtonProgOrario.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
        this.ButtonProgOrario.UseVisualStyleBackColor = true;
        this.ButtonProgOrario.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.Control_KeyPress);
        this.ButtonProgOrario.CheckedChanged += new System.EventHandler(this.ButtonProgOrario_CheckedChanged);
        //
        // LabelProgrammatore
        //
        this.LabelProgrammatore.AutoSize = true;
        this.LabelProgrammatore.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.0F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Italic | System.Drawing.FontStyle.Underline))), System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.LabelProgrammatore.Location = new System.Drawing.Point(15, 15);
        this.LabelProgrammatore.Name = "LabelProgrammatore";
        this.LabelProgrammatore.Size = new System.Drawing.Size(213, 24);
        this.LabelProgrammatore.TabIndex = 6;
        this.LabelProgrammatore.Text = "Programmatore orario";
        //
		//		StatusStripMain
		//
		this.StatusStripMain.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.StatusLabelDescrizione,
            this.StatusProgressBar,
            this.StatusLabelSeparator,
            this.StatusLabelDevice,
            this.StatusLabelPort});
        this.StatusStripMain.Location = new System.Drawing.Point(0, 659);
        this.StatusStripMain.Name = "StatusStripMain";
        this.StatusStripMain.Size = new System.Drawing.Size(992, 27);
        this.StatusStripMain.TabIndex = 11;
        this.StatusStripMain.Text = "statusStrip1";
        // 
        // StatusLabelDescrizione
        // 
        this.StatusLabelDescrizione.Name = "StatusLabelDescrizione";
        this.StatusLabelDescrizione.Size = new System.Drawing.Size(67, 22);
        this.StatusLabelDescrizione.Text = "Descrizione";
        this.StatusLabelDescrizione.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
        // 
        // StatusProgressBar
        // 
        this.StatusProgressBar.AutoSize = false;
        this.StatusProgressBar.Name = "StatusProgressBar";
        this.StatusProgressBar.Padding = new System.Windows.Forms.Padding(0, 4, 0, 4);
        this.StatusProgressBar.Size = new System.Drawing.Size(220, 21);
        // 
        // StatusLabelSeparator
        // 
        this.StatusLabelSeparator.Name = "StatusLabelSeparator";
        this.StatusLabelSeparator.Size = new System.Drawing.Size(555, 22);
        this.StatusLabelSeparator.Spring = true;
        // 
        // StatusLabelDevice
        // 
        this.StatusLabelDevice.BorderSides = System.Windows.Forms.ToolStripStatusLabelBorderSides.Left;
        this.StatusLabelDevice.BorderStyle = System.Windows.Forms.Border3DStyle.Etched;
        this.StatusLabelDevice.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.StatusLabelDevice.Name = "StatusLabelDevice";
        this.StatusLabelDevice.Padding = new System.Windows.Forms.Padding(10, 0, 10, 0);
        this.StatusLabelDevice.Size = new System.Drawing.Size(24, 22);
        // 
        // StatusLabelPort
        // 
        this.StatusLabelPort.AutoSize = false;
        this.StatusLabelPort.BorderSides = System.Windows.Forms.ToolStripStatusLabelBorderSides.Left;
        this.StatusLabelPort.BorderStyle = System.Windows.Forms.Border3DStyle.Etched;
        this.StatusLabelPort.Name = "StatusLabelPort";
        this.StatusLabelPort.Size = new System.Drawing.Size(109, 22);
        this.StatusLabelPort.Text = " Porta COM1";
        this.StatusLabelPort.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
        // 
        // CommPort
        // 
        this.CommPort.BaudRate = 115200;
        //
        //      PrintDocumentProgramming
        //
        this.PrintDocumentProgramming.PrintPage += new System.Drawing.Printing.PrintPageEventHandler(this.PrintDocumentProgramming_PrintPage);
        //
        //      ToolTipMain.
        //
        this.ToolTipMain.IsBalloon = true;
        this.ToolTipMain.ShowAlways = true;
        //
		//			PanelCodici
		//
		PanelCodici.Controls.Add(tableLayoutPanel4);
        PanelCodici.Controls.Add(tableLayoutPanel3);
        PanelCodici.Controls.Add(tableLayoutPanel1);
        PanelCodici.Controls.Add(TableLayoutParametriCodice);
        PanelCodici.Controls.Add(TableLayoutCodice);
        PanelCodici.Controls.Add(GridViewCodici);
        PanelCodici.Controls.Add(LabelCodici);
        PanelCodici.Location = new System.Drawing.Point(44, 100);
        PanelCodici.Name = "PanelCodici";
        PanelCodici.Size = new System.Drawing.Size(905, 635);
        PanelCodici.TabIndex = 12;
        //
        tableLayoutPanel4.CellBorderStyle = TableLayoutPanelCellBorderStyle.Outset;
        tableLayoutPanel4.ColumnCount = 2;
        tableLayoutPanel4.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 56.19469f));
        tableLayoutPanel4.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 43.80531f));
        tableLayoutPanel4.Controls.Add(LabelCicfreCodice, 0, 0);
        tableLayoutPanel4.Controls.Add(ComboBoxCifreCodice, 1, 0);
        tableLayoutPanel4.Location = new System.Drawing.Point(544, 56);
        tableLayoutPanel4.Name = "tableLayoutPanel4";
        tableLayoutPanel4.RowCount = 1;
        tableLayoutPanel4.RowStyles.Add(new RowStyle(SizeType.Percent, 100f));
        tableLayoutPanel4.Size = new System.Drawing.Size(228, 39);
        tableLayoutPanel4.TabIndex = 3;
        //
        LabelCicfreCodice.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Left));
        LabelCicfreCodice.AutoSize = true;
        LabelCicfreCodice.Location = new System.Drawing.Point(5, 13);
        LabelCicfreCodice.Name = "LabelCicfreCodice";
        LabelCicfreCodice.Size = new System.Drawing.Size(102, 13);
        LabelCicfreCodice.TabIndex = 1;
        LabelCicfreCodice.Text = "Numero cifre codice";
        //
        ComboBoxCifreCodice.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Left));
        ComboBoxCifreCodice.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
        ComboBoxCifreCodice.FormattingEnabled = true;
        ComboBoxCifreCodice.Items.AddRange(new object[] {"4", "6"});
        ComboBoxCifreCodice.Location = new System.Drawing.Point(135, 9);
        ComboBoxCifreCodice.Margin = new System.Windows.Forms.Padding(7, 3, 3, 3);
        ComboBoxCifreCodice.Name = "ComboBoxCifreCodice";
        ComboBoxCifreCodice.Size = new System.Drawing.Size(60, 21);
        ComboBoxCifreCodice.TabIndex = 1;
        ComboBoxCifreCodice.SelectedIndexChanged += new System.EventHandler(this.ComboBoxControl_SelectionChanged);
        ComboBoxCifreCodice.KeyPress += new KeyPressEventHandler(this.Control_KeyPress);
        //
        tableLayoutPanel3.CellBorderStyle = TableLayoutPanelCellBorderStyle.Outset;
        tableLayoutPanel3.ColumnCount = 2;
        tableLayoutPanel3.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 51.89874f));
        tableLayoutPanel3.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 48.10126f));
        tableLayoutPanel3.Controls.Add(LabelCodiceMaster, 0, 0);
        tableLayoutPanel3.Controls.Add(TextBoxCodiceUtente, 1, 0);
        tableLayoutPanel3.Location = new System.Drawing.Point(283, 56);
        tableLayoutPanel3.Name = "tableLayoutPanel3";
        tableLayoutPanel3.RowCount = 1;
        tableLayoutPanel3.RowStyles.Add(new RowStyle(SizeType.Percent, 100f));
        tableLayoutPanel3.Size = new System.Drawing.Size(228, 41);
        tableLayoutPanel3.TabIndex = 2;
        //
        LabelCodiceMaster.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Left));
        LabelCodiceMaster.AutoSize = true;
        LabelCodiceMaster.Location = new System.Drawing.Point(5, 14);
        LabelCodiceMaster.Name = "LabelCodiceMaster";
        LabelCodiceMaster.Size = new System.Drawing.Size(73, 13);
        LabelCodiceMaster.TabIndex = 3;
        LabelCodiceMaster.Text = "Codice utente";
        //
        TextBoxCodiceUtente.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Left));
        TextBoxCodiceUtente.Location = new System.Drawing.Point(126, 10);
        TextBoxCodiceUtente.Margin = new System.Windows.Forms.Padding(7, 3, 3, 3);
        TextBoxCodiceUtente.MaxLength = 6;
        TextBoxCodiceUtente.Name = "TextBoxCodiceUtente";
        TextBoxCodiceUtente.Size = new System.Drawing.Size(80, 20);
        TextBoxCodiceUtente.TabIndex = 1;
        TextBoxCodiceUtente.TextChanged += new System.EventHandler(this.TextBox_TextChanged);
        TextBoxCodiceUtente.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.TextBoxCodici_KeyPress);
        TextBoxCodiceUtente.LostFocus += new System.EventHandler(this.TextBoxCodici_LostFocus);
        //
        tableLayoutPanel1.CellBorderStyle = TableLayoutPanelCellBorderStyle.Outset;
        tableLayoutPanel1.ColumnCount = 2;
        tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 51.89874f));
        tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 48.10126f));
        tableLayoutPanel1.Controls.Add(LabelCodiceTecnico, 0, 0);
        tableLayoutPanel1.Controls.Add(TextBoxCodiceTecnico, 1, 0);
        tableLayoutPanel1.Location = new System.Drawing.Point(22, 56);
        tableLayoutPanel1.Name = "tableLayoutPanel1";
        tableLayoutPanel1.RowCount = 1;
        tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Percent, 100f));
        tableLayoutPanel1.Size = new System.Drawing.Size(228, 41);
        tableLayoutPanel1.TabIndex = 1;
        //
        LabelCodiceTecnico.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Left));
        LabelCodiceTecnico.AutoSize = true;
        LabelCodiceTecnico.Location = new System.Drawing.Point(5, 14);
        LabelCodiceTecnico.Name = "LabelCodiceTecnico";
        LabelCodiceTecnico.Size = new System.Drawing.Size(93, 13);
        LabelCodiceTecnico.TabIndex = 1;
        LabelCodiceTecnico.Text = "Codice installatore";
        //
        TextBoxCodiceTecnico.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Left));
        TextBoxCodiceTecnico.Location = new System.Drawing.Point(126, 10);
        TextBoxCodiceTecnico.Margin = new System.Windows.Forms.Padding(7, 3, 3, 3);
        TextBoxCodiceTecnico.MaxLength = 6;
        TextBoxCodiceTecnico.Name = "TextBoxCodiceTecnico";
        TextBoxCodiceTecnico.Size = new System.Drawing.Size(80, 20);
        TextBoxCodiceTecnico.TabIndex = 1;
        TextBoxCodiceTecnico.TextChanged += new System.EventHandler(this.TextBox_TextChanged);
        TextBoxCodiceTecnico.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.TextBoxCodici_KeyPress);
        TextBoxCodiceTecnico.LostFocus += new System.EventHandler(this.TextBoxCodici_LostFocus);
        //
        TableLayoutParametriCodice.CellBorderStyle = TableLayoutPanelCellBorderStyle.Outset;
        TableLayoutParametriCodice.ColumnCount = 1;
        TableLayoutParametriCodice.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100f));
        TableLayoutParametriCodice.Controls.Add(LabelParametriCodice, 0, 0);
        TableLayoutParametriCodice.Controls.Add(CheckBoxCTelecomando1, 0, 1);
        TableLayoutParametriCodice.Controls.Add(CheckBoxCTelecomando2, 0, 2);
        TableLayoutParametriCodice.Controls.Add(CheckBoxTemporaneo, 0, 5);
        TableLayoutParametriCodice.Controls.Add(CheckBoxCVivavoce, 0, 4);
        TableLayoutParametriCodice.Controls.Add(CheckBoxCAscoltoAmbientale, 0, 3);
        TableLayoutParametriCodice.Location = new System.Drawing.Point(377, 387);
        TableLayoutParametriCodice.Name = "TableLayoutParametriCodice";
        TableLayoutParametriCodice.RowCount = 6;
        TableLayoutParametriCodice.RowStyles.Add(new RowStyle(SizeType.Absolute, 35f));
        TableLayoutParametriCodice.RowStyles.Add(new RowStyle(SizeType.Absolute, 35f));
        TableLayoutParametriCodice.RowStyles.Add(new RowStyle(SizeType.Absolute, 35f));
        TableLayoutParametriCodice.RowStyles.Add(new RowStyle(SizeType.Absolute, 35f));
        TableLayoutParametriCodice.RowStyles.Add(new RowStyle(SizeType.Absolute, 35f));
        TableLayoutParametriCodice.RowStyles.Add(new RowStyle(SizeType.Absolute, 35f));
        TableLayoutParametriCodice.Size = new System.Drawing.Size(232, 223);
        TableLayoutParametriCodice.TabIndex = 5;
        // 
        LabelParametriCodice.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left)));
        LabelParametriCodice.AutoSize = true;
        LabelParametriCodice.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        LabelParametriCodice.Location = new System.Drawing.Point(5, 13);
        LabelParametriCodice.Name = "LabelParametriCodice";
        LabelParametriCodice.Size = new System.Drawing.Size(142, 13);
        LabelParametriCodice.TabIndex = 14;
        LabelParametriCodice.Text = "Parametri codice utente";
        LabelParametriCodice.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
        //
        CheckBoxCTelecomando1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left)));
        CheckBoxCTelecomando1.AutoSize = true;
        CheckBoxCTelecomando1.Location = new System.Drawing.Point(5, 48);
        CheckBoxCTelecomando1.Name = "CheckBoxCTelecomando1";
        CheckBoxCTelecomando1.Padding = new System.Windows.Forms.Padding(4, 0, 0, 0);
        CheckBoxCTelecomando1.Size = new System.Drawing.Size(104, 17);
        CheckBoxCTelecomando1.TabIndex = 1;
        CheckBoxCTelecomando1.Text = "Telecomando 1";
        CheckBoxCTelecomando1.UseVisualStyleBackColor = true;
        CheckBoxCTelecomando1.KeyPress += new KeyPressEventHandler(this.Control_KeyPress);
        CheckBoxCTelecomando1.CheckedChanged += new System.EventHandler(this.ControlsCodici_Changed);
        //
        CheckBoxCTelecomando2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left)));
        CheckBoxCTelecomando2.AutoSize = true;
        CheckBoxCTelecomando2.Location = new System.Drawing.Point(5, 85);
        CheckBoxCTelecomando2.Name = "CheckBoxCTelecomando2";
        CheckBoxCTelecomando2.Padding = new System.Windows.Forms.Padding(4, 0, 0, 0);
        CheckBoxCTelecomando2.Size = new System.Drawing.Size(104, 17);
        CheckBoxCTelecomando2.TabIndex = 2;
        CheckBoxCTelecomando2.Text = "Telecomando 2";
        CheckBoxCTelecomando2.UseVisualStyleBackColor = true;
        CheckBoxCTelecomando2.KeyPress += new KeyPressEventHandler(this.Control_KeyPress);
        CheckBoxCTelecomando2.CheckedChanged += new System.EventHandler(this.ControlsCodici_Changed);
        //
        CheckBoxTemporaneo.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left)));
        CheckBoxTemporaneo.AutoSize = true;
        CheckBoxTemporaneo.Location = new System.Drawing.Point(5, 196);
        CheckBoxTemporaneo.Name = "CheckBoxTemporaneo";
        CheckBoxTemporaneo.Padding = new System.Windows.Forms.Padding(4, 0, 0, 0);
        CheckBoxTemporaneo.Size = new System.Drawing.Size(90, 17);
        CheckBoxTemporaneo.TabIndex = 5;
        CheckBoxTemporaneo.Text = "Temporaneo";
        CheckBoxTemporaneo.UseVisualStyleBackColor = true;
        CheckBoxTemporaneo.KeyPress += new KeyPressEventHandler(this.Control_KeyPress);
        CheckBoxTemporaneo.CheckedChanged += new System.EventHandler(this.ControlsCodici_Changed);
        //
        CheckBoxCVivavoce.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left)));
        CheckBoxCVivavoce.AutoSize = true;
        CheckBoxCVivavoce.Location = new System.Drawing.Point(5, 159);
        CheckBoxCVivavoce.Name = "CheckBoxCVivavoce";
        CheckBoxCVivavoce.Padding = new System.Windows.Forms.Padding(4, 0, 0, 0);
        CheckBoxCVivavoce.Size = new System.Drawing.Size(110, 17);
        CheckBoxCVivavoce.TabIndex = 4;
        CheckBoxCVivavoce.Text = "Vivavoce remoto";
        CheckBoxCVivavoce.UseVisualStyleBackColor = true;
        CheckBoxCVivavoce.KeyPress += new KeyPressEventHandler(this.Control_KeyPress);
        CheckBoxCVivavoce.CheckedChanged += new System.EventHandler(this.ControlsCodici_Changed);
        //
        CheckBoxCAscoltoAmbientale.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left)));
        CheckBoxCAscoltoAmbientale.AutoSize = true;
        CheckBoxCAscoltoAmbientale.Location = new System.Drawing.Point(5, 122);
        CheckBoxCAscoltoAmbientale.Name = "CheckBoxCAscoltoAmbientale";
        CheckBoxCAscoltoAmbientale.Padding = new System.Windows.Forms.Padding(4, 0, 0, 0);
        CheckBoxCAscoltoAmbientale.Size = new System.Drawing.Size(154, 17);
        CheckBoxCAscoltoAmbientale.TabIndex = 3;
        CheckBoxCAscoltoAmbientale.Text = "Ascolto ambientale remoto";
        CheckBoxCAscoltoAmbientale.UseVisualStyleBackColor = true;
        CheckBoxCAscoltoAmbientale.KeyPress += new KeyPressEventHandler(this.Control_KeyPress);
        CheckBoxCAscoltoAmbientale.CheckedChanged += new System.EventHandler(this.ControlsCodici_Changed);
        //
        TableLayoutCodice.CellBorderStyle = TableLayoutPanelCellBorderStyle.Outset;
        TableLayoutCodice.ColumnCount = 2;
        TableLayoutCodice.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 36.19632f));
        TableLayoutCodice.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 63.80368f));
        TableLayoutCodice.Controls.Add(LabelCodice, 0, 2);
        TableLayoutCodice.Controls.Add(TextBoxDescrizioneCodice, 1, 1);
        TableLayoutCodice.Controls.Add(LabelUserCode, 0, 0);
        TableLayoutCodice.Controls.Add(LabelDescrizioneCodice, 0, 1);
        TableLayoutCodice.Controls.Add(TextBoxCodice, 1, 2);
        TableLayoutCodice.Location = new System.Drawing.Point(22, 387);
        TableLayoutCodice.Name = "TableLayoutCodice";
        TableLayoutCodice.RowCount = 3;
        TableLayoutCodice.RowStyles.Add(new RowStyle(SizeType.Absolute, 35f));
        TableLayoutCodice.RowStyles.Add(new RowStyle(SizeType.Absolute, 35f));
        TableLayoutCodice.RowStyles.Add(new RowStyle(SizeType.Absolute, 35f));
        TableLayoutCodice.RowStyles.Add(new RowStyle(SizeType.Absolute, 20f));
        TableLayoutCodice.RowStyles.Add(new RowStyle(SizeType.Absolute, 20f));
        TableLayoutCodice.Size = new System.Drawing.Size(328, 113);
        TableLayoutCodice.TabIndex = 4;
        // 
        LabelCodice.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left)));
        LabelCodice.AutoSize = true;
        LabelCodice.Location = new System.Drawing.Point(5, 87);
        LabelCodice.Name = "LabelCodice";
        LabelCodice.Size = new System.Drawing.Size(40, 13);
        LabelCodice.TabIndex = 12;
        LabelCodice.Text = "Codice";
        LabelCodice.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
        // 
        TextBoxDescrizioneCodice.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left)));
        TextBoxDescrizioneCodice.Location = new System.Drawing.Point(127, 46);
        TextBoxDescrizioneCodice.Margin = new System.Windows.Forms.Padding(7, 3, 3, 3);
        TextBoxDescrizioneCodice.MaxLength = 10;
        TextBoxDescrizioneCodice.Name = "TextBoxDescrizioneCodice";
        TextBoxDescrizioneCodice.Size = new System.Drawing.Size(189, 20);
        TextBoxDescrizioneCodice.TabIndex = 1;
        TextBoxDescrizioneCodice.TextChanged += new System.EventHandler(this.ControlsCodici_Changed);
        TextBoxDescrizioneCodice.KeyPress += new KeyPressEventHandler(this.Control_KeyPress);
        //
        LabelUserCode.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left)));
        LabelUserCode.AutoSize = true;
        LabelUserCode.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        LabelUserCode.Location = new System.Drawing.Point(5, 13);
        LabelUserCode.Name = "LabelUserCode";
        LabelUserCode.Size = new System.Drawing.Size(86, 13);
        LabelUserCode.TabIndex = 13;
        LabelUserCode.Text = "Codice utente";
        LabelUserCode.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
        // 
        LabelDescrizioneCodice.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left)));
        LabelDescrizioneCodice.AutoSize = true;
        LabelDescrizioneCodice.Location = new System.Drawing.Point(5, 50);
        LabelDescrizioneCodice.Name = "LabelDescrizioneCodice";
        LabelDescrizioneCodice.Size = new System.Drawing.Size(62, 13);
        LabelDescrizioneCodice.TabIndex = 6;
        LabelDescrizioneCodice.Text = "Descrizione";
        LabelDescrizioneCodice.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
        //
        TextBoxCodice.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left)));
        TextBoxCodice.Location = new System.Drawing.Point(127, 83);
        TextBoxCodice.Margin = new System.Windows.Forms.Padding(7, 3, 3, 3);
        TextBoxCodice.MaxLength = 6;
        TextBoxCodice.Name = "TextBoxCodice";
        TextBoxCodice.Size = new System.Drawing.Size(101, 20);
        TextBoxCodice.TabIndex = 2;
        TextBoxCodice.TextChanged += new System.EventHandler(this.ControlsCodici_Changed);
        TextBoxCodice.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.TextBoxCodici_KeyPress);
        TextBoxCodice.LostFocus += new System.EventHandler(this.TextBoxCodici_LostFocus);
        // 
        GridViewCodici.AllowUserToAddRows = false;
        GridViewCodici.AllowUserToDeleteRows = false;
        GridViewCodici.AllowUserToResizeRows = false;
        GridViewCodici.CellBorderStyle = System.Windows.Forms.DataGridViewCellBorderStyle.Sunken;
        GridViewCodici.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Sunken;
        dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
        dataGridViewCellStyle3.BackColor = System.Drawing.SystemColors.Control;
        dataGridViewCellStyle3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        dataGridViewCellStyle3.ForeColor = System.Drawing.SystemColors.WindowText;
        dataGridViewCellStyle3.SelectionBackColor = System.Drawing.SystemColors.Highlight;
        dataGridViewCellStyle3.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
        dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
        GridViewCodici.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle3;
        GridViewCodici.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
        GridViewCodici.Location = new System.Drawing.Point(22, 109);
        GridViewCodici.MultiSelect = false;
        GridViewCodici.Name = "GridViewCodici";
        GridViewCodici.ReadOnly = true;
        GridViewCodici.RowHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Sunken;
        GridViewCodici.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.AutoSizeToAllHeaders;
        GridViewCodici.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
        GridViewCodici.ShowCellToolTips = false;
        GridViewCodici.Size = new System.Drawing.Size(750, 266);
        GridViewCodici.TabIndex = 5;
        GridViewCodici.TabStop = false;
        GridViewCodici.CurrentCellChanged += new System.EventHandler(this.GridViewCodici_CurrentCellChanged);
        // 
        LabelCodici.AutoSize = true;
        LabelCodici.Font = new System.Drawing.Font("Microsoft Sans Serif", 14F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Italic | System.Drawing.FontStyle.Underline))), System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        LabelCodici.Location = new System.Drawing.Point(15, 15);
        LabelCodici.Name = "LabelCodici";
        LabelCodici.Size = new System.Drawing.Size(69, 24);
        LabelCodici.TabIndex = 4;
        LabelCodici.Text = "Codici";
        //
        tableLayoutPanel2.CellBorderStyle = TableLayoutPanelCellBorderStyle.Outset;
        tableLayoutPanel2.ColumnCount = 2;
        tableLayoutPanel2.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 51.89874f));
        tableLayoutPanel2.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 48.10126f));
        tableLayoutPanel2.Controls.Add(textBox1, 0, 0);
        tableLayoutPanel2.Location = new System.Drawing.Point(0, 0);
        tableLayoutPanel2.Name = "tableLayoutPanel2";
        tableLayoutPanel2.RowCount = 1;
        tableLayoutPanel2.RowStyles.Add(new RowStyle(SizeType.Absolute, 20f));
        tableLayoutPanel2.Size = new System.Drawing.Size(200, 100);
        tableLayoutPanel2.TabIndex = 0;
        //
        textBox1.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Left));
        textBox1.Location = new System.Drawing.Point(9, 40);
        textBox1.Margin = new System.Windows.Forms.Padding(7, 3, 3, 3);
        textBox1.MaxLength = 6;
        textBox1.Name = "textBox1";
        textBox1.Size = new System.Drawing.Size(80, 20);
        textBox1.TabIndex = 2;
        //
        label1.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Left));
        label1.AutoSize = true;
        label1.Location = new System.Drawing.Point(5, 13);
        label1.Name = "label1";
        label1.Size = new System.Drawing.Size(93, 13);
        label1.TabIndex = 1;
        label1.Text = "Codice installatore";
        //
        PannelAJammer.Controls.Add(tableLayoutPanel6);
        PannelAJammer.Controls.Add(LabelAJammer);
        PannelAJammer.Location = new System.Drawing.Point(220, 154);
        PannelAJammer.Name = "PannelAJammer";
        PannelAJammer.Size = new System.Drawing.Size(834, 555);
        PannelAJammer.TabIndex = 13;
        //
        tableLayoutPanel6.CellBorderStyle = TableLayoutPanelCellBorderStyle.Outset;
        tableLayoutPanel6.ColumnCount = 2;
        tableLayoutPanel6.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 38.78116f));
        tableLayoutPanel6.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 61.21884f));
        tableLayoutPanel6.Controls.Add(LabelNumTelRem, 0, 1);
        tableLayoutPanel6.Controls.Add(TextBoxMessSMS, 1, 5);
        tableLayoutPanel6.Controls.Add(LabelMessSMS, 0, 5);
        tableLayoutPanel6.Controls.Add(nUdNumTentativi, 1, 4);
        tableLayoutPanel6.Controls.Add(LabelTipoDispositivo, 0, 0);
        tableLayoutPanel6.Controls.Add(LabelNumTentativi, 0, 4);
        tableLayoutPanel6.Controls.Add(LabelTipoConferma, 0, 3);
        tableLayoutPanel6.Controls.Add(LabelTimeoutCtrl, 0, 2);
        tableLayoutPanel6.Controls.Add(ComboBoxTipoConferma, 1, 3);
        tableLayoutPanel6.Controls.Add(comboBoxTipoDispositivo, 1, 0);
        tableLayoutPanel6.Controls.Add(TextBoxNumTelRem, 1, 1);
        tableLayoutPanel6.Controls.Add(flowLayoutPanel1, 1, 2);
        tableLayoutPanel6.Location = new System.Drawing.Point(32, 73);
        tableLayoutPanel6.Name = "tableLayoutPanel6";
        tableLayoutPanel6.RowCount = 6;
        }
    }
}
