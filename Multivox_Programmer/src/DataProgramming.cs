/*
 * Keeps one complete set of device settings and converts it to and from a fixed 2074-byte image.
 * The settings are user info, 16 phone numbers, 4 inputs, 2 outputs, 32 user codes, 6 time
 * schedules, 16 holidays, call and line options and jammer data. The constructor fills every array
 * with defaults, and Serialize's fixed offsets are sized for exactly those counts. Serialize
 * starts from an all-0xFF buffer, so any byte it does not write stays 0xFF. Deserialize reads 0xFF
 * as the end of a text field or as a disabled date, and writes decoded values into the existing
 * member objects. Equals compares two sets field by field.
 */
using System;

using System.Runtime.Serialization.Formatters.Binary;


namespace Multivox_Programmer
{
#region Dati di Programmazione
/// <summary>
/// Most properties are plain get/set over one field. The user-info properties forward to
/// m_InfoUser, so replacing InfoUser changes what Titolo, Nome and the others return.
/// </summary>
public class DataProgramming
{
	#region Variables

	private InfoUser m_InfoUser;
	/// <summary>
	/// Four SMS texts, each stored in its own 100-byte slot starting at offset 1056.
	/// </summary>
	private string[]	m_MessaggiSms;
	/// <summary>
	/// Sixteen entries of 20 bytes each at offsets 0–319; Serialize, Deserialize and Equals reach
	/// them through the indexer.
	/// </summary>
	private PhoneNumber[]	m_NumeriTelefonici;
	private LineOption	m_LineOption;
	private Output[]	m_Output;
	private Ingresso[]	m_Ingressi;
	private Code	m_Code;
	private CallParameter	m_CallParameter;
	/// <summary>
	/// Serialized as one byte at offset 1018, so only values 0–255 survive a round trip.
	/// </summary>
	private int		m_Lingua;
	private bool	m_CallOut;
	private bool	m_CallIn;
	private ProgrammatoreOrario[]	m_ProgrammatoreOrario;
	private Festivo[]		m_Festivi;
	/// <summary>
	/// Used only with its enable flag: when the flag is off, the image holds 0xFF and Equals
	/// ignores this value.
	/// </summary>
	private DateTime	m_OraLegale;
    private DateTime m_OraSolare;
    private bool m_OraLegaleAbilitata;
    private bool m_OraSolareAbilitata;
	/// <summary>
	/// Packed into bits 2–4 of byte 1017, so only 0–7 round-trips.
	/// </summary>
	private int		m_Antirapina;
	/// <summary>
	/// Packed into bits 5–7 of byte 1017, so only 0–7 round-trips.
	/// </summary>
	private int		m_Soccorso;
	private bool	m_IngressoBlocco;
	/// <summary>
	/// SEI sets bit 0 of byte 1017 and any other value reads back as QUATTRO; Equals also passes it
	/// to both code comparisons.
	/// </summary>
	private CIFRE_CODICE	m_CifreCodice;
	private UserCode[]	m_UserCode;
    /// <summary>
    /// May be null: Serialize then leaves offsets 1950–2073 at 0xFF, and Deserialize skips that
    /// block.
    /// </summary>
    private DatiJammer m_DatiJammer;
    private clsTTS m_TTS;


    #endregion

    #region Constructor

    /// <summary>
    /// Builds the default set. The array sizes used here (16, 2, 4, 32, 16, 6) are the counts the
    /// byte layout's offsets assume.
    /// </summary>
    public DataProgramming()
	{
		m_InfoUser=new InfoUser(true);

		// Index order matters because message i is written at 1056 + 100*i.
		m_MessaggiSms=new string[4];
		m_MessaggiSms[0]="Allarme furto";
		m_MessaggiSms[1]="Allarme rapina";
		m_MessaggiSms[2]="Allarme incendio";
		m_MessaggiSms[3]="Soccorso medico";

		m_NumeriTelefonici=new PhoneNumber[16];
		for(int j=0;j<this.m_NumeriTelefonici.Length;j++)
			m_NumeriTelefonici[j]=new PhoneNumber();

		m_LineOption=new LineOption(true);

		// Both outputs default to remote control, and the ON/OFF codes fit the six-byte SMS code
		// fields.
		m_Output=new Output[2];
		m_Output[0]=new Output(EVENTO_USCITA.TELECOMANDO);
		m_Output[1]=new Output(EVENTO_USCITA.TELECOMANDO);
		m_Output[0].CodiceSmsOn="ON1";
		m_Output[0].CodiceSmsOff="OFF1";
		m_Output[0].DescrizioneComandoOn="1 ATTIVATO";
		m_Output[0].DescrizioneComandoOff="1 DISATTIVATO";
		m_Output[1].CodiceSmsOn="ON2";
		m_Output[1].CodiceSmsOff="OFF2";
		m_Output[1].DescrizioneComandoOn="2 ATTIVATO";
		m_Output[1].DescrizioneComandoOff="2 DISATTIVATO";

		m_CallParameter=new CallParameter(true);

		m_Code=new Code(true);

		m_Ingressi=new Ingresso[4];
		for(int i=0;i<m_Ingressi.Length;i++) m_Ingressi[i]=new Ingresso(true);

		m_Lingua=0;

		m_CallIn=false;
		m_CallOut=false;

		m_IngressoBlocco=false;

		m_Antirapina=0;
		m_Soccorso=0;

		m_CifreCodice=CIFRE_CODICE.SEI;

		m_UserCode=new UserCode[32];
		for(int i=0;i<m_UserCode.Length;i++)
			m_UserCode[i]=new UserCode(true);

		m_Festivi=new Festivo[16];
		for(int j=0;j<m_Festivi.Length;j++)
			m_Festivi[j]=new Festivo(true);

		m_ProgrammatoreOrario=new ProgrammatoreOrario[6];
		for(int j=0;j<this.m_ProgrammatoreOrario.Length;j++)
			this.m_ProgrammatoreOrario[j]=new ProgrammatoreOrario(true);

        // Only day, month, hour and minute are ever stored; with both flags off, neither date is
        // written to the image.
        m_OraSolare = new DateTime(2000,1,1);
        m_OraLegale = new DateTime(2000, 1, 1);
        m_OraLegaleAbilitata = false;
        m_OraSolareAbilitata = false;

        m_DatiJammer = new DatiJammer();

        m_TTS = new clsTTS();
	}
	#endregion
	#region Methods
	/// <summary>
	/// Returns false at the first difference. Because it takes a DataProgramming, it overloads
	/// rather than overrides object.Equals(object). dp must not be null. Loops run over this
	/// object's array lengths and index dp's arrays with the same indices.
	/// </summary>
	public bool Equals(DataProgramming dp)
	{
		if(!this.InfoUser.Equals(dp.InfoUser)) return false;
		if(!this.OpzioniLinee.Equals(dp.OpzioniLinee)) return false;
	
		for(int i=0;i<this.MessaggiSms.Length;i++)
			if(!this.MessaggiSms[i].Equals(dp.MessaggiSms[i])) return false;

        for (int i = 0; i < this.NumeriTelefonici.Length; i++)
            if (!this[i].Equals(dp[i])) return false;

		for(int i=0;i<this.Outputs.Length;i++)
			if(!this.Outputs[i].Equals(dp.Outputs[i])) return false;

		if(!this.ParametriChiamata.Equals(dp.ParametriChiamata)) return false;

		// The codes are compared using this object's digit count; CifreCodice itself is compared
		// separately further down.
		if(!this.Codici.Equals(dp.Codici, this.CifreCodice)) return false;

		for(int i=0;i<this.Ingressi.Length;i++)
			if(!this.Ingressi[i].Equals(dp.Ingressi[i])) return false;

		if(this.Lingua != dp.Lingua) return false;

        if (this.CallOut != dp.CallOut) return false;
		if(this.CallIn != dp.CallIn) return false;

		if(this.IngressoBlocco != dp.IngressoBlocco) return false;

		if(this.Antirapina != dp.Antirapina) return false;
		if(this.Soccorso != dp.Soccorso) return false;

		if(this.CifreCodice != dp.CifreCodice) return false;

		for(int i=0;i<this.CodiciUtente.Length;i++)
			if(!this.CodiciUtente[i].Equals(dp.CodiciUtente[i], this.CifreCodice)) return false;

		for(int i=0;i<this.Festivi.Length;i++)
			if(!this.Festivi[i].Equals(dp.Festivi[i])) return false;

		for(int i=0;i<this.ProgrammatoreOrario.Length;i++)
			if(!this.ProgrammatoreOrario[i].Equals(dp.ProgrammatoreOrario[i])) return false;

        // A date counts only while its flag is on. Deserialize sets disabled dates to
        // DateTime.Now, so comparing them would make two reads of the same image differ.
        if (this.OraSolareAbilitata != dp.OraSolareAbilitata) return false;
        if (this.OraSolareAbilitata == true && this.OraSolare != dp.OraSolare) return false;

        if (this.OraLegaleAbilitata != dp.OraLegaleAbilitata) return false;
        if (this.OraLegaleAbilitata == true && this.OraLegale != dp.OraLegale) return false;

        if (!this.datiJammer.Equals(dp.datiJammer)) return false;

        if (!this.TTS.Equals(dp.TTS)) return false;

		return true;
	}//End Equals()

    #region DP Serialize/Deserialize

    /// <summary>
    /// Builds the image block by block at fixed offsets. Text fields hold one byte per char, the
    /// char's low 8 bits, and end at the first untouched 0xFF.
    /// </summary>
    public byte[] Serialize()
	{
		// The 0xFF pre-fill is what Deserialize later sees as a text terminator, a disabled date
		// or a disabled program time, wherever Serialize writes nothing.
		byte[] buffer=new byte[2074];
		for(int i=0;i<buffer.Length;i++) buffer[i]=0XFF;

		// Each number takes 20 bytes at i*20: 16 number chars, then the audio, SMS, voice and
		// option bytes. For example, number 3 starts at 60.
		for(int i=0;i<this.NumeriTelefonici.Length;i++)
		{

			for(int j=0;j<this[i].Numero.Length;j++)
				buffer[i*20+j]=(byte)this[i].Numero[j];
			buffer[i*20+16]=0x00;
			// Two bits per input, shifted by 2*j. For example, AUDIO_INGRESSI value 2 for input 1
			// adds 2<<2 = 0x08.
			for(int j=0;j<this[i].AudioIngressi.Length;j++) buffer[i*20+16]+=(byte)(((int)this[i].AudioIngressi[j])<<(2*j));
			buffer[i*20+17]=0x00;
			// The expression j==0 ? 0x01 : 0x02<<(j-1) equals 1<<j, so entry 3 sets 0x08. Because
			// the byte starts at zero and each bit is added once, += acts as OR.
			for(int j=0;j<this[i].AssociazioneSms.Length;j++)
				if(this[i].AssociazioneSms[j])
					buffer[i*20+17]+=(byte)(j==0? 0x01: 0x02<<(j-1));
			buffer[i*20+18]=0x00;
			for(int j=0;j<this[i].AssociazioneFonia.Length;j++)
				if(this[i].AssociazioneFonia[j])
					buffer[i*20+18]+=(byte)(j==0? 0x01: 0x02<<(j-1));
			buffer[i*20+19]=0x00;
			// Only bits 0x04, 0x08 and 0x10 are used here; bits 0–1 stay zero.
			if(this[i].AccessoRemoto) buffer[i*20+19]+=0x04;
			if(this[i].Clip_Telecomando1) buffer[i*20+19]+=0x08;
			if(this[i].Clip_Telecomando2) buffer[i*20+19]+=0x10;
		}

		// Inputs sit at 320 + 13*j: 12 label chars, then the TIPO_INGRESSO byte. The four inputs
		// end at 371.
		for(int j=0;j<this.Ingressi.Length;j++)
		{
			for(int i=0;i<this.Ingressi[j].LabelIngresso.Length;i++)
				buffer[320+j*13+i]=(byte)this.Ingressi[j].LabelIngresso[i];
			buffer[320+j*13+12]=(byte)this.Ingressi[j].TipoIngresso;
		}

		// Codes are stored as digit values, not characters: '7' (0x37) minus 0x30 becomes 7. The
		// technician code is at 372–377 and the user code at 378–383.
		for(int i=0;i<this.Codici.CodiceTecnico.Length;i++) buffer[372+i]=(byte)(this.Codici.CodiceTecnico[i]-0x30);
		for(int i=0;i<this.Codici.CodiceUtente.Length;i++) buffer[378+i]=(byte)(this.Codici.CodiceUtente[i]-0x30);
		
		// User codes are 17 bytes each from 384: 10 label chars, one option byte and 6 digit
		// bytes. The 32nd ends at 927.
		for(int i=0;i<this.CodiciUtente.Length;i++)
		{
			for(int j=0;j<this.CodiciUtente[i].LabelCodice.Length;j++)
				buffer[384+17*i+j]=(byte)this.CodiciUtente[i].LabelCodice[j];
			buffer[384+17*i+10]=0x00;
			if(this.CodiciUtente[i].Telecomando1) buffer[384+17*i+10]+=(byte)0x01;
			if(this.CodiciUtente[i].Telecomando2) buffer[384+17*i+10]+=(byte)0x02;
			if(this.CodiciUtente[i].Vivavoce) buffer[384+17*i+10]+=(byte)0x04;
			if(this.CodiciUtente[i].AscoltoAmbientale) buffer[384+17*i+10]+=(byte)0x08;
			if(this.CodiciUtente[i].Temporaneo) buffer[384+17*i+10]+=(byte)0x10;

			for(int j=0;j<this.CodiciUtente[i].Codice.Length;j++)
				buffer[384+17*i+11+j]=(byte)(this.CodiciUtente[i].Codice[j]-0x30);
			
		}

		// Outputs are 43 bytes each from 928. Byte 0 packs the reaction input in bits 0–4, with
		// rest state, pulse type and clip in bits 5–7. Then come duration, event, 14+14
		// description chars and 6+6 SMS code chars.
		for(int i=0;i<this.Outputs.Length;i++)
		{
			buffer[928+43*i]=(byte)this.Outputs[i].IngressoReazione;
			if(this.Outputs[i].StatoRiposo==STATO_RIPOSO.ON) buffer[928+43*i]+=0x20;
			if(this.Outputs[i].TipoUscita==TIPO_USCITA.IMPULSIVA) buffer[928+43*i]+=0x40;
			if(this.Outputs[i].FunzioneClip) buffer[928+43*i]+=0x80;

			buffer[928+43*i+1]=(byte)this.Outputs[i].DurataImpulso;
			buffer[928+43*i+2]=(byte)this.Outputs[i].Evento;
			for(int j=0;j<this.Outputs[i].DescrizioneComandoOn.Length;j++)
				buffer[928+43*i+3+j]=(byte)this.Outputs[i].DescrizioneComandoOn[j];
			for(int j=0;j<this.Outputs[i].DescrizioneComandoOff.Length;j++)
				buffer[928+43*i+17+j]=(byte)this.Outputs[i].DescrizioneComandoOff[j];
			for(int j=0;j<this.Outputs[i].CodiceSmsOn.Length;j++)
				buffer[928+43*i+31+j]=(byte)this.Outputs[i].CodiceSmsOn[j];
			for(int j=0;j<this.Outputs[i].CodiceSmsOff.Length;j++)
				buffer[928+43*i+37+j]=(byte)this.Outputs[i].CodiceSmsOff[j];

		}

		// Calls go in the low nibble and repetitions in the high nibble; for example, 3 calls and
		// 2 repetitions give 0x23.
		buffer[1014]=(byte)this.ParametriChiamata.NumeroChiamate;
		buffer[1014]|=(byte)((this.ParametriChiamata.NumeroRipetizioni<<4) & 0xF0);

		buffer[1015]=(byte)this.ParametriChiamata.NumeroSms;

		buffer[1016]=(byte)this.ParametriChiamata.RitardoChiamata;

		buffer[1017]=0x00;
		// In byte 1017, bit 0 is six-digit codes, bit 1 is the blocking input, bits 2–4 are
		// Antirapina and bits 5–7 are Soccorso. The masks drop higher bits, so Antirapina 9 (0x24
		// after the shift) keeps only 0x04 and reads back as 1.
		if(this.CifreCodice==CIFRE_CODICE.SEI) buffer[1017]+=0x01;
		if(this.IngressoBlocco) buffer[1017]+=0x02;
		
		buffer[1017]|=(byte)(( ((byte)this.Antirapina)<<2) & 0x1C);
		buffer[1017]|=(byte)(( ((byte)this.Soccorso)<<5) & 0xE0);

		buffer[1018]=(byte)this.Lingua;

		buffer[1019]=(byte)this.OpzioniLinee.RitardoAnomaliaGsm;

		buffer[1020]=0x00;
		if(this.OpzioniLinee.BipAnomalia) buffer[1020]+=0x01;
		if(this.OpzioniLinee.ControlloCredito) buffer[1020]+=0x02;
		// The credit threshold takes bits 2–7, so 0–63 survives; bits 0–1 carry the two flags
		// above.
		buffer[1020]+=(byte)((this.OpzioniLinee.SogliaCredito << 2) & 0xFC);

		// These fields are 16 bytes at 1021 and 3 bytes at 1037; shorter strings leave 0xFF
		// padding.
		for(int i=0;i<this.OpzioniLinee.NumeroMulticontrol.Length;i++) buffer[1021+i]=(byte)this.OpzioniLinee.NumeroMulticontrol[i];
		for(int i=0;i<this.OpzioniLinee.PrefissoInternazionale.Length;i++) buffer[1037+i]=(byte)this.OpzioniLinee.PrefissoInternazionale[i];

		// SIM expiry stores day, month, hour and minute only; four 0xFF bytes mean disabled.
		if(this.OpzioniLinee.ScadenzaSimAbilitata)
		{
			buffer[1040]=(byte)this.OpzioniLinee.ScadenzaSim.Day;
			buffer[1041]=(byte)this.OpzioniLinee.ScadenzaSim.Month;
			buffer[1042]=(byte)this.OpzioniLinee.ScadenzaSim.Hour;
			buffer[1043]=(byte)this.OpzioniLinee.ScadenzaSim.Minute;
		}
		else
		{
			buffer[1040]=0xFF;
			buffer[1041]=0xFF;
			buffer[1042]=0xFF;
			buffer[1043]=0xFF;
		}

		buffer[1044]=(byte)this.OpzioniLinee.ScadenzaSimAuto;

		if(this.OpzioniLinee.TestSmsAbilitato)
		{
			buffer[1045]=(byte)this.OpzioniLinee.TestSms.Hour;
			buffer[1046]=(byte)this.OpzioniLinee.TestSms.Minute;
		}
		else
		{
			buffer[1045]=0xFF;
			buffer[1046]=0xFF;
		}

		// Same day/month/hour/minute layout as the SIM expiry; the year is dropped and reads back
		// as 2000.
		if(this.OraLegaleAbilitata)
		{
			buffer[1047]=(byte)this.OraLegale.Day;
			buffer[1048]=(byte)this.OraLegale.Month;
			buffer[1049]=(byte)this.OraLegale.Hour;
			buffer[1050]=(byte)this.OraLegale.Minute;
		}
		else
		{
			buffer[1047]=0xFF;
			buffer[1048]=0xFF;
			buffer[1049]=0xFF;
			buffer[1050]=0xFF;
		}

		if(this.OraSolareAbilitata)
		{
			buffer[1051]=(byte)this.OraSolare.Day;
			buffer[1052]=(byte)this.OraSolare.Month;
			buffer[1053]=(byte)this.OraSolare.Hour;
			buffer[1054]=(byte)this.OraSolare.Minute;
		}
		else
		{
			buffer[1051]=0xFF;
			buffer[1052]=0xFF;
			buffer[1053]=0xFF;
			buffer[1054]=0xFF;
		}

		// Byte 1055 mixes the global call flags (bits 0–1) with each output's ClipSempre (bits
		// 2–3), which the 43-byte output blocks do not hold.
		buffer[1055]=0x00;
		if(this.CallOut) buffer[1055]+=0x01;
		if(this.CallIn) buffer[1055]+=0x02;
		if(this.Outputs[0].ClipSempre) buffer[1055]+=0x04;
		if(this.Outputs[1].ClipSempre) buffer[1055]+=0x08;


		for(int i=0;i<this.MessaggiSms.Length;i++)
			for(int j=0;j<this.MessaggiSms[i].Length;j++)
				buffer[1056+100*i+j]=(byte)this.MessaggiSms[i][j];


		// Schedules are 45 bytes each from 1456. Each holds 10 description chars, a day/active
		// byte at +10, 8-byte program slots from +11, and two holiday bytes at +43 and +44.
		for(int i=0;i<this.ProgrammatoreOrario.Length;i++)
		{
			for(int j=0;j<this.ProgrammatoreOrario[i].Descrizione.Length;j++)
				buffer[1456+45*i+j]=(byte)this.ProgrammatoreOrario[i].Descrizione[j];

			// Bit 7 is active, weekday j (0–5) goes to bit j+1 and weekday 6 to bit 0. For
			// example, days 0 and 6 on an active schedule give 0x83.
			buffer[1456+45*i+10]=0x00;
			if(this.ProgrammatoreOrario[i].Attivato) buffer[1456+45*i+10]+=0x80;
			for(int j=0;j<(this.ProgrammatoreOrario[i].GiornoSettimanale.Length-1);j++)
			{
				if(this.ProgrammatoreOrario[i].GiornoSettimanale[j])
				{
					buffer[1456+45*i+10]+=(byte)System.Math.Pow(2,j+1);
				}
			}
			if(this.ProgrammatoreOrario[i].GiornoSettimanale[6])
			{
				buffer[1456+45*i+10]+=1;
			}
     
			// Each program slot is 8 bytes at +11+8*j: hour and minute (0xFF when off), action,
			// command, then four code-mask bytes. Four slots fill +11 through +42.
			for(int j=0;j<this.ProgrammatoreOrario[i].Programma.Length;j++)
			{
				if(this.ProgrammatoreOrario[i].Programma[j].Attivato==true)
				{
					buffer[1456+45*i+8*j+11]=(byte)this.ProgrammatoreOrario[i].Programma[j].Orario.Hour;
					buffer[1456+45*i+8*j+12]=(byte)this.ProgrammatoreOrario[i].Programma[j].Orario.Minute;
				}
				else
				{
					buffer[1456+45*i+8*j+11]=0xFF;
					buffer[1456+45*i+8*j+12]=0xFF;
				}
				buffer[1456+45*i+8*j+13]=(byte)this.ProgrammatoreOrario[i].Programma[j].AzioneProgramma;
				// The bytes after the action depend on its kind. NESSUNA zeroes all five, actions
				// ordered below ABITITA_CODICE store a command, and the rest store a 32-bit code
				// mask.
				if(this.ProgrammatoreOrario[i].Programma[j].AzioneProgramma==AZIONE_PROGRAMMA.NESSUNA)
				{
					buffer[1456+45*i+8*j+14]=0x00;
					buffer[1456+45*i+8*j+15]=0x00;
					buffer[1456+45*i+8*j+16]=0x00;
					buffer[1456+45*i+8*j+17]=0x00;
					buffer[1456+45*i+8*j+18]=0x00;
				}
				else
					if(this.ProgrammatoreOrario[i].Programma[j].AzioneProgramma<AZIONE_PROGRAMMA.ABITITA_CODICE)
					{
						// The command is stored minus one, so command 1 becomes 0; Deserialize
						// adds the one back.
						buffer[1456+45*i+8*j+14]=(byte)(this.ProgrammatoreOrario[i].Programma[j].Comando-1);
						buffer[1456+45*i+8*j+15]=0x00;
						buffer[1456+45*i+8*j+16]=0x00;
						buffer[1456+45*i+8*j+17]=0x00;
						buffer[1456+45*i+8*j+18]=0x00;
					}
					else
					{
						buffer[1456+45*i+8*j+14]=0X00;
						// Code k lands in byte +15+k/8 at bit k%8; for example, code 10 sets bit 2
						// of the second mask byte. Codici must hold at least 32 entries.
						for(int m=0;m<4;m++)
						{
							byte n=0;
							for(int l=0;l<8;l++) if(this.ProgrammatoreOrario[i].Programma[j].Codici[8*m+l]==true) n+=(byte)(1<<l);
							buffer[1456+45*i+8*j+15+m]=n;
						}
					}

			}
			buffer[1456+45*i+43]=0;
			buffer[1456+45*i+44]=0;

			// Holiday flags 0–7 go in byte +43 and flags 8–15 in byte +44, each as bit j.
			for(int j=0;j<8;j++)
			{
				if(this.ProgrammatoreOrario[i].Festivi[j]==true)
				{
					buffer[1456+45*i+43]+=(byte)System.Math.Pow(2,j);
				}
				if(this.ProgrammatoreOrario[i].Festivi[j+8]==true)
				{
					buffer[1456+45*i+44]+=(byte)System.Math.Pow(2,j);
				}
			}
		}

		// Holidays are 14 bytes each from 1726: 10 description chars, start day/month and end
		// day/month. Each pair is 0xFF when disabled.
		for(int i=0;i<this.Festivi.Length;i++)
		{
			for(int j=0;j<this.Festivi[i].Descrizione.Length;j++)
				buffer[1726+14*i+j]=(byte)this.Festivi[i].Descrizione[j];

			if(this.Festivi[i].AttivataDataInizio==true)
			{
				buffer[1726+14*i+10]=(byte)this.Festivi[i].dataInizio.Day;
				buffer[1726+14*i+11]=(byte)this.Festivi[i].dataInizio.Month;
			}
			else
			{
				buffer[1726+14*i+10]=255;
				buffer[1726+14*i+11]=255;
			}

			if(this.Festivi[i].AttivataDataFine==true)
			{
				buffer[1726+14*i+12]=(byte)this.Festivi[i].dataFine.Day;
				buffer[1726+14*i+13]=(byte)this.Festivi[i].dataFine.Month;
			}
			else
			{
				buffer[1726+14*i+12]=255;
				buffer[1726+14*i+13]=255;
			}
		}

        //****************************************************
        // TELECOMANDO JAMMER VIA SMS
        //****************************************************

        // Verifica dell'esistenza dei parametri JAMMER
        if (datiJammer != null)
        {
            // The jammer block spans 1950–2073: remote number (16 chars), four one-byte settings
            // at 1966–1969, voice and SMS masks, then a 100-char message.
            for (int i = 0; i < datiJammer.NumTelRem.Length; i++)
                buffer[1950 + i] = (byte)datiJammer.NumTelRem[i];

            buffer[1966] = datiJammer.TimeoutCtrl;

            buffer[1967] = datiJammer.TipoDispositivo;

            buffer[1968] = datiJammer.TipoConferma;

            buffer[1969] = datiJammer.NumTentativi;

            // Both mask pairs must start at zero because the loop below adds bits with +=.
            buffer[1970] = 0x00; // MSB
            buffer[1971] = 0x00; // LSB

            buffer[1972] = 0x00; // MSB
            buffer[1973] = 0x00; // LSB

            // Each phone number gets one bit of a 16-bit mask split over two bytes. Numbers 0–7
            // use 1970 (voice) and 1972 (SMS); numbers 8–15 use 1971 and 1973 with j = i-8. For
            // example, number 10 sets 0x04 in 1971.
            for (int i = 0; i < this.NumeriTelefonici.Length; i++)
            {
                int j = i;
                if (i >= 8) j = (j - 8);
                if (this[i].AJammerFonia)
                    buffer[1970+((j==i)?0:1)] += (byte)(j == 0 ? 0x01 : 0x02 << (j - 1));
                if (this[i].AJammerSms)
                    buffer[1972+((j==i)?0:1)] += (byte)(j == 0 ? 0x01 : 0x02 << (j - 1));
            }

            for (int i = 0; i < datiJammer.messSMS.Length; i++)
                buffer[1974 + i] = (byte)datiJammer.messSMS[i];
            
        }

        return buffer;
	}

	/// <summary>
	/// Decodes the same layout in place. Dates get year 2000, and a day, month, hour or minute byte
	/// out of DateTime's range makes the constructor throw, leaving the fields read before it
	/// already updated.
	/// </summary>
	public void Deserialize(byte[] buffer)
	{
		// Buffers shorter than 1950 bytes are ignored and leave the object unchanged; the jammer
		// block, up to 2073, is read only from a whole image.
		if(buffer.Length<1950) return;

		for(int i=0;i<this.NumeriTelefonici.Length;i++)
		{
			// Chars after the first 0xFF stay '\0', and Trim strips NULs from both ends, so a
			// 12-digit number comes back as a 12-char string.
			char[] nt=new char[16];
			for(int j=0;j<nt.Length;j++)
			{
				byte b=buffer[20*i+j];
				if(b==255) break;
				nt[j]=(char)b;
			}
			this[i].Numero=new string(nt).Trim(new char[]{(char)0});

			for(int j=0;j<this[i].AudioIngressi.Length;j++)
				this[i].AudioIngressi[j]=(AUDIO_INGRESSI)((buffer[20*i+16]>>2*j) & 0x03);

			for(int j=0;j<this[i].AssociazioneSms.Length;j++)
			{
				// Same 1<<j bit as in Serialize.
				byte bit=(byte)(j>0? 0x02<<j-1: 0x01);
				this[i].AssociazioneSms[j]=((buffer[20*i+17] & bit)>0);
			}

			for(int j=0;j<this[i].AssociazioneFonia.Length;j++)
			{
				byte bit=(byte)(j>0? 0x02<<j-1: 0x01);
				this[i].AssociazioneFonia[j]=((buffer[20*i+18] & bit)>0);
			}

			this[i].AccessoRemoto=((buffer[20*i+19] & 0x04)>0);
			this[i].Clip_Telecomando1=((buffer[20*i+19] & 0x08)>0);
			this[i].Clip_Telecomando2=((buffer[20*i+19] & 0x10)>0);
		}
		for(int i=0;i<this.Ingressi.Length;i++)
		{
			char[] desc=new char[12];
			for(int j=0;j<desc.Length;j++)
			{
				byte b=buffer[320+13*i+j];
				if(b==255) break;
				desc[j]=(char)b;
			}
			this.Ingressi[i].LabelIngresso=new string(desc).Trim(new char[]{(char)0});
			this.Ingressi[i].TipoIngresso=(TIPO_INGRESSO)(buffer[320+13*i+12]);
		}

		// Codici is replaced by a new Code rather than updated. Adding 0x30 turns each stored
		// digit value back into its character.
		Code c=new Code();
		char[] ct=new char[6];
		for(int i=0;i<ct.Length;i++) { if(buffer[372+i]==255) break; ct[i]=(char)(buffer[372+i]+0x30); }
		c.CodiceTecnico=new string(ct).Trim(new char[]{(char)0});
		ct=new char[6];
		for(int i=0;i<ct.Length;i++) { if(buffer[378+i]==255) break; ct[i]=(char)(buffer[378+i]+0x30); }
		c.CodiceUtente=new string(ct).Trim(new char[]{(char)0});
		this.Codici=c;

		for(int i=0;i<this.CodiciUtente.Length;i++)
		{
			//Descrizione
			char[] desc=new char[10];
			for(int j=0;j<desc.Length;j++)
			{
				byte b=buffer[384+17*i+j];
				if(b==255) break;
				desc[j]=(char)b;
			}
			this.CodiciUtente[i].LabelCodice=new string(desc).Trim(new char[]{(char)0});

			//Opzioni
			this.CodiciUtente[i].Telecomando1=((buffer[384+17*i+10]&0x01)>0);
			this.CodiciUtente[i].Telecomando2=((buffer[384+17*i+10]&0x02)>0);
			this.CodiciUtente[i].Vivavoce=((buffer[384+17*i+10]&0x04)>0);
			this.CodiciUtente[i].AscoltoAmbientale=((buffer[384+17*i+10]&0x08)>0);
			this.CodiciUtente[i].Temporaneo=((buffer[384+17*i+10]&0x10)>0);
			
			//Codice
			char[] cd=new char[6];
			for(int j=0;j<cd.Length;j++)
			{
				byte b=buffer[384+17*i+11+j];
				if(b==255) break;
				// Digit values become characters again, as for the main codes.
				cd[j] = (char)(b + 0x30);
			}
			this.CodiciUtente[i].Codice=new string(cd).Trim(new char[]{(char)0});
		}

		for(int i=0;i<this.Outputs.Length;i++)
		{
			// Only bits 0–4 form the reaction input; bits 5–7 are the three flags read next.
			this.Outputs[i].IngressoReazione= buffer[928+43*i] & 0x1F;
			this.Outputs[i].StatoRiposo=((buffer[928+43*i]&0x20)>0)?STATO_RIPOSO.ON:STATO_RIPOSO.OFF;
			this.Outputs[i].TipoUscita=((buffer[928+43*i]&0X40)>0)?TIPO_USCITA.IMPULSIVA:TIPO_USCITA.BISTABILE;
			this.Outputs[i].FunzioneClip=((buffer[928+43*i]&0x80)>0);
			this.Outputs[i].DurataImpulso=buffer[928+43*i+1];
			this.Outputs[i].Evento=(EVENTO_USCITA)buffer[928+43*i+2];
			char[] txt=new char[14];
			for(int j=0;j<txt.Length;j++)
			{
				byte b=buffer[928+43*i+3+j];
				if(b==255) break;
				txt[j]=(char)b;
			}
			this.Outputs[i].DescrizioneComandoOn=new string(txt).Trim(new char[]{(char)0});
			txt=new char[14];
			for(int j=0;j<txt.Length;j++)
			{
				byte b=buffer[928+43*i+17+j];
				if(b==255) break;
				txt[j]=(char)b;
			}
			this.Outputs[i].DescrizioneComandoOff=new string(txt).Trim(new char[]{(char)0});
			txt=new char[6];
			for(int j=0;j<txt.Length;j++)
			{
				byte b=buffer[928+43*i+31+j];
				if(b==255) break;
				txt[j]=(char)b;
			}
			this.Outputs[i].CodiceSmsOn=new string(txt).Trim(new char[]{(char)0});
			txt=new char[6];
			for(int j=0;j<txt.Length;j++)
			{
				byte b=buffer[928+43*i+37+j];
				if(b==255) break;
				txt[j]=(char)b;
			}
			this.Outputs[i].CodiceSmsOff=new string(txt).Trim(new char[]{(char)0});
		}

		// Read, modify and write back: assigning cp through the setter makes the change stick
		// whether CallParameter is a class or a struct.
		CallParameter cp=this.ParametriChiamata;
		cp.NumeroChiamate=(int)buffer[1014] & 0x0F;
		cp.NumeroRipetizioni=(int)(buffer[1014]>>4) & 0x0F;
		// Only the low nibble of the SMS count is kept.
		cp.NumeroSms=(int)buffer[1015] & 0x0F;
		cp.RitardoChiamata=(int)(buffer[1016]);
		this.ParametriChiamata=cp;

		this.CifreCodice=((buffer[1017]&0x01)>0)?CIFRE_CODICE.SEI:CIFRE_CODICE.QUATTRO;
		this.IngressoBlocco=(((buffer[1017]&0x02)>0));
		this.Antirapina=(int)(buffer[1017] & 0x1C)>>2;
		this.Soccorso=(int)(buffer[1017] & 0xE0)>>5;

		this.Lingua=buffer[1018];

		// Same read-modify-write pattern as for the call parameters, ending at the assignment
		// after the test-SMS block.
		LineOption lo=this.OpzioniLinee;
		lo.RitardoAnomaliaGsm=(int)buffer[1019];
		lo.BipAnomalia=((buffer[1020]&0x01)>0);
		lo.ControlloCredito=((buffer[1020]&0x02)>0);
		lo.SogliaCredito = (int)(buffer[1020] & 0xFC)>>2;
		char[] multicontrol=new char[16];
		for(int i=0;i<multicontrol.Length;i++)
		{
			byte b=buffer[1021+i];
			if(b==255) break;
			multicontrol[i]=(char)b;
		}
		lo.NumeroMulticontrol=new string(multicontrol).Trim(new char[]{(char)0});
		char[] prefix=new char[3];
		for(int i=0;i<prefix.Length;i++)
		{
			byte b=buffer[1037+i];
			if(b==255) break;
			prefix[i]=(char)b;
		}
		lo.PrefissoInternazionale=new string(prefix).Trim(new char[]{(char)0});

		// Any single 0xFF among the four bytes counts as disabled, and the date falls back to 1
		// January 2000.
		if((buffer[1040]==255) || (buffer[1041]==255) || (buffer[1042]==255) || (buffer[1043]==255))
		{
			lo.ScadenzaSimAbilitata=false;
			lo.ScadenzaSim=new DateTime(2000, 1, 1);
		}
		else
		{
			lo.ScadenzaSimAbilitata=true;
            // Day comes from 1040 and month from 1041, with year 2000. That year is a leap year,
            // so 29 February is accepted.
            lo.ScadenzaSim=new DateTime(2000,(int)buffer[1041],(int)buffer[1040],Convert.ToInt32(buffer[1042]),Convert.ToInt32(buffer[1043]),0);
		}

		// Auto-expiry values above 12 are clamped, and the clamp also overwrites that byte in the
		// caller's buffer.
		if(buffer[1044]>12) buffer[1044]=12;
		lo.ScadenzaSimAuto=buffer[1044];

		if((buffer[1045]==255) || (buffer[1046]==255))
		{
			lo.TestSmsAbilitato=false;
			// A disabled test time takes the current time, unlike the fixed 2000 date used for a
			// disabled SIM expiry.
			lo.TestSms=DateTime.Now;
		}
		else
		{
			lo.TestSmsAbilitato=true;
            lo.TestSms=new DateTime(2000,1,1,(int)buffer[1045],(int)buffer[1046],0);
		}

		this.OpzioniLinee=lo;

		if((buffer[1047]==255) || (buffer[1048]==255) || (buffer[1049]==255) || (buffer[1050]==255))
		{
            OraLegaleAbilitata = false;
			// A disabled time-change date takes DateTime.Now; Equals ignores it while the flag is
			// off.
			OraLegale=DateTime.Now;
		}
		else
		{
            OraLegaleAbilitata = true;
            OraLegale=new DateTime(2000,(int)buffer[1048],(int)buffer[1047],(int)buffer[1049],(int)buffer[1050],0);
		}

		if((buffer[1051]==255) || (buffer[1052]==255) || (buffer[1053]==255) || (buffer[1054]==255))
		{
            OraSolareAbilitata = false;
			OraSolare=DateTime.Now;
		}
		else
		{
            OraSolareAbilitata = true;
            OraSolare=new DateTime(2000,(int)buffer[1052],(int)buffer[1051],(int)buffer[1053],(int)buffer[1054],0);
		}

		this.CallOut=((buffer[1055] & 0x01)>0);
		this.CallIn=((buffer[1055] & 0x02)>0);
		// ClipSempre for both outputs comes from byte 1055, not from the output blocks, so Outputs
		// must have at least two entries.
		this.Outputs[0].ClipSempre=((buffer[1055] & 0x04)>0);
		this.Outputs[1].ClipSempre=((buffer[1055] & 0x08)>0);

		for(int i=0;i<this.MessaggiSms.Length;i++)
		{
			char[] sms=new char[100];
			for(int j=0;j<sms.Length;j++)
			{
				byte b=buffer[1056+100*i+j];
				if(b==255) break;
				sms[j]=(char)b;
			}
			this.MessaggiSms[i]=new string(sms).Trim(new char[]{(char)0});
		}

		for(int i=0;i<this.ProgrammatoreOrario.Length;i++)
		{
			// Descrizione
			char[] desc=new char[10];
			for(int j=0;j<desc.Length;j++)
			{
				byte b=buffer[1456+45*i+j];
				if(b==255) break;
				desc[j]=(char)b;
			}
			this.ProgrammatoreOrario[i].Descrizione=new string(desc).Trim(new char[]{(char)0});

			// Attivazione
			if((buffer[1456+45*i+10] & 0x80)>0) this.ProgrammatoreOrario[i].Attivato=true;
			else this.ProgrammatoreOrario[i].Attivato=false;

			// Giorni settimanali
			for(int j=0;j<(this.ProgrammatoreOrario[i].GiornoSettimanale.Length-1);j++)
			{
				// Weekday j (0–5) is bit j+1 and weekday 6 is bit 0; bit 7, tested above, is the
				// active flag.
				if((buffer[1456+45*i+10] & (byte)System.Math.Pow(2,j+1))>0) 
				{
					this.ProgrammatoreOrario[i].GiornoSettimanale[j]=true;
				}
				else
				{
					this.ProgrammatoreOrario[i].GiornoSettimanale[j]=false;
				}

			}
			
			if((buffer[1456+45*i+10] & 0x01)>0) 
			{
				this.ProgrammatoreOrario[i].GiornoSettimanale[6]=true;
			}
			else
			{
				this.ProgrammatoreOrario[i].GiornoSettimanale[6]=false;
			}



			// Azioni Programma
			for(int j=0;j<this.ProgrammatoreOrario[i].Programma.Length;j++)
			{
				// An hour or minute of 0xFF turns the program off; otherwise the time is set on 1
				// January 2000.
				if((buffer[1456+45*i+8*j+11]==255) || (buffer[1456+45*i+8*j+12]==255))
				{
					this.ProgrammatoreOrario[i].Programma[j].Attivato=false;
					this.ProgrammatoreOrario[i].Programma[j].Orario=new DateTime(2000, 1, 1);
				}
				else
				{
					this.ProgrammatoreOrario[i].Programma[j].Attivato=true;
					this.ProgrammatoreOrario[i].Programma[j].Orario=new DateTime(2000,1,1,buffer[1456+45*i+8*j+11],buffer[1456+45*i+8*j+12],0);
				}
				this.ProgrammatoreOrario[i].Programma[j].AzioneProgramma=(AZIONE_PROGRAMMA)(buffer[1456+45*i+8*j+13]);
				if(this.ProgrammatoreOrario[i].Programma[j].AzioneProgramma==AZIONE_PROGRAMMA.NESSUNA)
				{
					this.ProgrammatoreOrario[i].Programma[j].Comando=0;
					// The part that does not apply to the action kind is reset. Codes are cleared
					// for NESSUNA and for command actions, and the command is 0 for code-mask
					// actions.
					for(int z=0;z<this.ProgrammatoreOrario[i].Programma[j].Codici.Length;z++) this.ProgrammatoreOrario[i].Programma[j].Codici[z]=false;
				}
				else
					if(this.ProgrammatoreOrario[i].Programma[j].AzioneProgramma<AZIONE_PROGRAMMA.ABITITA_CODICE)
					{
						this.ProgrammatoreOrario[i].Programma[j].Comando=buffer[1456+45*i+8*j+14]+1;
						for(int z=0;z<this.ProgrammatoreOrario[i].Programma[j].Codici.Length;z++) this.ProgrammatoreOrario[i].Programma[j].Codici[z]=false;
					}
					else
					{
						this.ProgrammatoreOrario[i].Programma[j].Comando=0;
						for(int z=0;z<4;z++)
						{
							byte b=buffer[1456+45*i+8*j+15+z];
							// Byte +15+z, bit k becomes code 8*z+k, the inverse of Serialize's
							// mask packing.
							for(int k=0;k<8;k++) this.ProgrammatoreOrario[i].Programma[j].Codici[8*z+k]=((b&(1<<k))>0);
						}
					}

			}

			for(int j=0;j<8;j++)
			{
				// Holiday flags 0–7 come from byte +43 and flags 8–15 from byte +44.
				if((buffer[1456+45*i+43] & (byte)System.Math.Pow(2,j))>0 ) 
				{
					this.ProgrammatoreOrario[i].Festivi[j]=true;
				}
				else
				{
					this.ProgrammatoreOrario[i].Festivi[j]=false;
				}
				if((buffer[1456+45*i+44] & (byte)System.Math.Pow(2,j))>0) 
				{
					this.ProgrammatoreOrario[i].Festivi[8+j]=true;
				}
				else
				{
					this.ProgrammatoreOrario[i].Festivi[8+j]=false;
				}
			}


		}

		for(int i=0;i<this.Festivi.Length;i++)
		{
			char[] desc=new char[10];
			for(int j=0;j<desc.Length;j++)
			{
				byte b=buffer[1726+14*i+j];
				if(b==255) break;
				desc[j]=(char)b;
			}
			this.Festivi[i].Descrizione=new string(desc).Trim(new char[]{(char)0});

			// Start and end each need both bytes other than 0xFF to count as enabled.
			if((buffer[1726+14*i+10]==255) || (buffer[1726+14*i+11]==255))
			{
				this.Festivi[i].AttivataDataInizio=false;
				this.Festivi[i].dataInizio=new DateTime(2000, 1, 1);
			}
			else
			{
				this.Festivi[i].AttivataDataInizio=true;
                this.Festivi[i].dataInizio=new DateTime(2000,(int)buffer[1726+14*i+11],(int)buffer[1726+14*i+10]);
			}
			if((buffer[1726+14*i+12]==255) || (buffer[1726+14*i+13]==255))
			{
				this.Festivi[i].AttivataDataFine=false;
                this.Festivi[i].dataFine = new DateTime(2000, 1, 1);
			}
			else
			{
				this.Festivi[i].AttivataDataFine=true;
                this.Festivi[i].dataFine=new DateTime(2000,(int)buffer[1726+14*i+13],(int)buffer[1726+14*i+12]);
			}
		}

        //****************************************************
        // TELECOMANDO JAMMER VIA SMS
        //****************************************************
        // Verifica dell'esistenza dei parametri JAMMER
        if (datiJammer != null && buffer.Length >= 2074)
        {
            // Text is built one char at a time until the first 0xFF or 16 bytes.
            string  tmpStr = "";
            for (int i = 0; i < 16; i++)
            {
                byte b = buffer[1950 + i];
                if (b == 255) break;
                tmpStr += ((char)b).ToString();
            }
            datiJammer.NumTelRem = tmpStr;


            // 1966 e 1967
            datiJammer.TimeoutCtrl = buffer[1966];
            // The four jammer settings are copied byte for byte with no range check.
            datiJammer.TipoDispositivo = buffer[1967];

            datiJammer.TipoConferma = buffer[1968];

            datiJammer.NumTentativi = buffer[1969];

            // The mask bit for number i uses j = i, or j = i-8 for numbers 8–15, which selects
            // byte 1970/1972 or 1971/1973. For example, number 9 tests 0x02 in 1971.
            for (int i = 0; i < this.NumeriTelefonici.Length; i++)
            {
                int j = i;
                if (i >= 8) j = (j - 8);
                byte mask = (byte)(j > 0 ? 0x02 << j - 1 : 0x01);

                this[i].AJammerFonia = ((buffer[1970 + ((j == i) ? 0 : 1)] & mask) > 0);
                this[i].AJammerSms = ((buffer[1972 + ((j == i) ? 0 : 1)] & mask) > 0);
            }

            tmpStr = "";
            // The message reads up to 100 bytes and stops at the first 0xFF.
            for (int i = 0; i < 100; i++)
            {
                byte b = buffer[1974 + i];
                if (b == 255) break;
                tmpStr += ((char)b).ToString();
            }
            datiJammer.messSMS = tmpStr;
        }

    }
	#endregion
#endregion

	#region InfoUser Parameters

	public string Titolo
	{
		set{m_InfoUser.Titolo=value;}
		get{return m_InfoUser.Titolo;}
	}
    
	public string Nome
	{
		set{m_InfoUser.Nome=value;}
		get{return m_InfoUser.Nome;}
	}

	/// <summary>
	/// Reads and writes InfoUser.Citta.
	/// </summary>
	public string Localita
	{
		set{m_InfoUser.Citta=value;}
		get{return m_InfoUser.Citta;}
	}
    
	public string Indirizzo
	{
		set{m_InfoUser.Indirizzo=value;}
		get{return m_InfoUser.Indirizzo;}
	}    
    
	public string Cap
	{
		set{m_InfoUser.Cap=value;}
		get{return m_InfoUser.Cap;}
	}

	public string NumeroTelefonico
	{
		set{m_InfoUser.NumeroTelefonico=value;}
		get{return m_InfoUser.NumeroTelefonico;}
	}
    
	public string NumeroCombinatore
	{
		set{m_InfoUser.NumeroCombinatore=value;}
		get{return m_InfoUser.NumeroCombinatore;}
	}

	public string Fax
	{
		set{m_InfoUser.Fax=value;}
		get{return m_InfoUser.Fax;}
	}
    
	public string Email
	{
		set{m_InfoUser.Email=value;}
		get{return m_InfoUser.Email;}
	}
    
	public string Note
	{
		set{m_InfoUser.Note=value;}
		get{return m_InfoUser.Note;}
	}

	/// <summary>
	/// Replacing this object changes what every user-info property above reads and writes.
	/// </summary>
	public InfoUser InfoUser
	{
		set{m_InfoUser=value;}
		get{return m_InfoUser;}
	}

    public clsTTS TTS
    {
        set { m_TTS = value; }
        get { return m_TTS; }
    }

	
	#endregion

	#region Variables accessor

	/// <summary>
	/// Arrays whose length is not 4 are ignored, which keeps the four 100-byte slots filled; a null
	/// value throws on value.Length.
	/// </summary>
	public string[] MessaggiSms
	{
		set{if(value.Length==4) m_MessaggiSms=value;}
		get{return m_MessaggiSms;}
	}

	/// <summary>
	/// Arrays whose length is not 16 are ignored, which matches the 16 twenty-byte records at
	/// 0–319.
	/// </summary>
	public PhoneNumber[] NumeriTelefonici
	{
		set{if(value.Length==16) m_NumeriTelefonici=value;}
		get{return m_NumeriTelefonici;}
	}

	/// <summary>
	/// Indices of 16 or more return null instead of throwing. Negative indices, and any index
	/// passed to the setter, go straight to the array and throw when out of range.
	/// </summary>
	public PhoneNumber this[int i]
	{
		get{ return (i<NumeriTelefonici.Length?NumeriTelefonici[i]:null); }
		set{ NumeriTelefonici[i]=value; }
	}

	public LineOption OpzioniLinee
	{
		set{m_LineOption=value;}
		get{return m_LineOption;}
	}

	/// <summary>
	/// Serialize and Deserialize index Outputs[0] and Outputs[1] directly and place blocks at 928 +
	/// 43*i.
	/// </summary>
	public Output[] Outputs
	{
		set{m_Output=value;}
		get{return m_Output;}
	}
	
	public CallParameter ParametriChiamata
	{
		set{m_CallParameter=value;}
		get{return m_CallParameter;}
	}

	public Code Codici
	{
		set{m_Code=value;}
		get{return m_Code;}
	}

	public Ingresso[] Ingressi
	{
		set{m_Ingressi=value;}
		get{return m_Ingressi;}
	}

	public int Lingua
	{
		set{m_Lingua=value;}
		get{return m_Lingua;}
	}

	public CIFRE_CODICE CifreCodice
	{
		set{m_CifreCodice=value;}
		get{return m_CifreCodice;}
	}

	public bool IngressoBlocco
	{
		set{m_IngressoBlocco=value;}
		get{return m_IngressoBlocco;}
	}
	
	public int Antirapina
	{
		set{m_Antirapina=value;}
		get{return m_Antirapina;}
	}

	public int Soccorso
	{
		set{m_Soccorso=value;}
		get{return m_Soccorso;}
	}

	public bool CallIn
	{
		set{m_CallIn=value;}
		get{return m_CallIn;}
	}

	public bool CallOut
	{
		set{m_CallOut=value;}
		get{return m_CallOut;}
	}

	public ProgrammatoreOrario[] ProgrammatoreOrario
	{
		set{m_ProgrammatoreOrario=value;}
		get{return m_ProgrammatoreOrario;}
	}

	public Festivo[] Festivi
	{
		set{m_Festivi=value;}
		get{return m_Festivi;}
	}

	public UserCode[] CodiciUtente
	{
		set{m_UserCode=value;}
		get{return m_UserCode;}
	}

    public bool OraLegaleAbilitata
    {
        set { m_OraLegaleAbilitata = value; }
        get { return m_OraLegaleAbilitata; }
    }

    public bool OraSolareAbilitata
    {
        set { m_OraSolareAbilitata = value; }
        get { return m_OraSolareAbilitata; }
    }

    public DateTime OraLegale
    {
        set { m_OraLegale = value; }
        get { return m_OraLegale; }
    }

    public DateTime OraSolare
    {
        set { m_OraSolare = value; }
        get { return m_OraSolare; }
    }

    /// <summary>
    /// Lower-case name. It may be set to null, which Serialize and Deserialize both check for.
    /// </summary>
    public DatiJammer datiJammer
    {
        set { m_DatiJammer = value; }
        get { return m_DatiJammer; }
    }
	#endregion
}
#endregion
//namespace end

}
