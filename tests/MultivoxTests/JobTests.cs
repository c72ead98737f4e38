/*
 * Drives the programmer's main window through whole user jobs, from the first-start language
 * choice and file handling to device, printing and host-interface work. Each test wraps a new
 * MainForm in a ProgrammerWindow and queues the dialogs it expects with Expect, in the order they
 * will appear, before the action that raises them. It then acts through Click, Press, Run or plain
 * property changes, and calls Done. Results are checked on the form, the registry key, the files
 * under the window's folder, or the device log. Device tests open a DeviceOnPort before the
 * window, so the window is disposed first.
 */
using System;
using System.Drawing;
using System.Drawing.Printing;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Microsoft.Win32;
using Multivox_Programmer;
using ProgrammerTests;
using static ProgrammerTests.ProgrammerWindow;
using Xunit;

namespace MultivoxTests
{
	/// <summary>
	/// The program's jobs, each through MainForm as Program.Main creates it.
	/// </summary>
	public class JobTests
	{
		[Fact]
		public void FirstStartAsksTheLanguageAndRemembersIt()
		{
			// This test alone passes null as the second argument, and it alone has Show raise the
			// LanguageForm.
			using ( ProgrammerWindow w = new ProgrammerWindow( new MainForm(), null ) )
			{
				// RadioEsp is stored as "3", the same index MnuEsp has in
				// ComPortSearchLanguageMenuAndAbout, and it turns the File menu into "Archivo".
				w.Expect( "LanguageForm", f => { Get<RadioButton>( f, "RadioEsp" ).Checked = true; Press( f, "ButtonOk" ); } );
				w.Show();
				w.Done();
				Assert.Equal( "3", Registry.CurrentUser.OpenSubKey( w.Key ).GetValue( "Language" ) );
				Assert.Equal( "Archivo", Get<ToolStripMenuItem>( w.Form, "MnuFile" ).Text );
				// The first start also creates the User folder, where every .mvx file of the later
				// tests is written.
				Assert.True( Directory.Exists( Path.Combine( w.Folder, "User" ) ) );
			}
		}

		[Fact]
		public void NewOpenSaveDuplicateAndExit()
		{
			using ( ProgrammerWindow w = new ProgrammerWindow( new MainForm() ) )
			{
				w.Show();
				TextBox name = Get<TextBox>( w.Form, "TextBoxNome" );
				TextBox id = Get<TextBox>( w.Form, "TextBoxId" );
				// A new programming's title shows "[ New ]", and any edit appends "*".
				Assert.Equal( "GSM dialler programmer - [ New ]", w.Form.Text );
				name.Text = "Rossi";
				Assert.EndsWith( "]*", w.Form.Text );

				// The save is confirmed before writing. The file is named after the six-digit id,
				// 000001, and the title then shows that id.
				w.Expect( "Save the programming?", DialogResult.Yes );
				w.Click( "MnuSave" );
				w.Done();
				Assert.True( File.Exists( Path.Combine( w.Folder, "User", "000001.mvx" ) ) );
				Assert.Equal( "GSM dialler programmer - [ 000001 ]", w.Form.Text );

				name.Text = "Bianchi";
				// Answering No drops "Bianchi". The new programming takes id 000002, one past the
				// saved 000001.
				w.Expect( "changed. Save", DialogResult.No );
				w.Click( "MnuNew" );
				w.Done();
				Assert.Equal( "", name.Text );
				Assert.Equal( "000002", id.Text );

				name.Text = "Verdi";
				w.Expect( "changed. Save", DialogResult.No );
				// The unsaved-changes question comes before the open dialog, so it is queued
				// first. Index 0 is 000001, the only file saved so far.
				w.Expect( "OpenDialogForm", f => { Get<ListBox>( f, "ListFiles" ).SelectedIndex = 0; Press( f, "ButtonOk" ); } );
				w.Click( "MnuOpen" );
				w.Done();
				Assert.Equal( "Rossi", name.Text );
				Assert.Equal( "GSM dialler programmer - [ 000001 ]", w.Form.Text );

				// The copy keeps the programming on screen, unsaved edits included.
				TextBox[] sms = Get<TextBox[]>( w.Form, "TextBoxMessaggio" );
				sms[0].Text = "Burglary";
				// The copy gets id 000002 and an empty name. That id is free because the
				// programming dropped by New at 99 was never saved.
				w.Expect( "copy of the programming", DialogResult.Yes );
				w.Click( "MnuSaveAs" );
				w.Done();
				Assert.Equal( "", name.Text );
				Assert.Equal( "000002", id.Text );
				Assert.Equal( "Burglary", sms[0].Text );

				name.Text = "Neri";
				// Saving now creates 000002.mvx, which stays the current file for the rest of the
				// test.
				w.Expect( "Save the programming?", DialogResult.Yes );
				w.Click( "MnuSave" );
				w.Done();
				Assert.Contains( "Neri", File.ReadAllText( Path.Combine( w.Folder, "User", "000002.mvx" ) ) );

				// A file whose data version isn't a number, or an empty file, is listed and reported as not valid.
				string neri = Path.Combine( w.Folder, "User", "000002.mvx" );
				// Inserting "x" after the opening quote turns a version such as ver="0" into
				// ver="x0", which is no longer a number.
				File.WriteAllText( neri, File.ReadAllText( neri ).Replace( "ver=\"", "ver=\"x" ) );
				File.WriteAllText( Path.Combine( w.Folder, "User", "000008.mvx" ), "" );
				// FindString selects by id prefix, so the pick does not depend on the list's
				// order. The name is still "Neri" afterwards, so a refused file leaves the loaded
				// programming in place.
				foreach ( string bad in new[] { "000008", "000002" } )
				{
					// A foreach variable is a new variable on each pass, so each queued lambda
					// selects its own file.
					w.Expect( "OpenDialogForm", f => { ListBox files = Get<ListBox>( f, "ListFiles" ); files.SelectedIndex = files.FindString( bad ); Press( f, "ButtonOk" ); } );
					w.Expect( "non valido", DialogResult.OK );
					w.Click( "MnuOpen" );
					w.Done();
				}
				Assert.Equal( "Neri", name.Text );

				name.Text = "Gialli";
				// Exit with unsaved edits raises three boxes in this order. Answering Yes to the
				// first two writes "Gialli" into the current file, 000002.mvx, before the program
				// closes.
				w.Expect( "changed. Save", DialogResult.Yes );
				w.Expect( "Save the programming?", DialogResult.Yes );
				w.Expect( "Exit the program?", DialogResult.Yes );
				w.Click( "MnuExit" );
				w.Done();
				Assert.False( w.Form.Visible );
				Assert.Contains( "Gialli", File.ReadAllText( Path.Combine( w.Folder, "User", "000002.mvx" ) ) );
			}
		}

		/// <summary>
		/// Selects a zero-based grid row by moving CurrentCell to its first cell; the screen's
		/// editors then show that row's entry.
		/// </summary>
		static void Row( ProgrammerWindow w, string grid, int row )
		{
			DataGridView g = Get<DataGridView>( w.Form, grid );
			g.CurrentCell = g.Rows[row].Cells[0];
		}

		[Fact]
		public void NineScreensKeepWhatIsTyped()
		{
			using ( ProgrammerWindow w = new ProgrammerWindow( new MainForm() ) )
			{
				w.Show();
				// The email is typed on the screen shown at start, before any menu switches
				// screens.
				Get<TextBox>( w.Form, "TextBoxEmail" ).Text = "a@b.it";

				w.Click( "MnuNumeri" );
				// Row 2 is the third number, read back as dp[2] at 257.
				Row( w, "GridViewNumeri", 2 );
				Get<TextBox>( w.Form, "TextBoxNumeroTelefonico" ).Text = "0299";
				CheckBox[] voice = Get<CheckBox[]>( w.Form, "CheckBoxFonia" ), sms = Get<CheckBox[]>( w.Form, "CheckBoxSms" );
				// The box at index 4 carries the anti-jammer text. The last voice box, set at 173,
				// is read back as AJammerFonia.
				Assert.Equal( "Anti-jammer", voice[4].Text );
				voice[1].Checked = true;
				sms[(int)CHECK_SMS_ASSOCIATION.LC].Checked = true;
				voice[voice.Length - 1].Checked = true;
				Get<ComboBox>( w.Form, "ComboBoxClipComando2" ).SelectedIndex = 1;
				// Moving to row 0 loads number 1 into the editors, so voice[1] shows unchecked
				// there. Row 2 keeps its values, as 245 checks.
				Row( w, "GridViewNumeri", 0 );
				Assert.False( voice[1].Checked );

				w.Click( "MnuMessaggiSMS" );
				TextBox[] messages = Get<TextBox[]>( w.Form, "TextBoxMessaggio" );
				// Message 4's box sits in column 0 of its own layout panel.
				Assert.Equal( 0, Get<TableLayoutPanel[]>( w.Form, "TableLayoutMessaggio" )[3].GetColumn( messages[3] ) );
				messages[2].Text = "Fire!";

				w.Click( "MnuOpzioniLinee" );
				Get<NumericUpDown>( w.Form, "UpDownRitardoAnomaliaGsm" ).Value = 7;
				// Index 1 of the credit combo is read back as ControlloCredito true at 261.
				Get<ComboBox>( w.Form, "ComboBoxAbilitazioneCredito" ).SelectedIndex = 1;
				Get<NumericUpDown>( w.Form, "UpDownSogliaCredito" ).Value = 5;
				Get<TextBox>( w.Form, "TextBoxPrefix" ).Text = "41";

				w.Click( "MnuOpzioniUscite" );
				DataGridView outputs = Get<DataGridView>( w.Form, "GridViewUscite" );
				// Every output column must be at least as wide as its header text drawn in the
				// header font; the header text serves as the failure message.
				foreach ( DataGridViewColumn column in outputs.Columns )
					Assert.True( column.Width >= TextRenderer.MeasureText( column.HeaderText, outputs.ColumnHeadersDefaultCellStyle.Font ).Width, column.HeaderText );
				Row( w, "GridViewUscite", 1 );
				Get<ComboBox>( w.Form, "ComboBoxEvento" ).SelectedIndex = (int)EVENTO_USCITA.INGRESSO_3;
				// Index 1 is read back as TIPO_USCITA.IMPULSIVA, and index 1 of the two CLIP
				// combos below as true.
				Get<ComboBox>( w.Form, "ComboBoxTipoUscita" ).SelectedIndex = 1;
				Get<NumericUpDown>( w.Form, "UpDownDurataUscita" ).Value = 6;
				Get<ComboBox>( w.Form, "ComboBoxFunzioneClip" ).SelectedIndex = 1;
				Get<ComboBox>( w.Form, "ComboBoxClipSempre" ).SelectedIndex = 1;
				Get<TextBox>( w.Form, "TextBoxSmsOn" ).Text = "APRI";

				w.Click( "MnuOpzioniGenerali" );
				Get<NumericUpDown>( w.Form, "UpDownNumeroChiamate" ).Value = 5;
				// The combo index itself is stored, so index 3 reads back as Antirapina 3.
				Get<ComboBox>( w.Form, "ComboBoxAntirapina" ).SelectedIndex = 3;
				Get<TextBox[]>( w.Form, "TextBoxIngressi" )[2].Text = "Door";
				Get<ComboBox[]>( w.Form, "ComboBoxIngressi" )[2].SelectedIndex = (int)TIPO_INGRESSO.NA;

				w.Click( "MnuCodici" );
				// With six-digit codes, the four digits "4321" are read back as "432100", padded
				// with zeros on the right.
				Get<ComboBox>( w.Form, "ComboBoxCifreCodice" ).SelectedIndex = (int)CIFRE_CODICE.SEI;
				Get<TextBox>( w.Form, "TextBoxCodiceTecnico" ).Text = "123456";
				Row( w, "GridViewCodici", 4 );
				Get<TextBox>( w.Form, "TextBoxDescrizioneCodice" ).Text = "Cleaner";
				Get<TextBox>( w.Form, "TextBoxCodice" ).Text = "4321";
				Get<CheckBox>( w.Form, "CheckBoxTemporaneo" ).Checked = true;
				Get<CheckBox>( w.Form, "CheckBoxCTelecomando1" ).Checked = true;

				// A timer enables the temporary code 5 at 22:30 on Sundays and on holiday 1.
				w.Click( "MnuProgrammatoreOrario" );
				// Row 1 is timer 2, read back as dp.ProgrammatoreOrario[1].
				Row( w, "GridViewProgrammi", 1 );
				Get<TextBox>( w.Form, "TextBoxProgramma" ).Text = "Night";
				Get<ComboBox>( w.Form, "ComboBoxProgAttivato" ).SelectedIndex = 1;
				Get<CheckBox[]>( w.Form, "CheckBoxOrario" )[0].Checked = true;
				// Only the hour and minute are read back: 22 and 30.
				Get<DateTimePicker[]>( w.Form, "DTOrarioProg" )[0].Value = new DateTime( 2024, 1, 1, 22, 30, 0 );
				// Index 5 is read back as AZIONE_PROGRAMMA.ABITITA_CODICE.
				Get<ComboBox[]>( w.Form, "ComboBoxOrario" )[0].SelectedIndex = 5;
				// The click handler is called through reflection, with the first link label as
				// sender. Afterwards the code list holds only "Cleaner", the code described at
				// 211.
				Call( w.Form, "LinkLabelOrario_Click", Get<LinkLabel[]>( w.Form, "LinkLabelOrario" )[0], EventArgs.Empty );
				CheckedListBox codes = Get<CheckedListBox>( w.Form, "ListBoxViewCode" );
				Assert.Equal( new object[] { "Cleaner" }, codes.Items.Cast<object>() );
				// List item 0 is user code 5, so after ButtonViewCode the slot's Codici[4] is
				// true.
				codes.SetItemChecked( 0, true );
				Get<Button>( w.Form, "ButtonViewCode" ).PerformClick();
				Get<CheckBox[]>( w.Form, "CheckBoxWeekDay" )[6].Checked = true;
				Get<CheckBox[]>( w.Form, "CheckBoxFestivi" )[0].Checked = true;
				Get<RadioButton>( w.Form, "ButtonFestivi" ).Checked = true;
				Row( w, "GridViewFestivi", 0 );
				Get<TextBox>( w.Form, "TextBoxFestivo" ).Text = "Xmas";
				Get<CheckBox>( w.Form, "CheckBoxInizio" ).Checked = true;
				// The date picker's 25/12 is read back as day 25, month 12.
				Get<DateTimePicker>( w.Form, "DTInizio" ).Value = new DateTime( 2024, 12, 25 );

				w.Click( "MnuAJammer" );
				// Index 1 and the 3 attempts are read back as bytes 1 and 3 at 278.
				Get<ComboBox>( w.Form, "comboBoxTipoDispositivo" ).SelectedIndex = 1;
				Get<TextBox>( w.Form, "TextBoxNumTelRem" ).Text = "0611";
				Get<NumericUpDown>( w.Form, "nUdNumTentativi" ).Value = 3;
				Get<TextBox>( w.Form, "TextBoxMessSMS" ).Text = "jam";

				// Back on the rows edited, what was typed is shown again.
				w.Click( "MnuNumeri" );
				Row( w, "GridViewNumeri", 2 );
				Assert.Equal( "0299", Get<TextBox>( w.Form, "TextBoxNumeroTelefonico" ).Text );
				Assert.True( voice[1].Checked && voice[voice.Length - 1].Checked );
				w.Click( "MnuOpzioniUscite" );
				Row( w, "GridViewUscite", 1 );
				Assert.Equal( "APRI", Get<TextBox>( w.Form, "TextBoxSmsOn" ).Text );
				w.Click( "MnuProgrammatoreOrario" );
				Row( w, "GridViewProgrammi", 1 );
				Assert.Equal( "Night", Get<TextBox>( w.Form, "TextBoxProgramma" ).Text );

				// Data reads the programming after all nine screens, so it shows that every
				// screen's values are kept, not only the visible one's.
				DataProgramming dp = Data( w );
				Assert.Equal( "a@b.it", dp.Email );
				PhoneNumber pn = dp[2];
				Assert.Equal( "0299", pn.Numero );
				Assert.True( pn.AssociazioneFonia[1] && pn.AssociazioneSms[(int)CHECK_SMS_ASSOCIATION.LC] && pn.AJammerFonia && pn.Clip_Telecomando2 );
				Assert.Equal( "Fire!", dp.MessaggiSms[2] );
				Assert.Equal( new object[] { 7, true, 5, "41" }, new object[] { dp.OpzioniLinee.RitardoAnomaliaGsm, dp.OpzioniLinee.ControlloCredito,
					dp.OpzioniLinee.SogliaCredito, dp.OpzioniLinee.PrefissoInternazionale } );
				Output o = dp.Outputs[1];
				Assert.Equal( new object[] { EVENTO_USCITA.INGRESSO_3, TIPO_USCITA.IMPULSIVA, 6, true, true, "APRI" },
					new object[] { o.Evento, o.TipoUscita, o.DurataImpulso, o.FunzioneClip, o.ClipSempre, o.CodiceSmsOn } );
				Assert.Equal( new object[] { 5, 3, "Door", TIPO_INGRESSO.NA }, new object[] { dp.ParametriChiamata.NumeroChiamate, dp.Antirapina,
					dp.Ingressi[2].LabelIngresso, dp.Ingressi[2].TipoIngresso } );
				Assert.Equal( CIFRE_CODICE.SEI, dp.CifreCodice );
				Assert.Equal( "123456", dp.Codici.CodiceTecnico );
				UserCode uc = dp.CodiciUtente[4];
				Assert.Equal( new object[] { "Cleaner", "432100", true, true }, new object[] { uc.LabelCodice, uc.Codice, uc.Temporaneo, uc.Telecomando1 } );
				ProgrammatoreOrario t = dp.ProgrammatoreOrario[1];
				Assert.Equal( new object[] { "Night", true, true, 22, 30, AZIONE_PROGRAMMA.ABITITA_CODICE, true, true, true },
					new object[] { t.Descrizione, t.Attivato, t.Programma[0].Attivato, t.Programma[0].Orario.Hour, t.Programma[0].Orario.Minute,
						t.Programma[0].AzioneProgramma, t.Programma[0].Codici[4], t.GiornoSettimanale[6], t.Festivi[0] } );
				Festivo h = dp.Festivi[0];
				Assert.Equal( new object[] { "Xmas", true, 25, 12 }, new object[] { h.Descrizione, h.AttivataDataInizio, h.dataInizio.Day, h.dataInizio.Month } );
				Assert.Equal( new object[] { (byte)1, "0611", (byte)3, "jam" },
					new object[] { dp.datiJammer.TipoDispositivo, dp.datiJammer.NumTelRem, dp.datiJammer.NumTentativi, dp.datiJammer.messSMS } );
				// Reading the data leaves the modified mark in the title.
				Assert.EndsWith( "*", w.Form.Text );

				// The anti-jammer screen is there for device version 0 or 20 and up.
				Programmer programmer = Get<Programmer>( w.Form, "programmer" );
				// The menu's visibility follows IntDeviceVersion as soon as it is set: 12 hides
				// the anti-jammer screen, 20 shows it.
				programmer.IntDeviceVersion = 12;
				Assert.False( Get<ToolStripMenuItem>( w.Form, "MnuAJammer" ).Available );
				programmer.IntDeviceVersion = 20;
				Assert.True( Get<ToolStripMenuItem>( w.Form, "MnuAJammer" ).Available );
				w.Done();
			}
		}

		[Fact]
		public void HandsFreeModelHasItsOwnLayout()
		{
			using ( ProgrammerWindow w = new ProgrammerWindow( new MainForm() ) )
			{
				w.Show();
				// The save comes first so that a file exists to be rewritten as the hands-free
				// model.
				w.Expect( "Save the programming?", DialogResult.Yes );
				w.Click( "MnuSave" );
				w.Done();
				// A file of the hands-free model ("ver" 1): the numbers' screen gets an audio choice
				// for each voice input, the codes' screen listening and hands-free.
				string file = Path.Combine( w.Folder, "User", "000001.mvx" );
				File.WriteAllText( file, File.ReadAllText( file ).Replace( "<data ver=\"0\">", "<data ver=\"1\">" ) );
				w.Expect( "OpenDialogForm", f => { Get<ListBox>( f, "ListFiles" ).SelectedIndex = 0; Press( f, "ButtonOk" ); } );
				w.Click( "MnuOpen" );
				w.Done();
				Assert.EndsWith( "ver. con vivavoce", w.Form.Text );
				w.Click( "MnuNumeri" );
				ComboBox[] audio = Get<ComboBox[]>( w.Form, "ComboBoxAudioIngressi" );
				// The audio choice is visible but stays disabled until voice input 1 is checked.
				Assert.True( audio[1].Visible );
				Assert.False( audio[1].Enabled );
				Get<CheckBox[]>( w.Form, "CheckBoxFonia" )[1].Checked = true;
				Assert.True( audio[1].Enabled );
				audio[1].SelectedIndex = (int)AUDIO_INGRESSI.VIVAVOCE;
				// Row 0 is selected after the screen switch, so the choice lands in the first
				// number, Data( w )[0].
				Assert.Equal( AUDIO_INGRESSI.VIVAVOCE, Data( w )[0].AudioIngressi[1] );
				w.Click( "MnuCodici" );
				Assert.True( Get<CheckBox>( w.Form, "CheckBoxCVivavoce" ).Visible );

				// A new programming is for the GSM model.
				w.Expect( "changed. Save", DialogResult.No );
				w.Click( "MnuNew" );
				w.Done();
				Assert.Equal( "GSM dialler programmer - [ New ]", w.Form.Text );
				Assert.False( Get<CheckBox>( w.Form, "CheckBoxCVivavoce" ).Visible );
			}
		}

		[Fact]
		public void PrintsThePdfReportAndPreviewsThePages()
		{
			using ( ProgrammerWindow w = new ProgrammerWindow( new MainForm() ) )
			{
				w.Show();
				Get<TextBox>( w.Form, "TextBoxNome" ).Text = "Rossi";
				string pdf = Path.Combine( w.Folder, "report.pdf" );
				// ChooseFile enters the report's path in the file dialog.
				w.Expect( "DialogForm", f => ChooseFile( f, pdf ) );
				// The report is then opened with the desktop's viewer. Mono 6.8 can't open a file
				// that way (mono/mono#17204: "Access denied"), so here the box says the report
				// could not be made, though it was.
				w.Expect( "PDF document", DialogResult.OK );
				w.Click( "MnuPrint" );
				w.Done();
				// The file starts with the PDF header, so it was written even though the box
				// reports otherwise.
				Assert.StartsWith( "%PDF", File.ReadAllText( pdf ) );

				// The preview's menu item and button are hidden, and Mono previews only with a
				// printer installed: its pages are drawn here on a bitmap, as the preview starts them.
				PrintDocument document = Get<PrintDocument>( w.Form, "PrintDocumentProgramming" );
				// The pages are drawn starting from a CurrentPage of 1, written into the private
				// field through reflection.
				typeof( MainForm ).GetField( "CurrentPage", BindingFlags.Instance | BindingFlags.NonPublic ).SetValue( w.Form, 1 );
				using ( Bitmap bitmap = new Bitmap( 850, 1100 ) )
				using ( Graphics g = Graphics.FromImage( bitmap ) )
				{
					// An 850 by 1100 page with 100-pixel margins, which leaves a 650 by 900 area;
					// no page settings are given.
					PrintPageEventArgs page = new PrintPageEventArgs( g, new Rectangle( 100, 100, 650, 900 ), new Rectangle( 0, 0, 850, 1100 ), null );
					int pages = 0;
					// The same args object is reused, so each pass reads the HasMorePages value
					// the handler just set. A programming that holds only a name takes 2 pages.
					do
					{
						Call( document, "OnPrintPage", page );
						pages++;
					} while ( page.HasMorePages );
					Assert.Equal( 2, pages );
				}
			}
		}

		[Fact]
		public void WritesTheDeviceWithItsVoiceSetAndReadsItBack()
		{
			// The device answers on port 7 as a Multivox, version 20.
			using ( DeviceOnPort device = new DeviceOnPort( 7, "--model Multivox --version 20" ) )
			using ( ProgrammerWindow w = OnDevice( new MainForm(), device ) )
			{
				TextBox[] sms = Get<TextBox[]>( w.Form, "TextBoxMessaggio" );
				// A new device holds its factory configuration.
				w.Expect( "Read the programming", DialogResult.Yes );
				w.Expect( "Reading completed", DialogResult.OK );
				w.Click( "MnuLoad" );
				w.Done();
				// "Allarme furto" is the first SMS text of the factory configuration.
				Assert.Equal( "Allarme furto", sms[0].Text );
				sms[0].Text = "Burglary!";
				Get<NumericUpDown>( w.Form, "UpDownNumeroChiamate" ).Value = 4;

				// The device speaks Italian, the program English: the English set is offered.
				w.Expect( "Write the programming", DialogResult.Yes );
				// The language question comes before the replace warning, and the log then shows
				// the 512-byte English set.
				w.Expect( "device: Italian", DialogResult.Yes );
				w.Expect( "will be replaced", DialogResult.Yes );
				w.Expect( "Programming completed", DialogResult.OK );
				w.Click( "MnuProgram" );
				w.Done();
				Assert.Contains( "voice set: 512 bytes, language ENG", device.Log );
				// Version 20 is shown as "2.0".
				Assert.Equal( "Multivox ver. 2.0", Get<ToolStripStatusLabel>( w.Form, "StatusLabelDevice" ).Text );

				// These edits are overwritten by the read, so getting "Burglary!" and 4 back shows
				// the write stored them.
				sms[0].Text = "changed";
				Get<NumericUpDown>( w.Form, "UpDownNumeroChiamate" ).Value = 2;
				w.Expect( "Read the programming", DialogResult.Yes );
				w.Expect( "Reading completed", DialogResult.OK );
				w.Click( "MnuLoad" );
				w.Done();
				Assert.Equal( "Burglary!", sms[0].Text );
				Assert.Equal( 4, Get<NumericUpDown>( w.Form, "UpDownNumeroChiamate" ).Value );
				// The main menu is enabled again once the read is over.
				Assert.True( Get<MenuStrip>( w.Form, "MnuMain" ).Enabled );
			}
		}

		[Fact]
		public void ReadsAndSetsTheClockAndProgramsARemoteDialler()
		{
			using ( DeviceOnPort device = new DeviceOnPort( 7, "--model Multivox --version 20" ) )
			using ( ProgrammerWindow w = OnDevice( new MainForm(), device ) )
			{
				string read = null, set = null, sent = null;
				w.Expect( "ClockSettings", f =>
				{
					read = Run( w, f, "ButtonRead", "ButtonRead", "LabelClock" );
					set = Run( w, f, "ButtonSync", "ButtonSync", "LabelClock" );
					f.Close();
				} );
				w.Click( "MnuClockSettings" );
				w.Done();
				// The format ends with a space, so both labels must start with today's date
				// followed by a space.
				string today = DateTime.Now.ToString( "dd/MM/yyyy " );
				Assert.StartsWith( today, read );
				Assert.StartsWith( today, set );

				// The dialler number on the main form is where the remote-programming SMS goes, as
				// the log line at 432 shows; the code comes from RemoteForm.
				Get<TextBox>( w.Form, "TextBoxNumeroCombinatore" ).Text = "3331234567";
				w.Expect( "RemoteForm", f =>
				{
					Get<TextBox>( f, "TextCode" ).Text = "1234";
					sent = Run( w, f, "ButtonSend", "ButtonSend", "LabelStatus" );
					f.Close();
				} );
				w.Click( "MnuRemoteProg" );
				w.Done();
				Assert.Equal( "Programming completed.", sent );
				Assert.Contains( "SMS to 3331234567 (code 1234, options 11111, delay 120 s): part 1/15", device.Log );
			}
		}

		[Fact]
		public void VerifiesAndWritesTheVoiceMessagesAndSendsARecordedOne()
		{
			using ( DeviceOnPort device = new DeviceOnPort( 7, "--model Multivox --version 20" ) )
			using ( ProgrammerWindow w = OnDevice( new MainForm(), device ) )
			{
				string before = null, written = null, after = null;
				w.Expect( "MessageForm", f =>
				{
					before = Run( w, f, "ButtonVerify", "ButtonVerify", "LabelStatus" );
					// Index 2 writes the French set, as the second verify reports.
					Get<ComboBox>( f, "ComboLanguage" ).SelectedIndex = 2;
					// Queued inside the handler, before the Run that raises the warning.
					w.Expect( "will be replaced", DialogResult.Yes );
					written = Run( w, f, "ButtonProgram", "ButtonProgram", "LabelStatus" );
					after = Run( w, f, "ButtonVerify", "ButtonVerify", "LabelStatus" );
					f.Close();
				} );
				w.Click( "MnuProgramSpeech" );
				w.Done();
				Assert.Equal( new[] { "Voice message language in the device: Italian.", "Programming completed.", "Voice message language in the device: French." },
					new[] { before, written, after } );

				// A message is recorded for a saved programming only.
				w.Expect( "Save the programming before", DialogResult.OK );
				w.Click( "MnuRecSpeech" );
				w.Done();
				w.Expect( "Save the programming?", DialogResult.Yes );
				w.Click( "MnuSave" );
				w.Done();

				string sent = null;
				w.Expect( "RecForm", f =>
				{
					// Message index 1 shows up as "message 1" in the log and as TTS.input[1].
					Get<ListBox>( f, "ListMessages" ).SelectedIndex = 1;
					// The TTS expectation is queued before ButtonTTS opens that form. Inside it,
					// the "Audio file created" box is queued before BtnCrea.
					w.Expect( "TTS", tts =>
					{
						Get<ComboBox>( tts, "cbEngine" ).SelectedIndex = 0;
						Get<TextBox>( tts, "txtTTS" ).Text = "Window open";
						w.Expect( "Audio file created", DialogResult.OK );
						Press( tts, "BtnCrea" );
						Press( tts, "BtnSalvaChiudi" );
					} );
					Press( f, "ButtonTTS" );
					sent = Run( w, f, "ButtonSend", "ButtonSend", "LabelStatus" );
					f.Close();
				} );
				w.Click( "MnuRecSpeech" );
				w.Done();
				Assert.Equal( "Recorded message sent.", sent );
				// "[1-9][0-9]+" needs at least two digits with no leading zero, so the message
				// must be at least 10 bytes.
				Assert.Matches( "message 1: [1-9][0-9]+ bytes, tipo 01-00", device.Log );
				Assert.Equal( "Window open", Data( w ).TTS.input[1] );
				// Storing the spoken text marks the programming as modified.
				Assert.EndsWith( "*", w.Form.Text );
			}
		}

		[Fact]
		public void ComPortSearchLanguageMenuAndAbout()
		{
			using ( DeviceOnPort device = new DeviceOnPort( 7, "--model Multivox --version 20" ) )
			using ( ProgrammerWindow w = new ProgrammerWindow( new MainForm() ) )
			{
				w.Show();
				// The search finds the device listening on port 7, and ButtonOk stores "7" under
				// "Serial Port".
				w.Expect( "SettingsForm", f =>
				{
					w.Expect( "Device found on port: COM7", DialogResult.OK );
					Press( f, "btnComSearch" );
					Press( f, "ButtonOk" );
				} );
				w.Click( "MnuComPort" );
				w.Done();
				Assert.Equal( "7", Registry.CurrentUser.OpenSubKey( w.Key ).GetValue( "Serial Port" ) );
				Assert.EndsWith( "COM7", Get<ToolStripStatusLabel>( w.Form, "StatusLabelPort" ).Text );

				string[] menus = { "MnuIta", "MnuEng", "MnuFra", "MnuEsp" }, exit = { "Esci", "Exit", "Quitter", "Salir" };
				// Each language is stored as its menu index; ending on 1 leaves the window in
				// English.
				foreach ( int language in new[] { 0, 2, 3, 1 } )
				{
					w.Click( menus[language] );
					Assert.Equal( exit[language], Get<ToolStripMenuItem>( w.Form, "MnuExit" ).Text );
					Assert.True( Get<ToolStripMenuItem>( w.Form, menus[language] ).Checked );
					Assert.Equal( language.ToString(), Registry.CurrentUser.OpenSubKey( w.Key ).GetValue( "Language" ) );
				}

				string version = null;
				w.Expect( "InfoForm", f => { version = Get<Label>( f, "LabelVersion" ).Text; f.Close(); } );
				w.Click( "MnuAbout" );
				w.Done();
				Assert.Equal( "1.0.3.0", version );
			}
		}

		[Fact]
		public void HostSetsTheFolderHearsTheEventsAndCancelsAClose()
		{
			using ( ProgrammerWindow w = new ProgrammerWindow( new MainForm() ) )
			{
				// MainForm also serves as the host interface, so a host can drive it without its
				// menus.
				LanteLor.IDeviceProgrammer host = (LanteLor.IDeviceProgrammer)w.Form;
				string folder = Path.Combine( w.Folder, "Host" );
				Directory.CreateDirectory( Path.Combine( folder, "User" ) );
				// After startup, a festivi.bin exists under the window's own User folder too.
				File.WriteAllText( Path.Combine( folder, "User", "festivi.bin" ), "" );
				// The language files are copied so the host folder has its own Lang folder.
				CopyFolder( Path.Combine( AppDomain.CurrentDomain.BaseDirectory, "Lang" ), Path.Combine( folder, "Lang" ) );
				host.ApplicationStartup = folder;
				int started = 0, language = -1, closing = 0;
				host.AppProgStartup += sender => started++;
				host.AppProgLangChanged += ( sender, e ) => language = e.Language;
				// Cancel is true only when the counter reaches 1, so only the first close is
				// cancelled.
				host.AppProgClosing += ( sender, e ) => e.Cancel = ++closing == 1;
				host.ShowProgrammer();
				// Until waits for the startup event before the title is checked.
				w.Until( () => started == 1 );
				Assert.True( File.Exists( Path.Combine( w.Folder, "User", "festivi.bin" ) ) );
				Assert.Equal( "GSM dialler programmer - [ New ]", w.Form.Text );

				w.Click( "MnuFra" );
				Assert.Equal( 2, language );

				// The first close is cancelled by the host, the second goes through. The new
				// language's default SMS texts have changed the programming.
				w.Expect( "modifi", DialogResult.No );
				// "Quitter" is the French exit box, since the language was switched at 545.
				w.Expect( "Quitter", DialogResult.Yes );
				host.CloseProgrammer();
				w.Done();
				// The cancelled close leaves the window shown.
				Assert.True( w.Form.Visible );
				w.Expect( "modifi", DialogResult.No );
				w.Expect( "Quitter", DialogResult.Yes );
				host.CloseProgrammer();
				w.Done();
				Assert.Equal( 2, closing );
				Assert.False( w.Form.Visible );
			}
		}

		static void CopyFolder( string from, string to )
		{
			foreach ( string file in Directory.GetFiles( from, "*", SearchOption.AllDirectories ) )
			{
				// The part after the source prefix is kept. For example, from "/t/Lang" and the
				// file "/t/Lang/it/a.txt", the copy is to + "/it/a.txt". Empty folders are not
				// copied, and File.Copy fails if the target already exists.
				string copy = to + file.Substring( from.Length );
				Directory.CreateDirectory( Path.GetDirectoryName( copy ) );
				File.Copy( file, copy );
			}
		}

		/// <summary>
		/// What the form holds now.
		/// </summary>
		static DataProgramming Data( ProgrammerWindow w )
		{
			// GetDataProgramming is not public, so it is called through Call.
			return (DataProgramming)Call( w.Form, "GetDataProgramming" );
		}
	}
}
