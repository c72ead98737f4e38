/*
 * Holds the state and child controls of a device programming window, and wires that window to a
 * host through LanteLor.IDeviceProgrammer. The host shows the window with ShowProgrammer, asks it
 * to close with CloseProgrammer, and subscribes to three events whose add and remove accessors are
 * serialized on the form instance. Once the form is first shown it raises AppProgStartup. A close
 * request passes three gates in order: PerformProgrammingChange, a Yes/No confirmation, and then
 * any AppProgClosing handlers. Any one of these can keep the window open. The constructor builds
 * the designer controls before it creates the speech object.
 */
using System;
using System.Collections;
using System.ComponentModel;
using System.Drawing.Drawing2D;
using System.Runtime.CompilerServices;
using System.Windows.Forms;
using System.IO.Ports;
using System.Threading;
using LanteLor;
using Microsoft.VisualBasic;
using System.Net.Sockets;

using System.Drawing.Printing;
using NAudio.Wave;
using MigraDocCore.DocumentObjectModel;
using MigraDocCore.Rendering;
using MigraDocCore.DocumentObjectModel.Tables;
using PdfSharpCore.Drawing;
using PdfSharpCore.Pdf;

namespace Combinet_Programmer
{
    public partial class MainForm : System.Windows.Forms.Form, LanteLor.IDeviceProgrammer
    {
        public int Language = 0;
        /// <summary>
        /// The working and backup programming data have no initializer here, so both references are
        /// null when the form is constructed.
        /// </summary>
        private DataProgramming dp;
        private DataProgramming dp_backup;
        /// <summary>
        /// Assigned in the constructor only after InitializeComponent returns, so it is null while
        /// the designer code runs and non-null afterwards.
        /// </summary>
        public clsTTS tts_Form;
        #region ::: Variabili private :::       
        /// <summary>
        /// The phone number, output and clip number arrays start as null rather than as empty
        /// arrays, so reading their Length before they are assigned throws.
        /// </summary>
        private PhoneNumber[] m_Phone_numbers = null;
        private Output[] m_Outputs = null;
        private ClipNumber[] m_Clip_Numbers = null;

        /// <summary>
        /// Both change-tracking flags start false, so a freshly built form counts as unchanged and
        /// not new.
        /// </summary>
        private bool bParamChanged = false;
        private bool bNewFile = false;
        public string id_user;
        /// <summary>
        /// No thread exists at construction time, so any code that touches tr must allow for null.
        /// </summary>
        private Thread tr = null;
        /// <summary>
        /// These six arrays are declared but not allocated here, so indexing any of them before
        /// they are filled throws a NullReferenceException.
        /// </summary>
        private Label[] LabelMessaggio;
        private TextBox[] TextBoxMessaggio;
        private TableLayoutPanel[] TableLayoutMessaggio;
        private CheckBox[] CheckBoxFonia;
        private CheckBox[] CheckBoxSms;
        private CheckBox[] CheckBoxClip;

        /// <summary>
        /// Starts false, so change handlers are not suppressed until code sets it.
        /// </summary>
        private bool b_LockEventChanged = false;
        private int m_PortaSeriale = 0;

        public Programmer programmer = null;

        private string file_prog = "";
        private string prog_version = "1.0.1";

        /// <summary>
        /// The two buffer counters and iWaitSmsDelay are all 0 at construction; iWaitSmsDelay gets
        /// that value from the C# default for int fields, since it has no initializer.
        /// </summary>
        private int iBufferRx = 0;
        private int iBufferTx = 0;
        private int iWaitSmsDelay;
        /// <summary>
        /// The page index starts at 0, and the message and programming flags start cleared.
        /// </summary>
        private int CurrentPage = 0;
        private bool bProgramMessage = false;
        private bool ProgrammingLock = false;

        /// <summary>
        /// A field initializer runs before the constructor body, so this captures the directory of
        /// the executable that started the application as soon as the form object is created.
        /// </summary>
        public string m_ApplicationStartup = Application.StartupPath;
        /// <summary>
        /// The verbatim string keeps the single backslash literal. The value is only a subkey path,
        /// and the hive it sits under is chosen wherever the key is opened.
        /// </summary>
        private string strRegistryKey = @"Software\Dalvidor Device Programmer";
        /// <summary>
        /// The user directory has no initializer and is null until assigned.
        /// </summary>
        private string UserDir;
        /// <summary>
        /// The child forms and the temporary code list are all null here, and each must be created
        /// before use.
        /// </summary>
        public MessageForm messageForm;
        private RecForm recForm;
        private RemoteForm remoteForm;
        private ClockSettings clksetForm;
        private ArrayList TempCodeList;
        #endregion
        #region ::: Variabili Programmer Lib :::
        /// <summary>
        /// Evento lanciato all'apertura del programmatore
        /// </summary>
        public event LanteLor.AppProgEventHandler AppProgStartup
        {
            // For an instance method, MethodImplOptions.Synchronized locks on the form instance
            // itself. All six accessors in this region therefore serialize with each other, and
            // with any other code that does lock(this).
            [MethodImpl(MethodImplOptions.Synchronized)]
            add
            {
                // Delegate combination creates a new immutable delegate. If the same handler is
                // subscribed twice, it is called twice on each raise.
                this.m_AppProgStartup += value;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            remove
            {
                // Removing a handler that was never added leaves the delegate unchanged. When a
                // handler appears more than once, only its last occurrence is removed.
                this.m_AppProgStartup -= value;
            }
        }

        /// <summary>
        /// Evento lanciato alla chiusura del programmatore
        /// </summary>
        public event LanteLor.CloseAppProgEventHandler AppProgClosing
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            add
            {
                // This follows the same pattern as AppProgStartup, and only this backing field is
                // changed; FormClosing reads it.
                this.m_AppProgClosing += value;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            remove
            {
                // When the last handler is removed the field becomes null, which is the case the
                // FormClosing null check handles.
                this.m_AppProgClosing -= value;
            }
        }

        /// <summary>
        /// Evento lanciato al cambio di lingua
        /// </summary>
        public event LanteLor.LangChangedAppProgEventHandler
            AppProgLangChanged
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            add
            {
                // The language-change subscribers are stored the same way as the other two events,
                // under the same instance lock.
                this.m_AppProgLangChanged += value;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            remove
            {
                // Removal can leave the field null, so any code that raises this event needs a
                // null check.
                this.m_AppProgLangChanged -= value;
            }
        }

        /// <summary>
        /// Evento lanciato all'apertura del programmatore
        /// </summary>
        private
            LanteLor.AppProgEventHandler
                m_AppProgStartup;

        /// <summary>
        /// Evento lanciato alla chiusura del programmatore
        /// </summary>
        private
            LanteLor.CloseAppProgEventHandler
                m_AppProgClosing;

        /// <summary>
        /// Evento lanciato al cambio di lingua
        /// </summary>
        private
            LanteLor.LangChangedAppProgEventHandler
                m_AppProgLangChanged;
        #endregion

        #region ::: Controlli :::
        private IContainer components;
        private ToolStrip ToolStripMain;
        private ToolStripButton TSButtonInfo;
        private ToolStripButton TSButtonNumeri;
        private Panel PanelInfo;
        private Label LabelInfo;
        private Panel PanelNumeri;
        private Label LabelNumeri;
        private TableLayoutPanel TabelLayoutInfo;
        private TextBox TextBoxTitolo;
        private Label LabelTitolo;
        private Label LabelNome;
        private TextBox TextBoxNome;
        private Label LabelIndirizzo;
        private Label LabelCitta;
        private Label LabelCap;
        private Label LabelNumeroUtente;
        private Label LabelNumeroCombinatore;
        private Label LabelFax;
        private Label LabelEmail;
        private Label LabelNote;
        private TextBox TextBoxIndirizzo;
        private TextBox TextBoxCitta;
        private TextBox TextBoxCap;
        private TextBox TextBoxNumeroUtente;
        private TextBox TextBoxNumeroCombinatore;
        private TextBox TextBoxFax;
        private TextBox TextBoxEmail;
        private TextBox TextBoxNote;
        private MenuStrip MnuMain;
        private ToolStripMenuItem MnuFile;
        private ToolStripMenuItem MnuNew;
        private ToolStripMenuItem MnuOpen;
        private ToolStripMenuItem MnuSave;
        private ToolStripMenuItem MnuSaveAs;
        private ToolStripSeparator MnuSep;
        private ToolStripMenuItem MnuExit;
        private ToolStripButton TSButtonMessaggiSms;
        private Panel PanelMessaggiSMS;
        private Label LabelMessaggiSMS;
        private TableLayoutPanel TableLayoutMessage;
        private Label LabelMessaggio0;
        private ToolStrip ToolBarStripMain;
        private ToolStripButton TSButtonNew;
        private ToolStripButton TSButtonOpen;
        private ToolStripButton TSButtonSave;
        private ToolStripButton TSButtonSaveAs;
        private ToolStripSeparator TSSeparator1;
        private ToolStripButton TSButtonExit;
        private ImageList ToolBarImageList;
        private DataGridView GridViewNumeri;
        private Label LabelNumeroTelefonico;
        private TextBox TextBoxNumeroTelefonico;
        private TextBox TextBoxMessaggio0;
        private TableLayoutPanel TableLayoutMessaggio0;
        private TableLayoutPanel TableLayoutMemoria;
        private Label LabelMemoriaTelefonica;
        private Label LabelAccessoRemoto;
        private TableLayoutPanel TableLayoutAssociazioni;
        private Label LabelAssociazioneFonia;
        private Label LabelAssociazioneSms;
        private CheckBox CheckBoxFonia0;
        private CheckBox CheckBoxSms0;
        private ComboBox ComboBoxAccessoRemoto;
        private ToolStripButton TSButtonOpzioniUscite;
        private ToolStripButton TSButtonOpzioniGenerali;
        private Panel PanelUscite;
        private Label LabelOpzioniUscite;
        private Panel PanelOpzioniGenerali;
        private Label LabelOpzioniGenerali;
        private DataGridView GridViewUscite;
        private TableLayoutPanel TableLayoutUscite;
        private ComboBox ComboBoxTipoUscita;
        private ComboBox ComboBoxStatoRiposo;
        private Label LabelStatoRiposo;
        private Label LabelDurataUscita;
        private Label LabelTipoUscita;
        private Label LabelUscita;
        private NumericUpDown UpDownDurataUscita;
        private ComboBox ComboBoxEvento;
        private TableLayoutPanel TableLayoutComandi;
        private Label LabelComandoOff;
        private Label LabelFunzioneClip;
        private Label LabelSmsOn;
        private Label LabelSmsOff;
        private ComboBox ComboBoxFunzioneClip;
        private Label LabelIngressoReazione;
        private Label LabelComandoOn;
        private TextBox TextBoxSmsOn;
        private TextBox TextBoxSmsOff;
        private TextBox TextBoxComandoOn;
        private TextBox TextBoxComandoOff;
        private TableLayoutPanel TableLayoutParametriChiamata;
        private Label LabelNumeroRipetizioni;
        private Label LabelNumeroChiamate;
        private Label LabelParametriChiamata;
        private NumericUpDown UpDownNumeroChiamate;
        private NumericUpDown UpDownRipetizioni;
        private StatusStrip StatusStripMain;
        private ToolStripStatusLabel StatusLabelDescrizione;
        private ToolStripStatusLabel StatusLabelPort;
        private ToolStripMenuItem MnuView;
        private ToolStripMenuItem MnuOptions;
        private ToolStripMenuItem MnuComPort;
        private SerialPort CommPort;
        private ToolStripButton TSButtonLoad;
        private ToolStripButton TSButtonProgram;
        private ToolStripSeparator TSSeparator2;
        private ToolStripMenuItem MnuLoad;
        private ToolStripMenuItem MnuProgram;
        private ToolStripProgressBar StatusProgressBar;
        private ToolStripStatusLabel StatusLabelSeparator;
        private ToolStripButton TSButtonPrintPreview;
        private ToolStripSeparator TSSeparator3;
        private ToolStripMenuItem MnuPrintPreview;
        private ToolStripSeparator MnuSep2;
        private PrintDocument PrintDocumentProgramming;
        private Label LabelLingua;
        private ComboBox ComboBoxLingua;
        private ComboBox ComboBoxIngressoReazione;
        private ToolStripSeparator toolStripMenuItem1;
        private ToolStripMenuItem MnuInfo;
        private ToolStripMenuItem MnuNumeri;
        private ToolStripMenuItem MnuMessaggiSMS;
        private ToolStripMenuItem MnuOpzioniUscite;
        private ToolStripMenuItem MnuOpzioniGenerali;
        private ToolTip ToolTipMain;
        private Label LabelInfoNumeri;
        private ToolStripButton TSButtonProgramSpeech;
        private ToolStripSeparator TSSeparator4;
        private ToolStripMenuItem MnuProgramSpeech;
        private ToolStripSeparator toolStripSeparator1;
        private ToolStripButton TSButtonPrint;
        private ToolStripMenuItem MnuPrint;
        private ToolStripSeparator toolStripSeparator2;
        private ToolStripButton TSButtonRemoteProg;
        private ToolStripSeparator MnuSeparator3;
        private ToolStripMenuItem MnuRemoteProg;
        private TableLayoutPanel TableLayoutAltre;
        private ToolStripButton TSButtonClip;
        private ToolStripMenuItem MnuClip;
        private Panel PanelClip;
        private TableLayoutPanel TableLayoutComandiClip;
        private Label LabelAssociazioneClip;
        private CheckBox CheckBoxTelecomandoClip0;
        private TableLayoutPanel TableLayoutCodice;
        private TextBox TextBoxNumeroClip;
        private Label LabelMemoriaClip;
        private Label LabelNumeroClip;
        private DataGridView GridViewClip;
        private Label LabelClip;
        private TableLayoutPanel tableLayoutPanel2;
        private TextBox textBox1;
        private Label label1;
        private Label LabelId;
        private TextBox TextBoxId;
        private ToolStripMenuItem MnuHelp;
        private ToolStripMenuItem MnuAbout;
        private ToolStripMenuItem MnuClockSettings;
        private ToolStripStatusLabel StatusLabelDevice;
        private Label LabelCodiceMaster;
        private TextBox TextBoxCodiceUtente;
        private TableLayoutPanel TbLPanelCodici;
        private Label LabelCodiceTecnico;
        private TextBox TextBoxCodiceTecnico;
        private Label LblCodici;
        private TableLayoutPanel TableLayoutPanelGsm;
        private Label LabelOpzioniGsm;
        private Label LabelBip;
        private Label LabelAbilitazioneCredito;
        private Label LabelSogliaCredito;
        private Label LabelScadenza;
        private Label LabelScadenzaAuto;
        private Label LabelMulticontrol;
        private Label LabelPrefix;
        private ComboBox ComboBoxBip;
        private ComboBox ComboBoxAbilitazioneCredito;
        private NumericUpDown UpDownSogliaCredito;
        private DateTimePicker DTPickerScadenzaSim;
        private NumericUpDown UpDownScadenzaAuto;
        private TextBox TextBoxMulticontrol;
        private TextBox TextBoxPrefix;
        private ToolStripMenuItem MnuLanguage;
        private ToolStripMenuItem MnuIta;
        private ToolStripMenuItem MnuEng;
        private ToolStripMenuItem MnuFra;
        private ToolStripMenuItem MnuEsp;
        private ToolStripMenuItem MnuRecSpeech;
        private ToolStripMenuItem MnuImport;
        private Panel PannelAJammer;
        private TableLayoutPanel tableLayoutPanel6;
        private Label LabelNumTelRem;
        private TextBox TextBoxMessSMS;
        private Label LabelMessSMS;
        private NumericUpDown nUdNumTentativi;
        private Label LabelTipoDispositivo;
        private Label LabelNumTentativi;
        private Label LabelTipoConferma;
        private Label LabelTimeoutCtrl;
        private ComboBox ComboBoxTipoConferma;
        private ComboBox comboBoxTipoDispositivo;
        private TextBox TextBoxNumTelRem;
        private FlowLayoutPanel flowLayoutPanel1;
        private NumericUpDown nUdTimeoutCtrl;
        private Label lblMinuti;
        private Label LabelAJammer;
        private ToolStripMenuItem MnuAJammer;
        private ToolStripButton TSButtonAJammer;
        private ToolStripMenuItem MnuDriverUSBInst;
        private ToolStripSeparator toolStripSeparator3;
        private ToolStripSeparator toolStripSeparator4;
        #endregion

        #region ####### EVENTI #######
        /// <summary>
        /// Runs for every close path, including CloseProgrammer and the MnuExit item. When it sets
        /// e.Cancel, the form stays open and visible.
        /// </summary>
        private void MainForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Pending programming changes are handled first. Only a Cancel result stops the close;
            // any other result goes on to the exit confirmation.
            DialogResult dr = PerformProgrammingChange();
            if (dr == DialogResult.Cancel)
            {
                // Setting Cancel keeps the form open, and the return makes sure the user is not
                // asked the exit question after already backing out.
                e.Cancel = true;
                return;
            }
            // The default button is Button2, which is No, so pressing Enter on this prompt keeps
            // the program running. The caption reuses the MnuExit menu text.
            if (MessageBox.Show(this.GetLabel("MsgEndProg"), this.MnuExit.Text, MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) == DialogResult.No)
            {
                // If the user answers No, the close is cancelled before the host is told anything.
                e.Cancel = true;
                return;
            }
            // The host is told about the close only after both prompts have let it go ahead, and
            // can still cancel it. A cancelled close never raises AppProgClosing. The null check
            // covers the case where no handler is attached.
            if (this.m_AppProgClosing != null)
            {
                // Sollevo l'evento AppProgClosing
                AppProgEventArgs args = new AppProgEventArgs(false);
                // Invoke calls each subscribed handler in turn on the calling thread and passes
                // them the same args object. A later handler sees, and can overwrite, the Cancel
                // value left by an earlier one.
                this.m_AppProgClosing.Invoke(this, args);
                // This copies the final value of args.Cancel into e.Cancel. If any handler leaves
                // it true, the window stays open even though the user confirmed the exit.
                e.Cancel = args.Cancel;
            }
        }

        /// <summary>
        /// Metodo pubblico utilizzato dal configuratore per mostrare la form
        /// </summary>
        public void ShowProgrammer()
        {
            // Show is modeless and returns immediately. The first time the form is displayed,
            // WinForms raises Shown, which MainForm_Shown turns into AppProgStartup.
            this.Show();
        }

        /// <summary>
        /// Metodo pubblico utilizzato dal configuratore per chiudere la form
        /// </summary>
        public void CloseProgrammer()
        {
            // A minimized form is put back to Normal before Close is called.
            if (this.WindowState == FormWindowState.Minimized)
            {
                // Restore
                this.WindowState = FormWindowState.Normal;
            }
            // Close goes through MainForm_FormClosing, so the pending-changes prompt, the
            // confirmation box or a host handler can still cancel it. After this call returns, the
            // form may still be open.
            this.Close();
        }

        /// <summary>
        /// WinForms raises Shown only the first time the form is displayed, so hiding and showing
        /// the form again does not fire AppProgStartup a second time.
        /// </summary>
        private void MainForm_Shown(object sender, System.EventArgs e)
        {
            //
            // Eventi lib
            //
            if (this.m_AppProgStartup != null)
            {
                // Sollevo l'evento AppProgStartup
                this.m_AppProgStartup.Invoke(this);
            }
        }
        #endregion

        /// <summary>
        /// By this point the field initializers have already run, so m_ApplicationStartup and the
        /// other initialized fields have their values before the controls are built.
        /// </summary>
        public MainForm()
        {
            //
            // Proprietà obbligatoria per VisualStudio
            //
            InitializeComponent();

            // The speech object is created last, after all designer controls exist, and the form
            // keeps it in the public tts_Form field.
            tts_Form = new clsTTS();
        }
    }
}
