using System;
using System.IO;
using System.Linq;
using System.Text;
using LanteLor;
using Multivox_Programmer;
using static ProgrammerTests.ProgrammerWindow;
using Xunit;

namespace MultivoxTests
{
	/// <summary>
	/// The rules the jobs rest on: the device image, the .mvx file and the values they store.
	/// </summary>
	public class RuleTests
	{
		/// <summary>
		/// A programming with something other than the default in each part; dates in 2000, the
		/// year the image reads them back in.
		/// </summary>
		internal static DataProgramming Sample()
		{
			DataProgramming dp = new DataProgramming();
			PhoneNumber pn = dp[3];
			pn.Numero = "0212345678";
			pn.AssociazioneFonia[2] = true;
			pn.AssociazioneSms[(int)CHECK_SMS_ASSOCIATION.SE] = true;
			pn.AudioIngressi[1] = AUDIO_INGRESSI.VIVAVOCE;
			pn.AccessoRemoto = false;
			pn.Clip_Telecomando1 = true;
			dp[9].AJammerSms = true;
			dp.Ingressi[1].LabelIngresso = "Window";
			dp.Ingressi[1].TipoIngresso = TIPO_INGRESSO.NC;
			dp.CodiciUtente[4] = new UserCode( true ) { LabelCodice = "Cleaner", Codice = "432100", Vivavoce = true, Temporaneo = true };
			dp.Outputs[0].TipoUscita = TIPO_USCITA.IMPULSIVA;
			dp.Outputs[0].DurataImpulso = 6;
			dp.Outputs[0].StatoRiposo = STATO_RIPOSO.ON;
			dp.Outputs[0].IngressoReazione = 3;
			dp.Outputs[0].FunzioneClip = true;
			dp.Outputs[0].ClipSempre = true;
			dp.Outputs[1].Evento = EVENTO_USCITA.INGRESSO_2;
			LineOption lo = dp.OpzioniLinee;
			lo.ScadenzaSimAbilitata = true;
			lo.ScadenzaSim = new DateTime( 2000, 3, 15, 10, 30, 0 );
			lo.ScadenzaSimAuto = 6;
			lo.TestSmsAbilitato = true;
			lo.TestSms = new DateTime( 2000, 1, 1, 8, 15, 0 );
			dp.OpzioniLinee = lo;
			dp.OraLegaleAbilitata = true;
			dp.OraLegale = new DateTime( 2000, 3, 26, 2, 0, 0 );
			dp.CallIn = true;
			dp.Antirapina = 2;
			dp.Soccorso = 4;
			dp.Lingua = 3;
			// Timer 2: at 22:30 it enables user code 5, at 7:00 it switches command 2 off; Sundays and holiday 10.
			ProgrammatoreOrario t = dp.ProgrammatoreOrario[1];
			t.Programma[0] = new ProgrammaOrario( true ) { Attivato = true, Orario = new DateTime( 2000, 1, 1, 22, 30, 0 ), AzioneProgramma = AZIONE_PROGRAMMA.ABITITA_CODICE };
			t.Programma[0].Codici[4] = true;
			t.Programma[1] = new ProgrammaOrario( true ) { Attivato = true, Orario = new DateTime( 2000, 1, 1, 7, 0, 0 ), AzioneProgramma = AZIONE_PROGRAMMA.DISATTIVA_COMANDO, Comando = 2 };
			t.GiornoSettimanale[6] = true;
			t.Festivi[9] = true;
			t.Descrizione = "Night";
			t.Attivato = true;
			dp.ProgrammatoreOrario[1] = t;
			dp.Festivi[0] = new Festivo( true ) { Descrizione = "Xmas", AttivataDataInizio = true, dataInizio = new DateTime( 2000, 12, 25 ),
				AttivataDataFine = true, dataFine = new DateTime( 2000, 12, 26 ) };
			dp.datiJammer.NumTelRem = "0611";
			dp.datiJammer.TipoDispositivo = 1;
			dp.datiJammer.messSMS = "jam";
			return dp;
		}

		static byte[] Bytes( byte[] image, int offset, int count )
		{
			return image.Skip( offset ).Take( count ).ToArray();
		}

		[Fact]
		public void DeviceImageIs2074BytesAndReadsBackTheSame()
		{
			DataProgramming dp = Sample();
			byte[] image = dp.Serialize();
			Assert.Equal( 2074, image.Length );

			// Number 4: its digits, audio (2 bits an input), SMS mask, voice mask, CLIP 1 without remote access.
			Assert.Equal( "0212345678", Encoding.ASCII.GetString( image, 60, 10 ) );
			Assert.Equal( new byte[] { 0xFF, 0x08, 0x40, 0x04, 0x08 }, Bytes( image, 75, 5 ) );
			Assert.Equal( (byte)TIPO_INGRESSO.NC, image[320 + 13 + 12] );
			// User code 5: hands-free and temporary, one digit a byte.
			Assert.Equal( new byte[] { 0x14, 4, 3, 2, 1, 0, 0 }, Bytes( image, 384 + 17 * 4 + 10, 7 ) );
			// Output 1: feedback input 3, rest ON, pulse, CLIP; 6 s; remote control. Output 2: input 2.
			Assert.Equal( new byte[] { 0xE3, 6, 1 }, Bytes( image, 928, 3 ) );
			Assert.Equal( 5, image[928 + 43 + 2] );
			// Six-digit codes, panic input 2, medical input 4; voice language 3.
			Assert.Equal( new byte[] { 0x89, 3 }, Bytes( image, 1017, 2 ) );
			// SIM expiry 15/3 10:30, auto 6 months, test SMS 8:15, DST start 26/3 2:00, DST end unset.
			Assert.Equal( new byte[] { 15, 3, 10, 30, 6, 8, 15, 26, 3, 2, 0, 0xFF, 0xFF, 0xFF, 0xFF }, Bytes( image, 1040, 15 ) );
			// Call-in, CLIP always on output 1.
			Assert.Equal( 0x06, image[1055] );
			// Timer 2: enabled, Sunday; slot 1 22:30 action 5 codes mask; slot 2 7:00 action 2 command 2; holiday 10.
			int timer = 1456 + 45;
			Assert.Equal( "Night", Encoding.ASCII.GetString( image, timer, 5 ) );
			Assert.Equal( new byte[] { 0x81, 22, 30, 5, 0, 0x10, 0, 0, 0, 7, 0, 2, 1 }, Bytes( image, timer + 10, 13 ) );
			Assert.Equal( new byte[] { 0, 0x02 }, Bytes( image, timer + 43, 2 ) );
			Assert.Equal( new byte[] { 25, 12, 26, 12 }, Bytes( image, 1726 + 10, 4 ) );
			// Anti-jammer: slave device, SMS on number 10.
			Assert.Equal( new byte[] { 1, 0, 3, 0, 0, 0, 0x02 }, Bytes( image, 1967, 7 ) );
			Assert.Equal( "jam", Encoding.ASCII.GetString( image, 1974, 3 ) );

			DataProgramming back = new DataProgramming();
			back.Deserialize( image );
			Assert.True( dp.Equals( back ) );
			Assert.Equal( new object[] { TIPO_USCITA.IMPULSIVA, 6, 3, AUDIO_INGRESSI.VIVAVOCE, true },
				new object[] { back.Outputs[0].TipoUscita, back.Outputs[0].DurataImpulso, back.Outputs[0].IngressoReazione, back[3].AudioIngressi[1], back[9].AJammerSms } );
		}

		[Fact]
		public void MvxFileReadsBackTheSame()
		{
			DataProgramming dp = Sample();
			dp.Nome = "Rossi";
			// The file reads a missing voice text back as empty.
			dp.TTS.input = new[] { "", "", "Door open", "" };
			dp.TTS.outputAtt = new[] { "Out 1 on", "" };
			dp.TTS.outputDis = new[] { "", "" };
			dp.TTS.jammer = "Jammed";
			using ( MainForm form = new MainForm() )
			{
				string file = Path.GetTempFileName();
				Call( form, "SaveProgrammingFile", file, dp, "1.0.3" );
				string xml = File.ReadAllText( file );
				Assert.Contains( "<programming-file name=\"Rossi\">", xml );
				Assert.Contains( "<name>MULTIVOX GSM</name>", xml );
				Assert.Contains( "<data ver=\"0\">", xml );

				DataProgramming back = (DataProgramming)Call( form, "LoadProgrammingFile", file, "1.0.3" );
				File.Delete( file );
				Assert.True( dp.Equals( back ) );
				Assert.Equal( new[] { TIPO_USCITA.IMPULSIVA, TIPO_USCITA.BISTABILE }, back.Outputs.Select( o => o.TipoUscita ).ToArray() );
				Assert.Equal( new[] { new DateTime( 2000, 3, 15, 10, 30, 0 ), new DateTime( 2000, 3, 26, 2, 0, 0 ), new DateTime( 2000, 12, 25 ), new DateTime( 2000, 12, 26 ) },
					new[] { back.OpzioniLinee.ScadenzaSim, back.OraLegale, back.Festivi[0].dataInizio, back.Festivi[0].dataFine } );
				ProgrammatoreOrario t = back.ProgrammatoreOrario[1];
				Assert.Equal( new object[] { "Night", AZIONE_PROGRAMMA.ABITITA_CODICE, true, AZIONE_PROGRAMMA.DISATTIVA_COMANDO, 2, true },
					new object[] { t.Descrizione, t.Programma[0].AzioneProgramma, t.Programma[0].Codici[4], t.Programma[1].AzioneProgramma, t.Programma[1].Comando, t.Festivi[9] } );
				Assert.Equal( new object[] { "Cleaner", "432100", true }, new object[] { back.CodiciUtente[4].LabelCodice, back.CodiciUtente[4].Codice, back.CodiciUtente[4].Temporaneo } );
				Assert.Equal( new[] { "Door open", "Out 1 on", "Jammed" }, new[] { back.TTS.input[2], back.TTS.outputAtt[0], back.TTS.jammer } );
			}
		}
	}
}
