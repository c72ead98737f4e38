using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using NAudio.Wave;
using NAudio.Wave.SampleProviders;

namespace LanteLor.SubForms
{
	/// <summary>
	/// Custom voice messages: lists the texts of MainForm.tts_Form, makes a message's WAV with the
	/// TTS dialog and sends it to the device. MainForm runs the sending and reports back through
	/// the public *_Programming methods below.
	/// </summary>
	public class RecForm : System.Windows.Forms.Form
	{
		private MainForm m_MainForm;
		private System.ComponentModel.IContainer components /* Required by the Windows Form Designer */;

		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null)
				components.Dispose();
			base.Dispose(disposing);
		}

		#region Windows Form Designer generated code
		private System.Windows.Forms.ListBox ListMessages;
		private System.Windows.Forms.TextBox TextMessage;
		private System.Windows.Forms.Button ButtonTTS;
		private System.Windows.Forms.Button ButtonSend;
		private System.Windows.Forms.Label LabelStatus;
		private System.Windows.Forms.Button ButtonClose;

		private void InitializeComponent() {
			this.ListMessages = new System.Windows.Forms.ListBox();
			this.TextMessage = new System.Windows.Forms.TextBox();
			this.ButtonTTS = new System.Windows.Forms.Button();
			this.ButtonSend = new System.Windows.Forms.Button();
			this.LabelStatus = new System.Windows.Forms.Label();
			this.ButtonClose = new System.Windows.Forms.Button();
			this.SuspendLayout();
			// 
			// ListMessages
			// 
			this.ListMessages.Location = new System.Drawing.Point(12, 12);
			this.ListMessages.Name = "ListMessages";
			this.ListMessages.Size = new System.Drawing.Size(200, 186);
			this.ListMessages.TabIndex = 0;
			this.ListMessages.SelectedIndexChanged += new System.EventHandler(this.ListMessages_SelectedIndexChanged);
			// 
			// TextMessage
			// 
			this.TextMessage.Location = new System.Drawing.Point(224, 12);
			this.TextMessage.Multiline = true;
			this.TextMessage.Name = "TextMessage";
			this.TextMessage.ReadOnly = true;
			this.TextMessage.Size = new System.Drawing.Size(260, 146);
			this.TextMessage.TabIndex = 1;
			// 
			// ButtonTTS
			// 
			this.ButtonTTS.Location = new System.Drawing.Point(224, 170);
			this.ButtonTTS.Name = "ButtonTTS";
			this.ButtonTTS.Size = new System.Drawing.Size(116, 28);
			this.ButtonTTS.TabIndex = 2;
			this.ButtonTTS.Text = "TTS";
			this.ButtonTTS.Click += new System.EventHandler(this.ButtonTTS_Click);
			// 
			// ButtonSend
			// 
			this.ButtonSend.Location = new System.Drawing.Point(368, 170);
			this.ButtonSend.Name = "ButtonSend";
			this.ButtonSend.Size = new System.Drawing.Size(116, 28);
			this.ButtonSend.TabIndex = 3;
			this.ButtonSend.Text = "Invia";
			this.ButtonSend.Click += new System.EventHandler(this.ButtonSend_Click);
			// 
			// LabelStatus
			// 
			this.LabelStatus.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.LabelStatus.Location = new System.Drawing.Point(12, 210);
			this.LabelStatus.Name = "LabelStatus";
			this.LabelStatus.Size = new System.Drawing.Size(472, 40);
			this.LabelStatus.TabIndex = 4;
			this.LabelStatus.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// ButtonClose
			// 
			this.ButtonClose.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.ButtonClose.Location = new System.Drawing.Point(368, 260);
			this.ButtonClose.Name = "ButtonClose";
			this.ButtonClose.Size = new System.Drawing.Size(116, 28);
			this.ButtonClose.TabIndex = 5;
			this.ButtonClose.Text = "Chiudi";
			// 
			// RecForm
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(496, 300);
			// No close box: the caller drops its reference to this form once it is closed, so only
			// ButtonClose, disabled while a message is sent, may close it.
			this.ControlBox = false;
			this.Controls.Add(this.ListMessages);
			this.Controls.Add(this.TextMessage);
			this.Controls.Add(this.ButtonTTS);
			this.Controls.Add(this.ButtonSend);
			this.Controls.Add(this.LabelStatus);
			this.Controls.Add(this.ButtonClose);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
			this.Name = "RecForm";
			this.ShowIcon = false;
			this.ShowInTaskbar = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.Text = "Registrazione messaggi";
			this.Load += new System.EventHandler(this.RecForm_Load);
			this.ResumeLayout(false);
			this.PerformLayout();
		}
		#endregion

		/// <summary>
		/// Longest message, in the TTS dialog's unit of 16 bytes (1000 is about one second): 10 s.
		/// </summary>
		private const int MaxWavSize = 10000;

		/// <summary>
		/// The device's sample rates, by the code sent in the second byte of the descriptor.
		/// </summary>
		private static readonly int[] SampleRates = { 8000 };

		// Per message, in list order (the order is the message number sent to the device): the
		// name of its WAV file and the label key of its kind.
		private List<string> m_Files = new List<string>();
		private List<string> m_Keys = new List<string>();

		/// <summary>
		/// Raised after a message text, changed in the TTS dialog, is stored into MainForm.tts_Form.
		/// </summary>
		public event TextChangedTTSEventHandler TextChangedTTSEvent;

		public RecForm(MainForm mainform)
		{
			this.MainForm = mainform;
			InitializeComponent();
		}

		private void RecForm_Load(object sender, System.EventArgs e)
		{
			ButtonTTS.Text = this.MainForm.GetLabel("LblTTS");
			ButtonSend.Text = this.MainForm.GetLabel("LblSend");
			ButtonClose.Text = this.MainForm.GetLabel("LblClose");
			this.Text = this.MainForm.GetLabel("LblRecTitle");

			clsTTS tts = this.MainForm.tts_Form;
			AddMessages(tts.input.Length, "input", "LblMsgInp");
			AddMessages(tts.outputDes.Length, "outputDes", "LblMsgOutDes");
			AddMessages(tts.outputAtt.Length, "outputAtt", "LblMsgOutAtt");
			AddMessages(tts.outputDis.Length, "outputDis", "LblMsgOutDis");
			m_Files.Add("jammer");
			m_Keys.Add("LblMsgJammer");
			ListMessages.Items.Add(this.MainForm.GetLabel("LblMsgJammer"));
			// The list is never empty, so a message is always selected.
			ListMessages.SelectedIndex = 0;
		}

		private void AddMessages(int count, string file, string key)
		{
			for (int i = 1; i <= count; i++)
			{
				m_Files.Add(file + i);
				m_Keys.Add(key);
				ListMessages.Items.Add(string.Format("{0} {1}", this.MainForm.GetLabel(key), i));
			}
		}

		/// <summary>
		/// The tts_Form array holding the text of message index, with index turned into the place
		/// there; null for the last message, the jammer text.
		/// </summary>
		private string[] MessageArray(ref int index)
		{
			clsTTS tts = this.MainForm.tts_Form;
			foreach (string[] texts in new string[][] { tts.input, tts.outputDes, tts.outputAtt, tts.outputDis })
			{
				if (index < texts.Length)
					return texts;
				index -= texts.Length;
			}
			return null;
		}

		private string GetMessageText(int index)
		{
			string[] texts = MessageArray(ref index);
			return (texts == null) ? this.MainForm.tts_Form.jammer : texts[index];
		}

		private void SetMessageText(int index, string text)
		{
			string[] texts = MessageArray(ref index);
			if (texts == null)
				this.MainForm.tts_Form.jammer = text;
			else
				texts[index] = text;
		}

		public MainForm MainForm
		{
			get { return m_MainForm; }
			set { m_MainForm = value; }
		}

		private void ListMessages_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			TextMessage.Text = GetMessageText(ListMessages.SelectedIndex);
		}

		private void ButtonTTS_Click(object sender, System.EventArgs e)
		{
			int index = ListMessages.SelectedIndex;
			// The dialog writes the message's WAV into the user's Audio folder.
			TTS tts = new TTS(this.MainForm, m_Files[index], m_Keys[index], MaxWavSize, GetMessageText(index), this.MainForm.tts_Form);
			tts.TextChangedTTSEvent += new TextChangedTTSEventHandler(this.TTS_TextChangedTTS);
			tts.ShowDialog();
			tts.TextChangedTTSEvent -= new TextChangedTTSEventHandler(this.TTS_TextChangedTTS);
			tts.Dispose();
		}

		/// <summary>
		/// The TTS dialog is modal, so the message changed is the one selected.
		/// </summary>
		private void TTS_TextChangedTTS(object sender, TTSEventArgs e)
		{
			SetMessageText(ListMessages.SelectedIndex, e.Testo);
			TextMessage.Text = e.Testo;
			if (TextChangedTTSEvent != null)
				TextChangedTTSEvent(this, e);
		}

		private void ButtonSend_Click(object sender, System.EventArgs e)
		{
			int index = ListMessages.SelectedIndex;
			string wav = Path.Combine(Globali.Programmazione_Path, "Audio", this.MainForm.id_user, m_Files[index] + ".wav");
			// Descriptor: the message number, then the sample-rate code (0, 8000 Hz).
			byte[] tipodati = new byte[] { (byte)index, 0 };
			SetBusy();
			// A missing or unreadable file is reported back before this call returns.
			this.MainForm.RecordingMessage(wav, tipodati);
		}

		private void SetBusy()
		{
			LabelStatus.Text = this.MainForm.GetLabel("LblWait");
			ListMessages.Enabled = false;
			ButtonTTS.Enabled = false;
			ButtonSend.Enabled = false;
			ButtonClose.Enabled = false;
		}

		private void SetDone(string text)
		{
			LabelStatus.Text = text;
			ListMessages.Enabled = true;
			ButtonTTS.Enabled = true;
			ButtonSend.Enabled = true;
			ButtonClose.Enabled = true;
		}

		public void End_Programming()
		{
			SetDone(this.MainForm.GetLabel("MsgPrgWaveOk"));
		}

		public void Error_Programming()
		{
			SetDone(this.MainForm.GetLabel("LblPrgWaveErr"));
		}

		/// <summary>
		/// Another model answered; MainForm has already shown its warning.
		/// </summary>
		public void Cancel_Programming()
		{
			SetDone(this.MainForm.GetLabel("MsgWarnDevice"));
		}

		public void PortError_Programming()
		{
			SetDone(this.MainForm.GetLabel("LblPortErr"));
		}

		public void TimeoutError_Programming()
		{
			SetDone(this.MainForm.GetLabel("LblTimeErr"));
		}

		/// <summary>
		/// The message's WAV is not a wave that CreateRawFromWaveBuffer can read.
		/// </summary>
		public void FileError_Programming()
		{
			SetDone(this.MainForm.GetLabel("MsgWaveErr"));
		}

		/// <summary>
		/// The message has no WAV yet: it is made with the TTS dialog.
		/// </summary>
		public void FileNotFound_Programming()
		{
			SetDone(this.MainForm.GetLabel("MsgFileNotFound"));
		}

		/// <summary>
		/// Turns the bytes of a WAV file into the device's raw audio: mono, 8-bit unsigned PCM at
		/// the rate of fsCode. Null when the bytes are not a wave that can be read.
		/// </summary>
		public byte[] CreateRawFromWaveBuffer(byte[] wav, byte fsCode)
		{
			try
			{
				using (WaveFileReader reader = new WaveFileReader(new MemoryStream(wav)))
				{
					ISampleProvider samples = reader.ToSampleProvider();
					if (samples.WaveFormat.Channels == 2)
						samples = new StereoToMonoSampleProvider(samples);
					if (samples.WaveFormat.SampleRate != SampleRates[fsCode])
						samples = new WdlResamplingSampleProvider(samples, SampleRates[fsCode]);

					MemoryStream raw = new MemoryStream();
					float[] buffer = new float[4096];
					int count;
					while ((count = samples.Read(buffer, 0, buffer.Length)) > 0)
					{
						for (int i = 0; i < count; i++)
						{
							// 8-bit PCM is unsigned: -1..1 becomes 1..255, silence 128.
							float sample = Math.Max(-1f, Math.Min(1f, buffer[i]));
							raw.WriteByte((byte)Math.Round(sample * 127f + 128f));
						}
					}
					return raw.ToArray();
				}
			}
			catch (Exception)
			{
				return null;
			}
		}
	}
}
