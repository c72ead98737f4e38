using System;
using System.Collections;
using System.IO;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Text.RegularExpressions;
using Combinet_Programmer;
using LanteLor;
using ProgrammerTests;
using static ProgrammerTests.ProgrammerWindow;
using Xunit;

namespace CombinetTests
{
	/// <summary>
	/// The rules the jobs rest on: the device image, the .cbt file and the language files.
	/// </summary>
	public class RuleTests
	{
		/// <summary>
		/// A programming with something other than the defaults in every part.
		/// </summary>
		static DataProgramming Sample()
		{
			// Every field set here differs from a new DataProgramming, so a field lost by either
			// round trip makes Equals fail.
			DataProgramming dp = new DataProgramming();
			dp.Nome = "Rossi";
			dp.Note = "back door";
			dp.MessaggiSms[3] = "Medical help";
			for ( int i = 0; i < 9; i++ )
			{
				dp[i].Numero = "02" + i;
				dp[i].AssociazioneFonia[i % 5] = true;
				dp[i].AssociazioneSms[i % 7] = true;
				dp[i].AccessoRemoto = i % 2 == 1;
				dp[i].AJammerFonia = i == 8;
				dp[i].AJammerSms = i == 7;
			}
			dp.Codici = new Code { CodiceTecnico = "013579", CodiceUtente = "246800" };
			dp.ParametriChiamata = new CallParameter { NumeroChiamate = 2, NumeroRipetizioni = 3 };
			LineOption lo = dp.OpzioniLinee;
			lo.BipAnomalia = true;
			lo.SogliaCredito = 3;
			lo.NumeroMulticontrol = "3339876543";
			lo.PrefissoInternazionale = "41";
			lo.ScadenzaSimAbilitata = true;
			lo.ScadenzaSim = new DateTime( 2000, 6, 15 );
			lo.ScadenzaSimAuto = 6;
			dp.OpzioniLinee = lo;
			dp.Outputs[3].Evento = EVENTO_USCITA.TELECOMANDO;
			dp.Outputs[3].StatoRiposo = STATO_RIPOSO.ON;
			dp.Outputs[3].FunzioneClip = true;
			dp.Outputs[3].TipoUscita = TIPO_USCITA.IMPULSIVA;
			dp.Outputs[3].DurataImpulso = 4;
			dp.Outputs[3].IngressoReazione = 2;
			dp.Outputs[3].CodiceSmsOn = "APRI";
			dp.Outputs[3].DescrizioneComandoOff = "gate shut";
			dp.ClipNumbers[31].Number = "3331112222";
			dp.ClipNumbers[31].ClipOutput[3] = true;
			dp.datiJammer.NumTelRem = "0611";
			dp.datiJammer.TimeoutCtrl = 30;
			dp.datiJammer.TipoDispositivo = 1;
			dp.datiJammer.NumTentativi = 4;
			dp.datiJammer.messSMS = "jammed";
			return dp;
		}

		[Fact]
		public void DeviceImageBothWays()
		{
			byte[] image = Sample().Serialize();
			// 1618 bytes is also the image size the DeviceLink tests send and read.
			Assert.Equal( 1618, image.Length );
			// Contact index 1 gets the number "021" from the loop below, and 0xFF follows its last
			// digit.
			Assert.Equal( new byte[] { (byte)'0', (byte)'2', (byte)'1', 0xFF }, image.Skip( 19 ).Take( 4 ) );
			Assert.Equal( new byte[] { 2, 2, 1 }, image.Skip( 19 + 16 ).Take( 3 ) );   // contact 2: voice in 2, SMS in 2, remote
			// The technician code "013579" then the user code "246800", one digit per byte.
			Assert.Equal( new byte[] { 0, 1, 3, 5, 7, 9, 2, 4, 6, 8, 0, 0 }, image.Skip( 171 ).Take( 12 ) );
			// IngressoReazione 2 goes in the high nibble: 2 * 16 = 32, plus 4 in the low bits
			// gives 36.
			Assert.Equal( 2 * 16 + 4, image[183 + 3 * 42] );                          // output 4: input 2, remote rest ON + caller-ID
			// DurataImpulso 4 from Sample.
			Assert.Equal( 4, image[183 + 3 * 42 + 1] );
			Assert.Equal( 0x32, image[351] );
			// SogliaCredito 3 shifted left by two, giving 12, with 2 in the low bits: 14.
			Assert.Equal( 3 << 2 | 2, image[352] );
			// 15 and 6 are the day and month of ScadenzaSim (15 June).
			Assert.Equal( new byte[] { 15, 6, 6 }, image.Skip( 372 ).Take( 3 ) );
			// Clip number 31 of 17 bytes each; ClipOutput[3] set gives bit 3, 1 << 3 = 8.
			Assert.Equal( 8, image[915 + 31 * 17 + 16] );
			// Starts with TimeoutCtrl 30, TipoDispositivo 1 and NumTentativi 4 as set in Sample.
			Assert.Equal( new byte[] { 30, 1, 0, 4, 0, 1, 128, 0 }, image.Skip( 1475 ).Take( 8 ) ); // AJ: contact 8 voice, contact 7 SMS

			DataProgramming back = new DataProgramming();
			back.Deserialize( image );
			DataProgramming expected = Sample();
			// The customer's data is not in the image.
			expected.Nome = expected.Note = "";
			// Equals also compares Nome and Note, hence they are cleared above.
			Assert.True( expected.Equals( back ) );
		}

		[Fact]
		public void ProgrammingFileBothWays()
		{
			using ( ProgrammerWindow w = new ProgrammerWindow( new MainForm() ) )
			{
				w.Show();
				DataProgramming dp = Sample();
				// Sample leaves the language and the TTS texts at their defaults; they are set
				// here so that the .cbt round trip covers them too.
				dp.Lingua = 2;
				foreach ( string[] texts in new[] { dp.TTS.input, dp.TTS.outputDes, dp.TTS.outputAtt, dp.TTS.outputDis } )
					for ( int i = 0; i < texts.Length; i++ )
						texts[i] = "text " + i;
				dp.TTS.jammer = "Jammed";
				string file = Path.Combine( w.Folder, "000007.cbt" );
				// Both methods are reached by reflection and get the same version string, so the
				// file is read back as the version it was written with.
				Call( w.Form, "SaveProgrammingFile", file, dp, "1.0.1" );
				DataProgramming back = (DataProgramming)Call( w.Form, "LoadProgrammingFile", file, "1.0.1" );
				Assert.True( dp.Equals( back ) );
				w.Done();
			}
		}

		/// <summary>
		/// CallerFilePath is filled at compile time with this source file's path; two folders up is
		/// the tree holding Combinet_Programmer and LanteLor, so the sources must be present where
		/// the test runs.
		/// </summary>
		static string Root( [CallerFilePath] string file = "" )
		{
			return Path.GetFullPath( Path.Combine( Path.GetDirectoryName( file ), "..", ".." ) );
		}

		[Fact]
		public void EachLanguageFileHoldsEveryKeyTheCodeReads()
		{
			string[] sources = Directory.GetFiles( Path.Combine( Root(), "Combinet_Programmer", "src" ), "*.cs", SearchOption.AllDirectories )
				.Concat( Directory.GetFiles( Path.Combine( Root(), "LanteLor", "SubForms" ), "*.cs" ) ).ToArray();
			// Only one of the two groups matches each hit and the other is empty, so joining them
			// gives the key. Keys built by concatenation are not found here; the loop below covers
			// them.
			string[] keys = sources.SelectMany( f => Regex.Matches( File.ReadAllText( f ), @"(?:GetLabel|GetT)\(""(\w+)""\)|LabelCollection\[""(\w+)""\]" ).Cast<Match>() )
				.Select( m => m.Groups[1].Value + m.Groups[2].Value ).Distinct().ToArray();
			// Keeps the test from passing with no keys if the pattern stops matching the calls.
			Assert.True( keys.Length > 200 );
			string[] first = null;
			foreach ( string language in new[] { "ita", "eng", "fra", "esp" } )
			{
				Hashtable labels = new Hashtable();
				// Read from the build output, so the language files must be copied there.
				LabelsFile.Load( Path.Combine( AppDomain.CurrentDomain.BaseDirectory, "Lang", "GUI", "locale_" + language + ".xml" ), labels );
				Assert.Equal( new string[0], keys.Where( k => !labels.ContainsKey( k ) ) );
				string[] all = labels.Keys.Cast<string>().OrderBy( k => k ).ToArray();
				// The keys put together in the code (e.g. "MsgSms" + n) are in every file as in the first.
				Assert.Equal( first ?? all, all );
				first = all;
			}
		}
	}
}
