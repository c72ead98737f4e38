/*
 * Reacts to results reported by the device programmer and sends each outcome to the status bar,
 * message boxes or whichever child form (message, recording, remote, clock) started the operation.
 * UI updates go through Invoke so they run on the form's thread. The handler reads the
 * programmer's Buffer for loaded data, language text and clock bytes. Small helpers drive the
 * status strip, load the language profile, look up labels, toggle features by device version, and
 * mark the title with an asterisk when the form differs from the stored data. The print handler
 * draws two pages, tracked in CurrentPage.
 */
using System;
using System.IO;
using System.IO.Ports;
using System.Text;
using System.Drawing;
using System.Windows.Forms;
using System.Xml;
using LanteLor;

using Combinet_Programmer.Classi;
using Combinet_Programmer.Properties;

namespace Combinet_Programmer
{
	/// <summary>
	/// Description of MainForm.
	/// </summary>
	public partial class MainForm : Form, LanteLor.IDeviceProgrammer
	{
		/// <summary>
		/// First match wins. A successful message-programming step in the chained bProgramMessage
		/// mode moves on to parameter programming, and a language read moves on to device
		/// programming. Both return early, skipping EnableMainForm and the result branches.
		/// </summary>
		void programmer_OnProgramming(object sender, ProgEventArgs e)
		{
			if ((e.TypeResult == TYPE_RESULT.Ok) && (e.TypeEvent == TYPE_EVENT.MessageProgramming) && bProgramMessage)
			{
				Invoke(new DelegateVoidParameter(ProgramParameter));
				return;
			}

			// The buffer is ASCII language text. Its converted code is compared with the current
			// Language, so StartDeviceProgram receives both whether the language differs and the
			// device's value.
			if (e.TypeEvent == TYPE_EVENT.ReadLanguage && e.TypeResult == TYPE_RESULT.Ok)
			{
				String lang = Encoding.ASCII.GetString(programmer.Buffer);
				int deviceLanguage = ConvertLanguage(lang);
				bool change = (Language != deviceLanguage);
				Invoke(new DelegateBoolIntParameter(StartDeviceProgram), change, deviceLanguage);
				return;
			}

			// The main form is re-enabled for every remaining outcome, success or error, before
			// any result-specific handling.
			Invoke(new DelegateVoidParameter(EnableMainForm));
			if (e.TypeResult == TYPE_RESULT.Ok)
			{
				if (e.TypeEvent == TYPE_EVENT.Reading)
				{
					// Loaded bytes replace dp_backup. SetFields shows them, then
					// CheckDataProgrammingChange1 snapshots the fields back into dp_backup and
					// compares them with DataProgramming to update the title asterisk.
					dp_backup.Deserialize(programmer.Buffer);
					Invoke(new DelegateProgrammingParameter(SetFields), dp_backup);
					Invoke(new DelegateVoidParameter(CheckDataProgrammingChange1));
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
					Invoke(new DelegateBoolParameter(SetVisible), false);
					if (!messageForm.IsDisposed)
						Invoke(new DelegateVoidParameter(messageForm.End_Programming));
					Invoke(new DelegateBoolParameter(SetTextVisible), false);
				}
				else if (e.TypeEvent == TYPE_EVENT.MessageRecording)
				{
					Invoke(new DelegateBoolParameter(SetVisible), false);
					// In chained mode the recording step ends with a message box, because no
					// recording form is driving it. Otherwise the recording form is told the
					// operation finished.
					if (bProgramMessage)
					{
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
						// After a language verify the buffer holds the device's language as ASCII
						// text, which the message form receives to show or check.
						String lingua = Encoding.ASCII.GetString(programmer.Buffer);
						Invoke(new DelegateStringParameter(messageForm.End_Verify), lingua);
					}
					Invoke(new DelegateBoolParameter(SetTextVisible), false);
				}
				else if (e.TypeEvent == TYPE_EVENT.RemoteProgramming)
				{
					Invoke(new DelegateBoolParameter(SetVisible), false);
					if (!remoteForm.IsDisposed) Invoke(new DelegateVoidParameter(remoteForm.End_Programming));
					Invoke(new DelegateBoolParameter(SetTextVisible), false);
				}
				else if (e.TypeEvent == TYPE_EVENT.ClkReading)
				{
					if (!clksetForm.IsDisposed)
					{
						byte[] clock = programmer.Buffer;
						// Clock bytes are read in the order day, month, year since 2000, hour and
						// minute. Seconds are fixed at zero. An out-of-range byte, such as a month
						// of 0, makes the DateTime constructor throw.
						DateTime dClock = new DateTime(2000 + clock[2], clock[1], clock[0], clock[3], clock[4], 0);
						string sDate = string.Format("{0:d2}/{1:d2}/{2:d4} {3:d2}:{4:d2}",
						                             dClock.Day,
						                             dClock.Month,
						                             dClock.Year,
						                             dClock.Hour,
						                             dClock.Minute);
						Invoke(new DelegateStringParameter(clksetForm.SetText), sDate);
					}
				}
				else if (e.TypeEvent == TYPE_EVENT.ClkProgramming)
				{
					if (!clksetForm.IsDisposed)
					{
						byte[] clock = programmer.Buffer;
						DateTime dClock = new DateTime(2000 + clock[2], clock[1], clock[0], clock[3], clock[4], 0);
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
				// The device label is cleared and hidden, since a device error leaves no valid
				// device identity to show.
				Invoke(new DelegateVoidParameter(delegate
				{
					StatusLabelDevice.Text = "";
					StatusLabelDevice.Visible = false;
				}));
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
					// In chained bProgramMessage mode no message form waits for the result, so
					// only the warning box reports it.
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
			else if (e.TypeResult == TYPE_RESULT.PortError)
			{
				// Port errors show a status label first. Message and recording events then report
				// either by a message box (chained mode) or through the open child form. Remote
				// and clock events report through their own forms, and any other event gets a
				// generic error box.
				Invoke(new DelegateStringParameter(SetText), GetLabel("LblPortErr"));
				if ((e.TypeEvent == TYPE_EVENT.MessageProgramming) || (e.TypeEvent == TYPE_EVENT.LanguageVerify))
				{
					if (bProgramMessage)
					{
						String message = GetLabel("MsgPortErr");
						String caption = GetLabel("MsgCapPortErr");
						MessageBoxButtons buttons = MessageBoxButtons.OK;
						MessageBox.Show(message, caption, buttons, MessageBoxIcon.Error);
					}
					else if (!messageForm.IsDisposed)
					{
						Invoke(new DelegateVoidParameter(messageForm.PortError_Programming));
						if (e.TypeEvent == TYPE_EVENT.LanguageVerify)
						{
							// A failed language verify also disables programming in the message
							// form, so a message is not written to a device whose language was not
							// confirmed.
							Invoke(new DelegateVoidParameter(messageForm.DisableProgram));
						}
					}
				}
				else if (e.TypeEvent == TYPE_EVENT.MessageRecording)
				{
					if (bProgramMessage)
					{
						String message = GetLabel("MsgPortErr");
						String caption = GetLabel("MsgCapPortErr");
						MessageBoxButtons buttons = MessageBoxButtons.OK;
						MessageBox.Show(message, caption, buttons, MessageBoxIcon.Error);
					}
					else if (!recForm.IsDisposed)
					{
						Invoke(new DelegateVoidParameter(recForm.PortError_Programming));
					}
				}
				else if (e.TypeEvent == TYPE_EVENT.RemoteProgramming)
				{
					if (!remoteForm.IsDisposed)
					{
						Invoke(new DelegateVoidParameter(remoteForm.PortError_Programming));
					}
				}
				else if ((e.TypeEvent == TYPE_EVENT.ClkReading) || (e.TypeEvent == TYPE_EVENT.ClkProgramming))
				{
					if (!clksetForm.IsDisposed)
					{
						Invoke(new DelegateStringParameter(clksetForm.SetText), GetLabel("LblPortErr"));
					}
				}
				else
				{
					String message = GetLabel("MsgPortErr");
					String caption = GetLabel("MsgCapPortErr");
					MessageBoxButtons buttons = MessageBoxButtons.OK;
					MessageBox.Show(message, caption, buttons, MessageBoxIcon.Error);
				}
				Invoke(new DelegateBoolParameter(SetVisible), false);
				Invoke(new DelegateBoolParameter(SetTextVisible), false);
			}
			else if (e.TypeResult == TYPE_RESULT.TimeoutError)
			{
				// Timeouts follow the same routing as port errors, using the timeout labels.
				Invoke(new DelegateStringParameter(SetText), GetLabel("LblTimeErr"));
				if ((e.TypeEvent == TYPE_EVENT.MessageProgramming) || (e.TypeEvent == TYPE_EVENT.LanguageVerify))
				{
					if (bProgramMessage)
					{
						String message = GetLabel("MsgTimeErr");
						String caption = GetLabel("MsgCapTimeErr");
						MessageBoxButtons buttons = MessageBoxButtons.OK;
						MessageBox.Show(message, caption, buttons, MessageBoxIcon.Error);
					}
					else if (!messageForm.IsDisposed)
					{
						Invoke(new DelegateVoidParameter(messageForm.TimeoutError_Programming));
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
						String message = GetLabel("MsgTimeErr");
						String caption = GetLabel("MsgCapTimeErr");
						MessageBoxButtons buttons = MessageBoxButtons.OK;
						MessageBox.Show(message, caption, buttons, MessageBoxIcon.Error);
					}
					else if (!recForm.IsDisposed)
					{
						Invoke(new DelegateVoidParameter(recForm.TimeoutError_Programming));
					}
				}
				else if (e.TypeEvent == TYPE_EVENT.RemoteProgramming)
				{
					if (!remoteForm.IsDisposed)
					{
						Invoke(new DelegateVoidParameter(remoteForm.TimeoutError_Programming));
					}
				}
				else if ((e.TypeEvent == TYPE_EVENT.ClkReading) || (e.TypeEvent == TYPE_EVENT.ClkProgramming))
				{
					if (!clksetForm.IsDisposed)
					{
						Invoke(new DelegateStringParameter(clksetForm.SetText), GetLabel("LblTimeErr"));
					}
				}
				else
				{
					String message = GetLabel("MsgTimeErr");
					String caption = GetLabel("MsgCapTimeErr");
					MessageBoxButtons buttons = MessageBoxButtons.OK;
					MessageBox.Show(message, caption, buttons, MessageBoxIcon.Error);
				}
				Invoke(new DelegateBoolParameter(SetVisible), false);
				Invoke(new DelegateBoolParameter(SetTextVisible), false);
			}
			else
			{
				// Any other result counts as a failure. Event None is reported the same way as
				// Programming.
				if ((e.TypeEvent == TYPE_EVENT.Programming) || (e.TypeEvent == TYPE_EVENT.None))
				{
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
						Invoke(new DelegateVoidParameter(messageForm.Error_Verify));
						Invoke(new DelegateVoidParameter(messageForm.DisableProgram));
					}
				}
				else if (e.TypeEvent == TYPE_EVENT.RemoteProgramming)
				{
					Invoke(new DelegateStringParameter(SetText), GetLabel("LblProgErr"));
					if (!remoteForm.IsDisposed)
						Invoke(new DelegateVoidParameter(remoteForm.Error_Programming));
				}
				else if (e.TypeEvent == TYPE_EVENT.ClkReading)
				{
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
				Invoke(new DelegateBoolParameter(SetVisible), false);
				Invoke(new DelegateBoolParameter(SetTextVisible), false);
			}
		}

		/// <summary>
		/// The status label shows the device name and version held by the programmer, and is made
		/// visible on first use.
		/// </summary>
		public void SetDevice()
		{
			if (!StatusLabelDevice.Visible)
				StatusLabelDevice.Visible = true;
			StatusLabelDevice.Text =
				String.Format("{0} ver. {1}", programmer.Device, programmer.Version);
		}
		public void SetText(string text)
		{
			StatusLabelDescrizione.Text = text;
		}
		public void AddText(string text)
		{
			StatusLabelDescrizione.Text += text;
		}
		public void SetTextVisible(bool visible)
		{
			StatusLabelDescrizione.Visible = visible;
		}
		public void SetVisible(bool visible)
		{
			StatusProgressBar.Visible = visible;
		}
		public void SetMaxValue(int max_value)
		{
			StatusProgressBar.Maximum = max_value;
		}
		public void IncValue()
		{
			// ProgressBar.Value throws if it passes Maximum, so SetMaxValue must be called with a
			// large enough bound before incrementing.
			StatusProgressBar.Value++;
		}
		public void SetValue(int value)
		{
			StatusProgressBar.Value = value;
		}

		public SerialPort SerialPort
		{
			get { return CommPort; }
		}

		public string NumeroCombinatore
		{
			get { return TextBoxNumeroCombinatore.Text; }
		}

		/// <summary>
		/// Builds the profile path as ApplicationStartup/Lang/GUI/ plus a per-language file name.
		/// Unknown values fall back to the Italian file.
		/// </summary>
		private void LoadProfileSetting(int lang)
		{
			String fileProfileName = Path.Combine(ApplicationStartup, "Lang", "GUI") + Path.DirectorySeparatorChar;

			switch (lang)
			{
				case (int)LANG.LANG_ITA:
					fileProfileName += "locale_ita.xml";
					break;

				case (int)LANG.LANG_ENG:
					fileProfileName += "locale_eng.xml";
					break;

				case (int)LANG.LANG_FRA:
					fileProfileName += "locale_fra.xml";
					break;

				case 3:
					fileProfileName += "locale_esp.xml";
					break;

				case 4:
					fileProfileName += "locale_eng.xml";
					break;

				default:
					fileProfileName += "locale_ita.xml";
					break;
			}
			// If the file is missing the method returns before touching the menu checks or labels,
			// so the previous language stays fully in effect.
			if (!File.Exists(fileProfileName))
				return;
			// All language menu checks are cleared first so exactly one item ends up checked.
			foreach (ToolStripMenuItem menu_item in MnuLanguage.DropDownItems)
			{
				menu_item.Checked = false;
			}
			if (lang == (int)LANG.LANG_ITA)
				MnuIta.Checked = true;
			else if(lang == (int)LANG.LANG_ENG)
				MnuEng.Checked = true;
			else if(lang == (int)LANG.LANG_FRA)
				MnuFra.Checked = true;
			else
				MnuEsp.Checked = true;

			// Labels are loaded into the shared Globali.LabelCollection, which GetLabel reads
			// from.
			LabelsFile.Load(fileProfileName, Globali.LabelCollection);
		}

		/// <summary>
		/// The text of a key in the language loaded, or the key itself.
		/// </summary>
		public string GetLabel(string key)
		{
			return LabelsFile.GetLabel(Globali.LabelCollection, key);
		}

		/// <summary>
		/// Version 0 or 20 and above shows the extra features. These are the last two grid columns,
		/// the last two Fonia and Sms checkboxes, and the jammer and speech-recording menus. For
		/// example, version 15 hides them all and version 20 shows them. Any exception, such as an
		/// empty grid or array giving a negative index, is swallowed, leaving the remaining
		/// controls unchanged.
		/// </summary>
		void programmer_IntDeviceVersionHandler(object sender, int ver)
		{
			try
			{
				MnuAJammer.Visible = (ver == 0 || ver >= 20) ? true : false;
				TSButtonAJammer.Visible = (ver == 0 || ver >= 20) ? true : false;
				GridViewNumeri.Columns[GridViewNumeri.Columns.Count-2].Visible = (ver == 0 || ver >= 20) ? true : false;
				GridViewNumeri.Columns[GridViewNumeri.Columns.Count-1].Visible = (ver == 0 || ver >= 20) ? true : false;
				CheckBoxFonia[CheckBoxFonia.Length-2].Visible = (ver == 0 || ver >= 20) ? true : false;
				CheckBoxFonia[CheckBoxFonia.Length-1].Visible = (ver == 0 || ver >= 20) ? true : false;
				CheckBoxSms[CheckBoxSms.Length-2].Visible = (ver == 0 || ver >= 20) ? true : false;
				CheckBoxSms[CheckBoxSms.Length-1].Visible = (ver == 0 || ver >= 20) ? true : false;
				MnuRecSpeech.Visible = (ver == 0 || ver >= 20) ? true : false;
				// The recording form, when present, is pointed back at this form.
				if (recForm != null)
					recForm.MainForm = this;

			}
			catch {
			}
		}

		/// <summary>
		/// dp_backup is overwritten with the current field values and compared with
		/// DataProgramming. bParamChanged keeps the asterisk single: a title "A" becomes "A*" on
		/// the first difference and returns to "A" once the data match again.
		/// </summary>
		private void CheckDataProgrammingChange1()
		{
			dp_backup = GetDataProgramming();
			if (this.DataProgramming.Equals(dp_backup))
			{
				if (bParamChanged)
				{
					bParamChanged = false;
					Text = Text.Remove(Text.Length - 1);
				}
			}
			else
			{
				if (!bParamChanged)
				{
					bParamChanged = true;
					Text += "*";
				}
			}
		}

		void PrintDocumentProgramming_PrintPage(object sender, System.Drawing.Printing.PrintPageEventArgs e)
		{
			Rectangle marginBounds = e.MarginBounds;
			Rectangle pageBounds = e.PageBounds;
			// Margins are measured from the page edges, then each is capped at 50 page units. For
			// example, a default 100-unit margin prints with 50.
			float marginLeft = marginBounds.Left - pageBounds.Left;
			float marginTop = marginBounds.Top - pageBounds.Top;
			float marginRight = pageBounds.Right - marginBounds.Right;
			float marginBottom = pageBounds.Bottom - marginBounds.Bottom;

			if (marginLeft > 50)
				marginLeft = 50;
			if (marginTop > 50)
				marginTop = 50;
			if (marginBottom > 50)
				marginBottom = 50;
			if (marginRight > 50)
				marginRight = 50;

			// The print area starts at the capped left and top margins, and its size is the page's
			// right and bottom edges minus both margins on each axis.
			RectangleF printArea = new RectangleF(marginLeft,
			                                      marginTop,
			                                      e.PageBounds.Right - marginRight - marginLeft,
			                                      e.PageBounds.Bottom - marginBottom - marginTop);

			// CurrentPage must be 1 when printing starts. Page 1 advances it and asks for another
			// page, page 2 ends the job, and any other value draws nothing and ends printing.
			switch (CurrentPage)
			{
				case 1:
					PrintFirstPage(printArea, e.Graphics, dp_backup);
					CurrentPage++;
					e.HasMorePages = true;
					break;
				case 2:
					PrintSecondPage(printArea, e.Graphics, dp_backup);
					e.HasMorePages = false;
					break;
				default:
					break;
			}
		}

		void PrintFirstPage(RectangleF r, Graphics g, DataProgramming dp)
		{
			// PrintInfoUser returns the y position where its block ends. The numbers table fills
			// the rest of the area below it, and the header and page number are drawn over the
			// page afterwards.
			float top = PrintInfoUser(r, g);
			RectangleF printArea = new RectangleF(r.Left, top, r.Width, r.Height - top);
			PrintNumbers(printArea, g);
			DrawHeader(r, g);
			DrawPageNumber(r, g);
		}

		void PrintSecondPage(RectangleF r, Graphics g, DataProgramming dp)
		{
			float top = r.Top;
			float left = r.Left;
			System.Drawing.Font f = new Font("Arial", 10);

			// The second page draws a single fixed line of text, one line height below the top,
			// then the shared header and page number.
			String s = String.Format("Prova di stampa seconda pagina");
			float yPos = top + (f.GetHeight(g));
			g.DrawString(s, f, Brushes.Black, left, yPos);

			DrawHeader(r, g);
			DrawPageNumber(r, g);
		}

		float PrintNumbers(RectangleF r, Graphics g)
		{
			float top = r.Top;
			float left = r.Left;

			System.Drawing.Font f = new Font("Arial", 10);
			System.Drawing.Font boldFont = new Font("Arial", 10, FontStyle.Bold);

			Pen p = new Pen(Color.Black, (float)0.2);

			g.DrawString(GetLabel("MnuTelNumbers").ToUpper(), boldFont, Brushes.Black, left, top);
			// The title takes one and a half line heights. The horizontal rule is drawn at the new
			// top.
			top += 3 * f.GetHeight(g) / 2;
			g.DrawLine(p, left, top, left + r.Width, top);

			float heightDash = f.GetHeight(g) / 2;
			float heightCell = f.GetHeight(g);
			// The table frame spans 11 cell rows and 12 half-height spacers. With a 16-unit line
			// height that is 11 × 16 + 12 × 8 = 272 units.
			float heightTable = heightCell * 11 + heightDash * 12;
			g.DrawLine(p, left, top, left, top + heightTable);
			g.DrawLine(p, left + r.Width, top, left + r.Width, top + heightTable);
			p.Dispose();

			// The returned value is the y of the rule under the title, not the bottom of the
			// table.
			return top;
		}

	}
}
