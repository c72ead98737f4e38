/*
 * Turns typed text into a WAV file, either with an installed SAPI voice or by downloading MP3
 * speech from the Google Translate TTS service, and keeps the chosen engine, voice, language,
 * speed and volume in the clsTTS object it is given. The constructor fills the voice list,
 * localizes the labels and restores the controls from that object, and each control's change
 * handler writes its value back. Create runs SelTTS, which picks the engine by whether cbVoce is
 * visible. The SAPI path synthesizes into memory; the Google path splits the text with
 * PreparaTesto, downloads one MP3 per piece into mp3s, then joins and converts them. Both paths
 * add 300 ms of leading silence and write 8 kHz 16-bit mono through CreateWaveFile, capped by
 * MaxWavSize.
 */
using System;
using System.Collections;
using System.Drawing;
using System.Windows.Forms;
using System.Collections.Generic;
using System.Linq;
using System.Web;
using System.IO;
using System.Threading;
using System.Runtime.InteropServices;
using System.Net;
using System.Security.Cryptography.X509Certificates;
using System.Security.Cryptography;
using LanteLor;
using NAudio.Wave;


namespace LanteLor.SubForms
{
    public class TTS : System.Windows.Forms.Form
    {
        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.ComboBox cbGoogle;
        private System.Windows.Forms.ComboBox cbVoce;
        private System.Windows.Forms.ComboBox cbEngine;
        private System.Windows.Forms.Label lblGoogle;
        private System.Windows.Forms.Label lblVoce;
        private System.Windows.Forms.Label lblMotore;
        private System.Windows.Forms.TrackBar slSpeed;
        private System.Windows.Forms.TrackBar slVol1;
        private System.Windows.Forms.Label lblVolume;
        private System.Windows.Forms.Label lblVelocita;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.Label lblTesto;
        private System.Windows.Forms.TextBox txtTTS;
        private System.Windows.Forms.Button BtnCrea;
        private System.Windows.Forms.Button BtnSalvaChiudi;
        /// <summary>
        /// Delegate behind TextChangedTTSEvent, invoked from txtTTS_TextChanged with the file name
        /// and the current text.
        /// </summary>
        private TextChangedTTSEventHandler textChangedTTS;

        #region FrameworkCode
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (components != null)
                    components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the two-row layout, with settings in panel1 (a fixed 105 px row) and the text box
        /// and buttons in panel2, and wires each control's change event to the handlers below.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(TTS));
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.panel1 = new System.Windows.Forms.Panel();
            this.lblVolume = new System.Windows.Forms.Label();
            this.lblVelocita = new System.Windows.Forms.Label();
            this.lblGoogle = new System.Windows.Forms.Label();
            this.lblVoce = new System.Windows.Forms.Label();
            this.lblMotore = new System.Windows.Forms.Label();
            this.slSpeed = new System.Windows.Forms.TrackBar();
            this.slVol1 = new System.Windows.Forms.TrackBar();
            this.cbGoogle = new System.Windows.Forms.ComboBox();
            this.cbVoce = new System.Windows.Forms.ComboBox();
            this.cbEngine = new System.Windows.Forms.ComboBox();
            this.panel2 = new System.Windows.Forms.Panel();
            this.BtnSalvaChiudi = new System.Windows.Forms.Button();
            this.BtnCrea = new System.Windows.Forms.Button();
            this.lblTesto = new System.Windows.Forms.Label();
            this.txtTTS = new System.Windows.Forms.TextBox();
            this.tableLayoutPanel1.SuspendLayout();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.slSpeed)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.slVol1)).BeginInit();
            this.panel2.SuspendLayout();
            this.SuspendLayout();
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.AutoSize = true;
            this.tableLayoutPanel1.CellBorderStyle = System.Windows.Forms.TableLayoutPanelCellBorderStyle.OutsetDouble;
            this.tableLayoutPanel1.ColumnCount = 1;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.Controls.Add(this.panel1, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.panel2, 0, 1);
            this.tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel1.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 2;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 105F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.Size = new System.Drawing.Size(511, 240);
            this.tableLayoutPanel1.TabIndex = 0;
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.lblVolume);
            this.panel1.Controls.Add(this.lblVelocita);
            this.panel1.Controls.Add(this.lblGoogle);
            this.panel1.Controls.Add(this.lblVoce);
            this.panel1.Controls.Add(this.lblMotore);
            this.panel1.Controls.Add(this.slSpeed);
            this.panel1.Controls.Add(this.slVol1);
            this.panel1.Controls.Add(this.cbGoogle);
            this.panel1.Controls.Add(this.cbVoce);
            this.panel1.Controls.Add(this.cbEngine);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel1.Location = new System.Drawing.Point(6, 6);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(499, 99);
            this.panel1.TabIndex = 0;
            // 
            // lblVolume
            // 
            this.lblVolume.AutoSize = true;
            this.lblVolume.Location = new System.Drawing.Point(276, 61);
            this.lblVolume.Name = "lblVolume";
            this.lblVolume.Size = new System.Drawing.Size(42, 13);
            this.lblVolume.TabIndex = 23;
            this.lblVolume.Text = "Volume";
            this.lblVolume.Visible = false;
            // 
            // lblVelocita
            // 
            this.lblVelocita.AutoSize = true;
            this.lblVelocita.Location = new System.Drawing.Point(276, 17);
            this.lblVelocita.Name = "lblVelocita";
            this.lblVelocita.Size = new System.Drawing.Size(45, 13);
            this.lblVelocita.TabIndex = 22;
            this.lblVelocita.Text = "Velocità";
            // 
            // lblGoogle
            // 
            this.lblGoogle.AutoSize = true;
            this.lblGoogle.Location = new System.Drawing.Point(6, 63);
            this.lblGoogle.Name = "lblGoogle";
            this.lblGoogle.Size = new System.Drawing.Size(39, 13);
            this.lblGoogle.TabIndex = 21;
            this.lblGoogle.Text = "Lingua";
            // 
            // lblVoce
            // 
            this.lblVoce.AutoSize = true;
            this.lblVoce.Location = new System.Drawing.Point(6, 38);
            this.lblVoce.Name = "lblVoce";
            this.lblVoce.Size = new System.Drawing.Size(32, 13);
            this.lblVoce.TabIndex = 20;
            this.lblVoce.Text = "Voce";
            // 
            // lblMotore
            // 
            this.lblMotore.AutoSize = true;
            this.lblMotore.BackColor = System.Drawing.SystemColors.Control;
            this.lblMotore.Location = new System.Drawing.Point(6, 9);
            this.lblMotore.Name = "lblMotore";
            this.lblMotore.Size = new System.Drawing.Size(40, 13);
            this.lblMotore.TabIndex = 19;
            this.lblMotore.Text = "Motore";
            // 
            // slSpeed
            // 
            this.slSpeed.LargeChange = 2;
            this.slSpeed.Location = new System.Drawing.Point(327, 1);
            this.slSpeed.Minimum = -10;
            this.slSpeed.Name = "slSpeed";
            this.slSpeed.Size = new System.Drawing.Size(163, 45);
            this.slSpeed.SmallChange = 6553;
            this.slSpeed.TabIndex = 18;
            this.slSpeed.Tag = "";
            this.slSpeed.TickFrequency = 2;
            this.slSpeed.TickStyle = System.Windows.Forms.TickStyle.Both;
            this.slSpeed.ValueChanged += new System.EventHandler(this.slSpeed_ValueChanged);
            // 
            // slVol1
            // 
            this.slVol1.LargeChange = 10;
            this.slVol1.Location = new System.Drawing.Point(327, 44);
            this.slVol1.Maximum = 100;
            this.slVol1.Name = "slVol1";
            this.slVol1.Size = new System.Drawing.Size(163, 45);
            this.slVol1.TabIndex = 17;
            this.slVol1.Tag = "";
            this.slVol1.TickFrequency = 10;
            this.slVol1.TickStyle = System.Windows.Forms.TickStyle.Both;
            this.slVol1.Value = 100;
            this.slVol1.Visible = false;
            this.slVol1.ValueChanged += new System.EventHandler(this.slVol1_ValueChanged);
            // 
            // cbGoogle
            // 
            this.cbGoogle.FormattingEnabled = true;
            this.cbGoogle.Items.AddRange(new object[] {
            "Italiano",
            "Française",
            "English",
            "Deutsch",
            "ESPAÑOL"});
            this.cbGoogle.Location = new System.Drawing.Point(79, 60);
            this.cbGoogle.Name = "cbGoogle";
            this.cbGoogle.Size = new System.Drawing.Size(160, 21);
            this.cbGoogle.TabIndex = 2;
            this.cbGoogle.SelectedIndexChanged += new System.EventHandler(this.cbGoogle_SelectionChanged);
            // 
            // cbVoce
            // 
            this.cbVoce.FormattingEnabled = true;
            this.cbVoce.Location = new System.Drawing.Point(79, 33);
            this.cbVoce.Name = "cbVoce";
            this.cbVoce.Size = new System.Drawing.Size(160, 21);
            this.cbVoce.TabIndex = 1;
            this.cbVoce.SelectedIndexChanged += new System.EventHandler(this.cbVoce_SelectedIndexChanged);
            // 
            // cbEngine
            // 
            this.cbEngine.FormattingEnabled = true;
            this.cbEngine.Items.AddRange(new object[] {
            "Dalvidor (locale)",
            "Google (Internet)"});
            this.cbEngine.Location = new System.Drawing.Point(79, 6);
            this.cbEngine.Name = "cbEngine";
            this.cbEngine.Size = new System.Drawing.Size(160, 21);
            this.cbEngine.TabIndex = 0;
            this.cbEngine.SelectedIndexChanged += new System.EventHandler(this.cbEngine_SelectionChanged);
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.BtnSalvaChiudi);
            this.panel2.Controls.Add(this.BtnCrea);
            this.panel2.Controls.Add(this.lblTesto);
            this.panel2.Controls.Add(this.txtTTS);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel2.Location = new System.Drawing.Point(6, 114);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(499, 120);
            this.panel2.TabIndex = 1;
            // 
            // BtnSalvaChiudi
            // 
            this.BtnSalvaChiudi.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.BtnSalvaChiudi.AutoSize = true;
            this.BtnSalvaChiudi.Location = new System.Drawing.Point(369, 91);
            this.BtnSalvaChiudi.Name = "BtnSalvaChiudi";
            this.BtnSalvaChiudi.Size = new System.Drawing.Size(121, 23);
            this.BtnSalvaChiudi.TabIndex = 24;
            this.BtnSalvaChiudi.Text = "Salva e chiudi";
            this.BtnSalvaChiudi.UseVisualStyleBackColor = true;
            this.BtnSalvaChiudi.Click += new System.EventHandler(this.BtnSalvaChiudi_Click);
            // 
            // BtnCrea
            // 
            this.BtnCrea.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.BtnCrea.AutoSize = true;
            this.BtnCrea.Location = new System.Drawing.Point(10, 91);
            this.BtnCrea.Name = "BtnCrea";
            this.BtnCrea.Size = new System.Drawing.Size(74, 23);
            this.BtnCrea.TabIndex = 23;
            this.BtnCrea.Text = "Crea";
            this.BtnCrea.UseVisualStyleBackColor = true;
            this.BtnCrea.Click += new System.EventHandler(this.BtnCrea_Click);
            this.lblTesto.AutoSize = true;
            this.lblTesto.Location = new System.Drawing.Point(7, 11);
            this.lblTesto.Name = "lblTesto";
            this.lblTesto.Size = new System.Drawing.Size(37, 13);
            this.lblTesto.TabIndex = 22;
            this.lblTesto.Text = "Testo:";
            this.txtTTS.Location = new System.Drawing.Point(9, 27);
            this.txtTTS.Multiline = true;
            this.txtTTS.Name = "txtTTS";
            this.txtTTS.Size = new System.Drawing.Size(481, 60);
            this.txtTTS.TabIndex = 0;
            this.txtTTS.TextChanged += new System.EventHandler(this.txtTTS_TextChanged);
            // 
            // TTS
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(511, 240);
            this.Controls.Add(this.tableLayoutPanel1);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "TTS";
            this.Text = "TTS";
            this.Load += new System.EventHandler(this.TTS_Load);
            this.tableLayoutPanel1.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.slSpeed)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.slVol1)).EndInit();
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        /// <summary>
        /// The add and remove accessors are synchronized on the form instance, so subscribing from
        /// another thread cannot interleave with a concurrent change to the delegate.
        /// </summary>
        public event TextChangedTTSEventHandler TextChangedTTSEvent
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            add { textChangedTTS += value; }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            remove { textChangedTTS -= value; }
        }
        #endregion FrameworkCode

        /// <summary>
        /// Source of localized labels (GetLabel) and of id_user, which names the per-user audio
        /// folder.
        /// </summary>
        private MainForm m_MainForm;
        /// <summary>
        /// Settings object that the constructor reads once; each control handler updates it as the
        /// user changes that control.
        /// </summary>
        public clsTTS _tts;
        private string _NomeFile = "";
        private int _MaxWavSize;
        /// <summary>
        /// Downloaded MP3 pieces as byte arrays, in text order. The download thread appends to it;
        /// engine and language changes and PreparaTesto clear it.
        /// </summary>
        private ArrayList mp3s = new ArrayList();
        /// <summary>
        /// Checked before and between downloads and before conversion; when true, those steps
        /// return early.
        /// </summary>
        private bool inStop;
        /// <summary>
        /// Language code sent as tl= in the Google request, set from cbGoogle.
        /// </summary>
        private string lang = "it";
        private Thread thGoogle;
        /// <summary>
        /// Set by the download thread when any request fails; BtnCrea_Click reads it to decide
        /// whether to show the success message.
        /// </summary>
        private bool downloadFallito;
        public SpeechLib.SpVoice vox;
        /// <summary>
        /// Volume 0..100 from slVol1. It is the SAPI Volume and also the basis of the gain in
        /// CreateWav.
        /// </summary>
        private double myVol = 100;

        /// <summary>
        /// Explicit layout puts the byte[] and float[] references in the same slot, so both fields
        /// view one array. CreateWaveFile writes only through Bytes.
        /// </summary>
        [StructLayout(LayoutKind.Explicit)]
        public struct ByteAndFloatsConverter
        {
            [FieldOffset(0)]
            public byte[] Bytes;
            [FieldOffset(0)]
            public float[] Floats;
        }
        //Imposta il nome del file da creare nel dispositivo
        public TTS(MainForm MainForm, string NomeFile, string Titolo, int MaxWavSize, string testo, clsTTS tts)
        {
            // Assigned before the property setters below, because the Titolo setter calls
            // m_MainForm.GetLabel.
            m_MainForm = MainForm;

            InitializeComponent();

            this.NomeFile = NomeFile;
            this.Titolo = Titolo;
            this.MaxWavSize = MaxWavSize;
            // Voices are loaded before tts.Voci is restored, so the index check against
            // cbVoce.Items.Count sees the installed voices.
            CaricaVoci();
            // Labels
            this.lblMotore.Text = MainForm.GetLabel("lblMotore");
            this.lblVoce.Text = MainForm.GetLabel("lblVoce");
            this.lblGoogle.Text = MainForm.GetLabel("lblGoogle");
            this.lblVolume.Text = MainForm.GetLabel("lblVolume");
            this.lblVelocita.Text = MainForm.GetLabel("lblVelocita");
            this.lblTesto.Text = MainForm.GetLabel("lblTesto");
            this.BtnCrea.Text = MainForm.GetLabel("BtnCrea");
            this.BtnSalvaChiudi.Text = MainForm.GetLabel("BtnSalvaChiudi");
            cbEngine.Items[0] = MainForm.GetLabel("VociSistema");
            cbEngine.Items[1] = MainForm.GetLabel("VociGoogle");
            cbGoogle.Items[0] = MainForm.GetLabel("LblIta");
            cbGoogle.Items[1] = MainForm.GetLabel("LblFra");
            cbGoogle.Items[2] = MainForm.GetLabel("LblEng");
            cbGoogle.Items[3] = MainForm.GetLabel("LblDeu");
            cbGoogle.Items[4] = MainForm.GetLabel("LblEsp");
            
            // tts is assigned before the selections are restored, because each SelectedIndex or
            // Value setter below fires its change handler, which writes into tts.
            this.tts = tts;
            // These setters throw if a stored value is out of range: a speed outside -10..10, or a
            // volume outside 0..100. A voice index beyond the installed voices falls back to the
            // first voice, or to no selection when none is installed.
            this.cbEngine.SelectedIndex = tts.Motore;
            this.cbVoce.SelectedIndex = tts.Voci < this.cbVoce.Items.Count ? tts.Voci : (this.cbVoce.Items.Count > 0 ? 0 : -1);
            this.cbGoogle.SelectedIndex = tts.Lingua;
            this.slVol1.Value = tts.Volume;
            this.slSpeed.Value = tts.Velocita;
            // Setting the text raises TextChanged, but nothing can have subscribed to
            // TextChangedTTSEvent during construction, so no event goes out.
            this.txtTTS.Text = testo;
        }
     
        private void TTS_Load(object sender, EventArgs e)
        {
            // Reapplies the engine-dependent visibility on load. This keeps the controls
            // consistent with cbEngine even when the constructor's SelectedIndex assignment caused
            // no change event.
            cbEngine_SelectionChanged(cbEngine, null);
        }
        #region Properties

        public MainForm MainForm
        {
            get { return m_MainForm; }
            set { m_MainForm = value; }
        }

        public clsTTS tts
        {
            get { return _tts; }
            set { _tts = value; }
        }
        //Nome file dello svs da creare
        public string NomeFile
        {
            get { return _NomeFile; }
            set { _NomeFile = value; }
        }
       
        //Nome da mostrare nel titolo del form
        public string Titolo
        {
            get { return ""; }
            // The value is a label key: the window caption becomes its localized text.
            set { this.Text = m_MainForm.GetLabel(value); }
        }

        //Massima dimensione occupabile dal messaggio nel dispositivo
        public int MaxWavSize
        {
            get { return _MaxWavSize; }
            set { _MaxWavSize = value; }
        }

        #endregion Properties
     
        private void SelTTS()
        {
            SelTTS(false);
        }

        /// <summary>
        /// With aspetta true, the Google download and conversion run on the calling thread, so the
        /// caller sees downloadFallito once this returns. Otherwise they run on a background
        /// thread.
        /// </summary>
        private void SelTTS(bool aspetta)
        {
            const bool vuoiWav = true;

            // Output goes to <Programmazione_Path>/Audio/<id_user>/<NomeFile>.wav.
            string NomeDir = Path.Combine(Globali.Programmazione_Path, "Audio", MainForm.id_user);
            Globali.Check_Path(NomeDir);

            string pathSalva = Path.Combine(NomeDir, NomeFile + ".wav");
            //Cancella il file esistente se presente:
            try
            {
                // The old file is removed because both writers open it with FileMode.OpenOrCreate,
                // which does not truncate existing content.
                if (File.Exists(pathSalva))
                {
                    File.Delete(pathSalva);
                    Thread.Sleep(30);
                }
            }
            catch (Exception) { }

           // The engine is decided by cbVoce visibility, which cbEngine_SelectionChanged sets.
           // With no engine selected, cbVoce is hidden and the Google path runs.
           if (cbVoce.Visible == false)
            {
                // è di google
                Cursor = Cursors.WaitCursor;
                inStop = false;
                string[] pezzi = PreparaTesto(txtTTS.Text);

                if (aspetta)
                {
                    // Pieces, path and cap travel as one object[], matching the single parameter a
                    // ParameterizedThreadStart accepts.
                    DownloadSalvaGoogleTH(new object[] { pezzi, pathSalva, MaxWavSize });
                    return;
                }

                this.thGoogle = new Thread(DownloadSalvaGoogleTH);
                this.thGoogle.Name = "Google-TTS";
                // A background thread does not keep the process alive if the form or application
                // closes mid-download.
                this.thGoogle.IsBackground = true;
                this.thGoogle.Priority = ThreadPriority.Normal;
                this.thGoogle.Start(new object[] { pezzi, pathSalva, MaxWavSize });
            }
           else if (cbVoce.Visible == vuoiWav)
           {
               Application.DoEvents();

               SpeechLib.SpMemoryStream speechStream = null;

               speechStream = new SpeechLib.SpMemoryStreamClass();
               // This capture format must match the WaveFormat(8000, 16, 1) used below; otherwise
               // the WAV header would describe the samples wrongly.
               speechStream.Format.Type = SpeechLib.SpeechAudioFormatType.SAFT8kHz16BitMono;
               vox.AudioOutputStream = speechStream;

               // slSpeed spans -10..10, the same range as SAPI Rate.
               vox.Rate = this.slSpeed.Value;
               vox.Volume = (int)myVol;

               vox.Speak(txtTTS.Text, SpeechLib.SpeechVoiceSpeakFlags.SVSFlagsAsync);
               // Speak is asynchronous, so waiting with no timeout (-1) ensures GetData returns
               // the whole utterance.
               vox.WaitUntilDone(-1);

               Byte[] Buffer = (Byte[])speechStream.GetData();

               speechStream = null;
               vox.AudioOutputStream = null;

               WaveFormat wavefmt = new WaveFormat(8000, 16, 1);
               // At 8 kHz 16-bit mono, 300 ms becomes 4800 zero bytes placed before the speech.
               byte[] b = ShiftDaByte(Buffer, wavefmt, new TimeSpan(0, 0, 0, 0, 300));//Ritardo di 300 ms
               using (Stream stream_tts = new MemoryStream(b))
               {
                   using (FileStream file_wav = new FileStream(pathSalva, FileMode.OpenOrCreate))
                   {
                       CreateWaveFile(file_wav, stream_tts, wavefmt, MaxWavSize);
                   }

               }

               Application.DoEvents();
               Cursor = Cursors.Arrow;
           }
           else
            {
                return;
            }
        }

        /// <summary>
        /// Index 0 shows the voice and speed controls and index 1 shows the language list. Any
        /// downloaded pieces are dropped because they belong to the previous choice.
        /// </summary>
        private void cbEngine_SelectionChanged(object sender, System.EventArgs e)
        {
            try
            {
                this.mp3s.Clear();
            }
            catch (Exception) { }

            try
            {
                this.cbVoce.Visible = (this.cbEngine.SelectedIndex == 0);
                this.lblVoce.Visible = this.cbVoce.Visible;

                this.lblVelocita.Visible = this.cbVoce.Visible;
                this.slSpeed.Visible = this.cbVoce.Visible;

                this.cbGoogle.Visible = (this.cbEngine.SelectedIndex == 1);
                this.lblGoogle.Visible = this.cbGoogle.Visible;
                this.tts.Motore = this.cbEngine.SelectedIndex;
            }
            catch (Exception) { }
        }

        private void cbVoce_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            try
            {
                cbVoce_Select("");
                this.tts.Voci = this.cbVoce.SelectedIndex;
            }
            catch (Exception) { }
        }
      
        private void cbVoce_Select(string testo)
        {
            try
            {
                // Skips -1, which occurs while cbVoce is empty or has no selection.
                if (this.cbVoce.SelectedIndex >= 0)
                {
                    // Relies on cbVoce listing voices in the same order GetVoices returns them in
                    // CaricaVoci.
                    vox.Voice = vox.GetVoices("", "").Item(this.cbVoce.SelectedIndex);
                }
            }
            catch (Exception) { }
        }
      
        private void cbGoogle_SelectionChanged(object sender, System.EventArgs e)
        {
            try
            {
                this.mp3s.Clear();
            }
            catch (Exception) { }

            try
            {
                // Maps the list position to a language code. Index 0, and -1 with no selection,
                // both give "it".
                switch (this.cbGoogle.SelectedIndex)
                {
                    case 1:
                        this.lang = "fr";
                        break;
                    case 2:
                        this.lang = "en";
                        break;
                    case 3:
                        this.lang = "de";
                        break;
                    case 4:
                        this.lang = "es";
                        break;
                    default:
                        this.lang = "it";
                        break;
                }
                this.tts.Lingua = this.cbGoogle.SelectedIndex;
            }
            catch (Exception) { }
        }


        public void CaricaVoci()
        {
            try
            {
                // If no SAPI voice can be created, vox is null. The foreach below then throws and
                // the exception is swallowed, leaving cbVoce empty.
                this.vox = new SpeechLib.SpVoiceClass();
            }
            catch (Exception)
            {
                this.vox = null;
            }

            try
            {
                foreach (SpeechLib.ISpeechObjectToken spt in this.vox.GetVoices("", ""))
                {
                    this.cbVoce.Items.Add(spt.GetDescription(0));
                }
                // Selecting the first voice raises SelectedIndexChanged, which assigns that voice
                // to vox.
                this.cbVoce.SelectedIndex = 0;
            }
            catch (Exception) { }
        }

        /// <summary>
        /// Splits the text into pieces of at most 103 characters for separate Google requests:
        /// first at periods, then at commas, then word by word. On an exception, whatever ss holds
        /// at that point is returned.
        /// </summary>
        private string[] PreparaTesto(string txt)
        {
            string[] ss = new string[1];
            try
            {
                inStop = false;
                this.mp3s.Clear();
                ArrayList testi = new ArrayList();
                string s = txt;
                // Spells out the company suffix so it is spoken as letters rather than read as an
                // abbreviation.
                s = s.Replace("s.r.l.", "esse erre elle").Replace("S.r.l.", "esse erre elle").Replace("S.R.L.", "esse erre elle");
                // Line breaks become sentence breaks, so each line can become its own piece.
                s = s.Replace("\r\n", ".").Replace("\n", ".").Replace("\r", ".");
                // Longest runs are replaced first; for example, five dots become "..", which the
                // last replace turns into ".".
                s = s.Replace("....", ".").Replace("...", ".").Replace("..", ".");
                s = s.Replace("    ", " ").Replace("   ", " ").Replace("  ", " ");

                // Only characters other than spaces, dots and commas count here. Text with 103 or
                // fewer such characters is sent as one piece.
                if (s.Replace(" ", "").Replace(".", "").Replace(",", "").Length > 103)
                {
                    ss = s.Split(new[] { '.' }, StringSplitOptions.RemoveEmptyEntries);
                    for (int i = 0; i <= ss.Length - 1; i++)
                    {
                        int l = ss[i].Replace(" ", "").Replace(",", "").Length;
                        if (l > 103)
                        {
                            string[] vv = ss[i].Split(new[] { ',' }, StringSplitOptions.RemoveEmptyEntries);
                            for (int j = 0; j <= vv.Length - 1; j++)
                            {
                                l = vv[j].Replace(" ", "").Length;
                                if (l > 103)
                                {
                                    string[] ws = vv[j].Split(new[] { ' ' }, StringSplitOptions.RemoveEmptyEntries);
                                    string wt = string.Empty;
                                    // A clause with a single oversized word is cut to its first
                                    // 103 characters, and the rest of that word is dropped.
                                    if (ws.Length == 1)
                                    {
                                        testi.Add(vv[j].Substring(0, 103));
                                    }
                                    else
                                    {
                                        // Greedy packing: each word is added with a leading space
                                        // while wt.Length + word length ≤ 103. With 4-letter
                                        // words, 20 words reach length 100; the 21st gives 104, so
                                        // those 20 are flushed (99 chars after Trim) and the new
                                        // piece starts with that word.
                                        for (int w = 0; w <= ws.Length - 1; w++)
                                        {
                                            if (wt.Length + ws[w].Length > 103)
                                            {
                                                if (wt.Length > 103)
                                                {
                                                    wt = wt.Trim().Substring(0, 103);
                                                }
                                                testi.Add(wt.Trim());
                                                wt = ws[w];
                                            }
                                            else
                                            {
                                                wt += " " + ws[w];
                                            }
                                        }
                                        if (wt.Length > 103)
                                        {
                                            wt = wt.Trim().Substring(0, 103);
                                        }
                                        testi.Add(wt.Trim());
                                    }
                                }
                                else
                                {
                                    testi.Add(vv[j]);
                                }
                            }
                        }
                        else
                        {
                            testi.Add(ss[i]);
                        }
                    }
                    ss = (string[])testi.ToArray(typeof(string));
                }
                else
                {
                    ss[0] = s;
                }
            }
            catch (Exception) { }
            return ss;
        }

        private void slVol1_ValueChanged(object sender, EventArgs e)
        {
            this.myVol = slVol1.Value;
            // The stored volume is persisted even though the slider is hidden, and myVol drives
            // the gain of both engines.
            this.tts.Volume = slVol1.Value;
        }

        private void slSpeed_ValueChanged(object sender, EventArgs e)
        {
            this.tts.Velocita = slSpeed.Value;
        }

        /// <summary>
        /// Unpacks the array built in SelTTS in the order pieces, path, cap. Download and
        /// conversion then run in sequence on the same thread.
        /// </summary>
        private void DownloadSalvaGoogleTH(object o)
        {
            try
            {
                string[] ss = (string[])((object[])o)[0];
                string wavPath = (string)((object[])o)[1];
                int MaxWavSize = (int)((object[])o)[2];
                DownloadGoogleTH(ss);
                SalvaGoogleTH(wavPath, MaxWavSize);
            }
            catch (Exception) { }
        }

        private void Cursors_Arrow()
        {
            try
            {
                // When called from the download thread, the cursor change is marshalled to the UI
                // thread through Invoke; on the UI thread it is applied directly.
                if (this.InvokeRequired)
                {
                    this.Invoke(new DelegateVoidParameter(Cursors_Arrow));
                }
                else
                {
                    this.Cursor = Cursors.Arrow;
                }
            }
            catch (Exception) { }
        }

        private void DownloadGoogleTH(string[] ss)
        {
            try
            {
                Application.DoEvents();
                if (inStop)
                {
                    return;
                }

                foreach (string s in ss)
                {
                    if (inStop)
                    {
                        return;
                    }

                    // One request per piece. The piece is URL-encoded, spaces becoming '+'.
                    // Responses are appended to mp3s in piece order.
                    string urlTTS = string.Format("http://translate.google.com/translate_tts?ie=UTF-8&tl={0}&q={1}", lang, HttpUtility.UrlEncode(s.Replace("   ", " ").Replace("  ", " ")));
                    using (WebClient wc = new WebClient())
                    {
                        // Each download blocks until complete, so mp3s keeps the pieces in text
                        // order.
                        mp3s.Add(wc.DownloadData(urlTTS));
                    }
                }
                Cursors_Arrow();
            }
            catch (Exception) { downloadFallito = true; mp3s.Clear(); Cursors_Arrow(); }
        }

        private void SalvaGoogleTH(string _audioFilename, int MaxWavSize)
        {
            try
            {
                if (mp3s.Count > 0)
                {
                    Application.DoEvents();
                    using (Stream strm = new FileStream(_audioFilename, FileMode.OpenOrCreate))
                    {
                        using (MemoryStream strm2 = new MemoryStream())
                        {
                            // The pieces are first joined into one MP3 stream, so a single decode
                            // yields one continuous recording.
                            Combine(this.mp3s, strm2);
                            CreateWav(strm2.ToArray(), strm, MaxWavSize);
                        }
                    }

                    vox_EndStream();
                }

            }
            catch (Exception) { }
        }

        /// <summary>
        /// Pins Buff and reads a MyType structure from its start.
        /// </summary>
        private object BuildStruct(ref Byte[] Buff, Type MyType)
        {
            GCHandle gc = GCHandle.Alloc(Buff, GCHandleType.Pinned);
            return Marshal.PtrToStructure(gc.AddrOfPinnedObject(), MyType);
        }

        private void vox_EndStream()
        {
            try
            {
                if (this.InvokeRequired)
                {
                    this.Invoke(new DelegateVoidParameter(vox_EndStream));
                }
                else
                {
                    this.Cursor = Cursors.Arrow;
                }
            }
            catch (Exception) { }
        }

        public void CreateWav(byte[] mp3, Stream output, int maxWavSize)
        {
            try
            {
                if (inStop)
                {
                    return;
                }

                using (Stream strm = new MemoryStream(mp3))
                {
                    strm.Position = 0;
                    WaveFormat wavefmt = new WaveFormat(8000, 16, 1);
                    using (Mp3FileReader mp3Reader = new Mp3FileReader(strm))
                    {
                        using (WaveStream pcm = WaveFormatConversionStream.CreatePcmStream(mp3Reader))
                        {
                            // Gain is myVol/100 divided by 2.5; for example, 100 gives 0.4 and 50
                            // gives 0.2. Pan 0 keeps the channels centred.
                            using (WaveStream vol = new WaveChannel32(pcm, (float)(myVol / 100d) / 2.5f, 0f))
                            {
                                using (WaveStream red = new BlockAlignReductionStream(vol))
                                {
                                    using (WaveStream blk = new Wave32To16Stream(red))
                                    {
                                        // Resamples to 8 kHz 16-bit mono, the same format the SAPI
                                        // path produces.
                                        using (WaveStream str = new WaveFormatConversionStream(wavefmt, blk))
                                        {
                                            // Prepends 300 ms of silence and keeps the source's
                                            // full length, matching the delay ShiftDaByte adds on
                                            // the SAPI path.
                                            using (WaveOffsetStream wos = new WaveOffsetStream(str, new TimeSpan(0, 0, 0, 0, 300), TimeSpan.Zero, str.TotalTime))
                                            {
                                                CreateWaveFile(output, wos, wos.WaveFormat, maxWavSize);
                                            }
                                        }
                                    }
                                }
                            }

                        }
                    } 
                }
            }
            catch (Exception) { }
        }

        private byte[] ShiftDaByte(byte[] arr, WaveFormat wf, TimeSpan offset)
        {
            try
            {
                // For 8 kHz 16-bit mono: blockSize = 2 bytes, and nn = 0.3 × 8000 × 2 = 4800
                // bytes.
                int blockSize = (wf.BitsPerSample / 8) * wf.Channels;
                int nn = (int)(offset.TotalSeconds * wf.SampleRate * blockSize);
                byte[] nArr = new byte[arr.Length + nn];
                // Bytes before nn stay zero, which is silence in 16-bit PCM. On any exception the
                // unshifted array is returned.
                for (long i = nn; i <= nArr.Length - 1; i++)
                {
                    nArr[i] = arr[i - nn];
                }
                return nArr;
            }
            catch (Exception) { }
            return arr;
        }

        public void CreateWaveFile(Stream output, Stream input, WaveFormat wf, int maxWavSize)
        {
            // The cap is converted to bytes. At 8 kHz 16-bit mono (16000 bytes per second), a
            // MaxWavSize of 10000 gives 160000 bytes, or ten seconds including the leading
            // silence.
            maxWavSize *= 16;
            using (WaveFileWriter writer = new WaveFileWriter(output, wf))
            {
                 ByteAndFloatsConverter data = new ByteAndFloatsConverter() { Bytes = new byte[wf.AverageBytesPerSecond * 4] };
                // Each read fills at most four seconds of audio; for 8 kHz 16-bit mono that is
                // 64000 bytes.
                byte[] bytes = new byte[wf.AverageBytesPerSecond * 4];
                int len;
                int wSize = 0;
                // The cap is tested before each read, and the last buffer is cut so the written
                // data stops at it.
                while (wSize < maxWavSize)
                {
                    len = input.Read(bytes, 0, bytes.Length);
                    data.Bytes = bytes;
                    // Stops at end of input, or once more bytes have been written than the input's
                    // reported length.
                    if (len == 0 || wSize > input.Length)
                        break;
                    // With the 160000-byte cap, reads of 64000, 64000 and then 32000 bytes are
                    // written, and the loop ends at exactly the cap.
                    len = Math.Min(len, maxWavSize - wSize);
                    wSize += len;
                    if (wSize > input.Length)
                        len -= (int)(wSize - input.Length);

                    writer.Write(data.Bytes, 0, Math.Min(wSize, len));
                }
            }
        }

        /// <summary>
        /// Concatenates the raw MP3 frames of each piece in list order. Only the first piece's
        /// ID3v2 tag is written, so the result reads as one MP3 file.
        /// </summary>
        public static void Combine(ArrayList inputBytes, Stream output)
        {
            foreach (byte[] data in inputBytes)
            {
                using (Stream strm = new MemoryStream(data))
                {
                    using (Mp3FileReader mp3 = new Mp3FileReader(strm))
                    {
                        // Position is 0 only before anything has been written, so a tag can come
                        // only from the first piece.
                        if (output.Position == 0 && mp3.Id3v2Tag != null)
                        {
                            output.Write(mp3.Id3v2Tag.RawData, 0, mp3.Id3v2Tag.RawData.Length);
                        }
                        Mp3Frame frame;
                        while ((frame = mp3.ReadNextFrame()) != null)
                            output.Write(frame.RawData, 0, frame.RawData.Length);
                    }
                }
            }
        }

        private void BtnCrea_Click(object sender, EventArgs e)
        {
            downloadFallito = false;
            // Runs synchronously, so the message below appears only after the file has been
            // written or the download has failed.
            SelTTS(true);
            // Only the Google download sets the failure flag, so the SAPI path always shows the
            // success message.
            if (!downloadFallito)
                MessageBox.Show(this.MainForm.GetLabel("MsgAudioOk"));
        }

        private void txtTTS_TextChanged(object sender, EventArgs e)
        {
            if (textChangedTTS != null)
                textChangedTTS(this, new TTSEventArgs(NomeFile, txtTTS.Text));
        }

        private void BtnSalvaChiudi_Click(object sender, EventArgs e)
        {
            // Only closes the form: the settings were already written into tts as each control
            // changed, and the text reached subscribers through TextChangedTTSEvent.
            this.Close();
        }
    }
}
