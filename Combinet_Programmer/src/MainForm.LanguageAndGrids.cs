/*
 * Translates the main form's menus, toolbar, labels, combo items, grid column names and default
 * message texts through GetLabel. It also keeps the phone-number, Clip-number and output grids and
 * their detail fields in step with the m_Phone_numbers, m_Clip_Numbers and m_Outputs arrays. The
 * toolbar page buttons choose which Panel is shown on the form. While grids are rewritten in bulk,
 * b_LockEventChanged stays raised, and each grid's Tag holds the index of its selected row as a
 * boxed int. A small helper turns a byte range into a string.
 */
using LanteLor;
using Combinet_Programmer.Classi;
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace Combinet_Programmer
{
    public partial class MainForm : Form, IDeviceProgrammer
    {
        /****** METODI PER LA GESTIONE DELLE STRINGHE E DELLE COLLEZIONI***********/
        private void SetLanguageSettings()
        {
            // Every visible text is rebuilt from GetLabel, so calling this again after the active
            // language changes retranslates the whole form, including grid rows and the window
            // caption further down.
            MnuFile.Text = GetLabel("MnuFile");
            MnuNew.Text = GetLabel("MnuNew");
            // Toolbar buttons copy the text their menu item has just received, so each menu
            // assignment must come before the button assignment that copies it.
            TSButtonNew.Text = MnuNew.Text;
            MnuOpen.Text = GetLabel("MnuOpen");
            TSButtonOpen.Text = MnuOpen.Text;
            MnuSave.Text = GetLabel("MnuSave");
            TSButtonSave.Text = MnuSave.Text;
            MnuSaveAs.Text = GetLabel("MnuSaveAs");
            TSButtonSaveAs.Text = MnuSaveAs.Text;
            MnuImport.Text = GetLabel("MnuImport");
            MnuPrintPreview.Text = GetLabel("MnuPreview");
            TSButtonPrintPreview.Text = MnuPrintPreview.Text;
            MnuPrint.Text = GetLabel("MnuPrint");
            TSButtonPrint.Text = MnuPrint.Text;
            MnuExit.Text = GetLabel("MnuExit");
            TSButtonExit.Text = MnuExit.Text;
            MnuOptions.Text = GetLabel("MnuOptions");
            MnuLoad.Text = GetLabel("MnuLoad");
            TSButtonLoad.Text = MnuLoad.Text;
            MnuProgram.Text = GetLabel("MnuProgram");
            TSButtonProgram.Text = MnuProgram.Text;
            MnuRemoteProg.Text = GetLabel("MnuRemProg");
            TSButtonRemoteProg.Text = MnuRemoteProg.Text;
            MnuProgramSpeech.Text = GetLabel("MnuProgSpeech");
            MnuRecSpeech.Text = GetLabel("MnuRecSpeech");
            TSButtonProgramSpeech.Text = MnuProgramSpeech.Text;
            MnuClockSettings.Text = GetLabel("MnuClockSettings");
            MnuComPort.Text = GetLabel("MnuComSettings");
            MnuView.Text = GetLabel("MnuView");
            MnuInfo.Text = GetLabel("MnuInfo");
            TSButtonInfo.Text = MnuInfo.Text;
            LabelInfo.Text = MnuInfo.Text;
            MnuNumeri.Text = GetLabel("MnuTelNumbers");
            TSButtonNumeri.Text = MnuNumeri.Text;
            LabelNumeri.Text = MnuNumeri.Text;
            MnuMessaggiSMS.Text = GetLabel("MnuSmsMess");
            TSButtonMessaggiSms.Text = MnuMessaggiSMS.Text;
            LabelMessaggiSMS.Text = MnuMessaggiSMS.Text;
            MnuOpzioniUscite.Text = GetLabel("MnuOutputsOp");
            TSButtonOpzioniUscite.Text = MnuOpzioniUscite.Text;
            LabelOpzioniUscite.Text = MnuOpzioniUscite.Text;
            MnuOpzioniGenerali.Text = GetLabel("MnuGeneralOp");
            TSButtonOpzioniGenerali.Text = MnuOpzioniGenerali.Text;
            LabelOpzioniGenerali.Text = MnuOpzioniGenerali.Text;
            MnuClip.Text = GetLabel("MnuClip");
            TSButtonClip.Text = GetLabel("MnuClip");
            LabelClip.Text = GetLabel("MnuClip");
            MnuAJammer.Text = GetLabel("MnuAJammer");
            TSButtonAJammer.Text = MnuAJammer.Text;
            LabelAJammer.Text = MnuAJammer.Text;
            MnuDriverUSBInst.Text = GetLabel("MnuDriverUSBInst");
            MnuHelp.Text = GetLabel("MnuHelp");
            MnuAbout.Text = GetLabel("MnuAbout");
            MnuLanguage.Text = GetLabel("MnuLang");
            MnuIta.Text = GetLabel("LblIta");
            MnuEng.Text = GetLabel("LblEng");
            MnuFra.Text = GetLabel("LblFra");
            MnuEsp.Text = GetLabel("LblEsp");

            // The detail labels get a trailing colon. For example, if GetLabel("LblName") returned
            // "Name", the label would show "Name:".
            LabelId.Text = String.Format("{0}:", GetLabel("LblId"));
            LabelTitolo.Text = String.Format("{0}:", GetLabel("LblTitle"));
            LabelNome.Text = String.Format("{0}:", GetLabel("LblName"));
            LabelIndirizzo.Text = String.Format("{0}:", GetLabel("LblAddress"));
            LabelCitta.Text = String.Format("{0}:", GetLabel("LblCity"));
            LabelCap.Text = String.Format("{0}:", GetLabel("LblZip"));
            LabelNumeroUtente.Text = String.Format("{0}:", GetLabel("LblUserNumber"));
            LabelNumeroCombinatore.Text = String.Format("{0}:", GetLabel("LblDialler"));
            LabelFax.Text = String.Format("{0}:", GetLabel("LblFax"));
            LabelEmail.Text = String.Format("{0}:", GetLabel("LblEmail"));
            LabelNote.Text = String.Format("{0}:", GetLabel("LblNote"));

            LblCodici.Text = GetLabel("LblCodes");
            LabelCodiceTecnico.Text = GetLabel("LblTechnicianCode");
            LabelCodiceMaster.Text = GetLabel("LblMasterCode");
            LabelParametriChiamata.Text = GetLabel("LblCallParameters");
            LabelNumeroChiamate.Text = GetLabel("LblCallNumbers");
            LabelNumeroRipetizioni.Text = GetLabel("LblRepetitions");
            LabelPrefix.Text = GetLabel("LblPrefix");
            LabelLingua.Text = GetLabel("LblLanguage");
            LabelOpzioniGsm.Text = GetLabel("LblGsm");
            LabelAbilitazioneCredito.Text = GetLabel("LblCreditControl");
            LabelSogliaCredito.Text = GetLabel("LblCredit");
            LabelScadenza.Text = GetLabel("LblSimExpire");
            LabelBip.Text = GetLabel("LblBip");
            LabelMulticontrol.Text = GetLabel("LblMulticontrol");
            LabelScadenzaAuto.Text = GetLabel("LblSimAutoExp");

            LabelNumeroTelefonico.Text = GetLabel("LblPhoneNumber");
            LabelAccessoRemoto.Text = GetLabel("LblRemote");
            LabelAssociazioneFonia.Text = GetLabel("LblSpeech");
            LabelAssociazioneSms.Text = GetLabel("LblSms");

            LabelStatoRiposo.Text = GetLabel("LblOffState");
            LabelTipoUscita.Text = GetLabel("LblOutputType");
            LabelDurataUscita.Text = GetLabel("LblOutputPulse");
            LabelIngressoReazione.Text = GetLabel("LblFeedback");
            LabelFunzioneClip.Text = GetLabel("LblClip");
            LabelSmsOn.Text = GetLabel("LblSmsOn");
            LabelSmsOff.Text = GetLabel("LblSmsOff");
            LabelComandoOn.Text = GetLabel("LblResponseOn");
            LabelComandoOff.Text = GetLabel("LblResponseOff");
            LabelMemoriaClip.Text = GetLabel("LblClipMem");
            LabelNumeroClip.Text = GetLabel("LblTNumber");
            LabelAssociazioneClip.Text = GetLabel("LblClipComs");
            // This first Clip checkbox is named on its own. The loop over CheckBoxClip near the
            // end of the method writes the same pattern ("LblTlc" plus the 1-based index) to every
            // entry.
            CheckBoxTelecomandoClip0.Text = String.Format("{0} 1", GetLabel("LblTlc"));

            // Assigning Items[n] replaces an entry that is already there and never adds one, so
            // each combo must already hold at least n+1 items or the indexer throws. The item
            // order is significant: FillGridRow_Uscite reads ComboBoxIngressoReazione.Items by
            // position.
            ComboBoxStatoRiposo.Items[0] = GetLabel("LblOutOff");
            ComboBoxStatoRiposo.Items[1] = GetLabel("LblOutOn");
            ComboBoxTipoUscita.Items[0] = GetLabel("LblBistable");
            ComboBoxTipoUscita.Items[1] = GetLabel("LblPulse");
            ComboBoxEvento.Items[0] = GetLabel("LblNone");
            ComboBoxEvento.Items[1] = GetLabel("LblTlc");
            ComboBoxEvento.Items[2] = GetLabel("LblGsmFault");
            ComboBoxIngressoReazione.Items[0] = GetLabel("LblNone");
            ComboBoxIngressoReazione.Items[1] = GetLabel("LblInp1");
            ComboBoxIngressoReazione.Items[2] = GetLabel("LblInp2");
            ComboBoxIngressoReazione.Items[3] = GetLabel("LblInp3");
            ComboBoxIngressoReazione.Items[4] = GetLabel("LblInp4");
            ComboBoxIngressoReazione.Items[5] = GetLabel("LblInpB");
            ComboBoxAccessoRemoto.Items[0] = GetLabel("LblNo");
            ComboBoxAccessoRemoto.Items[1] = GetLabel("LblYes");
            ComboBoxBip.Items[0] = GetLabel("LblNo");
            ComboBoxBip.Items[1] = GetLabel("LblYes");
            ComboBoxAbilitazioneCredito.Items[0] = GetLabel("LblNo");
            ComboBoxAbilitazioneCredito.Items[1] = GetLabel("LblYes");
            ComboBoxFunzioneClip.Items[0] = GetLabel("LblNo");
            ComboBoxFunzioneClip.Items[1] = GetLabel("LblYes");

            // ComboBoxLingua gets five entries, including "LblDeu", while the language menu only
            // has Ita, Eng, Fra and Esp items.
            ComboBoxLingua.Items[0] = GetLabel("LblIta");
            ComboBoxLingua.Items[1] = GetLabel("LblEng");
            ComboBoxLingua.Items[2] = GetLabel("LblFra");
            ComboBoxLingua.Items[3] = GetLabel("LblDeu");
            ComboBoxLingua.Items[4] = GetLabel("LblEsp");

            LabelInfoNumeri.Text = GetLabel("LblNumDescr");

            TSButtonNew.ToolTipText = GetLabel("TltNew");
            TSButtonOpen.ToolTipText = GetLabel("TltOpen");
            TSButtonSave.ToolTipText = GetLabel("TltSave");
            TSButtonSaveAs.ToolTipText = GetLabel("TltSaveAs");
            TSButtonLoad.ToolTipText = GetLabel("TltLoad");
            TSButtonProgram.ToolTipText = GetLabel("TltProgram");
            TSButtonProgramSpeech.ToolTipText = GetLabel("TltProgSpeech");
            TSButtonPrintPreview.ToolTipText = GetLabel("TltPreview");
            TSButtonExit.ToolTipText = GetLabel("TltExit");
            TSButtonInfo.ToolTipText = GetLabel("TltInfo");
            TSButtonNumeri.ToolTipText = GetLabel("TltNumbers");
            TSButtonMessaggiSms.ToolTipText = GetLabel("TltSmsMess");
            TSButtonOpzioniUscite.ToolTipText = GetLabel("TltOutputOp");
            TSButtonOpzioniGenerali.ToolTipText = GetLabel("TltGeneralOp");

            #region Pannello Numeri
            // Column 0 holds the number, and every later column is named by its 1-based position.
            // With four columns, columns 1 to 3 get "LblClipCom" followed by 1, 2 and 3. This sets
            // the column Name property.
            GridViewClip.Columns[0].Name = GetLabel("LblTNumber");
            for (int i = 1; i < GridViewClip.ColumnCount; i++)
                GridViewClip.Columns[i].Name = String.Format("{0} {1}", GetLabel("LblClipCom"), i.ToString());

            // The nine names follow the same order as the nine cells that FillGridRow_Uscite
            // writes for each output row.
            GridViewUscite.Columns[0].Name = GetLabel("LblAbOffState");
            GridViewUscite.Columns[1].Name = GetLabel("LblAbOutType");
            GridViewUscite.Columns[2].Name = GetLabel("LblAbOutPulse");
            GridViewUscite.Columns[3].Name = GetLabel("LblAbFeedback");
            GridViewUscite.Columns[4].Name = GetLabel("LblAbClip");
            GridViewUscite.Columns[5].Name = GetLabel("LblSmsOn");
            GridViewUscite.Columns[6].Name = GetLabel("LblSmsOff");
            GridViewUscite.Columns[7].Name = GetLabel("LblResponseOn");
            GridViewUscite.Columns[8].Name = GetLabel("LblResponseOff");

            GridViewNumeri.Columns[0].Name = GetLabel("LblTNumber");
            // Columns 1 to 5 are the speech flags and columns 6 to 12 the SMS flags, matching the
            // sa[i + 1] and sa[i + 6] positions used in FillGridRow_Numeri.
            GridViewNumeri.Columns[1].Name = String.Format("{0} {1}", GetLabel("Lblspeech"), GetLabel("LblAbIn1"));
            GridViewNumeri.Columns[2].Name = String.Format("{0} {1}", GetLabel("Lblspeech"), GetLabel("LblAbIn2"));
            GridViewNumeri.Columns[3].Name = String.Format("{0} {1}", GetLabel("Lblspeech"), GetLabel("LblAbIn3"));
            GridViewNumeri.Columns[4].Name = String.Format("{0} {1}", GetLabel("Lblspeech"), GetLabel("LblAbIn4"));
            GridViewNumeri.Columns[5].Name = String.Format("{0} {1}", GetLabel("Lblspeech"), GetLabel("LblAbLb"));

            GridViewNumeri.Columns[6].Name = String.Format("{0} {1}", GetLabel("Lblsms"), GetLabel("LblAbIn1"));
            GridViewNumeri.Columns[7].Name = String.Format("{0} {1}", GetLabel("Lblsms"), GetLabel("LblAbIn2"));
            GridViewNumeri.Columns[8].Name = String.Format("{0} {1}", GetLabel("Lblsms"), GetLabel("LblAbIn3"));
            GridViewNumeri.Columns[9].Name = String.Format("{0} {1}", GetLabel("Lblsms"), GetLabel("LblAbIn4"));
            GridViewNumeri.Columns[10].Name = String.Format("{0} {1}", GetLabel("Lblsms"), GetLabel("LblAbLb"));
            GridViewNumeri.Columns[11].Name = String.Format("{0} {1}", GetLabel("Lblsms"), GetLabel("LblAbLc"));
            GridViewNumeri.Columns[12].Name = String.Format("{0} {1}", GetLabel("Lblsms"), GetLabel("LblAbSe"));
            // Column 13 is remote access, and columns 14 and 15 are the speech and SMS A-Jammer
            // flags, filled from sa[13] to sa[15] in FillGridRow_Numeri.
            GridViewNumeri.Columns[13].Name = GetLabel("LblAbRemAc");
            GridViewNumeri.Columns[14].Name = String.Format("{0} {1}", GetLabel("Lblspeech"), GetLabel("LblAbInAJ"));
            GridViewNumeri.Columns[15].Name = String.Format("{0} {1}", GetLabel("Lblsms"), GetLabel("LblAbInAJ"));
            #endregion

            #region Pannello A-Jammer
            // Layout of the A-Jammer panel is suspended so the text changes below are laid out
            // once, at ResumeLayout, and not after every single assignment.
            PannelAJammer.SuspendLayout();
            LabelNumTelRem.Text = GetLabel("LabelNumTelRem");
            LabelTimeoutCtrl.Text = GetLabel("LabelTimeoutCtrl");
            LabelTipoDispositivo.Text = GetLabel("LabelTipoDispositivo");
            LabelTipoConferma.Text = GetLabel("LabelTipoConferma");
            LabelNumTentativi.Text = GetLabel("LabelNumTentativi");
            LabelMessSMS.Text = GetLabel("LabelMessSMS");
            lblMinuti.Text = GetLabel("lblMinuti");
            comboBoxTipoDispositivo.Items[0] = GetLabel("lblSlave") + " ";
            comboBoxTipoDispositivo.Items[1] = GetLabel("lblMaster") + " ";
            ComboBoxTipoConferma.Items[0] = GetLabel("lblSoloSquillo") + " ";
            ComboBoxTipoConferma.Items[1] = GetLabel("lblConfRisp") + " ";
            PannelAJammer.ResumeLayout(); 
            #endregion

            // The flag stays raised through every grid and field rewrite that follows and is
            // cleared only at the last line, so code that reads b_LockEventChanged can tell these
            // programmatic writes apart from user edits.
            b_LockEventChanged = true;

            // Each output's On/Off description is overwritten with the default text for the new
            // language, which replaces any text held before. For i = 0 the keys are "MsgSms1On"
            // and "MsgSms1Off". This must run before FillGridRow_Uscite, whose cells 7 and 8 show
            // these descriptions.
            for (int i = 0; i < m_Outputs.Length; i++)
            {
                m_Outputs[i].DescrizioneComandoOn = GetLabel("MsgSms" + (i + 1) + "On");
                m_Outputs[i].DescrizioneComandoOff = GetLabel("MsgSms" + (i + 1) + "Off");
            }

            // Rows are refilled so that the Yes/No cells and the row headers use the new language.
            // Row i of GridViewNumeri must exist for every phone-number entry.
            for (int i = 0; i < m_Phone_numbers.Length; i++)
            {
                FillGridRow_Numeri(i);
            }
                
            // A null Tag means no phone-number row has been selected yet. Otherwise the label
            // shows the 1-based position, so a Tag of 2 gives "LblMem" text followed by 3.
            if (GridViewNumeri.Tag != null)
            {
                int index = (int)GridViewNumeri.Tag;
                LabelMemoriaTelefonica.Text = GetLabel("LblMem") + " " + (index + 1);
            }

            for (int i = 0; i < m_Clip_Numbers.Length; i++)
            {
                FillGridRow_NumeriClip(i);
            }
                
            if (GridViewClip.Tag != null)
            {
                int index = (int)GridViewClip.Tag;
                LabelMemoriaClip.Text = GetLabel("LblClipMem") + " " + (index + 1);
            }

            for (int i = 0; i < m_Outputs.Length; i++)
            {
                FillGridRow_Uscite(i);
            }

            if (GridViewUscite.Tag != null)
            {
                int index = (int)GridViewUscite.Tag;
                LabelUscita.Text = GetLabel("LblOutput") + " " + (index + 1);
                TextBoxComandoOn.Text = m_Outputs[index].DescrizioneComandoOn;
                TextBoxComandoOff.Text = m_Outputs[index].DescrizioneComandoOff;
            }

            // The length of dp.MessaggiSms sets how many label/textbox pairs are touched, so
            // LabelMessaggio and TextBoxMessaggio must be at least that long. Each message text
            // box is reset to the default "MsgSms" + n text, replacing what it held before.
            for (int i = 0; i < dp.MessaggiSms.Length; i++)
            {
                LabelMessaggio[i].Text = GetLabel("LblSms" + (i + 1).ToString());
                TextBoxMessaggio[i].Text = GetLabel("MsgSms" + (i + 1).ToString());
            }

            // Checkbox i is labelled with i + 1, so CheckBoxClip[0] reads "LblTlc" text followed
            // by 1.
            for (int i = 0; i < CheckBoxClip.Length; i++)
            {
                CheckBoxClip[i].Text = String.Format("{0} {1}", GetLabel("LblTlc"), i + 1);
            }

            // Indices 0 to 3 map to inputs 1 to 4, index 4 to "LblNinpLb" and index 5 to
            // "LblNinpAJ". Any checkbox past index 5 keeps its old text.
            for (int i = 0; i < CheckBoxFonia.Length; i++)
            {
                if (i < 4)
                    CheckBoxFonia[i].Text = GetLabel("LblNinp" + (i + 1).ToString());
                else if(i == 4)
                    CheckBoxFonia[i].Text = GetLabel("LblNinpLb");
                else if (i == 5)
                    CheckBoxFonia[i].Text = GetLabel("LblNinpAJ");
            }

            // The SMS checkboxes have three extra entries: index 5 is "LblNinpLc", 6 is
            // "LblNinpSe" and 7 is "LblNinpAJ". Indices beyond 7 are left untouched.
            for (int i = 0; i < CheckBoxSms.Length; i++)
            {
                if (i < 4)
                    CheckBoxSms[i].Text = GetLabel("LblNinp" + (i + 1).ToString());
                else if (i == 4)
                    CheckBoxSms[i].Text = GetLabel("LblNinpLb");
                else if (i == 5)
                    CheckBoxSms[i].Text = GetLabel("LblNinpLc");
                else if (i == 6)
                    CheckBoxSms[i].Text = GetLabel("LblNinpSe");
                else if (i == 7)
                    CheckBoxSms[i].Text = GetLabel("LblNinpAJ");

            }
            // The port label reads Globali.LabelCollection directly rather than going through
            // GetLabel, and it appends the port number after "COM". A value of 3 gives " <label>
            // COM3".
            StatusLabelPort.Text = String.Format(" {0} COM{1}", Globali.LabelCollection["LblPort"], m_PortaSeriale.ToString());

            // An unsaved new file shows the New menu text inside the brackets. Otherwise the
            // caption is rebuilt from file_prog by SetCaptionWithFileName.
            if(bNewFile)
                this.Text = String.Format("{0} - [ {1} ]", GetLabel("LblCaption"), MnuNew.Text);
            else
                SetCaptionWithFileName(file_prog);
            // The caption has just been rebuilt from scratch, so the unsaved-changes marker has to
            // be appended again here.
            if (bParamChanged)
                this.Text += "*";
            // The lock is released only after every grid, field and caption write above has
            // finished.
            b_LockEventChanged = false;
        }
        /*********************************************************************/

        /***********METODI PER LA GESTIONE DEI COMANDI DELLA TOOLSTRIP******************/
        private void ToolStripMainButton_Click(object sender, EventArgs e)
        {
            // Page switching is ignored entirely while ProgrammingLock is set.
            if (ProgrammingLock)
                return;
            ToolStripButton sb = (ToolStripButton)sender;

            // Clicking the button of the page already shown does nothing, so the panel is not
            // removed and re-added.
            if (sb.Checked)
                return;
            this.SuspendLayout();
            // Every item is cast to ToolStripButton, so ToolStripMain must contain only
            // ToolStripButton items, or the loop throws InvalidCastException. All of them are
            // unchecked, not just the page buttons.
            foreach (ToolStripButton tsb in ToolStripMain.Items)
            {
                tsb.Checked = false;
            }
            // The same cast rule applies here: every drop-down item of MnuView must be a
            // ToolStripMenuItem.
            foreach (ToolStripMenuItem mi in MnuView.DropDownItems)
            {
                mi.Checked = false;
            }
            // Only controls whose exact runtime type is Panel are removed, since GetType() ==
            // typeof(Panel) does not match derived types. This clears the current page before the
            // chosen panel is added.
            foreach (Control ctrl in this.Controls)
            {
                if (ctrl.GetType() == typeof(Panel))
                {
                    this.Controls.Remove(ctrl);
                }
            }

            sb.Checked = true;
            // The button's Name selects the panel to show. A button whose name matches no case
            // ends up checked, with every Panel removed and none added.
            switch (sb.Name)
            {
                case "TSButtonInfo":
                    this.Controls.Add(PanelInfo);
                    MnuInfo.Checked = true;
                    TextBoxTitolo.Focus();
                    TextBoxTitolo.SelectionLength = 0;
                    break;
                case "TSButtonNumeri":
                    this.Controls.Add(PanelNumeri);
                    MnuNumeri.Checked = true;
                    PanelNumeri.Focus();
                    // CheckDataProgrammingChange runs before the grid's selection and current cell
                    // are set.
                    CheckDataProgrammingChange();
                    GridViewNumeri.Rows[0].Selected = true;
                    // If the current cell is already (row 0, cell 1), it moves to cell 0; in every
                    // other case it moves to cell 1. Either way the assignment lands on a
                    // different cell than the current one, so the current cell really changes to
                    // one in row 0.
                    if (GridViewNumeri.CurrentCell == GridViewNumeri.Rows[0].Cells[1])
                        GridViewNumeri.CurrentCell = GridViewNumeri.Rows[0].Cells[0];
                    else
                        GridViewNumeri.CurrentCell = GridViewNumeri.Rows[0].Cells[1];
                    break;
                case "TSButtonMessaggiSms":
                    this.Controls.Add(PanelMessaggiSMS);
                    MnuMessaggiSMS.Checked = true;
                    TextBoxMessaggio[0].Focus();
                    TextBoxMessaggio[0].SelectionLength = 0;
                    break;
                case "TSButtonOpzioniGenerali":
                    this.Controls.Add(PanelOpzioniGenerali);
                    MnuOpzioniGenerali.Checked = true;
                    ComboBoxBip.Focus();
                    break;
                case "TSButtonOpzioniUscite":
                    this.Controls.Add(PanelUscite);
                    MnuOpzioniUscite.Checked = true;
                    GridViewUscite.Rows[0].Selected = true;
                    if (GridViewUscite.CurrentCell == GridViewUscite.Rows[0].Cells[1])
                        GridViewUscite.CurrentCell = GridViewUscite.Rows[0].Cells[0];
                    else
                        GridViewUscite.CurrentCell = GridViewUscite.Rows[0].Cells[1];
                    break;
                // The Clip grid and its checkboxes are rebuilt each time the page opens, so they
                // reflect any output configuration changed on the outputs page since the last
                // visit.
                case "TSButtonClip":
                    this.Controls.Add(PanelClip);
                    MnuClip.Checked = true;
                    FillGridNumeriClip();
                    StateCheckBoxClip();
                    break;
                case "TSButtonAJammer":
                    this.Controls.Add(PannelAJammer);
                    MnuAJammer.Checked = true;
                    break;
            }
            this.ResumeLayout(true);
        }
        private void StateCheckBoxClip()
        {
            // CheckBoxClip[i] is tied to m_Outputs[i] by position, so CheckBoxClip must not be
            // longer than m_Outputs.
            for (int i = 0; i < CheckBoxClip.Length; i++)
            {
                CheckBoxClip[i].Enabled = false;
                // A checkbox is enabled only when its output is a TELECOMANDO output with
                // FunzioneClip set. This is the same test FillGridRow_NumeriClip uses to decide
                // between a Yes/No cell and "MsgNA".
                if ((m_Outputs[i].Evento == EVENTO_USCITA.TELECOMANDO) && m_Outputs[i].FunzioneClip)
                    CheckBoxClip[i].Enabled = true;
            }
        }
        /************************************************************************/

        /**************METODI PER L'AGGIORNAMENTO DELLA GRIGLIA E DEI FIELDS********/
        private void RefillGridNumeriClip()
        {
            // Unlike SetLanguageSettings, each Refill method also reloads the detail fields of the
            // selected row through SetFields_*, all under the same lock.
            b_LockEventChanged = true;
            for (int i = 0; i < m_Clip_Numbers.Length; i++)
                FillGridRow_NumeriClip(i);
            if (GridViewClip.Tag != null)
            {
                int index = (int)GridViewClip.Tag;
                LabelMemoriaClip.Text = GetLabel("LblClipMem") + " " + (index + 1);
                SetFields_MemoriaClip(m_Clip_Numbers[index]);
            }
            b_LockEventChanged = false;
        }
        private void RefillGridNumeri()
        {
            b_LockEventChanged = true;
            for (int i = 0; i < m_Phone_numbers.Length; i++)
                FillGridRow_Numeri(i);
            if (GridViewNumeri.Tag != null)
            {
                int index = (int)GridViewNumeri.Tag;
                LabelMemoriaTelefonica.Text = GetLabel("LblMem") + " " + (index + 1);
                SetFields_MemoriaTelefonica(m_Phone_numbers[index]);
            }
            b_LockEventChanged = false;
        }
        private void RefillGridUscite()
        {
            b_LockEventChanged = true;
            for (int i = 0; i < m_Outputs.Length; i++)
                FillGridRow_Uscite(i);
            if (GridViewUscite.Tag != null)
            {
                int index = (int)GridViewUscite.Tag;
                LabelUscita.Text = GetLabel("LblOutput") + " " + (index + 1);
                SetFields_Uscita(m_Outputs[index]);
            }
            b_LockEventChanged = false;
        }
        /// <summary>
        /// Rows are built from m_Outputs, but the detail fields are loaded from dp.Outputs[0]. The
        /// method does not raise b_LockEventChanged itself.
        /// </summary>
        private void FillGridUscite(DataProgramming dp)
        {
            for (int i = 0; i < m_Outputs.Length; i++)
                FillGridRow_Uscite(i);
            
            // Selection is reset to the first row, and Tag is set to 0 so later refills know which
            // output the detail fields show.
            GridViewUscite.CurrentCell = GridViewUscite.Rows[0].Cells[0];
            int index = 0;
            GridViewUscite.Tag = index;
            LabelUscita.Text = GetLabel("LblOutput") + " " + (index + 1);
            SetFields_Uscita(dp.Outputs[index]);
        }

        /// <summary>
        /// Builds the nine display cells of one output row. Every cell starts as "MsgNA", and only
        /// a TELECOMANDO output gets real values.
        /// </summary>
        private void FillGridRow_Uscite(int index)
        {
            DataGridViewRow dr = GridViewUscite.Rows[index];
            string[] sa = new string[9];
            // If Evento matches none of the three cases, evento stays empty and the header ends in
            // "()".
            string evento = "";
            switch (m_Outputs[index].Evento)
            {
                case EVENTO_USCITA.NESSUNO:
                    evento = GetLabel("LblUnused");
                    break;
                case EVENTO_USCITA.TELECOMANDO:
                    evento = GetLabel("LblTlc");
                    break;
                case EVENTO_USCITA.ANOMALIA_GSM:
                    evento = GetLabel("LblGsmFault");
                    break;
            }

            // For index 1 with a TELECOMANDO event, the header reads "<LblOutput> 2 - (<LblTlc>)".
            dr.HeaderCell.Value = string.Format("{0} {1} - ({2})", GetLabel("LblOutput"), (index + 1), evento);

            for (int i = 0; i < 9; i++)
                sa[i] = GetLabel("MsgNA");
            if (m_Outputs[index].Evento == EVENTO_USCITA.TELECOMANDO)
            {
                sa[0] = ( m_Outputs[index].StatoRiposo == STATO_RIPOSO.OFF) ? GetLabel("LblOutOff") : GetLabel("LblOutOn");
                sa[1] = (m_Outputs[index].TipoUscita == TIPO_USCITA.BISTABILE) ? GetLabel("LblBistable") : GetLabel("LblPulse");
                // A bistable output shows "MsgNA" for the pulse duration. A pulse output shows its
                // DurataImpulso followed by " sec"; a value of 5 gives "5 sec".
                if (m_Outputs[index].TipoUscita == TIPO_USCITA.BISTABILE)
                    sa[2] = GetLabel("MsgNA");
                else
                    sa[2] = string.Format("{0} sec", m_Outputs[index].DurataImpulso.ToString());

                sa[3] = GetLabel("MsgNA");
                sa[4] = GetLabel("MsgNA");
                sa[5] = GetLabel("MsgNA");
                sa[6] = GetLabel("MsgNA");
                sa[7] = GetLabel("MsgNA");
                sa[8] = GetLabel("MsgNA");
                if (m_Outputs[index].Evento == EVENTO_USCITA.TELECOMANDO)
                {
                    // The feedback cell reuses the text of ComboBoxIngressoReazione.Items, with
                    // the IngressoReazione number (an int, 0 to 5) used as the item index. This is
                    // why SetLanguageSettings retranslates those combo items before it refills the
                    // output grid, and why those numbers must stay aligned with the six combo
                    // entries.
                    sa[3] = (string)ComboBoxIngressoReazione.Items[m_Outputs[index].IngressoReazione];
                    // FunzioneClip is shown as a Yes/No cell, and the On/Off SMS codes and
                    // descriptions are copied as they are.
                    sa[4] = (!m_Outputs[index].FunzioneClip) ? GetLabel("LblNo"): GetLabel("LblYes");
                    sa[5] = m_Outputs[index].CodiceSmsOn;
                    sa[6] = m_Outputs[index].CodiceSmsOff;
                    sa[7] = m_Outputs[index].DescrizioneComandoOn;
                    sa[8] = m_Outputs[index].DescrizioneComandoOff;
                    // With no feedback input (IngressoReazione 0) and a pulse output, the Off code
                    // and Off description show "MsgNA". Such a row shows its state, the pulse
                    // type, "N sec", the "LblNone" text, the Clip flag, the On code, "MsgNA", the
                    // On description and "MsgNA".
                    if ((m_Outputs[index].IngressoReazione == 0) && (m_Outputs[index].TipoUscita == TIPO_USCITA.IMPULSIVA))
                    {
                        sa[6] = GetLabel("MsgNA");
                        sa[8] = GetLabel("MsgNA");
                    }
                }
            }
            dr.SetValues(sa);
        }

        /// <summary>
        /// Rebuilds every Clip row and then selects the first one. Rows[0] must exist, so
        /// m_Clip_Numbers must not be empty.
        /// </summary>
        private void FillGridNumeriClip()
        {
            for (int i = 0; i < m_Clip_Numbers.Length; i++)
                FillGridRow_NumeriClip(i);

            // Selection, Tag and the detail fields are all reset to row 0, whichever row was
            // selected before.
            GridViewClip.CurrentCell = GridViewClip.Rows[0].Cells[0];
            int index = 0;
            GridViewClip.Tag = index;
            LabelMemoriaClip.Text = GetLabel("LblClipMem") + " " + (index + 1);
            SetFields_MemoriaClip(m_Clip_Numbers[index]);
            TextBoxNumeroClip.Focus();
            TextBoxNumeroClip.SelectionLength = 0;
        }

        /// <summary>
        /// Builds one Clip row: cell 0 holds the number and cell i + 1 holds output i's flag.
        /// </summary>
        private void FillGridRow_NumeriClip(int index)
        {
            DataGridViewRow dr = GridViewClip.Rows[index];

            dr.HeaderCell.Value = string.Format("{0} {1}", GetLabel("LblClipMem"), (index + 1));

            // The array is sized to the grid's column count, so ClipOutput must have no more
            // entries than ColumnCount - 1.
            string[] sa = new string[GridViewClip.ColumnCount];
            sa[0] = m_Clip_Numbers[index].Number;
            // The index i also picks m_Outputs[i], so ClipOutput must not be longer than
            // m_Outputs.
            for (int i = 0; i < m_Clip_Numbers[index].ClipOutput.Length; i++)
            {
                // A stored flag is shown only for outputs that are TELECOMANDO with FunzioneClip
                // set. If output 2 fails that test, cell 3 shows "MsgNA" whatever ClipOutput[2]
                // holds.
                if ((m_Outputs[i].Evento == EVENTO_USCITA.TELECOMANDO) && m_Outputs[i].FunzioneClip)
                    sa[i+1] = m_Clip_Numbers[index].ClipOutput[i] ? GetLabel("LblYes") : GetLabel("LblNo");
                else
                    sa[i+1] = GetLabel("MsgNA");
            }
            dr.SetValues(sa);
        }

        /// <summary>
        /// The detail fields come from dp[index], through the indexer of DataProgramming, while the
        /// rows come from m_Phone_numbers.
        /// </summary>
        private void FillGridNumeri(DataProgramming dp)
        {
            for (int i = 0; i < m_Phone_numbers.Length; i++)
                FillGridRow_Numeri(i);
            GridViewNumeri.CurrentCell = GridViewNumeri.Rows[0].Cells[0];
            int index = 0;
            GridViewNumeri.Tag = index;
            LabelMemoriaTelefonica.Text = GetLabel("LblMem") + " " + (index + 1);
            // Row 0 is selected, and its detail fields are loaded before the phone-number text box
            // takes focus.
            SetFields_MemoriaTelefonica(dp[index]);
            TextBoxNumeroTelefonico.Focus();
        }
        /// <summary>
        /// Builds one phone-number row of Yes/No cells, in the column order named in
        /// SetLanguageSettings.
        /// </summary>
        private void FillGridRow_Numeri(int index)
        {
            DataGridViewRow dr = GridViewNumeri.Rows[index];

            dr.HeaderCell.Value = string.Format("{0} {1}", GetLabel("LblTMem"), (index + 1));
            
            // Only cells 0 to 15 are written, so entries 16 and 17 of the array stay null.
            string[] sa = new string[18];
            sa[0] = m_Phone_numbers[index].Numero;
            // Speech flags start at cell 1 and SMS flags at cell 6. The speech array must have at
            // most five entries, or its sixth would be overwritten by the first SMS flag.
            for (int i = 0; i < m_Phone_numbers[index].AssociazioneFonia.Length; i++)
                sa[i + 1] = m_Phone_numbers[index].AssociazioneFonia[i] ? GetLabel("LblYes") : GetLabel("LblNo");
            // SMS flags fill cells 6 upward. Seven flags reach cell 12, just below the
            // remote-access cell 13.
            for (int i = 0; i < m_Phone_numbers[index].AssociazioneSms.Length; i++)
                sa[i + 6] = m_Phone_numbers[index].AssociazioneSms[i] ? GetLabel("LblYes") : GetLabel("LblNo");
            sa[13] = (m_Phone_numbers[index].AccessoRemoto) ? GetLabel("LblYes") : GetLabel("LblNo");
            sa[14] = (m_Phone_numbers[index].AJammerFonia) ? GetLabel("LblYes") : GetLabel("LblNo");
            sa[15] = (m_Phone_numbers[index].AJammerSms) ? GetLabel("LblYes") : GetLabel("LblNo");

            dr.SetValues(sa);
        }
        /*metodo per convertire un byte array in una stringa,
        a partire dalla posizione pos e della lunghezza len*/
        private string ConvertiStringa(byte[] buffer, int pos, int len)
        {
            // Each byte becomes the char with the same numeric value. Unfilled chars keep the
            // default '\0'. Every byte from pos to pos + len - 1 is read unless the loop stops
            // early, so that range must lie inside buffer.
            char[] ca = new char[len];
            int idx;
            for (idx= 0; idx < len; idx++)
            {
                // Copying stops at the first byte equal to 0x80, so the chars from there on stay
                // '\0'.
                if (buffer[pos + idx] == 0x80)
                    break;
                ca[idx] = (char)buffer[pos + idx];
            }
            // Trim removes only leading and trailing '\0' chars, so a '\0' in the middle stays in
            // the result. For bytes 'A', 'B', 0x80, 'C' with len 4, the result is "AB".
            return new string(ca).Trim(new char[]{'\0'});
        }
        /***********************************************************************/
    }
}
