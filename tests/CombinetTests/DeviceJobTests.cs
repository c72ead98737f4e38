using System;
using System.IO;
using System.Windows.Forms;
using Combinet_Programmer;
using Microsoft.Win32;
using ProgrammerTests;
using static ProgrammerTests.ProgrammerWindow;
using Xunit;

namespace CombinetTests
{
	/// <summary>
	/// The jobs that talk to the device, against the device stand-in on port COM57 (run with the
	/// pty shim loaded: LD_PRELOAD=stubs/ptyshim/bin/libptyshim.so).
	/// </summary>
	public class DeviceJobTests
	{
		const string Device = "--model Combinet --version 20";

		[Fact]
		public void WritesTheFormToTheDeviceAndReadsItBack()
		{
			using ( DeviceOnPort device = new DeviceOnPort( 57, Device ) )
			using ( ProgrammerWindow w = OnDevice( new MainForm(), device ) )
			{
				TextBox[] sms = Get<TextBox[]>( w.Form, "TextBoxMessaggio" );
				// A new device holds its factory configuration.
				w.Expect( "Read the programming from the device?", DialogResult.Yes );
				w.Expect( "Reading completed", DialogResult.OK );
				w.Click( "MnuLoad" );
				w.Done();
				Assert.Equal( "Allarme furto", sms[0].Text );
				sms[0].Text = "Burglary";
				// The device's voice set is Italian, the program's language English: the English set is offered.
				w.Expect( "Write the programming to the device?", DialogResult.Yes );
				w.Expect( "language in the device: Italian", DialogResult.Yes );
				w.Expect( "will be replaced", DialogResult.Yes );
				w.Expect( "Programming completed", DialogResult.OK );
				w.Click( "MnuProgram" );
				w.Done();
				Assert.Contains( "language ENG", device.Log );

				sms[0].Text = "something else";
				w.Expect( "Read the programming from the device?", DialogResult.Yes );
				w.Expect( "Reading completed", DialogResult.OK );
				w.Click( "MnuLoad" );
				w.Done();
				Assert.Equal( "Burglary", sms[0].Text );
			}
		}

		[Fact]
		public void SetsAndReadsTheDeviceClock()
		{
			using ( DeviceOnPort device = new DeviceOnPort( 57, Device ) )
			using ( ProgrammerWindow w = OnDevice( new MainForm(), device ) )
			{
				string synced = null, read = null;
				w.Expect( "ClockSettings", f =>
				{
					synced = Run( w, f, "ButtonSync", "ButtonRead", "LabelClock" );
					read = Run( w, f, "ButtonRead", "ButtonRead", "LabelClock" );
					f.Close();
				} );
				w.Click( "MnuClockSettings" );
				w.Done();
				Assert.StartsWith( DateTime.Now.ToString( "dd/MM/yyyy" ), synced );
				Assert.Equal( synced.Substring( 0, 13 ), read.Substring( 0, 13 ) );
			}
		}

		[Fact]
		public void ProgramsRemotelyThroughTheDevice()
		{
			using ( DeviceOnPort device = new DeviceOnPort( 57, Device ) )
			using ( ProgrammerWindow w = OnDevice( new MainForm(), device ) )
			{
				string status = null;
				w.Expect( "RemoteForm", f =>
				{
					Get<CheckBox[]>( f, "CheckSections" )[1].Checked = true;
					Get<TextBox>( f, "TextCode" ).Text = "123456";
					Get<TextBox>( f, "TextNumber" ).Text = "3331234567";
					status = Run( w, f, "ButtonSend", "ButtonSend", "LabelStatus" );
					f.Close();
				} );
				w.Click( "MnuRemoteProg" );
				w.Done();
				Assert.Equal( "Programming completed.", status );
				Assert.Contains( "SMS to 3331234567 (code 123456", device.Log );
			}
		}

		[Fact]
		public void VerifiesAndWritesTheVoiceMessages()
		{
			using ( DeviceOnPort device = new DeviceOnPort( 57, Device ) )
			using ( ProgrammerWindow w = OnDevice( new MainForm(), device ) )
			{
				string before = null, written = null, after = null;
				w.Expect( "MessageForm", f =>
				{
					before = Run( w, f, "ButtonVerify", "ButtonClose", "LabelStatus" );
					Get<ComboBox>( f, "ComboLanguage" ).SelectedIndex = 2;
					written = Run( w, f, "ButtonProgram", "ButtonClose", "LabelStatus" );
					after = Run( w, f, "ButtonVerify", "ButtonClose", "LabelStatus" );
					f.Close();
				} );
				w.Expect( "will be replaced", DialogResult.Yes );
				w.Click( "MnuProgramSpeech" );
				w.Done();
				Assert.Equal( new[] { "Voice message language in the device: Italian.", "Programming completed.", "Voice message language in the device: French." },
					new[] { before, written, after } );
			}
		}

		[Fact]
		public void RecordsAMessageWithTheTtsDialogAndSendsIt()
		{
			using ( DeviceOnPort device = new DeviceOnPort( 57, Device ) )
			using ( ProgrammerWindow w = OnDevice( new MainForm(), device ) )
			{
				w.Expect( "Save the programming?", DialogResult.Yes );
				w.Click( "MnuSave" );
				string status = null;
				// Some twenty seconds of speech, twice what a message may hold.
				string text = "Intruder in zone two." + string.Concat( System.Linq.Enumerable.Repeat( " Intruder in zone two.", 14 ) );
				w.Expect( "RecForm", f =>
				{
					Get<ListBox>( f, "ListMessages" ).SelectedIndex = 1;
					Press( f, "ButtonTTS" );
					status = Run( w, f, "ButtonSend", "ButtonClose", "LabelStatus" );
					f.Close();
				} );
				w.Expect( "TTS", f =>
				{
					Get<TextBox>( f, "txtTTS" ).Text = text;
					Press( f, "BtnCrea" );
					Press( f, "BtnSalvaChiudi" );
				} );
				w.Expect( "Audio file created", DialogResult.OK );
				w.Click( "MnuRecSpeech" );
				w.Done();
				Assert.Equal( "Recorded message sent.", status );
				Assert.Contains( "message 1:", device.Log );
				Assert.EndsWith( "*", w.Form.Text );
				// The file holds the ten seconds of the cap, 10000 units of 16 bytes, and no more.
				using ( NAudio.Wave.WaveFileReader wav = new NAudio.Wave.WaveFileReader( Directory.GetFiles( Path.Combine( w.Folder, "Audio" ), "*.wav", SearchOption.AllDirectories )[0] ) )
					Assert.Equal( 10000 * 16, wav.Length );

				w.Expect( "Save the programming?", DialogResult.Yes );
				w.Click( "MnuSave" );
				w.Done();
				Assert.Contains( "<inp-2>" + text + "</inp-2>", File.ReadAllText( Path.Combine( w.Folder, "User", "000001.cbt" ) ) );
			}
		}

		[Fact]
		public void FindsTheDeviceAndRemembersTheComPort()
		{
			using ( DeviceOnPort device = new DeviceOnPort( 57, Device ) )
			using ( ProgrammerWindow w = new ProgrammerWindow( new MainForm() ) )
			{
				w.Show();
				w.Expect( "SettingsForm", f => { Press( f, "btnComSearch" ); Press( f, "ButtonOk" ); } );
				w.Expect( "Device found on port: COM57", DialogResult.OK );
				w.Click( "MnuComPort" );
				w.Done();
				Assert.Equal( "57", Registry.CurrentUser.OpenSubKey( w.Key ).GetValue( "Serial Port" ) );
				Assert.Equal( " Port COM57", Get<ToolStripStatusLabel>( w.Form, "StatusLabelPort" ).Text );

				// A port that isn't there is refused and the one found is kept.
				w.Expect( "SettingsForm", f => { Get<NumericUpDown>( f, "UpDownPortaSeriale" ).Value = 58; Press( f, "ButtonOk" ); } );
				w.Expect( "does not exist", DialogResult.OK );
				w.Click( "MnuComPort" );
				w.Done();
				Assert.Equal( "57", Registry.CurrentUser.OpenSubKey( w.Key ).GetValue( "Serial Port" ) );
			}
		}
	}
}
