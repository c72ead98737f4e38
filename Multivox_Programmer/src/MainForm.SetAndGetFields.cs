/*
 * Moves a programming between the DataProgramming model and the form: the controls, plus the
 * per-row arrays m_Phone_numbers, m_Outputs, m_UserCodes, m_Timers and m_Holidays behind the
 * grids. SetFields fills everything while b_LockEventChanged is set, and GetDataProgramming builds
 * a fresh DataProgramming from the same controls and arrays. Each grid has a row editor. Its
 * CurrentCellChanged handler stores the row index in the grid's Tag and loads that array entry
 * into the editor under the lock. The matching *_CheckChange method later reads the editor back
 * into the entry at that Tag, calls CheckDataProgrammingChange and redraws the row. Helpers such
 * as SetFieldDurataUscita or SetFieldsControlloCredito enable or disable controls from the current
 * choices.
 */
using System;
using System.Windows.Forms;
using LanteLor;
using Multivox_Programmer.Classi;

namespace Multivox_Programmer
{
    public partial class MainForm : System.Windows.Forms.Form, IDeviceProgrammer
    {
        #region SetFields / GetDataProgramming
        /// <summary>
        /// Fills every screen from dp; the lock keeps the change handlers quiet meanwhile.
        /// </summary>
        private void SetFields(DataProgramming dp)
        {
            // Every Text, Value and SelectedIndex assignment below can fire a change handler. Each
            // *_CheckChange and CurrentCellChanged handler returns early while this flag is true,
            // so none of them writes half-loaded controls back into the arrays.
            b_LockEventChanged = true;

            ViewSelectedDeviceControls();

            TextBoxTitolo.Text = dp.Titolo;
            TextBoxNome.Text = dp.Nome;
            TextBoxIndirizzo.Text = dp.Indirizzo;
            TextBoxCitta.Text = dp.Localita;
            TextBoxCap.Text = dp.Cap;
            TextBoxNumeroUtente.Text = dp.NumeroTelefonico;
            TextBoxNumeroCombinatore.Text = dp.NumeroCombinatore;
            TextBoxFax.Text = dp.Fax;
            TextBoxEmail.Text = dp.Email;
            TextBoxNote.Text = dp.Note;

            // The loop bound comes from dp's array, so TextBoxMessaggio needs at least as many
            // boxes; the reverse loop at 737 uses the same length.
            for (int i = 0; i < dp.MessaggiSms.Length; i++)
            {
                TextBoxMessaggio[i].Text = dp.MessaggiSms[i];
            }

            for (int i = 0; i < dp.NumeriTelefonici.Length; i++)
            {
                dp[i].CopyTo(m_Phone_numbers[i]);
            }
            FillGridNumeri(dp);

            for (int i = 0; i < dp.Outputs.Length; i++)
            {
                m_Outputs[i] = dp.Outputs[i];
            }
            FillGridUscite(dp);

            // Opzioni linee
            UpDownRitardoAnomaliaGsm.Value = dp.OpzioniLinee.RitardoAnomaliaGsm;
            // Booleans map to combo index 0 for false and 1 for true; GetDataProgramming reads
            // them back with == 1, so any other index counts as false.
            ComboBoxBip.SelectedIndex = (dp.OpzioniLinee.BipAnomalia ? 1 : 0);
            ComboBoxAbilitazioneCredito.SelectedIndex = (dp.OpzioniLinee.ControlloCredito ? 1 : 0);
            UpDownSogliaCredito.Value = dp.OpzioniLinee.SogliaCredito;
            DTPickerScadenzaSim.Value = dp.OpzioniLinee.ScadenzaSim;
            DTPickerScadenzaSim.Checked = dp.OpzioniLinee.ScadenzaSimAbilitata;
            UpDownScadenzaAuto.Value = dp.OpzioniLinee.ScadenzaSimAuto;
            DTPickerOraSmsTest.Value = dp.OpzioniLinee.TestSms;
            DTPickerOraSmsTest.Checked = dp.OpzioniLinee.TestSmsAbilitato;
            TextBoxMulticontrol.Text = dp.OpzioniLinee.NumeroMulticontrol;
            TextBoxPrefix.Text = dp.OpzioniLinee.PrefissoInternazionale;
            ComboBoxCallIn.SelectedIndex = (dp.CallIn ? 1 : 0);
            ComboBoxCallOut.SelectedIndex = (dp.CallOut ? 1 : 0);
            // Called by hand because DTPicker_ValueChanged is silenced by the lock. It must come
            // after ComboBoxAbilitazioneCredito and DTPickerScadenzaSim.Checked are set, since it
            // reads both.
            SetFieldsControlloCredito();

            // Opzioni generali e ingressi
            UpDownNumeroChiamate.Value = dp.ParametriChiamata.NumeroChiamate;
            UpDownRipetizioni.Value = dp.ParametriChiamata.NumeroRipetizioni;
            UpDownNumeroSms.Value = dp.ParametriChiamata.NumeroSms;
            UpDownRitardoChiamata.Value = dp.ParametriChiamata.RitardoChiamata;
            // Lingua, Antirapina and Soccorso are stored as plain combo indexes, so the item order
            // of these combos is part of the saved data.
            ComboBoxLingua.SelectedIndex = dp.Lingua;
            ComboBoxIngressoBlocco.SelectedIndex = (dp.IngressoBlocco ? 1 : 0);
            ComboBoxAntirapina.SelectedIndex = dp.Antirapina;
            ComboBoxSoccorso.SelectedIndex = dp.Soccorso;
            DTOraLegale.Value = dp.OraLegale;
            DTOraLegale.Checked = dp.OraLegaleAbilitata;
            DTOraSolare.Value = dp.OraSolare;
            DTOraSolare.Checked = dp.OraSolareAbilitata;
            for (int i = 0; i < dp.Ingressi.Length; i++)
            {
                TextBoxIngressi[i].Text = dp.Ingressi[i].LabelIngresso;
                ComboBoxIngressi[i].SelectedIndex = (int)dp.Ingressi[i].TipoIngresso;
            }

            // Codici
            TextBoxCodiceTecnico.Text = dp.Codici.CodiceTecnico;
            TextBoxCodiceUtente.Text = dp.Codici.CodiceUtente;
            ComboBoxCifreCodice.SelectedIndex = (int)dp.CifreCodice;
            // Runs after ComboBoxCifreCodice is set so the MaxLength values match the chosen
            // length. In Windows Forms, MaxLength does not shorten text already set from code, as
            // at 682-683.
            ChangeFieldsCodici();
            for (int i = 0; i < dp.CodiciUtente.Length; i++)
            {
                m_UserCodes[i] = dp.CodiciUtente[i];
            }
            FillGridCodici(dp);

            // Programmatori orari e festivi
            for (int i = 0; i < dp.ProgrammatoreOrario.Length; i++)
            {
                m_Timers[i] = dp.ProgrammatoreOrario[i];
            }
            FillGridProgrammi(dp);
            for (int i = 0; i < dp.Festivi.Length; i++)
            {
                m_Holidays[i] = dp.Festivi[i];
            }
            FillGridFestivi(dp);

            // Anti-jammer
            TextBoxNumTelRem.Text = dp.datiJammer.NumTelRem;
            nUdTimeoutCtrl.Value = dp.datiJammer.TimeoutCtrl;
            comboBoxTipoDispositivo.SelectedIndex = dp.datiJammer.TipoDispositivo;
            ComboBoxTipoConferma.SelectedIndex = dp.datiJammer.TipoConferma;
            nUdNumTentativi.Value = dp.datiJammer.NumTentativi;
            TextBoxMessSMS.Text = dp.datiJammer.messSMS;
            SetFieldAJammer();

            SetFieldTTS();

            // Cleared last: from here on, user edits in the editors flow back into the arrays.
            b_LockEventChanged = false;
        }

        /// <summary>
        /// A new DataProgramming from the controls and the m_* arrays (the inverse of SetFields).
        /// </summary>
        private DataProgramming GetDataProgramming()
        {
            // The fresh object's array lengths bound every loop below; anything not read from the
            // controls keeps the value this constructor gives it.
            DataProgramming dp = new DataProgramming();

            dp.Titolo = TextBoxTitolo.Text;
            dp.Nome = TextBoxNome.Text;
            dp.Indirizzo = TextBoxIndirizzo.Text;
            dp.Localita = TextBoxCitta.Text;
            dp.Cap = TextBoxCap.Text;
            dp.NumeroTelefonico = TextBoxNumeroUtente.Text;
            dp.NumeroCombinatore = TextBoxNumeroCombinatore.Text;
            dp.Fax = TextBoxFax.Text;
            dp.Email = TextBoxEmail.Text;
            dp.Note = TextBoxNote.Text;

            // The texts are collected into a new array and assigned through the property as a
            // whole, with the length taken from dp's own array.
            string[] msgs = new string[dp.MessaggiSms.Length];
            for (int i = 0; i < msgs.Length; i++)
            {
                msgs[i] = TextBoxMessaggio[i].Text;
            }
            dp.MessaggiSms = msgs;

            for (int i = 0; i < dp.NumeriTelefonici.Length; i++)
            {
                m_Phone_numbers[i].CopyTo(dp[i]);
            }

            for (int i = 0; i < dp.Outputs.Length; i++)
            {
                dp.Outputs[i] = m_Outputs[i];
            }

            // Read-modify-write: the line options are set on a local and assigned back at 765, and
            // the call parameters the same way at 769-774. The write-back must stay, because if
            // these are value types the changes on the local would otherwise be lost.
            LineOption lo = dp.OpzioniLinee;
            lo.RitardoAnomaliaGsm = (int)UpDownRitardoAnomaliaGsm.Value;
            lo.BipAnomalia = (ComboBoxBip.SelectedIndex == 1);
            lo.ControlloCredito = (ComboBoxAbilitazioneCredito.SelectedIndex == 1);
            lo.SogliaCredito = (int)UpDownSogliaCredito.Value;
            lo.ScadenzaSim = DTPickerScadenzaSim.Value;
            lo.ScadenzaSimAbilitata = DTPickerScadenzaSim.Checked;
            lo.ScadenzaSimAuto = (int)UpDownScadenzaAuto.Value;
            lo.TestSms = DTPickerOraSmsTest.Value;
            lo.TestSmsAbilitato = DTPickerOraSmsTest.Checked;
            lo.NumeroMulticontrol = TextBoxMulticontrol.Text;
            lo.PrefissoInternazionale = TextBoxPrefix.Text;
            dp.OpzioniLinee = lo;
            dp.CallIn = (ComboBoxCallIn.SelectedIndex == 1);
            dp.CallOut = (ComboBoxCallOut.SelectedIndex == 1);

            CallParameter cp = dp.ParametriChiamata;
            cp.NumeroChiamate = (int)UpDownNumeroChiamate.Value;
            cp.NumeroRipetizioni = (int)UpDownRipetizioni.Value;
            cp.NumeroSms = (int)UpDownNumeroSms.Value;
            cp.RitardoChiamata = (int)UpDownRitardoChiamata.Value;
            dp.ParametriChiamata = cp;

            dp.Lingua = ComboBoxLingua.SelectedIndex;
            dp.IngressoBlocco = (ComboBoxIngressoBlocco.SelectedIndex == 1);
            dp.Antirapina = ComboBoxAntirapina.SelectedIndex;
            dp.Soccorso = ComboBoxSoccorso.SelectedIndex;
            dp.OraLegale = DTOraLegale.Value;
            dp.OraLegaleAbilitata = DTOraLegale.Checked;
            dp.OraSolare = DTOraSolare.Value;
            dp.OraSolareAbilitata = DTOraSolare.Checked;
            for (int i = 0; i < dp.Ingressi.Length; i++)
            {
                dp.Ingressi[i].LabelIngresso = TextBoxIngressi[i].Text;
                dp.Ingressi[i].TipoIngresso = (TIPO_INGRESSO)ComboBoxIngressi[i].SelectedIndex;
            }

            // Codes shorter than six digits are padded with zeros, as the device stores six.
            Code c = new Code();
            // PadRight only adds zeros on the right: "123" becomes "123000", and a four-digit
            // "1234" is stored as "123400".
            c.CodiceTecnico = TextBoxCodiceTecnico.Text.PadRight(6, '0');
            c.CodiceUtente = TextBoxCodiceUtente.Text.PadRight(6, '0');
            dp.Codici = c;
            dp.CifreCodice = (CIFRE_CODICE)ComboBoxCifreCodice.SelectedIndex;
            for (int i = 0; i < dp.CodiciUtente.Length; i++)
            {
                dp.CodiciUtente[i] = m_UserCodes[i];
            }

            for (int i = 0; i < dp.ProgrammatoreOrario.Length; i++)
            {
                dp.ProgrammatoreOrario[i] = m_Timers[i];
            }
            for (int i = 0; i < dp.Festivi.Length; i++)
            {
                dp.Festivi[i] = m_Holidays[i];
            }

            dp.datiJammer.NumTelRem = TextBoxNumTelRem.Text;
            // An explicit decimal-to-byte cast throws OverflowException outside 0-255, so the
            // up-down ranges must stay within a byte.
            dp.datiJammer.TimeoutCtrl = (byte)nUdTimeoutCtrl.Value;
            // With no selection, SelectedIndex is -1, and the unchecked int-to-byte cast turns
            // that into 255.
            dp.datiJammer.TipoDispositivo = (byte)comboBoxTipoDispositivo.SelectedIndex;
            dp.datiJammer.TipoConferma = (byte)ComboBoxTipoConferma.SelectedIndex;
            dp.datiJammer.NumTentativi = (byte)nUdNumTentativi.Value;
            dp.datiJammer.messSMS = TextBoxMessSMS.Text;

            // The TTS data is copied only once the TTS form exists; otherwise dp.TTS stays as the
            // new DataProgramming made it.
            if (tts_Form != null)
            {
                tts_Form.CopyTo(dp.TTS);
            }

            return dp;
        }

        /// <summary>
        /// Returns the form's dp field as it stands; GetDataProgramming builds a separate object
        /// and does not update this field.
        /// </summary>
        public DataProgramming DataProgramming
        {
            get { return dp; }
        }
        #endregion

        #region Numeri
        /// <summary>
        /// Grid columns: 0 number, 1-4 voice in1-4, 5-12 SMS in1-4/LB/LC/SE/TS, 13 remote,
        /// 14-15 CLIP 1-2, 16-17 voice/SMS anti-jammer.
        /// </summary>
        private void FillGridRow_Numeri(int index)
        {
            DataGridViewRow row = GridViewNumeri.Rows[index];
            // Headers are one-based: row 0 shows as the "LblTMem" text followed by 1.
            row.HeaderCell.Value = string.Format("{0} {1}", GetLabel("LblTMem"), index + 1);

            PhoneNumber pn = m_Phone_numbers[index];
            string yes = GetLabel("LblYes");
            string no = GetLabel("LblNo");
            // One string per grid column, and the indexes below are fixed, so the grid needs at
            // least 18 columns. For example, AssociazioneSms[2] lands in column 5 + 2 = 7.
            string[] Cells = new string[GridViewNumeri.ColumnCount];

            Cells[0] = pn.Numero;
            for (int i = 0; i < pn.AssociazioneFonia.Length; i++)
            {
                Cells[1 + i] = pn.AssociazioneFonia[i] ? yes : no;
            }
            for (int i = 0; i < pn.AssociazioneSms.Length; i++)
            {
                Cells[5 + i] = pn.AssociazioneSms[i] ? yes : no;
            }
            Cells[13] = pn.AccessoRemoto ? yes : no;
            Cells[14] = pn.Clip_Telecomando1 ? yes : no;
            Cells[15] = pn.Clip_Telecomando2 ? yes : no;
            Cells[16] = pn.AJammerFonia ? yes : no;
            Cells[17] = pn.AJammerSms ? yes : no;

            // The cast passes the array itself as the params list, one string per cell, in column
            // order.
            row.SetValues((object[])Cells);
        }

        private void PhoneNumber_CheckChange()
        {
            if (!b_LockEventChanged)
            {
                // The Tag is the row index that the CurrentCellChanged handler stored; unboxing a
                // null Tag throws, so a row must have been made current first.
                int i = (int)GridViewNumeri.Tag;
                // The whole entry is replaced from the editor, then the change check runs, then
                // only this grid row is redrawn.
                m_Phone_numbers[i] = GetFields_MemoriaTelefonica();
                CheckDataProgrammingChange();
                FillGridRow_Numeri(i);
            }
        }

        private void ComboBoxNumeri_SelectionChanged(object sender, EventArgs e)
        {
            PhoneNumber_CheckChange();
        }

        private void CheckBoxIngresso_CheckedChanged(object sender, EventArgs e)
        {
            CheckBox cb = (CheckBox)sender;
            // On the hands-free model a voice input's audio is chosen only while it is checked.
            int i = Array.IndexOf(CheckBoxFonia, cb);
            // IndexOf gives -1 for any check box that is not a voice box, which skips the audio
            // combo. The enabling runs even under the lock, while the write-back in
            // PhoneNumber_CheckChange does not.
            if (DeviceType == DEVICE_TYPE.MULTIVOX_VV && i >= 0 && i < ComboBoxAudioIngressi.Length)
            {
                ComboBoxAudioIngressi[i].Enabled = cb.Checked;
            }
            PhoneNumber_CheckChange();
        }

        private void GridViewNumeri_CurrentCellChanged(object sender, EventArgs e)
        {
            if (!b_LockEventChanged)
            {
                int index = GridViewNumeri.Rows.IndexOf(GridViewNumeri.CurrentRow);
                // The Tag is set before loading, so later edits in the editor go to this row.
                GridViewNumeri.Tag = index;
                LabelMemoriaTelefonica.Text = string.Format("{0} {1}", GetLabel("LblMem"), index + 1);
                // The lock stops SetFields_MemoriaTelefonica from firing PhoneNumber_CheckChange,
                // which would write the editor back while it is still being filled.
                b_LockEventChanged = true;
                SetFields_MemoriaTelefonica(m_Phone_numbers[index]);
                b_LockEventChanged = false;
                TextBoxNumeroTelefonico.Focus();
                TextBoxNumeroTelefonico.SelectionLength = 0;
            }
        }
        #endregion

        #region Uscite
        private void SetFields_Uscita(Output ou)
        {
            // The combos are indexed by the enum values, so their item order must follow
            // EVENTO_USCITA, STATO_RIPOSO and TIPO_USCITA; GetFields_Uscita casts back.
            ComboBoxEvento.SelectedIndex = (int)ou.Evento;
            ComboBoxStatoRiposo.SelectedIndex = (int)ou.StatoRiposo;
            ComboBoxTipoUscita.SelectedIndex = (int)ou.TipoUscita;
            UpDownDurataUscita.Value = ou.DurataImpulso;
            SetFieldDurataUscita();
            ComboBoxIngressoReazione.SelectedIndex = ou.IngressoReazione;
            ComboBoxFunzioneClip.SelectedIndex = (ou.FunzioneClip ? 1 : 0);
            ComboBoxClipSempre.SelectedIndex = (ou.ClipSempre ? 1 : 0);
            SetFieldClipSempre();
            TextBoxSmsOn.Text = ou.CodiceSmsOn;
            TextBoxSmsOff.Text = ou.CodiceSmsOff;
            TextBoxComandoOn.Text = ou.DescrizioneComandoOn;
            TextBoxComandoOff.Text = ou.DescrizioneComandoOff;

            // The command texts are shown only for the remote-control and arming events.
            TableLayoutComandi.Visible = (ou.Evento == EVENTO_USCITA.TELECOMANDO || ou.Evento == EVENTO_USCITA.INSERIMENTO);

            SetFieldsSmsCommand();
        }

        private Output GetFields_Uscita()
        {
            // Evento goes through the constructor; every other field is set afterwards from its
            // control.
            Output ou = new Output((EVENTO_USCITA)ComboBoxEvento.SelectedIndex);
            ou.StatoRiposo = (STATO_RIPOSO)ComboBoxStatoRiposo.SelectedIndex;
            ou.TipoUscita = (TIPO_USCITA)ComboBoxTipoUscita.SelectedIndex;
            ou.DurataImpulso = (int)UpDownDurataUscita.Value;
            ou.IngressoReazione = ComboBoxIngressoReazione.SelectedIndex;
            ou.FunzioneClip = (ComboBoxFunzioneClip.SelectedIndex == 1);
            ou.ClipSempre = (ComboBoxClipSempre.SelectedIndex == 1);
            ou.CodiceSmsOn = TextBoxSmsOn.Text;
            ou.CodiceSmsOff = TextBoxSmsOff.Text;
            ou.DescrizioneComandoOn = TextBoxComandoOn.Text;
            ou.DescrizioneComandoOff = TextBoxComandoOff.Text;
            return ou;
        }

        private void Output_CheckChange()
        {
            if (!b_LockEventChanged)
            {
                // Same write-back pattern as PhoneNumber_CheckChange, using the output grid's Tag.
                int i = (int)GridViewUscite.Tag;
                m_Outputs[i] = GetFields_Uscita();
                CheckDataProgrammingChange();
                FillGridRow_Uscite(i);
            }
        }

        /// <summary>
        /// The pulse length applies to a pulse output only.
        /// </summary>
        private void SetFieldDurataUscita()
        {
            // Enables the pulse length only when the output type is the pulse type; the stored
            // DurataImpulso is still read at 935 when it is disabled.
            bool impulsiva = (ComboBoxTipoUscita.SelectedIndex == (int)TIPO_USCITA.IMPULSIVA);
            UpDownDurataUscita.Enabled = impulsiva;
            LabelDurataUscita.Enabled = impulsiva;
        }

        /// <summary>
        /// With no feedback input a pulse output has no OFF command.
        /// </summary>
        private void SetFieldsSmsCommand()
        {
            // off is false only for a pulse output with feedback index 0. For example, a pulse
            // output with index 0 disables the OFF fields, while a feedback index of 1 or more, or
            // any other output type, enables them.
            bool off = !(ComboBoxIngressoReazione.SelectedIndex == 0 && ComboBoxTipoUscita.SelectedIndex == (int)TIPO_USCITA.IMPULSIVA);
            LabelSmsOn.Enabled = true;
            LabelComandoOn.Enabled = true;
            TextBoxSmsOn.Enabled = true;
            TextBoxComandoOn.Enabled = true;
            LabelSmsOff.Enabled = off;
            LabelComandoOff.Enabled = off;
            TextBoxSmsOff.Enabled = off;
            TextBoxComandoOff.Enabled = off;
        }

        /// <summary>
        /// "CLIP always" needs the CLIP function and firmware 0 (unknown) or above 12.
        /// </summary>
        private void SetFieldClipSempre()
        {
            // Firmware 12 disables the option, 13 enables it, and 0 enables it because unknown is
            // taken as the newest.
            bool on = (ComboBoxFunzioneClip.SelectedIndex == 1) &&
                (programmer.IntDeviceVersion == 0 || programmer.IntDeviceVersion > 12);
            LabelClipSempre.Enabled = on;
            ComboBoxClipSempre.Enabled = on;
        }

        private void GridViewUscite_CurrentCellChanged(object sender, EventArgs e)
        {
            if (!b_LockEventChanged)
            {
                int index = GridViewUscite.Rows.IndexOf(GridViewUscite.CurrentRow);
                GridViewUscite.Tag = index;
                LabelUscita.Text = string.Format("{0} {1}", GetLabel("LblOutput"), index + 1);
                // The lock covers the load, so the SetFields_Uscita assignments do not run
                // Output_CheckChange. Here focus moves before the lock is released.
                b_LockEventChanged = true;
                SetFields_Uscita(m_Outputs[index]);
                ComboBoxEvento.Focus();
                b_LockEventChanged = false;
            }
        }

        private void GridViewUscite_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            // A click on a header row gives RowIndex -1 and is ignored; any other click selects
            // its whole row.
            if (e.RowIndex >= 0)
            {
                GridViewUscite.Rows[e.RowIndex].Selected = true;
            }
        }
        #endregion

        #region Opzioni linee e generali
        /// <summary>
        /// Credit threshold and SIM expiry follow the credit check; auto expiry also needs the date.
        /// </summary>
        private void SetFieldsControlloCredito()
        {
            bool credito = (ComboBoxAbilitazioneCredito.SelectedIndex != 0);
            LabelScadenza.Enabled = credito;
            LabelSogliaCredito.Enabled = credito;
            DTPickerScadenzaSim.Enabled = credito;
            UpDownSogliaCredito.Enabled = credito;
            // The auto-expiry fields need both the credit check and the expiry date checked. For
            // example, credit on with the date unchecked leaves them disabled.
            LabelScadenzaAuto.Enabled = credito && DTPickerScadenzaSim.Checked;
            UpDownScadenzaAuto.Enabled = credito && DTPickerScadenzaSim.Checked;
        }

        private void DTPicker_ValueChanged(object sender, EventArgs e)
        {
            if (!b_LockEventChanged)
            {
                // Only the SIM expiry picker changes what is enabled, since its Checked state
                // gates auto expiry; every picker marks the programming as changed.
                if (sender == DTPickerScadenzaSim)
                {
                    SetFieldsControlloCredito();
                }
                CheckDataProgrammingChange();
            }
        }
        #endregion

        #region Codici
        /// <summary>
        /// Code boxes take 4 or 6 digits, as ComboBoxCifreCodice says.
        /// </summary>
        private void ChangeFieldsCodici()
        {
            // QUATTRO gives 4, and any other index, including -1, gives 6.
            int len = (ComboBoxCifreCodice.SelectedIndex == (int)CIFRE_CODICE.QUATTRO) ? 4 : 6;
            TextBoxCodiceTecnico.MaxLength = len;
            TextBoxCodiceUtente.MaxLength = len;
            TextBoxCodice.MaxLength = len;
        }

        private void Codici_CheckChange()
        {
            if (!b_LockEventChanged)
            {
                // Same write-back pattern as the other grids, using the codes grid's Tag.
                int i = (int)GridViewCodici.Tag;
                m_UserCodes[i] = GetFields_Codici();
                CheckDataProgrammingChange();
                FillGridRow_Codici(i);
            }
        }

        private void GridViewCodici_CurrentCellChanged(object sender, EventArgs e)
        {
            if (!b_LockEventChanged)
            {
                int index = GridViewCodici.Rows.IndexOf(GridViewCodici.CurrentRow);
                GridViewCodici.Tag = index;
                LabelUserCode.Text = string.Format("{0} {1}", GetLabel("LblUserCode"), index + 1);
                b_LockEventChanged = true;
                SetFields_Codici(m_UserCodes[index]);
                b_LockEventChanged = false;
            }
        }
        #endregion

        #region Programmatori orari
        /// <summary>
        /// Fills the timer editor; each slot's code mask is kept in its LinkLabelOrario's Tag.
        /// </summary>
        private void SetFields_Programma(ProgrammatoreOrario po)
        {
            // Hides the code list, so a list opened for the previous timer does not stay on
            // screen.
            TableLayoutViewCode.Visible = false;
            TextBoxProgramma.Text = po.Descrizione;
            ComboBoxProgAttivato.SelectedIndex = (po.Attivato ? 1 : 0);

            for (int j = 0; j < po.Programma.Length; j++)
            {
                ProgrammaOrario p = po.Programma[j];
                CheckBoxOrario[j].Checked = p.Attivato;
                DTOrarioProg[j].Value = p.Orario;

                // Combo items: none, act./deact. command 1, act./deact. command 2, enable/disable codes.
                int idx = 0;
                switch (p.AzioneProgramma)
                {
                    case AZIONE_PROGRAMMA.ATTIVA_COMANDO:
                        // Any Comando other than 1 is shown as command 2. For example,
                        // DISATTIVA_COMANDO with Comando 2 gives index 4, and any action not
                        // listed leaves index 0.
                        idx = (p.Comando == 1) ? 1 : 3;
                        break;
                    case AZIONE_PROGRAMMA.DISATTIVA_COMANDO:
                        idx = (p.Comando == 1) ? 2 : 4;
                        break;
                    case AZIONE_PROGRAMMA.ABITITA_CODICE:
                        idx = 5;
                        break;
                    case AZIONE_PROGRAMMA.DISABILITA_CODICE:
                        idx = 6;
                        break;
                }
                ComboBoxOrario[j].SelectedIndex = idx;
                // The code link is shown only for the two code actions, indexes 5 and 6.
                LinkLabelOrario[j].Visible = (idx > 4);
                // The Tag gets a clone, so editing the codes in the list does not touch the timer
                // until GetFields_Programma copies the mask into a new one.
                LinkLabelOrario[j].Tag = p.Codici.Clone();
            }

            for (int j = 0; j < po.GiornoSettimanale.Length; j++)
            {
                CheckBoxWeekDay[j].Checked = po.GiornoSettimanale[j];
            }
            for (int j = 0; j < po.Festivi.Length; j++)
            {
                CheckBoxFestivi[j].Checked = po.Festivi[j];
            }

            // Runs after the slot check boxes are set, because it enables each slot's controls
            // from them.
            EnableComboBoxAzioni();
        }

        private ProgrammatoreOrario GetFields_Programma()
        {
            ProgrammatoreOrario po = new ProgrammatoreOrario(true);
            po.Descrizione = TextBoxProgramma.Text;
            po.Attivato = (ComboBoxProgAttivato.SelectedIndex == 1);

            for (int j = 0; j < po.Programma.Length; j++)
            {
                po.Programma[j].Attivato = CheckBoxOrario[j].Checked;
                po.Programma[j].Orario = DTOrarioProg[j].Value;
                int idx = ComboBoxOrario[j].SelectedIndex;
                if (idx >= 1 && idx <= 4)
                {
                    po.Programma[j].AzioneProgramma = (idx % 2 == 1) ? AZIONE_PROGRAMMA.ATTIVA_COMANDO : AZIONE_PROGRAMMA.DISATTIVA_COMANDO;
                    po.Programma[j].Comando = (idx <= 2) ? 1 : 2;
                }
                else if (idx >= 5)
                {
                    // Only the code actions take the code mask from the link's Tag; a command
                    // action leaves the new timer's Codici as constructed.
                    po.Programma[j].AzioneProgramma = (idx == 5) ? AZIONE_PROGRAMMA.ABITITA_CODICE : AZIONE_PROGRAMMA.DISABILITA_CODICE;
                    ((bool[])LinkLabelOrario[j].Tag).CopyTo(po.Programma[j].Codici, 0);
                }
            }

            for (int j = 0; j < po.GiornoSettimanale.Length; j++)
            {
                po.GiornoSettimanale[j] = CheckBoxWeekDay[j].Checked;
            }
            for (int j = 0; j < po.Festivi.Length; j++)
            {
                po.Festivi[j] = CheckBoxFestivi[j].Checked;
            }
            return po;
        }

        private void Program_CheckChange()
        {
            if (!b_LockEventChanged)
            {
                int i = (int)GridViewProgrammi.Tag;
                // Same write-back pattern as the other grids, using the programs grid's Tag.
                m_Timers[i] = GetFields_Programma();
                CheckDataProgrammingChange();
                FillGridRow_Programmi(i);
            }
        }

        /// <summary>
        /// A time slot's time and action can be set only while the slot is checked.
        /// </summary>
        private void EnableComboBoxAzioni()
        {
            for (int j = 0; j < CheckBoxOrario.Length; j++)
            {
                // Unchecking a slot disables its time, action and code link, but their values are
                // still read back by GetFields_Programma.
                DTOrarioProg[j].Enabled = CheckBoxOrario[j].Checked;
                ComboBoxOrario[j].Enabled = CheckBoxOrario[j].Checked;
                LinkLabelOrario[j].Enabled = CheckBoxOrario[j].Checked;
            }
        }

        private void GridViewProgrammi_CurrentCellChanged(object sender, EventArgs e)
        {
            if (!b_LockEventChanged)
            {
                int index = GridViewProgrammi.Rows.IndexOf(GridViewProgrammi.CurrentRow);
                GridViewProgrammi.Tag = index;
                LabelProgramma.Text = string.Format("{0} {1}", GetLabel("LblTimerProg"), index + 1);
                b_LockEventChanged = true;
                SetFields_Programma(m_Timers[index]);
                b_LockEventChanged = false;
            }
        }

        /// <summary>
        /// The two radio buttons swap the programs page and the holidays page.
        /// </summary>
        private void ButtonProgOrario_CheckedChanged(object sender, EventArgs e)
        {
            // Switching fires CheckedChanged on both radio buttons, once for the one being
            // unchecked; only the button becoming checked acts.
            if (!((RadioButton)sender).Checked)
            {
                return;
            }
            if (sender == ButtonProgOrario)
            {
                ActivatePanelProgrammatore();
            }
            else
            {
                // The holidays panel takes the programs panel's place inside
                // PanelProgrammatoreOrario, at (0, 80), and the caption switches with it.
                PanelProgrammatoreOrario.Controls.Remove(PanelProgrammi);
                PanelProgrammatoreOrario.Controls.Add(PanelFestivi);
                PanelFestivi.Location = new System.Drawing.Point(0, 80);
                LabelProgrammatore.Visible = false;
                LabelFestivita.Visible = true;
            }
        }
        #endregion

        #region Festivi
        private void Holiday_CheckChange()
        {
            if (!b_LockEventChanged)
            {
                int i = (int)GridViewFestivi.Tag;
                m_Holidays[i] = GetFields_Festivo();
                CheckDataProgrammingChange();
                FillGridRow_Festivi(i);
            }
        }

        private void GridViewFestivi_CurrentCellChanged(object sender, EventArgs e)
        {
            if (!b_LockEventChanged)
            {
                int index = GridViewFestivi.Rows.IndexOf(GridViewFestivi.CurrentRow);
                GridViewFestivi.Tag = index;
                LabelFestivo.Text = string.Format("{0} {1}", GetLabel("LblHoliD"), index + 1);
                b_LockEventChanged = true;
                SetFields_Festivo(m_Holidays[index]);
                b_LockEventChanged = false;
            }
        }
        #endregion

        #region Scelta codici temporanei
        private void LinkLabelOrario_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            LinkLabelOrario_Click(sender, e);
        }

        /// <summary>
        /// Opens the checked list of temporary codes (TempCodeList) for the slot's code action.
        /// </summary>
        private void LinkLabelOrario_Click(object sender, EventArgs e)
        {
            // The slot index comes from which link was clicked. It is kept in ListBoxViewCode.Tag
            // for ButtonViewCode_Click, and the slot's mask is the bool[] set in
            // SetFields_Programma.
            int j = Array.IndexOf(LinkLabelOrario, sender);
            bool[] codici = (bool[])LinkLabelOrario[j].Tag;
            ListBoxViewCode.Tag = j;
            for (int k = 0; k < TempCodeList.Count; k++)
            {
                // TempCodeList maps list item k to a code index in the mask. For example, if
                // TempCodeList[0] is 7, item 0 shows codici[7].
                ListBoxViewCode.SetItemChecked(k, codici[(int)TempCodeList[k]]);
            }
            LabelViewCode.Text = ComboBoxOrario[j].Text;
            TableLayoutViewCode.Visible = true;
            ListBoxViewCode.Focus();
        }

        /// <summary>
        /// Stores the checked codes in the slot's code mask and closes the list.
        /// </summary>
        private void ButtonViewCode_Click(object sender, EventArgs e)
        {
            int j = (int)ListBoxViewCode.Tag;
            bool[] codici = (bool[])LinkLabelOrario[j].Tag;
            for (int k = 0; k < TempCodeList.Count; k++)
            {
                // Writes into the same array held in the link's Tag, so the slot's mask changes in
                // place; Program_CheckChange then copies it into m_Timers through
                // GetFields_Programma.
                codici[(int)TempCodeList[k]] = ListBoxViewCode.GetItemChecked(k);
            }
            // Hiding the table first means a LostFocus that follows finds it hidden and does not
            // store the codes a second time.
            TableLayoutViewCode.Visible = false;
            Program_CheckChange();
        }

        /// <summary>
        /// Leaving the list (also for its OK button, which is hidden before its click) keeps the choice.
        /// </summary>
        private void ListBoxViewCode_LostFocus(object sender, EventArgs e)
        {
            if (TableLayoutViewCode.Visible)
            {
                ButtonViewCode_Click(sender, e);
            }
        }
        #endregion
    }
}
