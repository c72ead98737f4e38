/*
 * Reapplies the current interface language to the device programmer's main form. Every menu item,
 * toolbar button, label, check box, combo entry, tooltip and grid column name gets its text from
 * GetLabel by key, and toolbar buttons and section labels reuse the text just set on their menu
 * item. With b_LockEventChanged raised, it then writes default SMS command texts into the outputs
 * and refills every grid row from the configuration arrays. Each grid's Tag, read as a row index,
 * supplies the numbered caption for its detail panel. It finishes by selecting the language in
 * ComboBoxLingua, hiding the code view and refreshing the status bar and window caption, then
 * lowers the flag.
 */
using System.Windows.Forms;
using System.Resources;
using System.IO.Ports;
using System.Drawing.Imaging;
using Multivox_Programmer.Classi;
using SpeechLib;
using NAudio.Wave;
using LanteLor;

namespace Multivox_Programmer
{
    public partial class MainForm : Form, IDeviceProgrammer
    {
        /// <summary>
        /// Static texts are set first and the configuration refill comes after, so the row fills,
        /// numbered captions and default SMS texts all use the newly chosen language. Every
        /// control, item index and column index addressed here must already exist on the form, or
        /// the assignment throws.
        /// </summary>
        private void SetLanguageSettings()
        {
            // Imposta le stringhe della G.U.I.
            MnuFile.Text = GetLabel("MnuFile");
                MnuNew.Text = GetLabel("MnuNew");
                // Each toolbar button copies the text just set on its menu item, so one lookup
                // serves both and the two always read the same.
                TSButtonNew.Text = MnuNew.Text;
                MnuOpen.Text = GetLabel("MnuOpen");
                TSButtonOpen.Text = MnuOpen.Text;
                MnuSave.Text = GetLabel("MnuSave");
                TSButtonSave.Text = MnuSave.Text;
                MnuSaveAs.Text = GetLabel("MnuSaveAs");
                TSButtonSaveAs.Text = MnuSaveAs.Text;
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
                // The section's panel header takes the same text as its menu entry and toolbar
                // button.
                LabelInfo.Text = MnuInfo.Text;
                MnuNumeri.Text = GetLabel("MnuTelNumbers");
                TSButtonNumeri.Text = MnuNumeri.Text;
                LabelNumeri.Text = MnuNumeri.Text;
                MnuMessaggiSMS.Text = GetLabel("MnuSmsMess");
                TSButtonMessaggiSms.Text = MnuMessaggiSMS.Text;
                LabelMessaggiSMS.Text = MnuMessaggiSMS.Text;
                MnuOpzioniLinee.Text = GetLabel("MnuLinesOp");
                TSButtonOpzioniLinee.Text = MnuOpzioniLinee.Text;
                LabelOpzioniLinee.Text = MnuOpzioniLinee.Text;
                MnuOpzioniUscite.Text = GetLabel("MnuOutputsOp");
                TSButtonOpzioniUscite.Text = MnuOpzioniUscite.Text;
                LabelOpzioniUscite.Text = MnuOpzioniUscite.Text;
                MnuOpzioniGenerali.Text = GetLabel("MnuGeneralOp");
                TSButtonOpzioniGenerali.Text = MnuOpzioniGenerali.Text;
                LabelOpzioniGenerali.Text = MnuOpzioniGenerali.Text;
                MnuCodici.Text = GetLabel("MnuCodes");
                // Three separate lookups of the same key give the same result as copying the menu
                // text.
                TSButtonCodici.Text = GetLabel("MnuCodes");
                LabelCodici.Text = GetLabel("MnuCodes");
                MnuProgrammatoreOrario.Text = GetLabel("MnuTimers");
                TSButtonProgrammatore.Text = MnuProgrammatoreOrario.Text;
                LabelProgrammatore.Text = MnuProgrammatoreOrario.Text;
                LabelFestivita.Text = GetLabel("LblHoliDs");
                MnuAJammer.Text = GetLabel("MnuAJammer");
                TSButtonAJammer.Text = MnuAJammer.Text;
                LabelAJammer.Text = MnuAJammer.Text;
            MnuDriverUSBInst.Text = GetLabel("MnuDriverUSBInst");
            MnuHelp.Text = GetLabel("MnuHelp");
                MnuAbout.Text = GetLabel("MnuAbout");
                MnuLanguage.Text = GetLabel("MnuLang");
                // The menu offers Italian, English, French and Spanish, with no German entry,
                // while ComboBoxLingua below also lists German; the selection at the end accounts
                // for this gap.
                MnuIta.Text = GetLabel("LblIta");
                MnuEng.Text = GetLabel("LblEng");
				MnuFra.Text = GetLabel("LblFra");
				MnuEsp.Text = GetLabel("LblEsp");

            // The field captions get a trailing colon, so a label text "Name" is shown as "Name:".
            LabelId.Text = string.Format("{0}:", GetLabel("LblId"));
            LabelTitolo.Text = string.Format("{0}:", GetLabel("LblTitle"));
            LabelNome.Text = string.Format("{0}:", GetLabel("LblName"));
            LabelIndirizzo.Text = string.Format("{0}:", GetLabel("LblAddress"));
            LabelCitta.Text = string.Format("{0}:", GetLabel("LblCity"));
            LabelCap.Text = string.Format("{0}:", GetLabel("LblZip"));
            LabelNumeroUtente.Text = string.Format("{0}:", GetLabel("LblUserNumber"));
            LabelNumeroCombinatore.Text = string.Format("{0}:", GetLabel("LblDialler"));
            LabelFax.Text = string.Format("{0}:", GetLabel("LblFax"));
            LabelEmail.Text = string.Format("{0}:", GetLabel("LblEmail"));
            LabelNote.Text = string.Format("{0}:", GetLabel("LblNote"));

            LabelCodiceTecnico.Text = GetLabel("LblTechnicianCode");
            LabelCodiceMaster.Text = GetLabel("LblMasterCode");
            LabelCicfreCodice.Text = GetLabel("LblCodeLen");

            LabelParametriChiamata.Text = GetLabel("LblCallParameters");
            LabelNumeroChiamate.Text = GetLabel("LblCallNumbers");
            LabelNumeroRipetizioni.Text = GetLabel("LblRepetitions");
            LabelNumeroSms.Text = GetLabel("LblSmsNumbers");
            LabelRitardoChiamata.Text = GetLabel("LblFirstDelay");
            LabelFunzioneTelefono.Text = GetLabel("LblPhoneFunction");
            LabelCallIn.Text = GetLabel("LblCallIn");
            LabelCallOut.Text = GetLabel("LblCallOut");
            LabelPrefix.Text = GetLabel("LblPrefix");

            LabelLingua.Text = GetLabel("LblLanguage");
            LabelIngressoBlocco.Text = GetLabel("LblInputBlock");
            LabelAntirapina.Text = GetLabel("LblPanicKeys");
            LabelSoccorso.Text = GetLabel("LblMedicalKeys");

            LabelOrologio.Text = GetLabel("LblClkPar");
            LabelOraS.Text = GetLabel("LblSolTime");
            LabelOraL.Text = GetLabel("LblDayTime");

            LabelIngresso.Text = GetLabel("LblInputs");
            labelEtichetta.Text = GetLabel("LblInpLabel");

            LabelTipoIngresso.Text = GetLabel("LblInpType");

            LabelOpzioniGsm.Text = GetLabel("LblGsm");
            LabelRitardoAnomaliaGsm.Text = GetLabel("LblGsmDelay");
            LabelAbilitazioneCredito.Text = GetLabel("LblCreditControl");
            LabelSogliaCredito.Text = GetLabel("LblCredit");
            LabelScadenza.Text = GetLabel("LblSimExpire");
            LabelOraSmsTest.Text = GetLabel("LblTestSms");
            LabelBip.Text = GetLabel("LblBip");
            LabelMulticontrol.Text = GetLabel("LblMulticontrol");
            LabelScadenzaAuto.Text = GetLabel("LblSimAutoExp");

            LabelNumeroTelefonico.Text = GetLabel("LblPhoneNumber");
            LabelAccessoRemoto.Text = GetLabel("LblRemote");
            LabelClipComando1.Text = GetLabel("LblNumberClip1");
            LabelClipComando2.Text = GetLabel("LblNumberClip2");
            LabelAssociazioneFonia.Text = GetLabel("LblSpeech");
            LabelAudio.Text = GetLabel("LblAudio");
            LabelAssociazioneSms.Text = GetLabel("LblSms");
            LabelStatoRiposo.Text = GetLabel("LblOffState");

            LabelTipoUscita.Text = GetLabel("LblOutputType");
            LabelDurataUscita.Text = GetLabel("LblOutputPulse");
            LabelIngressoReazione.Text = GetLabel("LblFeedback");
            LabelFunzioneClip.Text = GetLabel("LblClip");
            LabelClipSempre.Text = GetLabel("LblAllClip");
            LabelSmsOn.Text = GetLabel("LblSmsOn");
            LabelSmsOff.Text = GetLabel("LblSmsOff");
            LabelComandoOn.Text = GetLabel("LblResponseOn");
            LabelComandoOff.Text = GetLabel("LblResponseOff");

            LabelUserCode.Text = GetLabel("LblUserCode");
            LabelDescrizioneCodice.Text = GetLabel("LblLabelCode");
            LabelCodice.Text = GetLabel("LblCode");
            LabelParametriCodice.Text = GetLabel("LblParCode");
            CheckBoxCAscoltoAmbientale.Text = GetLabel("LblRemListen");
            CheckBoxCVivavoce.Text = GetLabel("LblRemAudioB");
            CheckBoxTemporaneo.Text = GetLabel("LblTempCode");
            // Both remote-control check boxes share one label key and differ only by the number
            // suffix, giving "<label> 1" and "<label> 2".
            CheckBoxCTelecomando1.Text = string.Format("{0} 1", GetLabel("LblTlc"));
            CheckBoxCTelecomando2.Text = string.Format("{0} 2", GetLabel("LblTlc"));

            ButtonFestivi.Text = GetLabel("LblViewHoli");
            ButtonProgOrario.Text = GetLabel("LblViewProg");
            CheckBoxInizio.Text = GetLabel("LblInitDate");
            CheckBoxFine.Text = GetLabel("LblEndDate");
            LabelProgAttivato.Text = GetLabel("LblTimerOn");
            LabelAttivita.Text = GetLabel("LblTimeAct");
            LabelFestivi.Text = GetLabel("LblHoliDs");
            // Hour and minute labels are joined into a single header, for example "Hr / Mins".
            LabelOraMinuti.Text = string.Format("{0} / {1}", GetLabel("LblHr"), GetLabel("LblMins"));
            LabelWeekDay.Text = GetLabel("LblWkDs");
            // Every link label in the array gets the same text, so the array length alone decides
            // how many are updated.
            for (int i = 0; i < LinkLabelOrario.Length; i++)
                LinkLabelOrario[i].Text = GetLabel("LblViewCodes");

            // Combo entries are replaced in place by position, so the designer must already have
            // created each item. Assigning past the end of Items throws
            // ArgumentOutOfRangeException instead of adding an entry.
            ComboBoxStatoRiposo.Items[0] = GetLabel("LblOutOff");
                ComboBoxStatoRiposo.Items[1] = GetLabel("LblOutOn");

            ComboBoxTipoUscita.Items[0] = GetLabel("LblBistable");
                ComboBoxTipoUscita.Items[1] = GetLabel("LblPulse");

            // The event list has eight fixed positions: none, remote control, arm/disarm, GSM
            // fault, then inputs 1 to 4 at positions 4 to 7.
            ComboBoxEvento.Items[0] = GetLabel("LblNone");
                ComboBoxEvento.Items[1] = GetLabel("LblTlc");
                ComboBoxEvento.Items[2] = GetLabel("LblArmDisarm");
                ComboBoxEvento.Items[3] = GetLabel("LblGsmFault");
                ComboBoxEvento.Items[4] = GetLabel("LblInp1");
                ComboBoxEvento.Items[5] = GetLabel("LblInp2");
                ComboBoxEvento.Items[6] = GetLabel("LblInp3");
                ComboBoxEvento.Items[7] = GetLabel("LblInp4");

            ComboBoxIngressoReazione.Items[0] = GetLabel("LblNone");
                ComboBoxIngressoReazione.Items[1] = GetLabel("LblInp1");
                ComboBoxIngressoReazione.Items[2] = GetLabel("LblInp2");
                ComboBoxIngressoReazione.Items[3] = GetLabel("LblInp3");
                ComboBoxIngressoReazione.Items[4] = GetLabel("LblInp4");
            // For all the two-entry yes/no combos, position 0 is "No" and position 1 is "Yes".
            ComboBoxAccessoRemoto.Items[0] = GetLabel("LblNo");
                ComboBoxAccessoRemoto.Items[1] = GetLabel("LblYes");
            ComboBoxClipComando1.Items[0] = GetLabel("LblNo");
                ComboBoxClipComando1.Items[1] = GetLabel("LblYes");
            ComboBoxClipComando2.Items[0] = GetLabel("LblNo");
                ComboBoxClipComando2.Items[1] = GetLabel("LblYes");
            ComboBoxBip.Items[0] = GetLabel("LblNo");
                ComboBoxBip.Items[1] = GetLabel("LblYes");
            ComboBoxAbilitazioneCredito.Items[0] = GetLabel("LblNo");
                ComboBoxAbilitazioneCredito.Items[1] = GetLabel("LblYes");
            ComboBoxFunzioneClip.Items[0] = GetLabel("LblNo");
                ComboBoxFunzioneClip.Items[1] = GetLabel("LblYes");
            ComboBoxClipSempre.Items[0] = GetLabel("LblNo");
                ComboBoxClipSempre.Items[1] = GetLabel("LblYes");
            ComboBoxCallIn.Items[0] = GetLabel("LblNo");
                ComboBoxCallIn.Items[1] = GetLabel("LblYes");
            ComboBoxCallOut.Items[0] = GetLabel("LblNo");
                ComboBoxCallOut.Items[1] = GetLabel("LblYes");
            // The order Italian, English, German, French, Spanish matters, because the selection
            // step near the end maps Language onto these positions.
            ComboBoxLingua.Items[0] = GetLabel("LblIta");
                ComboBoxLingua.Items[1] = GetLabel("LblEng");
                ComboBoxLingua.Items[2] = GetLabel("LblDeu");
                ComboBoxLingua.Items[3] = GetLabel("LblFra");
				ComboBoxLingua.Items[4] = GetLabel("LblEsp");
            ComboBoxAntirapina.Items[0] = GetLabel("LblNone");
                ComboBoxAntirapina.Items[1] = GetLabel("LblInp1");
                ComboBoxAntirapina.Items[2] = GetLabel("LblInp2");
                ComboBoxAntirapina.Items[3] = GetLabel("LblInp3");
                ComboBoxAntirapina.Items[4] = GetLabel("LblInp4");
            ComboBoxSoccorso.Items[0] = GetLabel("LblNone");
                ComboBoxSoccorso.Items[1] = GetLabel("LblInp1");
                ComboBoxSoccorso.Items[2] = GetLabel("LblInp2");
                ComboBoxSoccorso.Items[3] = GetLabel("LblInp3");
                ComboBoxSoccorso.Items[4] = GetLabel("LblInp4");
            ComboBoxIngressoBlocco.Items[0] = GetLabel("LblNo");
                ComboBoxIngressoBlocco.Items[1] = GetLabel("LblYes");

            // The key is chosen by item position, so item j of every timer combo gets "LblAct{j}".
            // Item 2, for example, reads key LblAct2, and the number of items never changes.
            for (int i = 0; i < ComboBoxOrario.Length; i++)
            {
                for (int j = 0; j < ComboBoxOrario[i].Items.Count; j++)
                    ComboBoxOrario[i].Items[j] = GetLabel(string.Format("LblAct{0}", j));
            }

            // Each input-type combo has three entries, in this order: unused, normally closed,
            // normally open.
            for (int i = 0; i < ComboBoxIngressi.Length; i++)
            {
                ComboBoxIngressi[i].Items[0] = GetLabel("LblNu");
                ComboBoxIngressi[i].Items[1] = GetLabel("LblNormC");
                ComboBoxIngressi[i].Items[2] = GetLabel("LblNormO");
            }
            ComboBoxProgAttivato.Items[0] = GetLabel("LblNo");
            ComboBoxProgAttivato.Items[1] = GetLabel("LblYes");

            LabelInfoNumeri.Text = GetLabel("LblNumDescr");
            
            // Inserisce i ToolTips della ToolStripBar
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
            TSButtonOpzioniLinee.ToolTipText = GetLabel("TltLineOp");
            TSButtonOpzioniUscite.ToolTipText = GetLabel("TltOutputOp");
            TSButtonOpzioniGenerali.ToolTipText = GetLabel("TltGeneralOp");
            TSButtonProgrammatore.ToolTipText = GetLabel("TltTimer");

            // Imposta i nomi delle colonne delle Gridview
            GridViewUscite.Columns[0].Name = GetLabel("LblAbOffState");
            GridViewUscite.Columns[1].Name = GetLabel("LblAbOutType");
            GridViewUscite.Columns[2].Name = GetLabel("LblAbOutPulse");
            GridViewUscite.Columns[3].Name = GetLabel("LblAbFeedback");
            GridViewUscite.Columns[4].Name = GetLabel("LblAbClip");
            GridViewUscite.Columns[5].Name = GetLabel("LblAbAllClip");
            GridViewUscite.Columns[6].Name = GetLabel("LblSmsOn");
            GridViewUscite.Columns[7].Name = GetLabel("LblSmsOff");
            GridViewUscite.Columns[8].Name = GetLabel("LblResponseOn");
            GridViewUscite.Columns[9].Name = GetLabel("LblResponseOff");

            GridViewFestivi.Columns[0].Name = GetLabel("LblDescr");
            GridViewFestivi.Columns[1].Name = GetLabel("LblInitDate");
            GridViewFestivi.Columns[2].Name = GetLabel("LblEndDate");

            GridViewProgrammi.Columns[0].Name = GetLabel("LblDescr");
            GridViewProgrammi.Columns[1].Name = GetLabel("LblTimerOn");
            // The program grid is laid out as description, enabled flag, four time slots in
            // columns 2–5, seven weekdays in columns 6–12, and sixteen holidays in columns 13–28.
            // For example, i = 3 names column 5 as "<time> 4 - <activity>".
            for (int i = 0; i < 4; i++)
                GridViewProgrammi.Columns[2 + i].Name = string.Format("{0} {1} - {2}", GetLabel("LblTime"), i + 1, GetLabel("LblTimeAct"));
            for (int i = 0; i < 7; i++)
                GridViewProgrammi.Columns[6 + i].Name = GetLabel(string.Format("LblAbWkD{0}", i));
            for (int i = 0; i < 16; i++)
                GridViewProgrammi.Columns[13 + i].Name = string.Format("{0}{1}", GetLabel("LblHoliAb"), i + 1);

            GridViewCodici.Columns[0].Name = GetLabel("LblLabelCode");
            GridViewCodici.Columns[1].Name = GetLabel("LblCode");
            GridViewCodici.Columns[2].Name = string.Format("{0} 1", GetLabel("LblTlc"));
            GridViewCodici.Columns[3].Name = string.Format("{0} 2", GetLabel("LblTlc"));
            GridViewCodici.Columns[4].Name = GetLabel("LblRemListen");
            GridViewCodici.Columns[5].Name = GetLabel("LblRemAudioB");
            GridViewCodici.Columns[6].Name = GetLabel("LblTempCode");

            // The phone-number grid pairs a speech or SMS prefix with an abbreviated source.
            // Columns 1–4 are speech for inputs 1–4, columns 5–12 are SMS for inputs and the other
            // sources, columns 13–15 are remote access and the two clip options, and columns 16–17
            // are the anti-jammer speech and SMS entries.
            GridViewNumeri.Columns[0].Name = GetLabel("LblTNumber");
            GridViewNumeri.Columns[1].Name = string.Format("{0} {1}", GetLabel("Lblspeech"), GetLabel("LblAbIn1"));
            GridViewNumeri.Columns[2].Name = string.Format("{0} {1}", GetLabel("Lblspeech"), GetLabel("LblAbIn2"));
            GridViewNumeri.Columns[3].Name = string.Format("{0} {1}", GetLabel("Lblspeech"), GetLabel("LblAbIn3"));
            GridViewNumeri.Columns[4].Name = string.Format("{0} {1}", GetLabel("Lblspeech"), GetLabel("LblAbIn4"));
            GridViewNumeri.Columns[5].Name = string.Format("{0} {1}", GetLabel("Lblsms"), GetLabel("LblAbIn1"));
            GridViewNumeri.Columns[6].Name = string.Format("{0} {1}", GetLabel("Lblsms"), GetLabel("LblAbIn2"));
            GridViewNumeri.Columns[7].Name = string.Format("{0} {1}", GetLabel("Lblsms"), GetLabel("LblAbIn3"));
            GridViewNumeri.Columns[8].Name = string.Format("{0} {1}", GetLabel("Lblsms"), GetLabel("LblAbIn4"));
            GridViewNumeri.Columns[9].Name = string.Format("{0} {1}", GetLabel("Lblsms"), GetLabel("LblAbLb"));
            GridViewNumeri.Columns[10].Name = string.Format("{0} {1}", GetLabel("Lblsms"), GetLabel("LblAbLc"));
            GridViewNumeri.Columns[11].Name = string.Format("{0} {1}", GetLabel("Lblsms"), GetLabel("LblAbSe"));
            GridViewNumeri.Columns[12].Name = string.Format("{0} {1}", GetLabel("Lblsms"), GetLabel("LblAbTs"));
            GridViewNumeri.Columns[13].Name = GetLabel("LblAbRemAc");
            GridViewNumeri.Columns[14].Name = GetLabel("LblAbClip1");
            GridViewNumeri.Columns[15].Name = GetLabel("LblAbClip2");
            GridViewNumeri.Columns[16].Name = string.Format("{0} {1}", GetLabel("Lblspeech"), GetLabel("LblAbInAJ"));
            GridViewNumeri.Columns[17].Name = string.Format("{0} {1}", GetLabel("Lblsms"), GetLabel("LblAbInAJ"));

            // Layout of the anti-jammer panel is suspended while its texts change, and
            // ResumeLayout(true) performs the pending layout once at the end.
            PannelAJammer.SuspendLayout();
                    LabelNumTelRem.Text = GetLabel("LabelNumTelRem");
                    LabelTimeoutCtrl.Text = GetLabel("LabelTimeoutCtrl");
                    LabelTipoDispositivo.Text = GetLabel("LabelTipoDispositivo");
                    LabelTipoConferma.Text = GetLabel("LabelTipoConferma");
                    LabelNumTentativi.Text = GetLabel("LabelNumTentativi");
                    LabelMessSMS.Text = GetLabel("LabelMessSMS");
                    lblMinuti.Text = GetLabel("lblMinuti");
                    // The device-type and confirmation-type entries each get a single trailing
                    // space after the translated text.
                    comboBoxTipoDispositivo.Items[0] = GetLabel("lblSlave") + ' ';
                    comboBoxTipoDispositivo.Items[1] = GetLabel("lblMaster") + ' ';
                    ComboBoxTipoConferma.Items[0] = GetLabel("lblSoloSquillo") + ' ';
                    ComboBoxTipoConferma.Items[1] = GetLabel("lblConfRisp") + ' ';
            PannelAJammer.ResumeLayout(true);
            
            // From here to the end of the method the flag stays true, covering the row refills,
            // the language combo selection and the caption update.
            b_LockEventChanged = true;

            // Carico i comandi SMS di default
            for (int i = 0; i < m_Outputs.Length; i++)
            {
                // Output i gets keys MsgSms{i+1}On and MsgSms{i+1}Off, so output 0 reads MsgSms1On
                // and MsgSms1Off. These replace whatever command descriptions the outputs held
                // before the rows are refilled.
                m_Outputs[i].DescrizioneComandoOn = GetLabel(string.Format("MsgSms{0}On", i + 1));
                m_Outputs[i].DescrizioneComandoOff = GetLabel(string.Format("MsgSms{0}Off", i + 1));
            }

            // Riempimento dati di configurazione (se disponibili)...
            for (int i = 0; i < m_Phone_numbers.Length; i++)
                FillGridRow_Numeri(i);
            // A non-null Tag holds the selected row index as a boxed int, and the caption shows it
            // counted from 1, so a Tag of 2 gives "<memory> 3". A null Tag leaves the caption
            // unchanged.
            if (GridViewNumeri.Tag != null)
                LabelMemoriaTelefonica.Text = string.Format("{0} {1}", GetLabel("LblMem"), (int)GridViewNumeri.Tag + 1);
            
            for (int i = 0; i < m_Outputs.Length; i++)
                FillGridRow_Uscite(i);
            if (GridViewUscite.Tag != null)
            {
                LabelUscita.Text = string.Format("{0} {1}", GetLabel("LblOutput"), (int)GridViewUscite.Tag + 1);
                // The on/off command boxes of the selected output show the default texts that were
                // just written into m_Outputs.
                TextBoxComandoOn.Text = m_Outputs[(int)GridViewUscite.Tag].DescrizioneComandoOn;
                TextBoxComandoOff.Text = m_Outputs[(int)GridViewUscite.Tag].DescrizioneComandoOff;
            }
            
            for (int i = 0; i < m_Holidays.Length; i++)
                FillGridRow_Festivi(i);
            if (GridViewFestivi.Tag != null)
                LabelFestivo.Text = string.Format("{0} {1}", GetLabel("LblHoliD"), (int)GridViewFestivi.Tag + 1);
            
            for (int i = 0; i < m_Timers.Length; i++)
                FillGridRow_Programmi(i);
            if (GridViewProgrammi.Tag != null)
                LabelProgramma.Text = string.Format("{0} {1}", GetLabel("LblTimerProg"), (int)GridViewProgrammi.Tag + 1);

            for (int i = 0; i < m_UserCodes.Length; i++)
                FillGridRow_Codici(i);
            // This overwrites the plain LabelUserCode text set earlier with a numbered one, but
            // only while a code row is selected.
            if (GridViewCodici.Tag != null)
                LabelUserCode.Text = string.Format("{0} {1}", GetLabel("LblUserCode"), (int)GridViewCodici.Tag + 1);

            for (int i = 0; i < CheckBoxOrario.Length; i++)
                CheckBoxOrario[i].Text = string.Format("{0} {1}", GetLabel("LblTime"), i + 1);

            for (int i = 0; i < CheckBoxWeekDay.Length; i++)
                CheckBoxWeekDay[i].Text = GetLabel(string.Format("LblWkD{0}", i));

            for (int i = 0; i < CheckBoxFestivi.Length; i++)
            {
                CheckBoxFestivi[i].Text = string.Format("{0} {1}", GetLabel("LblHoliD"), i + 1);
                // A holiday check box shows the stored holiday description in place of "<holiday>
                // n", but only when dp_backup exists and its description is not empty.
                if (dp_backup != null && dp_backup.Festivi[i].Descrizione.Length > 0)
                    CheckBoxFestivi[i].Text = dp_backup.Festivi[i].Descrizione;
            }

            for (int i = 0; i < CheckBoxFonia.Length; i++)
                CheckBoxFonia[i].Text = GetLabel(string.Format("LblNinp{0}", i + 1));
            for (int i = 0; i < CheckBoxSms.Length; i++)
            {
                // The first four SMS check boxes are input labels. Higher indexes are matched to
                // CHECK_SMS_ASSOCIATION members, and an index matching none of them keeps its
                // current text.
                if (i < 4)
                    CheckBoxSms[i].Text = GetLabel(string.Format("LblNinp{0}", i + 1));
                else if (i == (int)CHECK_SMS_ASSOCIATION.LB)
                    CheckBoxSms[i].Text = GetLabel("LblNinpLb");
                else if (i == (int)CHECK_SMS_ASSOCIATION.LC)
                    CheckBoxSms[i].Text = GetLabel("LblNinpLc");
                else if (i == (int)CHECK_SMS_ASSOCIATION.SE)
                    CheckBoxSms[i].Text = GetLabel("LblNinpSe");
                else if (i == (int)CHECK_SMS_ASSOCIATION.TS)
                    CheckBoxSms[i].Text = GetLabel("LblNinpTs");
                else if (i == (int)CHECK_SMS_ASSOCIATION.AJ)
                    CheckBoxSms[i].Text = GetLabel("LblNinpAJ");
            }

            for (int i = 0; i < LabelIngressi.Length; i++)
                LabelIngressi[i].Text = GetLabel(string.Format("LblInp{0}", i + 1));
            // The loop bound comes from dp.MessaggiSms, so LabelMessaggio and TextBoxMessaggio
            // need at least that many elements.
            for (int i = 0; i < dp.MessaggiSms.Length; i++)
            {
                LabelMessaggio[i].Text = GetLabel(string.Format("LblSms{0}", i + 1));
                // Each SMS message box is filled with the default message text for the current
                // language, keyed MsgSms1, MsgSms2 and so on.
                TextBoxMessaggio[i].Text = GetLabel(string.Format("MsgSms{0}", i + 1));
            }

            // Visualizza la selezione della lingua corrente
            ComboBoxLingua.SelectedIndex = Language;
            // Language values skip the German slot of the combo. The values 0 and 1 select Italian
            // and English directly, while 2 becomes position 3 (French) and 3 becomes position 4
            // (Spanish).
            if (Language > 1)
                ComboBoxLingua.SelectedIndex++;

            // riporta la scheda visualizzazione codice in posizione nascosta
            if (TableLayoutViewCode.Visible)
                TableLayoutViewCode.Visible = false;

            // Aggiorna lo status bar
            StatusLabelPort.Text = string.Format(" {0} COM{1}", Globali.LabelCollection["LblPort"], m_PortaSeriale.ToString());
            // The port label is read from Globali.LabelCollection directly, not through GetLabel.
            // A new file shows "<caption> - [ <New menu text> ]", and any other file gets its
            // caption from SetCaptionWithFileName.
            if (bNewFile)
                this.Text = string.Format("{0} - [ {1} ]", GetLabel("LblCaption"), MnuNew.Text);
            else
                SetCaptionWithFileName(file_prog);
            // The trailing asterisk marks unsaved parameter changes, and it is appended after
            // either form of caption.
            if (bParamChanged)
                this.Text += "*";

            // The flag is lowered only after every refill, selection and caption change above is
            // complete.
            b_LockEventChanged = false;
        }
    }
}
