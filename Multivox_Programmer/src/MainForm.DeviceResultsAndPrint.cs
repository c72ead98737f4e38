/*
 * Covers the main form's language texts, toolbar commands, the outcome of each device operation,
 * the layout that follows the device's firmware version, and the printed two-page programming
 * sheet. Texts come from Globali.LabelCollection, which LoadProfileSetting fills and GetLabel
 * reads, so every message and printed label follows the last language loaded. The programmer's
 * completion event first chains the steps of a full programming: parameters, then voice messages
 * while bProgramMessage is set. Any other outcome goes to the status bar, a message box or the
 * open child window. Printing is driven by CurrentPage, which must be 1 when a print job starts.
 */
using System;
using System.Drawing;
using System.IO;
using System.Text;
using System.Windows.Forms;
using LanteLor;
using Multivox_Programmer.Classi;

namespace Multivox_Programmer
{
    public partial class MainForm : System.Windows.Forms.Form, IDeviceProgrammer
    {
        /// <summary>
        /// The text of a key in the language loaded, or the key itself.
        /// </summary>
        public string GetLabel(string key)
        {
            // All message boxes, status texts and printed labels in this form go through here, so
            // they change as soon as LoadProfileSetting loads another file.
            return LabelsFile.GetLabel(Globali.LabelCollection, key);
        }

        /// <summary>
        /// Loads the GUI texts of a language into Globali.LabelCollection and checks its menu item.
        /// German uses the English file; unknown values fall back to Italian. A missing file
        /// changes nothing.
        /// </summary>
        private void LoadProfileSetting(int lang)
        {
            // The trailing separator lets a file name be appended by plain concatenation; for
            // example, LANGUAGE_FRA gives "<ApplicationStartup>/Lang/GUI/locale_fra.xml".
            String fileProfileName = Path.Combine(ApplicationStartup, "Lang", "GUI") + Path.DirectorySeparatorChar;

            switch (lang)
            {
                case (int)LANGUAGES.LANGUAGE_ITA:
                    fileProfileName += "locale_ita.xml";
                    break;
                case (int)LANGUAGES.LANGUAGE_ENG:
                    fileProfileName += "locale_eng.xml";
                    break;
                case (int)LANGUAGES.LANGUAGE_FRA:
                    fileProfileName += "locale_fra.xml";
                    break;
                case (int)LANGUAGES.LANGUAGE_ESP:
                    fileProfileName += "locale_esp.xml";
                    break;
                case (int)LANGUAGES.LANGUAGE_DEU:
                    fileProfileName += "locale_eng.xml";
                    break;
                default:
                    fileProfileName += "locale_ita.xml";
                    break;
            }
            // The menu check marks are touched only after the file is found, so a missing file
            // also leaves the current check mark and labels as they were.
            if (!File.Exists(fileProfileName))
                return;

            // The foreach casts every entry of MnuLanguage to ToolStripMenuItem, so the menu must
            // hold only such items; a separator would throw InvalidCastException.
            foreach (ToolStripMenuItem menu_item in MnuLanguage.DropDownItems)
            {
                menu_item.Checked = false;
            }
            if (lang == (int)LANGUAGES.LANGUAGE_ITA)
                MnuIta.Checked = true;
            else if (lang == (int)LANGUAGES.LANGUAGE_ENG)
                MnuEng.Checked = true;
            else if (lang == (int)LANGUAGES.LANGUAGE_FRA)
                MnuFra.Checked = true;
            else
                MnuEsp.Checked = true;

            // Loading comes last, after the menu state is set; every GetLabel call from now on
            // reads this file's texts.
            LabelsFile.Load(fileProfileName, Globali.LabelCollection);
        }

        /// <summary>
        /// Each toolbar button runs its menu item; nothing while a device operation runs.
        /// </summary>
        private void ToolBarStripMain_Click(object sender, EventArgs e)
        {
            if (ProgrammingLock)
                return;

            // The cast requires that only ToolStripButtons are wired to this handler. PerformClick
            // runs the menu item's own Click handler, so toolbar and menu share one code path. A
            // button not listed here does nothing.
            ToolStripButton ts = (ToolStripButton)sender;
            if (ts == TSButtonNew)
                MnuNew.PerformClick();
            else if (ts == TSButtonOpen)
                MnuOpen.PerformClick();
            else if (ts == TSButtonSave)
                MnuSave.PerformClick();
            else if (ts == TSButtonSaveAs)
                MnuSaveAs.PerformClick();
            else if (ts == TSButtonLoad)
                MnuLoad.PerformClick();
            else if (ts == TSButtonProgram)
                MnuProgram.PerformClick();
            else if (ts == TSButtonRemoteProg)
                MnuRemoteProg.PerformClick();
            else if (ts == TSButtonProgramSpeech)
                MnuProgramSpeech.PerformClick();
            else if (ts == TSButtonPrintPreview)
                MnuPrintPreview.PerformClick();
            else if (ts == TSButtonPrint)
                MnuPrint.PerformClick();
            else if (ts == TSButtonExit)
                MnuExit.PerformClick();
        }

        /// <summary>
        /// End of a device operation, raised on the programmer's thread: every form update goes
        /// through Invoke.
        /// </summary>
        void programmer_OnProgramming(object sender, ProgEventArgs e)
        {
            // Full programming writes the parameters first, then the voice messages if asked.
            if ((e.TypeResult == TYPE_RESULT.Ok) && (e.TypeEvent == TYPE_EVENT.Programming) && bProgramMessage)
            {
                // The return skips EnableMainForm below, so the form stays locked while
                // ProgramLanguage starts the voice messages. The final "MsgProgOk" is shown only
                // when the MessageProgramming event arrives.
                Invoke(new DelegateVoidParameter(ProgramLanguage));
                return;
            }

            // The device's language decides whether StartDeviceProgram offers the voice messages.
            if (e.TypeEvent == TYPE_EVENT.ReadLanguage && e.TypeResult == TYPE_RESULT.Ok)
            {
                // The device answers with its language as ASCII text in programmer.Buffer. change
                // is true when the device's language differs from Language.
                String lang = Encoding.ASCII.GetString(programmer.Buffer);
                int deviceLanguage = ConvertLanguage(lang);
                bool change = (Language != deviceLanguage);
                // The arguments are passed in the delegate's order: first the bool change, then
                // the int deviceLanguage.
                Invoke(new DelegateBoolIntParameter(StartDeviceProgram), change, deviceLanguage);
                return;
            }

            // Anything else ends the operation.
            Invoke(new DelegateVoidParameter(EnableMainForm));
            // From here on, the form has already been re-enabled through EnableMainForm for every
            // event type, including clock events and errors.
            if (e.TypeResult == TYPE_RESULT.Ok)
            {
                if (e.TypeEvent == TYPE_EVENT.Reading)
                {
                    // Reading replaces dp_backup with the device's data. The printout draws from
                    // dp_backup too, so a print after a read shows the device's values.
                    // CheckDataProgrammingChange runs only after SetFields has filled the
                    // controls.
                    dp_backup.Deserialize(programmer.Buffer);
                    Invoke(new DelegateProgrammingParameter(SetFields), dp_backup);
                    Invoke(new DelegateVoidParameter(CheckDataProgrammingChange));
                    // MessageBox.Show is called on this thread, not through Invoke. It blocks the
                    // callback, so the status items stay visible until the user closes the box.
                    MessageBox.Show(GetLabel("MsgLoadOk"));
                    Invoke(new DelegateBoolParameter(SetVisible), false);
                    Invoke(new DelegateBoolParameter(SetTextVisible), false);
                }
                else if (e.TypeEvent == TYPE_EVENT.Programming)
                {
                    MessageBox.Show(GetLabel("MsgProgOk"));
                    Invoke(new DelegateBoolParameter(SetVisible), false);
                    Invoke(new DelegateBoolParameter(SetTextVisible), false);
                }
                else if (e.TypeEvent == TYPE_EVENT.MessageProgramming)
                {
                    // With bProgramMessage set, this event is the second half of the chain begun
                    // at the parameters' programming. Otherwise the message window started the
                    // step and is told it ended.
                    Invoke(new DelegateBoolParameter(SetVisible), false);
                    // Last step of a full programming: no message window is open.
                    if (bProgramMessage)
                        MessageBox.Show(GetLabel("MsgProgOk"));
                    else if (!messageForm.IsDisposed)
                        Invoke(new DelegateVoidParameter(messageForm.End_Programming));
                    Invoke(new DelegateBoolParameter(SetTextVisible), false);
                }
                else if (e.TypeEvent == TYPE_EVENT.MessageRecording)
                {
                    Invoke(new DelegateBoolParameter(SetVisible), false);
                    if (bProgramMessage)
                    {
                        // Here the recording belongs to a full programming, so a box reports it.
                        // On its own, the recording window gets End_Programming instead.
                        MessageBox.Show(GetLabel("MsgPrgWaveOk"));
                    }
                    else
                        if (!recForm.IsDisposed) Invoke(new DelegateVoidParameter(recForm.End_Programming));
                    Invoke(new DelegateBoolParameter(SetTextVisible), false);
                }
                else if (e.TypeEvent == TYPE_EVENT.LanguageVerify)
                {
                    Invoke(new DelegateBoolParameter(SetVisible), false);
                    if (!messageForm.IsDisposed)
                    {
                        // The device's answer is handed to the message window as ASCII text for
                        // End_Verify.
                        Invoke(new DelegateStringParameter(messageForm.End_Verify), Encoding.ASCII.GetString(programmer.Buffer));
                    }
                    Invoke(new DelegateBoolParameter(SetTextVisible), false);
                }
                else if (e.TypeEvent == TYPE_EVENT.RemoteProgramming)
                {
                    Invoke(new DelegateBoolParameter(SetVisible), false);
                    // Each child window is checked with IsDisposed before use, since the user may
                    // have closed it while the device was busy.
                    if (!remoteForm.IsDisposed) Invoke(new DelegateVoidParameter(remoteForm.End_Programming));
                    Invoke(new DelegateBoolParameter(SetTextVisible), false);
                }
                else if ((e.TypeEvent == TYPE_EVENT.ClkReading) || (e.TypeEvent == TYPE_EVENT.ClkProgramming))
                {
                    // Clock events neither hide the status items nor show a box. Only the clock
                    // window, if still open, gets the result.
                    if (!clksetForm.IsDisposed)
                    {
                        // Day, month, year - 2000, hour, minute.
                        byte[] clock = programmer.Buffer;
                        // For example, buffer bytes {5, 3, 24, 14, 7} give 5 March 2024 14:07 with
                        // seconds set to 0. Out-of-range bytes, such as month 0 or day 32, make
                        // the DateTime constructor throw ArgumentOutOfRangeException on the
                        // programmer's thread.
                        DateTime dClock = new DateTime(2000 + clock[2], clock[1], clock[0], clock[3], clock[4], 0);
                        // The zero padding comes from d2/d4, and the slashes are literal text. For
                        // the example above this gives "05/03/2024 14:07" whatever the culture's
                        // date format.
                        string sDate = string.Format("{0:d2}/{1:d2}/{2:d4} {3:d2}:{4:d2}",
                                                     dClock.Day,
                                                     dClock.Month,
                                                     dClock.Year,
                                                     dClock.Hour,
                                                     dClock.Minute);
                        Invoke(new DelegateStringParameter(clksetForm.SetText), sDate);
                    }
                }
            }
            else if (e.TypeResult == TYPE_RESULT.DeviceError)
            {
                // The anonymous method is wrapped in DelegateVoidParameter so Invoke can run it on
                // the form's thread. It clears and hides the device label.
                Invoke(new DelegateVoidParameter(delegate
                {
                    StatusLabelDevice.Text = "";
                    StatusLabelDevice.Visible = false;
                }));
                // The warning is shown first. The event-specific cleanup below runs only after the
                // user dismisses it.
                MessageBox.Show(GetLabel("MsgWarnDevice"), GetLabel("MsgWarning"));
                if ((e.TypeEvent == TYPE_EVENT.ClkProgramming) || (e.TypeEvent == TYPE_EVENT.ClkReading))
                {
                    if (!clksetForm.IsDisposed)
                    {
                        Invoke(new DelegateStringParameter(clksetForm.SetText), GetLabel("LblReadClkErr"));
                    }
                }
                else if (e.TypeEvent == TYPE_EVENT.LanguageVerify
                         || e.TypeEvent == TYPE_EVENT.MessageProgramming)
                {
                    // During a full programming the box above is the only feedback. The message
                    // window is cancelled only when it started the operation itself.
                    if (!bProgramMessage && !messageForm.IsDisposed)
                    {
                        Invoke(new DelegateVoidParameter(messageForm.Cancel_Programming));
                    }
                }
                else if (e.TypeEvent == TYPE_EVENT.MessageRecording)
                {
                    if (!bProgramMessage && !recForm.IsDisposed)
                    {
                        Invoke(new DelegateVoidParameter(recForm.Cancel_Programming));
                    }
                }
                Invoke(new DelegateBoolParameter(SetVisible), false);
                Invoke(new DelegateBoolParameter(SetTextVisible), false);
            }
            else if ((e.TypeResult == TYPE_RESULT.PortError) || (e.TypeResult == TYPE_RESULT.TimeoutError))
            {
                // The two differ only in their texts.
                bool port = (e.TypeResult == TYPE_RESULT.PortError);
                // One flag picks all three keys; for example, TimeoutError yields "LblTimeErr",
                // "MsgTimeErr" and "MsgCapTimeErr".
                string label = GetLabel(port ? "LblPortErr" : "LblTimeErr");
                string message = GetLabel(port ? "MsgPortErr" : "MsgTimeErr");
                string caption = GetLabel(port ? "MsgCapPortErr" : "MsgCapTimeErr");

                // The status text is set before the event-specific handling and hidden at the end
                // of the branch. It stays readable mainly while a message box below blocks this
                // thread.
                Invoke(new DelegateStringParameter(SetText), label);
                if ((e.TypeEvent == TYPE_EVENT.MessageProgramming) || (e.TypeEvent == TYPE_EVENT.LanguageVerify))
                {
                    if (bProgramMessage)
                    {
                        MessageBox.Show(message, caption, MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }
                    else if (!messageForm.IsDisposed)
                    {
                        if (port)
                            Invoke(new DelegateVoidParameter(messageForm.PortError_Programming));
                        else
                            Invoke(new DelegateVoidParameter(messageForm.TimeoutError_Programming));
                        // A failed verify blocks the message programming that would follow it.
                        if (e.TypeEvent == TYPE_EVENT.LanguageVerify)
                        {
                            Invoke(new DelegateVoidParameter(messageForm.DisableProgram));
                        }
                    }
                }
                else if (e.TypeEvent == TYPE_EVENT.MessageRecording)
                {
                    if (bProgramMessage)
                    {
                        MessageBox.Show(message, caption, MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }
                    else if (!recForm.IsDisposed)
                    {
                        if (port)
                            Invoke(new DelegateVoidParameter(recForm.PortError_Programming));
                        else
                            Invoke(new DelegateVoidParameter(recForm.TimeoutError_Programming));
                    }
                }
                else if (e.TypeEvent == TYPE_EVENT.RemoteProgramming)
                {
                    if (!remoteForm.IsDisposed)
                    {
                        if (port)
                            Invoke(new DelegateVoidParameter(remoteForm.PortError_Programming));
                        else
                            Invoke(new DelegateVoidParameter(remoteForm.TimeoutError_Programming));
                    }
                }
                else if ((e.TypeEvent == TYPE_EVENT.ClkReading) || (e.TypeEvent == TYPE_EVENT.ClkProgramming))
                {
                    if (!clksetForm.IsDisposed)
                    {
                        Invoke(new DelegateStringParameter(clksetForm.SetText), label);
                    }
                }
                else
                {
                    // Every other event, such as Programming, Reading or None, gets the error box
                    // directly.
                    MessageBox.Show(message, caption, MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
                Invoke(new DelegateBoolParameter(SetVisible), false);
                Invoke(new DelegateBoolParameter(SetTextVisible), false);
            }
            else
            {
                // Any other result is a failure of the operation.
                if ((e.TypeEvent == TYPE_EVENT.Programming) || (e.TypeEvent == TYPE_EVENT.None))
                {
                    // None is treated like a failed parameter programming, with the same texts.
                    Invoke(new DelegateStringParameter(SetText), GetLabel("LblProgErr"));
                    MessageBox.Show(GetLabel("MsgProgErr"));
                }
                else if (e.TypeEvent == TYPE_EVENT.Reading)
                {
                    Invoke(new DelegateStringParameter(SetText), GetLabel("LblLoadErr"));
                    MessageBox.Show(GetLabel("MsgLoadErr"));
                }
                else if (e.TypeEvent == TYPE_EVENT.MessageProgramming)
                {
                    Invoke(new DelegateStringParameter(SetText), GetLabel("LblPrgSpeechErr"));
                    if (bProgramMessage)
                    {
                        MessageBox.Show(GetLabel("MsgPrgSpeechErr"));
                    }
                    else if (!messageForm.IsDisposed)
                        Invoke(new DelegateVoidParameter(messageForm.Error_Programming));
                }
                else if (e.TypeEvent == TYPE_EVENT.MessageRecording)
                {
                    Invoke(new DelegateStringParameter(SetText), GetLabel("LblPrgWaveErr"));
                    if (bProgramMessage)
                    {
                        MessageBox.Show(GetLabel("MsgPrgWaveErr"));
                    }
                    else if (!recForm.IsDisposed)
                        Invoke(new DelegateVoidParameter(recForm.Error_Programming));
                }
                else if (e.TypeEvent == TYPE_EVENT.LanguageVerify)
                {
                    Invoke(new DelegateStringParameter(SetText), GetLabel("LblVerSpeechErr"));
                    if (!messageForm.IsDisposed)
                    {
                        // As with a port or timeout error, a failed verify also disables the
                        // message window's programming.
                        Invoke(new DelegateVoidParameter(messageForm.Error_Verify));
                        Invoke(new DelegateVoidParameter(messageForm.DisableProgram));
                    }
                }
                else if (e.TypeEvent == TYPE_EVENT.RemoteProgramming)
                {
                    // Remote programming reuses the general "LblProgErr" status text; only the
                    // remote window gets a specific call.
                    Invoke(new DelegateStringParameter(SetText), GetLabel("LblProgErr"));
                    if (!remoteForm.IsDisposed)
                        Invoke(new DelegateVoidParameter(remoteForm.Error_Programming));
                }
                else if (e.TypeEvent == TYPE_EVENT.ClkReading)
                {
                    // Clock failures set no status text. The clock window shows a reading error or
                    // a synchronisation error depending on the event.
                    if (!clksetForm.IsDisposed)
                    {
                        Invoke(new DelegateStringParameter(clksetForm.SetText), GetLabel("LblReadClkErr"));
                    }
                }
                else if (e.TypeEvent == TYPE_EVENT.ClkProgramming)
                {
                    if (!clksetForm.IsDisposed)
                    {
                        Invoke(new DelegateStringParameter(clksetForm.SetText), GetLabel("LblSyncClkErr"));
                    }
                }
                // Every result branch ends by hiding both status items through SetVisible and
                // SetTextVisible.
                Invoke(new DelegateBoolParameter(SetVisible), false);
                Invoke(new DelegateBoolParameter(SetTextVisible), false);
            }
        }

        /// <summary>
        /// Firmware version of the device (0 = unknown, taken as the newest): from 20 the
        /// anti-jammer and the message recording, above 12 the "CLIP always" of the outputs.
        /// </summary>
        void programmer_IntDeviceVersionHandler(object sender, int ver)
        {
            // Any exception in the steps below is swallowed. For example, a grid with fewer than
            // 18 columns would silently skip the remaining lines.
            try
            {
                // For example, ver 12 gives false and hides these items, while 0 or 21 gives true.
                bool aj = (ver == 0 || ver >= 20);
                MnuAJammer.Visible = aj;
                TSButtonAJammer.Visible = aj;
                // Grid columns 16 and 17 and the last check box of each of CheckBoxFonia and
                // CheckBoxSms follow the same flag as the menu items.
                GridViewNumeri.Columns[16].Visible = aj;
                GridViewNumeri.Columns[17].Visible = aj;
                CheckBoxFonia[CheckBoxFonia.Length - 1].Visible = aj;
                CheckBoxSms[CheckBoxSms.Length - 1].Visible = aj;
                MnuRecSpeech.Visible = aj;

                // Every output row is rebuilt after the visibility change, and SetFieldClipSempre
                // runs afterwards.
                for (int i = 0; i < m_Outputs.Length; i++)
                {
                    FillGridRow_Uscite(i);
                }
                SetFieldClipSempre();
            }
            catch
            {
            }
        }

        /// <summary>
        /// The print preview: customer data and the phone numbers' frame, then a second page.
        /// CurrentPage is set to 1 before printing starts.
        /// </summary>
        void PrintDocumentProgramming_PrintPage(object sender, System.Drawing.Printing.PrintPageEventArgs e)
        {
            // Margins of at most 50 hundredths of an inch.
            Rectangle marginBounds = e.MarginBounds;
            Rectangle pageBounds = e.PageBounds;
            // For example, a margin 100 units from the page edge gives 50, while one of 30 stays
            // 30.
            float headerPageLeft = Math.Min(marginBounds.Left - pageBounds.Left, 50);
            float headerPageTop = Math.Min(marginBounds.Top - pageBounds.Top, 50);
            float headerPageRight = Math.Min(pageBounds.Right - marginBounds.Right, 50);
            float headerPageBottom = Math.Min(pageBounds.Bottom - marginBounds.Bottom, 50);

            // Width and height are measured from the page's right and bottom edges. For example, a
            // page 850 wide with both margins at 50 gives x = 50 and width = 750.
            RectangleF desktopRectangle = new RectangleF(headerPageLeft,
                                                         headerPageTop,
                                                         e.PageBounds.Right - headerPageRight - headerPageLeft,
                                                         e.PageBounds.Bottom - headerPageBottom - headerPageTop);
            Graphics g = e.Graphics;

            // The framework calls this once per page. CurrentPage is the only state that tells the
            // pages apart across calls.
            switch (CurrentPage)
            {
                case 1:
                    // The table starts where the customer data end, and gets the rest of the
                    // printable height.
                    float top = PrintInfoUser(desktopRectangle, g);
                    PrintNumbers(new RectangleF(desktopRectangle.Left, top, desktopRectangle.Width, desktopRectangle.Bottom - top), g);
                    DrawHeader(desktopRectangle, g);
                    DrawPageNumber(desktopRectangle, g);
                    CurrentPage++;
                    // HasMorePages = true makes the framework call again; by then CurrentPage is
                    // 2.
                    e.HasMorePages = true;
                    break;
                case 2:
                    DrawHeader(desktopRectangle, g);
                    DrawPageNumber(desktopRectangle, g);
                    e.HasMorePages = false;
                    // The preview's print button prints the document again from page 1.
                    CurrentPage = 1;
                    break;
                // Any other CurrentPage value draws nothing. HasMorePages keeps its default of
                // false, so the job ends.
                default:
                    break;
            }
        }

        /// <summary>
        /// Customer data at the top of the page; returns the position below them.
        /// </summary>
        float PrintInfoUser(RectangleF r, Graphics g)
        {
            // Both fonts are created on each call and disposed before returning.
            Font f = new Font("Arial", 10);
            Font boldFont = new Font("Arial", 10, FontStyle.Bold);
            // Starting two line heights down leaves the first lines free for the header drawn by
            // DrawHeader.
            float top = r.Top + 2 * f.GetHeight(g);

            g.DrawString(GetLabel("MnuInfo").ToUpper(), boldFont, Brushes.Black, r.Left, top);
            // The title takes one and a half line heights.
            top += 3 * f.GetHeight(g) / 2;
            // Each row pairs a label key with the value printed beside it: 11 rows, the first from
            // id_user and the rest from dp_backup.
            string[,] rows = {
                { "LblId", id_user }, { "LblTitle", dp_backup.Titolo }, { "LblName", dp_backup.Nome },
                { "LblAddress", dp_backup.Indirizzo }, { "LblCity", dp_backup.Localita }, { "LblZip", dp_backup.Cap },
                { "LblUserNumber", dp_backup.NumeroTelefonico }, { "LblDialler", dp_backup.NumeroCombinatore },
                { "LblFax", dp_backup.Fax }, { "LblEmail", dp_backup.Email }, { "LblNote", dp_backup.Note } };
            for (int i = 0; i < rows.GetLength(0); i++)
            {
                g.DrawString(GetLabel(rows[i, 0]) + ":", f, Brushes.Black, r.Left, top);
                // Values start at a quarter of the width; with width 750, that is Left + 187.5.
                g.DrawString(rows[i, 1], f, Brushes.Black, r.Left + r.Width / 4, top);
                top += f.GetHeight(g);
            }
            // An extra blank line separates the customer data from the numbers' table.
            top += f.GetHeight(g);
            f.Dispose();
            boldFont.Dispose();
            return top;
        }

        /// <summary>
        /// Title and frame of the phone numbers' table (11 rows high).
        /// </summary>
        void PrintNumbers(RectangleF r, Graphics g)
        {
            float top = r.Top;
            float left = r.Left;
            Font f = new Font("Arial", 10);
            Font boldFont = new Font("Arial", 10, FontStyle.Bold);
            // The pen width of 0.2 is in the Graphics' page units.
            Pen p = new Pen(Color.Black, (float)0.2);

            g.DrawString(GetLabel("MnuTelNumbers").ToUpper(), boldFont, Brushes.Black, left, top);
            top += 3 * f.GetHeight(g) / 2;
            // A horizontal rule under the title marks the top of the table.
            g.DrawLine(p, left, top, left + r.Width, top);

            // The height is 11 line heights plus 12 half-line gaps. With a line height of 16, that
            // is 176 + 96 = 272.
            float heightTable = f.GetHeight(g) * 11 + f.GetHeight(g) / 2 * 12;
            // Two vertical rules of that height, at the left and right edges, form the frame's
            // sides.
            g.DrawLine(p, left, top, left, top + heightTable);
            g.DrawLine(p, left + r.Width, top, left + r.Width, top + heightTable);
            p.Dispose();
            f.Dispose();
            boldFont.Dispose();
        }

        /// <summary>
        /// Page header: the program's title and the date.
        /// </summary>
        void DrawHeader(RectangleF r, Graphics g)
        {
            Font f = new Font("Arial", 8);
            g.DrawString(GetLabel("LblCaption"), f, Brushes.Black, r.Left, r.Top);
            string date = DateTime.Now.ToShortDateString();
            // The date, in the current culture's short format, is right-aligned by subtracting its
            // measured width from the right edge.
            g.DrawString(date, f, Brushes.Black, r.Right - g.MeasureString(date, f).Width, r.Top);
            f.Dispose();
        }

        /// <summary>
        /// Page number at the bottom, centred.
        /// </summary>
        void DrawPageNumber(RectangleF r, Graphics g)
        {
            Font f = new Font("Arial", 8);
            string page = CurrentPage.ToString();
            // The number is centred by its measured width, one line height above the bottom. On
            // page 1 it is drawn before CurrentPage++, so it reads 1, then 2.
            g.DrawString(page, f, Brushes.Black, r.Left + (r.Width - g.MeasureString(page, f).Width) / 2, r.Bottom - f.GetHeight(g));
            f.Dispose();
        }
    }
}
