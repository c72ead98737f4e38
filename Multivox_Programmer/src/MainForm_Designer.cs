/*
 * Creates and wires the main form's menus, toolbars, panels, grids and serial port, then calls
 * InitializeComponentPart2 to Part5 to continue the setup.
 */
namespace Multivox_Programmer
{
    using LanteLor;
    using System;
    using System.ComponentModel;
    using System.Drawing;
    using System.IO.Ports;
    using System.Management;
    using System.Windows.Forms;

    public partial class MainForm : Form, IDeviceProgrammer
    {
        /// <summary>
        /// Layout is suspended and grid and up-down initialization begun before any property is
        /// set, so Part2 to Part5 also run inside that suspended state.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MainForm));
            this.ToolStripMain = new System.Windows.Forms.ToolStrip();
            this.TSButtonInfo = new System.Windows.Forms.ToolStripButton();
            this.TSButtonNumeri = new System.Windows.Forms.ToolStripButton();
            this.TSButtonMessaggiSms = new System.Windows.Forms.ToolStripButton();
            this.TSButtonOpzioniLinee = new System.Windows.Forms.ToolStripButton();
            this.TSButtonOpzioniUscite = new System.Windows.Forms.ToolStripButton();
            this.TSButtonOpzioniGenerali = new System.Windows.Forms.ToolStripButton();
            this.TSButtonCodici = new ToolStripButton();
            this.TSButtonProgrammatore = new System.Windows.Forms.ToolStripButton();
            this.TSButtonAJammer = new ToolStripButton();
            this.PanelInfo = new System.Windows.Forms.Panel();
            this.TabelLayoutInfo = new System.Windows.Forms.TableLayoutPanel();
            this.TextBoxId = new TextBox();
            this.TextBoxTitolo = new System.Windows.Forms.TextBox();
            this.LabelTitolo = new System.Windows.Forms.Label();
            this.LabelNome = new System.Windows.Forms.Label();
            this.TextBoxNome = new System.Windows.Forms.TextBox();
            this.LabelIndirizzo = new System.Windows.Forms.Label();
            this.LabelCitta = new System.Windows.Forms.Label();
            this.LabelCap = new System.Windows.Forms.Label();
            this.LabelNumeroUtente = new System.Windows.Forms.Label();
            this.LabelNumeroCombinatore = new System.Windows.Forms.Label();
            this.LabelFax = new System.Windows.Forms.Label();
            this.LabelEmail = new System.Windows.Forms.Label();
            this.LabelNote = new System.Windows.Forms.Label();
            this.TextBoxIndirizzo = new System.Windows.Forms.TextBox();
            this.TextBoxCitta = new System.Windows.Forms.TextBox();
            this.TextBoxCap = new System.Windows.Forms.TextBox();
            this.TextBoxNumeroUtente = new System.Windows.Forms.TextBox();
            this.TextBoxNumeroCombinatore = new System.Windows.Forms.TextBox();
            this.TextBoxFax = new System.Windows.Forms.TextBox();
            this.TextBoxEmail = new System.Windows.Forms.TextBox();
            this.TextBoxNote = new System.Windows.Forms.TextBox();
            this.LabelId = new Label();
            this.LabelInfo = new System.Windows.Forms.Label();
            this.PanelMessaggiSMS = new System.Windows.Forms.Panel();
            this.TableLayoutMessage = new System.Windows.Forms.TableLayoutPanel();
            this.TableLayoutMessaggio0 = new System.Windows.Forms.TableLayoutPanel();
            this.TextBoxMessaggio0 = new System.Windows.Forms.TextBox();
            this.LabelMessaggio0 = new System.Windows.Forms.Label();
            this.LabelMessaggiSMS = new System.Windows.Forms.Label();
            this.PanelNumeri = new System.Windows.Forms.Panel();
            this.TableLayoutAssociazioni = new TableLayoutPanel();
            this.ComboBoxAudioIngressi0 = new ComboBox();
            this.LabelAssociazioneFonia = new Label();
            this.LabelAssociazioneSms = new Label();
            this.LabelAudio = new Label();
            this.CheckBoxFonia0 = new CheckBox();
            this.CheckBoxSms0 = new CheckBox();
            this.TableLayoutMemoria = new TableLayoutPanel();
            this.ComboBoxAccessoRemoto = new ComboBox();
            this.LabelAccessoRemoto = new Label();
            this.TextBoxNumeroTelefonico = new TextBox();
            this.LabelMemoriaTelefonica = new Label();
            this.LabelInfoNumeri = new Label();
            this.LabelNumeroTelefonico = new Label();
            this.LabelClipComando1 = new Label();
            this.LabelClipComando2 = new Label();
            this.ComboBoxClipComando1 = new ComboBox();
            this.ComboBoxClipComando2 = new ComboBox();
            this.GridViewNumeri = new DataGridView();
            this.LabelNumeri = new System.Windows.Forms.Label();
            this.MnuMain = new System.Windows.Forms.MenuStrip();
            this.MnuFile = new System.Windows.Forms.ToolStripMenuItem();
            this.MnuNew = new System.Windows.Forms.ToolStripMenuItem();
            this.MnuOpen = new System.Windows.Forms.ToolStripMenuItem();
            this.MnuSave = new System.Windows.Forms.ToolStripMenuItem();
            this.MnuSaveAs = new System.Windows.Forms.ToolStripMenuItem();
            this.MnuSep = new System.Windows.Forms.ToolStripSeparator();
            this.MnuPrintPreview = new System.Windows.Forms.ToolStripMenuItem();
            this.MnuPrint = new System.Windows.Forms.ToolStripMenuItem();
            this.MnuSep2 = new System.Windows.Forms.ToolStripSeparator();
            this.MnuExit = new System.Windows.Forms.ToolStripMenuItem();
            this.MnuView = new System.Windows.Forms.ToolStripMenuItem();
            this.MnuInfo = new System.Windows.Forms.ToolStripMenuItem();
            this.MnuNumeri = new System.Windows.Forms.ToolStripMenuItem();
            this.MnuMessaggiSMS = new System.Windows.Forms.ToolStripMenuItem();
            this.MnuOpzioniLinee = new System.Windows.Forms.ToolStripMenuItem();
            this.MnuOpzioniUscite = new System.Windows.Forms.ToolStripMenuItem();
            this.MnuOpzioniGenerali = new System.Windows.Forms.ToolStripMenuItem();
            this.MnuCodici = new System.Windows.Forms.ToolStripMenuItem();
            this.MnuProgrammatoreOrario = new System.Windows.Forms.ToolStripMenuItem();
            this.MnuAJammer = new System.Windows.Forms.ToolStripMenuItem();
            this.MnuOptions = new System.Windows.Forms.ToolStripMenuItem();
            this.MnuLoad = new System.Windows.Forms.ToolStripMenuItem();
            this.MnuProgram = new System.Windows.Forms.ToolStripMenuItem();
            this.MnuClockSettings = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem1 = new System.Windows.Forms.ToolStripSeparator();
            this.MnuRemoteProg = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.MnuProgramSpeech = new ToolStripMenuItem();
            this.MnuRecSpeech = new System.Windows.Forms.ToolStripMenuItem();
            this.MnuSeparator3 = new System.Windows.Forms.ToolStripSeparator();
            this.MnuComPort = new System.Windows.Forms.ToolStripMenuItem();
            this.MnuSeparator4 = new ToolStripSeparator();
            this.MnuDriverUSBInst = new ToolStripMenuItem();
            this.toolStripSeparator3 = new ToolStripSeparator();
            this.MnuLanguage = new System.Windows.Forms.ToolStripMenuItem();
            this.MnuIta = new System.Windows.Forms.ToolStripMenuItem();
            this.MnuEng = new System.Windows.Forms.ToolStripMenuItem();
            this.MnuFra = new System.Windows.Forms.ToolStripMenuItem();
            this.MnuEsp = new System.Windows.Forms.ToolStripMenuItem();
            this.MnuHelp = new System.Windows.Forms.ToolStripMenuItem();
            this.MnuAbout = new System.Windows.Forms.ToolStripMenuItem();
            this.ToolBarStripMain = new System.Windows.Forms.ToolStrip();
            this.TSButtonNew = new System.Windows.Forms.ToolStripButton();
            this.TSButtonOpen = new System.Windows.Forms.ToolStripButton();
            this.TSButtonSave = new System.Windows.Forms.ToolStripButton();
            this.TSButtonSaveAs = new System.Windows.Forms.ToolStripButton();
            this.TSSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.TSButtonLoad = new System.Windows.Forms.ToolStripButton();
            this.TSButtonProgram = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.TSButtonRemoteProg = new System.Windows.Forms.ToolStripButton();
            this.TSSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.TSButtonProgramSpeech = new System.Windows.Forms.ToolStripButton();
            this.TSSeparator3 = new System.Windows.Forms.ToolStripSeparator();
            this.TSButtonPrintPreview = new System.Windows.Forms.ToolStripButton();
            this.TSButtonPrint = new System.Windows.Forms.ToolStripButton();
            this.TSSeparator4 = new System.Windows.Forms.ToolStripSeparator();
            this.TSButtonExit = new System.Windows.Forms.ToolStripButton();
            this.ToolBarImageList = new System.Windows.Forms.ImageList(this.components);
            this.LabelOpzioniLinee = new System.Windows.Forms.Label();
            this.PanelOpzioniLinee = new System.Windows.Forms.Panel();
            this.TableLayoutTelefono = new System.Windows.Forms.TableLayoutPanel();
            this.LabelCallIn = new System.Windows.Forms.Label();
            this.LabelCallOut = new System.Windows.Forms.Label();
            this.LabelFunzioneTelefono = new System.Windows.Forms.Label();
            this.ComboBoxCallOut = new System.Windows.Forms.ComboBox();
            this.ComboBoxCallIn = new System.Windows.Forms.ComboBox();
            this.TableLayoutPanelGsm = new System.Windows.Forms.TableLayoutPanel();
            this.LabelRitardoAnomaliaGsm = new System.Windows.Forms.Label();
            this.UpDownRitardoAnomaliaGsm = new System.Windows.Forms.NumericUpDown();
            this.LabelOpzioniGsm = new System.Windows.Forms.Label();
            this.LabelBip = new System.Windows.Forms.Label();
            this.LabelScadenza = new System.Windows.Forms.Label();
            this.LabelSogliaCredito = new System.Windows.Forms.Label();
            this.UpDownSogliaCredito = new System.Windows.Forms.NumericUpDown();
            this.ComboBoxAbilitazioneCredito = new System.Windows.Forms.ComboBox();
            this.LabelAbilitazioneCredito = new System.Windows.Forms.Label();
            this.ComboBoxBip = new System.Windows.Forms.ComboBox();
            this.LabelPrefix = new System.Windows.Forms.Label();
            this.TextBoxPrefix = new System.Windows.Forms.TextBox();
            this.LabelMulticontrol = new System.Windows.Forms.Label();
            this.TextBoxMulticontrol = new System.Windows.Forms.TextBox();
            this.DTPickerOraSmsTest = new System.Windows.Forms.DateTimePicker();
            this.LabelOraSmsTest = new System.Windows.Forms.Label();
            this.DTPickerScadenzaSim = new System.Windows.Forms.DateTimePicker();
            this.LabelScadenzaAuto = new Label();
            this.UpDownScadenzaAuto = new NumericUpDown();
            this.PanelUscite = new System.Windows.Forms.Panel();
            this.TableLayoutComandi = new System.Windows.Forms.TableLayoutPanel();
            this.ComboBoxClipSempre = new System.Windows.Forms.ComboBox();
            this.LabelClipSempre = new System.Windows.Forms.Label();
            this.ComboBoxIngressoReazione = new System.Windows.Forms.ComboBox();
            this.LabelFunzioneClip = new System.Windows.Forms.Label();
            this.LabelIngressoReazione = new System.Windows.Forms.Label();
            this.ComboBoxFunzioneClip = new System.Windows.Forms.ComboBox();
            this.LabelComandoOff = new System.Windows.Forms.Label();
            this.TextBoxComandoOff = new System.Windows.Forms.TextBox();
            this.LabelComandoOn = new System.Windows.Forms.Label();
            this.TextBoxComandoOn = new System.Windows.Forms.TextBox();
            this.LabelSmsOff = new System.Windows.Forms.Label();
            this.TextBoxSmsOff = new System.Windows.Forms.TextBox();
            this.LabelSmsOn = new System.Windows.Forms.Label();
            this.TextBoxSmsOn = new System.Windows.Forms.TextBox();
            this.TableLayoutUscite = new System.Windows.Forms.TableLayoutPanel();
            this.LabelStatoRiposo = new System.Windows.Forms.Label();
            this.LabelTipoUscita = new System.Windows.Forms.Label();
            this.LabelDurataUscita = new System.Windows.Forms.Label();
            this.LabelUscita = new System.Windows.Forms.Label();
            this.ComboBoxStatoRiposo = new System.Windows.Forms.ComboBox();
            this.UpDownDurataUscita = new System.Windows.Forms.NumericUpDown();
            this.ComboBoxTipoUscita = new System.Windows.Forms.ComboBox();
            this.ComboBoxEvento = new System.Windows.Forms.ComboBox();
            this.GridViewUscite = new System.Windows.Forms.DataGridView();
            this.LabelOpzioniUscite = new System.Windows.Forms.Label();
            this.PanelOpzioniGenerali = new Panel();
            this.TableLayoutAltre = new TableLayoutPanel();
            this.LabelLingua = new Label();
            this.ComboBoxLingua = new ComboBox();
            this.LabelIngressoBlocco = new System.Windows.Forms.Label();
            this.LabelAntirapina = new System.Windows.Forms.Label();
            this.LabelSoccorso = new System.Windows.Forms.Label();
            this.ComboBoxAntirapina = new System.Windows.Forms.ComboBox();
            this.ComboBoxSoccorso = new System.Windows.Forms.ComboBox();
            this.ComboBoxIngressoBlocco = new System.Windows.Forms.ComboBox();
            this.TableLayoutOrologio = new System.Windows.Forms.TableLayoutPanel();
            this.LabelOraS = new System.Windows.Forms.Label();
            this.LabelOraL = new System.Windows.Forms.Label();
            this.LabelOrologio = new System.Windows.Forms.Label();
            this.DTOraLegale = new System.Windows.Forms.DateTimePicker();
            this.DTOraSolare = new System.Windows.Forms.DateTimePicker();
            this.TableLayoutParametriChiamata = new System.Windows.Forms.TableLayoutPanel();
            this.LabelNumeroChiamate = new System.Windows.Forms.Label();
            this.LabelParametriChiamata = new System.Windows.Forms.Label();
            this.LabelNumeroRipetizioni = new System.Windows.Forms.Label();
            this.LabelNumeroSms = new System.Windows.Forms.Label();
            this.LabelRitardoChiamata = new System.Windows.Forms.Label();
            this.UpDownNumeroChiamate = new System.Windows.Forms.NumericUpDown();
            this.UpDownRipetizioni = new System.Windows.Forms.NumericUpDown();
            this.UpDownNumeroSms = new System.Windows.Forms.NumericUpDown();
            this.UpDownRitardoChiamata = new System.Windows.Forms.NumericUpDown();
            this.TableLayoutIngressi = new System.Windows.Forms.TableLayoutPanel();
            this.LabelIngresso0 = new System.Windows.Forms.Label();
            this.LabelIngresso = new System.Windows.Forms.Label();
            this.ComboBoxIngresso0 = new System.Windows.Forms.ComboBox();
            this.TextBoxIngresso0 = new System.Windows.Forms.TextBox();
            this.labelEtichetta = new System.Windows.Forms.Label();
            this.LabelTipoIngresso = new System.Windows.Forms.Label();
            this.LabelOpzioniGenerali = new System.Windows.Forms.Label();
            this.PanelProgrammatoreOrario = new System.Windows.Forms.Panel();
            this.LabelFestivita = new System.Windows.Forms.Label();
            this.PanelProgrammi = new System.Windows.Forms.Panel();
            this.TableLayoutViewCode = new System.Windows.Forms.TableLayoutPanel();
            this.ButtonViewCode = new System.Windows.Forms.Button();
            this.ListBoxViewCode = new System.Windows.Forms.CheckedListBox();
            this.LabelViewCode = new System.Windows.Forms.Label();
            this.TableLayoutOrario = new System.Windows.Forms.TableLayoutPanel();
            this.CheckBoxOrario0 = new System.Windows.Forms.CheckBox();
            this.LabelOraMinuti = new System.Windows.Forms.Label();
            this.DTOrarioProg0 = new System.Windows.Forms.DateTimePicker();
            this.LabelAttivita = new System.Windows.Forms.Label();
            this.LinkLabelOrario0 = new System.Windows.Forms.LinkLabel();
            this.ComboBoxOrario0 = new System.Windows.Forms.ComboBox();
            this.TableLayoutFestivi = new System.Windows.Forms.TableLayoutPanel();
            this.LabelFestivi = new System.Windows.Forms.Label();
            this.CheckBoxFestivi0 = new System.Windows.Forms.CheckBox();
            this.TableLayoutWeekDay = new System.Windows.Forms.TableLayoutPanel();
            this.LabelWeekDay = new System.Windows.Forms.Label();
            this.CheckBoxWeekDay0 = new System.Windows.Forms.CheckBox();
            this.TableLayoutProgramma = new System.Windows.Forms.TableLayoutPanel();
            this.LabelProgramma = new System.Windows.Forms.Label();
            this.TextBoxProgramma = new System.Windows.Forms.TextBox();
            this.ComboBoxProgAttivato = new System.Windows.Forms.ComboBox();
            this.LabelProgAttivato = new System.Windows.Forms.Label();
            this.GridViewProgrammi = new System.Windows.Forms.DataGridView();
            this.PanelFestivi = new System.Windows.Forms.Panel();
            this.TableLayoutFestivo = new System.Windows.Forms.TableLayoutPanel();
            this.CheckBoxFine = new System.Windows.Forms.CheckBox();
            this.CheckBoxInizio = new System.Windows.Forms.CheckBox();
            this.DTFine = new System.Windows.Forms.DateTimePicker();
            this.DTInizio = new System.Windows.Forms.DateTimePicker();
            this.TableLayoutDFestivo = new System.Windows.Forms.TableLayoutPanel();
            this.LabelFestivo = new System.Windows.Forms.Label();
            this.TextBoxFestivo = new System.Windows.Forms.TextBox();
            this.GridViewFestivi = new System.Windows.Forms.DataGridView();
            this.ButtonFestivi = new System.Windows.Forms.RadioButton();
            this.ButtonProgOrario = new System.Windows.Forms.RadioButton();
            this.LabelProgrammatore = new System.Windows.Forms.Label();
            this.StatusStripMain = new System.Windows.Forms.StatusStrip();
            this.StatusLabelDescrizione = new System.Windows.Forms.ToolStripStatusLabel();
            this.StatusProgressBar = new System.Windows.Forms.ToolStripProgressBar();
            this.StatusLabelSeparator = new System.Windows.Forms.ToolStripStatusLabel();
            this.StatusLabelDevice = new System.Windows.Forms.ToolStripStatusLabel();
            this.StatusLabelPort = new System.Windows.Forms.ToolStripStatusLabel();
            this.CommPort = new System.IO.Ports.SerialPort(this.components);
            this.PrintDocumentProgramming = new System.Drawing.Printing.PrintDocument();
            this.ToolTipMain = new System.Windows.Forms.ToolTip(this.components);
            this.PanelCodici = new System.Windows.Forms.Panel();
            this.tableLayoutPanel4 = new System.Windows.Forms.TableLayoutPanel();
            this.LabelCicfreCodice = new System.Windows.Forms.Label();
            this.ComboBoxCifreCodice = new ComboBox();
            this.tableLayoutPanel3 = new System.Windows.Forms.TableLayoutPanel();
            this.LabelCodiceMaster = new Label();
            this.TextBoxCodiceUtente = new System.Windows.Forms.TextBox();
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.LabelCodiceTecnico = new Label();
            this.TextBoxCodiceTecnico = new TextBox();
            this.TableLayoutParametriCodice = new System.Windows.Forms.TableLayoutPanel();
            this.LabelParametriCodice = new System.Windows.Forms.Label();
            this.CheckBoxCTelecomando1 = new System.Windows.Forms.CheckBox();
            this.CheckBoxCTelecomando2 = new System.Windows.Forms.CheckBox();
            this.CheckBoxTemporaneo = new System.Windows.Forms.CheckBox();
            this.CheckBoxCVivavoce = new System.Windows.Forms.CheckBox();
            this.CheckBoxCAscoltoAmbientale = new System.Windows.Forms.CheckBox();
            this.TableLayoutCodice = new System.Windows.Forms.TableLayoutPanel();
            this.LabelCodice = new System.Windows.Forms.Label();
            this.TextBoxDescrizioneCodice = new System.Windows.Forms.TextBox();
            this.LabelUserCode = new Label();
            this.LabelDescrizioneCodice = new Label();
            this.TextBoxCodice = new System.Windows.Forms.TextBox();
            this.GridViewCodici = new System.Windows.Forms.DataGridView();
            this.LabelCodici = new System.Windows.Forms.Label();
            this.tableLayoutPanel2 = new System.Windows.Forms.TableLayoutPanel();
            this.textBox1 = new System.Windows.Forms.TextBox();
            this.label1 = new Label();
            this.PannelAJammer = new Panel();
            this.tableLayoutPanel6 = new TableLayoutPanel();
            this.LabelNumTelRem = new Label();
            this.TextBoxMessSMS = new TextBox();
            this.LabelMessSMS = new Label();
            this.nUdNumTentativi = new NumericUpDown();
            this.LabelTipoDispositivo = new Label();
            this.LabelNumTentativi = new Label();
            this.LabelTipoConferma = new Label();
            this.LabelTimeoutCtrl = new Label();
            this.ComboBoxTipoConferma = new ComboBox();
            this.comboBoxTipoDispositivo = new ComboBox();
            this.TextBoxNumTelRem = new TextBox();
            this.flowLayoutPanel1 = new FlowLayoutPanel();
            this.nUdTimeoutCtrl = new NumericUpDown();
            this.lblMinuti = new Label();
            this.LabelAJammer = new Label();
            this.ToolStripMain.SuspendLayout();
            this.PanelInfo.SuspendLayout();
            this.TabelLayoutInfo.SuspendLayout();
            this.PanelMessaggiSMS.SuspendLayout();
            this.TableLayoutMessage.SuspendLayout();
            this.TableLayoutMessaggio0.SuspendLayout();
            this.PanelNumeri.SuspendLayout();
            this.TableLayoutAssociazioni.SuspendLayout();
            this.TableLayoutMemoria.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.GridViewNumeri)).BeginInit();
            this.MnuMain.SuspendLayout();
            this.ToolBarStripMain.SuspendLayout();
            this.PanelOpzioniLinee.SuspendLayout();
            this.TableLayoutTelefono.SuspendLayout();
            this.TableLayoutPanelGsm.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.UpDownRitardoAnomaliaGsm)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.UpDownSogliaCredito)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.UpDownScadenzaAuto)).BeginInit();
            this.PanelUscite.SuspendLayout();
            this.TableLayoutComandi.SuspendLayout();
            this.TableLayoutUscite.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.UpDownDurataUscita)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.GridViewUscite)).BeginInit();
            this.PanelOpzioniGenerali.SuspendLayout();
            this.TableLayoutAltre.SuspendLayout();
            this.TableLayoutOrologio.SuspendLayout();
            this.TableLayoutParametriChiamata.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.UpDownNumeroChiamate)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.UpDownRipetizioni)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.UpDownNumeroSms)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.UpDownRitardoChiamata)).BeginInit();
            this.TableLayoutIngressi.SuspendLayout();
            this.PanelProgrammatoreOrario.SuspendLayout();
            this.PanelProgrammi.SuspendLayout();
            this.TableLayoutViewCode.SuspendLayout();
            this.TableLayoutOrario.SuspendLayout();
            this.TableLayoutFestivi.SuspendLayout();
            this.TableLayoutWeekDay.SuspendLayout();
            this.TableLayoutProgramma.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.GridViewProgrammi)).BeginInit();
            this.PanelFestivi.SuspendLayout();
            this.TableLayoutFestivo.SuspendLayout();
            this.TableLayoutDFestivo.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.GridViewFestivi)).BeginInit();
            this.StatusStripMain.SuspendLayout();
            this.PanelCodici.SuspendLayout();
            this.tableLayoutPanel4.SuspendLayout();
            this.tableLayoutPanel3.SuspendLayout();
            this.tableLayoutPanel1.SuspendLayout();
            this.TableLayoutParametriCodice.SuspendLayout();
            this.TableLayoutCodice.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.GridViewCodici)).BeginInit();
            this.tableLayoutPanel2.SuspendLayout();
            this.PannelAJammer.SuspendLayout();
            this.tableLayoutPanel6.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nUdNumTentativi)).BeginInit();
            this.flowLayoutPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nUdTimeoutCtrl)).BeginInit();
            this.SuspendLayout();
            // 
            // ToolStripMain
            // 
            this.ToolStripMain.AutoSize = false;
            this.ToolStripMain.Dock = System.Windows.Forms.DockStyle.None;
            this.ToolStripMain.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.ToolStripMain.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.TSButtonInfo,
            this.TSButtonNumeri,
            this.TSButtonMessaggiSms,
            this.TSButtonOpzioniLinee,
            this.TSButtonOpzioniUscite,
            this.TSButtonOpzioniGenerali,
            this.TSButtonCodici,
            this.TSButtonProgrammatore,
            this.TSButtonAJammer});
            this.ToolStripMain.LayoutStyle = System.Windows.Forms.ToolStripLayoutStyle.Flow;
            this.ToolStripMain.Location = new System.Drawing.Point(0, 65);
            this.ToolStripMain.Name = "ToolStripMain";
            this.ToolStripMain.Size = new System.Drawing.Size(147, 482);
            this.ToolStripMain.TabIndex = 6;
            this.ToolStripMain.Text = "toolStrip1";
            // 
            // TSButtonInfo
            // 
            this.TSButtonInfo.AutoSize = false;
            this.TSButtonInfo.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.TSButtonInfo.Image = ((System.Drawing.Image)(resources.GetObject("TSButtonInfo.Image")));
            this.TSButtonInfo.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.TSButtonInfo.Margin = new System.Windows.Forms.Padding(8, 40, 8, 0);
            this.TSButtonInfo.Name = "TSButtonInfo";
            this.TSButtonInfo.Size = new System.Drawing.Size(128, 30);
            this.TSButtonInfo.Text = "Info utente";
            this.TSButtonInfo.ToolTipText = "Informazioni di carattere descrittivo";
            this.TSButtonInfo.Click += new System.EventHandler(this.ToolStripMainButton_Click);
            // 
            // TSButtonNumeri
            // 
            this.TSButtonNumeri.AutoSize = false;
            this.TSButtonNumeri.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.TSButtonNumeri.Image = ((System.Drawing.Image)(resources.GetObject("TSButtonNumeri.Image")));
            this.TSButtonNumeri.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.TSButtonNumeri.Margin = new System.Windows.Forms.Padding(8, 8, 8, 0);
            this.TSButtonNumeri.Name = "TSButtonNumeri";
            this.TSButtonNumeri.Size = new System.Drawing.Size(128, 30);
            this.TSButtonNumeri.Text = "Numeri telefonici";
            this.TSButtonNumeri.ToolTipText = "Impostazione numeri telefonici e relativi parametri";
            this.TSButtonNumeri.Click += new System.EventHandler(this.ToolStripMainButton_Click);
            // 
            // TSButtonMessaggiSms
            // 
            this.TSButtonMessaggiSms.AutoSize = false;
            this.TSButtonMessaggiSms.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.TSButtonMessaggiSms.Image = ((System.Drawing.Image)(resources.GetObject("TSButtonMessaggiSms.Image")));
            this.TSButtonMessaggiSms.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.TSButtonMessaggiSms.Margin = new System.Windows.Forms.Padding(8, 8, 8, 0);
            this.TSButtonMessaggiSms.Name = "TSButtonMessaggiSms";
            this.TSButtonMessaggiSms.Size = new System.Drawing.Size(128, 30);
            this.TSButtonMessaggiSms.Text = "Messaggi SMS";
            this.TSButtonMessaggiSms.ToolTipText = "Impostazione messaggi SMS";
            this.TSButtonMessaggiSms.Click += new System.EventHandler(this.ToolStripMainButton_Click);
            // 
            // TSButtonOpzioniLinee
            // 
            this.TSButtonOpzioniLinee.AutoSize = false;
            this.TSButtonOpzioniLinee.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.TSButtonOpzioniLinee.Image = ((System.Drawing.Image)(resources.GetObject("TSButtonOpzioniLinee.Image")));
            this.TSButtonOpzioniLinee.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.TSButtonOpzioniLinee.Margin = new System.Windows.Forms.Padding(8, 8, 8, 0);
            this.TSButtonOpzioniLinee.Name = "TSButtonOpzioniLinee";
            this.TSButtonOpzioniLinee.Size = new System.Drawing.Size(128, 30);
            this.TSButtonOpzioniLinee.Text = "Opzioni linee PSTN / GSM";
            this.TSButtonOpzioniLinee.ToolTipText = "Parametri linee PSTN e GSM";
            this.TSButtonOpzioniLinee.Click += new System.EventHandler(this.ToolStripMainButton_Click);
            // 
            // TSButtonOpzioniUscite
            // 
            this.TSButtonOpzioniUscite.AutoSize = false;
            this.TSButtonOpzioniUscite.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.TSButtonOpzioniUscite.Image = ((System.Drawing.Image)(resources.GetObject("TSButtonOpzioniUscite.Image")));
            this.TSButtonOpzioniUscite.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.TSButtonOpzioniUscite.Margin = new System.Windows.Forms.Padding(8, 8, 8, 0);
            this.TSButtonOpzioniUscite.Name = "TSButtonOpzioniUscite";
            this.TSButtonOpzioniUscite.Size = new System.Drawing.Size(128, 30);
            this.TSButtonOpzioniUscite.Text = "Opzioni uscite";
            this.TSButtonOpzioniUscite.ToolTipText = "Parametri uscite e telecomandi";
            this.TSButtonOpzioniUscite.Click += new System.EventHandler(this.ToolStripMainButton_Click);
            // 
            // TSButtonOpzioniGenerali
            // 
            this.TSButtonOpzioniGenerali.AutoSize = false;
            this.TSButtonOpzioniGenerali.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.TSButtonOpzioniGenerali.Image = ((System.Drawing.Image)(resources.GetObject("TSButtonOpzioniGenerali.Image")));
            this.TSButtonOpzioniGenerali.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.TSButtonOpzioniGenerali.Margin = new System.Windows.Forms.Padding(8, 8, 8, 0);
            this.TSButtonOpzioniGenerali.Name = "TSButtonOpzioniGenerali";
            this.TSButtonOpzioniGenerali.Size = new System.Drawing.Size(128, 30);
            this.TSButtonOpzioniGenerali.Text = "Opzioni generali";
            this.TSButtonOpzioniGenerali.ToolTipText = "Tutte le altre opzioni";
            this.TSButtonOpzioniGenerali.Click += new System.EventHandler(this.ToolStripMainButton_Click);
            // 
            // TSButtonCodici
            // 
            this.TSButtonCodici.AutoSize = false;
            this.TSButtonCodici.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.TSButtonCodici.Image = ((System.Drawing.Image)(resources.GetObject("TSButtonCodici.Image")));
            this.TSButtonCodici.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.TSButtonCodici.Margin = new System.Windows.Forms.Padding(8, 8, 8, 0);
            this.TSButtonCodici.Name = "TSButtonCodici";
            this.TSButtonCodici.Size = new System.Drawing.Size(128, 30);
            this.TSButtonCodici.Text = "Codici";
            this.TSButtonCodici.ToolTipText = "Impostazioni programmatore orario";
            this.TSButtonCodici.Click += new EventHandler(this.ToolStripMainButton_Click);
            // 
            // TSButtonProgrammatore
            // 
            this.TSButtonProgrammatore.AutoSize = false;
            this.TSButtonProgrammatore.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.TSButtonProgrammatore.Image = ((System.Drawing.Image)(resources.GetObject("TSButtonProgrammatore.Image")));
            this.TSButtonProgrammatore.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.TSButtonProgrammatore.Margin = new System.Windows.Forms.Padding(8, 8, 8, 0);
            this.TSButtonProgrammatore.Name = "TSButtonProgrammatore";
            this.TSButtonProgrammatore.Size = new System.Drawing.Size(128, 30);
            this.TSButtonProgrammatore.Text = "Programmatore orario";
            this.TSButtonProgrammatore.ToolTipText = "Impostazioni programmatore orario";
            this.TSButtonProgrammatore.Click += new System.EventHandler(this.ToolStripMainButton_Click);
            // 
            // TSButtonAJammer
            // 
            this.TSButtonAJammer.AutoSize = false;
            this.TSButtonAJammer.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.TSButtonAJammer.Image = ((System.Drawing.Image)(resources.GetObject("TSButtonAJammer.Image")));
            this.TSButtonAJammer.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.TSButtonAJammer.Margin = new System.Windows.Forms.Padding(8, 8, 8, 0);
            this.TSButtonAJammer.Name = "TSButtonAJammer";
            this.TSButtonAJammer.Size = new System.Drawing.Size(128, 30);
            this.TSButtonAJammer.Text = "Anti jammer";
            this.TSButtonAJammer.Click += new EventHandler(this.ToolStripMainButton_Click);
            // 
            // PanelInfo
            // 
            this.PanelInfo.Controls.Add(this.TabelLayoutInfo);
            this.PanelInfo.Controls.Add(this.LabelInfo);
            this.PanelInfo.Location = new System.Drawing.Point(200, 100);
            this.PanelInfo.Name = "PanelInfo";
            this.PanelInfo.Size = new System.Drawing.Size(905, 506);
            this.PanelInfo.TabIndex = 1;
            // 
            // TabelLayoutInfo
            // 
            this.TabelLayoutInfo.AutoScroll = true;
            this.TabelLayoutInfo.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.TabelLayoutInfo.ColumnCount = 2;
            this.TabelLayoutInfo.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 31.91197F));
            this.TabelLayoutInfo.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 68.08804F));
            this.TabelLayoutInfo.Controls.Add(this.TextBoxId, 0, 0);
            this.TabelLayoutInfo.Controls.Add(this.TextBoxTitolo, 1, 1);
            this.TabelLayoutInfo.Controls.Add(this.LabelTitolo, 0, 1);
            this.TabelLayoutInfo.Controls.Add(this.LabelNome, 0, 2);
            this.TabelLayoutInfo.Controls.Add(this.TextBoxNome, 1, 2);
            this.TabelLayoutInfo.Controls.Add(this.LabelIndirizzo, 0, 3);
            this.TabelLayoutInfo.Controls.Add(this.LabelCitta, 0, 4);
            this.TabelLayoutInfo.Controls.Add(this.LabelCap, 0, 5);
            this.TabelLayoutInfo.Controls.Add(this.LabelNumeroUtente, 0, 6);
            this.TabelLayoutInfo.Controls.Add(this.LabelNumeroCombinatore, 0, 7);
            this.TabelLayoutInfo.Controls.Add(this.LabelFax, 0, 8);
            this.TabelLayoutInfo.Controls.Add(this.LabelEmail, 0, 9);
            this.TabelLayoutInfo.Controls.Add(this.LabelNote, 0, 10);
            this.TabelLayoutInfo.Controls.Add(this.TextBoxIndirizzo, 1, 3);
            this.TabelLayoutInfo.Controls.Add(this.TextBoxCitta, 1, 4);
            this.TabelLayoutInfo.Controls.Add(this.TextBoxCap, 1, 5);
            this.TabelLayoutInfo.Controls.Add(this.TextBoxNumeroUtente, 1, 6);
            this.TabelLayoutInfo.Controls.Add(this.TextBoxNumeroCombinatore, 1, 7);
            this.TabelLayoutInfo.Controls.Add(this.TextBoxFax, 1, 8);
            this.TabelLayoutInfo.Controls.Add(this.TextBoxEmail, 1, 9);
            this.TabelLayoutInfo.Controls.Add(this.TextBoxNote, 1, 10);
            this.TabelLayoutInfo.Controls.Add(this.LabelId, 0, 0);
            this.TabelLayoutInfo.Location = new System.Drawing.Point(19, 57);
            this.TabelLayoutInfo.Name = "TabelLayoutInfo";
            this.TabelLayoutInfo.RowCount = 11;
            this.TabelLayoutInfo.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.TabelLayoutInfo.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.TabelLayoutInfo.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.TabelLayoutInfo.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.TabelLayoutInfo.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.TabelLayoutInfo.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.TabelLayoutInfo.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.TabelLayoutInfo.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.TabelLayoutInfo.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.TabelLayoutInfo.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.TabelLayoutInfo.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.TabelLayoutInfo.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.TabelLayoutInfo.Size = new System.Drawing.Size(727, 330);
            this.TabelLayoutInfo.TabIndex = 4;
            // 
            // TextBoxId
            // 
            this.TextBoxId.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.TextBoxId.Location = new System.Drawing.Point(234, 5);
            this.TextBoxId.MaxLength = 6;
            this.TextBoxId.Name = "TextBoxId";
            this.TextBoxId.Size = new System.Drawing.Size(77, 20);
            this.TextBoxId.TabIndex = 13;
            this.TextBoxId.GotFocus += new EventHandler(this.TextBoxId_GotFocus);
            this.TextBoxId.KeyPress += new KeyPressEventHandler(this.TextBoxCodici_KeyPress);
            this.TextBoxId.LostFocus += new EventHandler(this.TextBoxId_LostFocus);
            // 
            // TextBoxTitolo
            // 
            this.TextBoxTitolo.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.TextBoxTitolo.Location = new System.Drawing.Point(234, 35);
            this.TextBoxTitolo.Name = "TextBoxTitolo";
            this.TextBoxTitolo.Size = new System.Drawing.Size(349, 20);
            this.TextBoxTitolo.TabIndex = 1;
            this.TextBoxTitolo.TextChanged += new System.EventHandler(this.TextBox_TextChanged);
            this.TextBoxTitolo.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.TextBox_KeyPress);
            // 
            // LabelTitolo
            // 
            this.LabelTitolo.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.LabelTitolo.AutoSize = true;
            this.LabelTitolo.Location = new System.Drawing.Point(105, 38);
            this.LabelTitolo.Name = "LabelTitolo";
            this.LabelTitolo.Size = new System.Drawing.Size(123, 13);
            this.LabelTitolo.TabIndex = 0;
            this.LabelTitolo.Text = "Titolo / Ragione sociale:";
            // 
            // LabelNome
            // 
            this.LabelNome.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.LabelNome.AutoSize = true;
            this.LabelNome.Location = new System.Drawing.Point(133, 68);
            this.LabelNome.Name = "LabelNome";
            this.LabelNome.Size = new System.Drawing.Size(95, 13);
            this.LabelNome.TabIndex = 2;
            this.LabelNome.Text = "Cognome e Nome:";
            // 
            // TextBoxNome
            // 
            this.TextBoxNome.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.TextBoxNome.Location = new System.Drawing.Point(234, 65);
            this.TextBoxNome.Name = "TextBoxNome";
            this.TextBoxNome.Size = new System.Drawing.Size(423, 20);
            this.TextBoxNome.TabIndex = 2;
            this.TextBoxNome.TextChanged += new EventHandler(this.TextBox_TextChanged);
            this.TextBoxNome.KeyPress += new KeyPressEventHandler(this.TextBox_KeyPress);
            // 
            // LabelIndirizzo
            // 
            this.LabelIndirizzo.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.LabelIndirizzo.AutoSize = true;
            this.LabelIndirizzo.Location = new System.Drawing.Point(180, 98);
            this.LabelIndirizzo.Name = "LabelIndirizzo";
            this.LabelIndirizzo.Size = new System.Drawing.Size(48, 13);
            this.LabelIndirizzo.TabIndex = 4;
            this.LabelIndirizzo.Text = "Indirizzo:";
            // 
            // LabelCitta
            // 
            this.LabelCitta.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.LabelCitta.AutoSize = true;
            this.LabelCitta.Location = new System.Drawing.Point(181, 128);
            this.LabelCitta.Name = "LabelCitta";
            this.LabelCitta.Size = new System.Drawing.Size(47, 13);
            this.LabelCitta.TabIndex = 5;
            this.LabelCitta.Text = "Località:";
            // 
            // LabelCap
            // 
            this.LabelCap.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.LabelCap.AutoSize = true;
            this.LabelCap.Location = new System.Drawing.Point(197, 158);
            this.LabelCap.Name = "LabelCap";
            this.LabelCap.Size = new System.Drawing.Size(31, 13);
            this.LabelCap.TabIndex = 6;
            this.LabelCap.Text = "CAP:";
            // 
            // LabelNumeroUtente
            // 
            this.LabelNumeroUtente.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.LabelNumeroUtente.AutoSize = true;
            this.LabelNumeroUtente.Location = new System.Drawing.Point(132, 188);
            this.LabelNumeroUtente.Name = "LabelNumeroUtente";
            this.LabelNumeroUtente.Size = new System.Drawing.Size(96, 13);
            this.LabelNumeroUtente.TabIndex = 7;
            this.LabelNumeroUtente.Text = "Numero telefonico:";
            // 
            // LabelNumeroCombinatore
            // 
            this.LabelNumeroCombinatore.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.LabelNumeroCombinatore.AutoSize = true;
            this.LabelNumeroCombinatore.Location = new System.Drawing.Point(71, 218);
            this.LabelNumeroCombinatore.Name = "LabelNumeroCombinatore";
            this.LabelNumeroCombinatore.Size = new System.Drawing.Size(157, 13);
            this.LabelNumeroCombinatore.TabIndex = 8;
            this.LabelNumeroCombinatore.Text = "Numero telefonico combinatore:";
            // 
            // LabelFax
            // 
            this.LabelFax.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.LabelFax.AutoSize = true;
            this.LabelFax.Location = new System.Drawing.Point(164, 248);
            this.LabelFax.Name = "LabelFax";
            this.LabelFax.Size = new System.Drawing.Size(64, 13);
            this.LabelFax.TabIndex = 9;
            this.LabelFax.Text = "Numero fax:";
            // 
            // LabelEmail
            // 
            this.LabelEmail.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.LabelEmail.AutoSize = true;
            this.LabelEmail.Location = new System.Drawing.Point(190, 278);
            this.LabelEmail.Name = "LabelEmail";
            this.LabelEmail.Size = new System.Drawing.Size(38, 13);
            this.LabelEmail.TabIndex = 10;
            this.LabelEmail.Text = "E-mail:";
            // 
            // LabelNote
            // 
            this.LabelNote.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.LabelNote.AutoSize = true;
            this.LabelNote.Location = new System.Drawing.Point(163, 308);
            this.LabelNote.Name = "LabelNote";
            this.LabelNote.Size = new System.Drawing.Size(65, 13);
            this.LabelNote.TabIndex = 11;
            this.LabelNote.Text = "Annotazioni:";
            // 
            // TextBoxIndirizzo
            // 
            this.TextBoxIndirizzo.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.TextBoxIndirizzo.Location = new System.Drawing.Point(234, 95);
            this.TextBoxIndirizzo.Name = "TextBoxIndirizzo";
            this.TextBoxIndirizzo.Size = new System.Drawing.Size(423, 20);
            this.TextBoxIndirizzo.TabIndex = 3;
            this.TextBoxIndirizzo.TextChanged += new EventHandler(this.TextBox_TextChanged);
            this.TextBoxIndirizzo.KeyPress += new KeyPressEventHandler(this.TextBox_KeyPress);
            // 
            // TextBoxCitta
            // 
            this.TextBoxCitta.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.TextBoxCitta.Location = new System.Drawing.Point(234, 125);
            this.TextBoxCitta.Name = "TextBoxCitta";
            this.TextBoxCitta.Size = new System.Drawing.Size(423, 20);
            this.TextBoxCitta.TabIndex = 4;
            this.TextBoxCitta.TextChanged += new EventHandler(this.TextBox_TextChanged);
            this.TextBoxCitta.KeyPress += new KeyPressEventHandler(this.TextBox_KeyPress);
            // 
            // TextBoxCap
            // 
            this.TextBoxCap.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.TextBoxCap.Location = new System.Drawing.Point(234, 155);
            this.TextBoxCap.Name = "TextBoxCap";
            this.TextBoxCap.Size = new System.Drawing.Size(70, 20);
            this.TextBoxCap.TabIndex = 5;
            this.TextBoxCap.TextChanged += new EventHandler(this.TextBox_TextChanged);
            this.TextBoxCap.KeyPress += new KeyPressEventHandler(this.TextBox_KeyPress);
            // 
            // TextBoxNumeroUtente
            // 
            this.TextBoxNumeroUtente.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.TextBoxNumeroUtente.Location = new System.Drawing.Point(234, 185);
            this.TextBoxNumeroUtente.Name = "TextBoxNumeroUtente";
            this.TextBoxNumeroUtente.Size = new System.Drawing.Size(307, 20);
            this.TextBoxNumeroUtente.TabIndex = 6;
            this.TextBoxNumeroUtente.TextChanged += new EventHandler(this.TextBox_TextChanged);
            this.TextBoxNumeroUtente.KeyPress += new KeyPressEventHandler(this.TextBox_KeyPress);
            // 
            // TextBoxNumeroCombinatore
            // 
            this.TextBoxNumeroCombinatore.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.TextBoxNumeroCombinatore.Location = new System.Drawing.Point(234, 215);
            this.TextBoxNumeroCombinatore.Name = "TextBoxNumeroCombinatore";
            this.TextBoxNumeroCombinatore.Size = new System.Drawing.Size(168, 20);
            this.TextBoxNumeroCombinatore.TabIndex = 7;
            this.TextBoxNumeroCombinatore.TextChanged += new EventHandler(this.TextBox_TextChanged);
            this.TextBoxNumeroCombinatore.KeyPress += new KeyPressEventHandler(this.TextBoxCodici_KeyPress);
            // 
            // TextBoxFax
            // 
            this.TextBoxFax.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.TextBoxFax.Location = new System.Drawing.Point(234, 245);
            this.TextBoxFax.Name = "TextBoxFax";
            this.TextBoxFax.Size = new System.Drawing.Size(168, 20);
            this.TextBoxFax.TabIndex = 8;
            this.TextBoxFax.TextChanged += new EventHandler(this.TextBox_TextChanged);
            this.TextBoxFax.KeyPress += new KeyPressEventHandler(this.TextBox_KeyPress);
            // 
            // TextBoxEmail
            // 
            this.TextBoxEmail.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.TextBoxEmail.Location = new System.Drawing.Point(234, 275);
            this.TextBoxEmail.Name = "TextBoxEmail";
            this.TextBoxEmail.Size = new System.Drawing.Size(349, 20);
            this.TextBoxEmail.TabIndex = 9;
            this.TextBoxEmail.TextChanged += new EventHandler(this.TextBox_TextChanged);
            this.TextBoxEmail.KeyPress += new KeyPressEventHandler(this.TextBox_KeyPress);
            // 
            // TextBoxNote
            // 
            this.TextBoxNote.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.TextBoxNote.Location = new System.Drawing.Point(234, 305);
            this.TextBoxNote.Name = "TextBoxNote";
            this.TextBoxNote.Size = new System.Drawing.Size(486, 20);
            this.TextBoxNote.TabIndex = 10;
            this.TextBoxNote.TextChanged += new EventHandler(this.TextBox_TextChanged);
            this.TextBoxNote.KeyPress += new KeyPressEventHandler(this.TextBox_KeyPress);
            // 
            // LabelId
            // 
            this.LabelId.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.LabelId.AutoSize = true;
            this.LabelId.Location = new System.Drawing.Point(174, 8);
            this.LabelId.Name = "LabelId";
            this.LabelId.Size = new System.Drawing.Size(54, 13);
            this.LabelId.TabIndex = 12;
            this.LabelId.Text = "ID utente:";
            // 
            // LabelInfo
            // 
            this.LabelInfo.AutoSize = true;
            this.LabelInfo.Font = new System.Drawing.Font("Microsoft Sans Serif", 14F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Italic | System.Drawing.FontStyle.Underline))), System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LabelInfo.Location = new System.Drawing.Point(15, 15);
            this.LabelInfo.Name = "LabelInfo";
            this.LabelInfo.Size = new System.Drawing.Size(108, 24);
            this.LabelInfo.TabIndex = 3;
            this.LabelInfo.Text = "Info utente";
            // 
            // PanelMessaggiSMS
            // 
            this.PanelMessaggiSMS.Controls.Add(this.TableLayoutMessage);
            this.PanelMessaggiSMS.Controls.Add(this.LabelMessaggiSMS);
            this.PanelMessaggiSMS.Location = new System.Drawing.Point(150, 130);
            this.PanelMessaggiSMS.Name = "PanelMessaggiSMS";
            this.PanelMessaggiSMS.Size = new System.Drawing.Size(690, 464);
            this.PanelMessaggiSMS.TabIndex = 5;
            // 
            // TableLayoutMessage
            // 
            this.TableLayoutMessage.CellBorderStyle = System.Windows.Forms.TableLayoutPanelCellBorderStyle.Outset;
            this.TableLayoutMessage.ColumnCount = 1;
            this.TableLayoutMessage.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.TableLayoutMessage.Controls.Add(this.TableLayoutMessaggio0, 0, 0);
            this.TableLayoutMessage.Location = new System.Drawing.Point(19, 60);
            this.TableLayoutMessage.Name = "TableLayoutMessage";
            this.TableLayoutMessage.RowCount = 4;
            this.TableLayoutMessage.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 60F));
            this.TableLayoutMessage.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 60F));
            this.TableLayoutMessage.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 60F));
            this.TableLayoutMessage.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 60F));
            this.TableLayoutMessage.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.TableLayoutMessage.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.TableLayoutMessage.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.TableLayoutMessage.Size = new System.Drawing.Size(650, 248);
            this.TableLayoutMessage.TabIndex = 5;
            // 
            // TableLayoutMessaggio0
            // 
            this.TableLayoutMessaggio0.ColumnCount = 1;
            this.TableLayoutMessaggio0.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.TableLayoutMessaggio0.Controls.Add(this.TextBoxMessaggio0, 0, 1);
            this.TableLayoutMessaggio0.Controls.Add(this.LabelMessaggio0, 0, 0);
            this.TableLayoutMessaggio0.Location = new System.Drawing.Point(5, 5);
            this.TableLayoutMessaggio0.Name = "TableLayoutMessaggio0";
            this.TableLayoutMessaggio0.RowCount = 2;
            this.TableLayoutMessaggio0.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.TableLayoutMessaggio0.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.TableLayoutMessaggio0.Size = new System.Drawing.Size(640, 45);
            this.TableLayoutMessaggio0.TabIndex = 6;
            // 
            // TextBoxMessaggio0
            // 
            this.TextBoxMessaggio0.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.TextBoxMessaggio0.Location = new System.Drawing.Point(3, 23);
            this.TextBoxMessaggio0.MaxLength = 100;
            this.TextBoxMessaggio0.Name = "TextBoxMessaggio0";
            this.TextBoxMessaggio0.Size = new System.Drawing.Size(634, 20);
            this.TextBoxMessaggio0.TabIndex = 3;
            // 
            // LabelMessaggio0
            // 
            this.LabelMessaggio0.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.LabelMessaggio0.AutoSize = true;
            this.LabelMessaggio0.Location = new System.Drawing.Point(3, 7);
            this.LabelMessaggio0.Name = "LabelMessaggio0";
            this.LabelMessaggio0.Size = new System.Drawing.Size(93, 13);
            this.LabelMessaggio0.TabIndex = 2;
            this.LabelMessaggio0.Text = "Messaggio SMS 1";
            // 
            // LabelMessaggiSMS
            // 
            this.LabelMessaggiSMS.AutoSize = true;
            this.LabelMessaggiSMS.Font = new System.Drawing.Font("Microsoft Sans Serif", 14F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Italic | System.Drawing.FontStyle.Underline))), System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LabelMessaggiSMS.Location = new System.Drawing.Point(15, 15);
            this.LabelMessaggiSMS.Name = "LabelMessaggiSMS";
            this.LabelMessaggiSMS.Size = new System.Drawing.Size(148, 24);
            this.LabelMessaggiSMS.TabIndex = 4;
            this.LabelMessaggiSMS.Text = "Messaggi SMS";
            // 
            // PanelNumeri
            // 
            this.PanelNumeri.Controls.Add(this.TableLayoutAssociazioni);
            this.PanelNumeri.Controls.Add(this.TableLayoutMemoria);
            this.PanelNumeri.Controls.Add(this.GridViewNumeri);
            this.PanelNumeri.Controls.Add(this.LabelNumeri);
            this.PanelNumeri.Location = new System.Drawing.Point(2, 26);
            this.PanelNumeri.Name = "PanelNumeri";
            this.PanelNumeri.Size = new System.Drawing.Size(905, 635);
            this.PanelNumeri.TabIndex = 3;
            // 
            // TableLayoutAssociazioni
            // 
            this.TableLayoutAssociazioni.CellBorderStyle = System.Windows.Forms.TableLayoutPanelCellBorderStyle.Outset;
            this.TableLayoutAssociazioni.ColumnCount = 3;
            this.TableLayoutAssociazioni.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 33.33332F));
            this.TableLayoutAssociazioni.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 33.33334F));
            this.TableLayoutAssociazioni.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 33.33334F));
            this.TableLayoutAssociazioni.Controls.Add(this.ComboBoxAudioIngressi0, 1, 1);
            this.TableLayoutAssociazioni.Controls.Add(this.LabelAssociazioneFonia, 0, 0);
            this.TableLayoutAssociazioni.Controls.Add(this.LabelAssociazioneSms, 2, 0);
            this.TableLayoutAssociazioni.Controls.Add(this.LabelAudio, 1, 0);
            this.TableLayoutAssociazioni.Controls.Add(this.CheckBoxFonia0, 0, 1);
            this.TableLayoutAssociazioni.Controls.Add(this.CheckBoxSms0, 2, 1);
            this.TableLayoutAssociazioni.Location = new System.Drawing.Point(427, 318);
            this.TableLayoutAssociazioni.Name = "TableLayoutAssociazioni";
            this.TableLayoutAssociazioni.RowCount = 10;
            this.TableLayoutAssociazioni.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 26F));
            this.TableLayoutAssociazioni.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 23F));
            this.TableLayoutAssociazioni.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 23F));
            this.TableLayoutAssociazioni.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 23F));
            this.TableLayoutAssociazioni.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 23F));
            this.TableLayoutAssociazioni.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 23F));
            this.TableLayoutAssociazioni.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 23F));
            this.TableLayoutAssociazioni.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 23F));
            this.TableLayoutAssociazioni.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 23F));
            this.TableLayoutAssociazioni.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 23F));
            this.TableLayoutAssociazioni.Size = new System.Drawing.Size(402, 255);
            this.TableLayoutAssociazioni.TabIndex = 9;
            // 
            // ComboBoxAudioIngressi0
            // 
            this.ComboBoxAudioIngressi0.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.ComboBoxAudioIngressi0.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.ComboBoxAudioIngressi0.FormattingEnabled = true;
            this.ComboBoxAudioIngressi0.Items.AddRange(new object[] {
            "No",
            "Ascolto ambient.",
            "Vivavoce"});
            this.ComboBoxAudioIngressi0.Location = new System.Drawing.Point(144, 33);
            this.ComboBoxAudioIngressi0.Name = "ComboBoxAudioIngressi0";
            this.ComboBoxAudioIngressi0.Size = new System.Drawing.Size(112, 21);
            this.ComboBoxAudioIngressi0.TabIndex = 13;
            this.ComboBoxAudioIngressi0.SelectedIndexChanged += new System.EventHandler(this.ComboBoxNumeri_SelectionChanged);
            this.ComboBoxAudioIngressi0.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.Control_KeyPress);
            // 
            // LabelAssociazioneFonia
            // 
            this.LabelAssociazioneFonia.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.LabelAssociazioneFonia.AutoSize = true;
            this.LabelAssociazioneFonia.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LabelAssociazioneFonia.Location = new System.Drawing.Point(5, 8);
            this.LabelAssociazioneFonia.Name = "LabelAssociazioneFonia";
            this.LabelAssociazioneFonia.Size = new System.Drawing.Size(92, 13);
            this.LabelAssociazioneFonia.TabIndex = 14;
            this.LabelAssociazioneFonia.Text = "Messaggi fonia";
            this.LabelAssociazioneFonia.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // LabelAssociazioneSms
            // 
            this.LabelAssociazioneSms.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.LabelAssociazioneSms.AutoSize = true;
            this.LabelAssociazioneSms.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LabelAssociazioneSms.Location = new System.Drawing.Point(271, 8);
            this.LabelAssociazioneSms.Name = "LabelAssociazioneSms";
            this.LabelAssociazioneSms.Size = new System.Drawing.Size(85, 13);
            this.LabelAssociazioneSms.TabIndex = 15;
            this.LabelAssociazioneSms.Text = "Messaggi sms";
            this.LabelAssociazioneSms.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // LabelAudio
            // 
            this.LabelAudio.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.LabelAudio.AutoSize = true;
            this.LabelAudio.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LabelAudio.Location = new System.Drawing.Point(138, 8);
            this.LabelAudio.Name = "LabelAudio";
            this.LabelAudio.Size = new System.Drawing.Size(103, 13);
            this.LabelAudio.TabIndex = 16;
            this.LabelAudio.Text = "Audio dopo fonia";
            this.LabelAudio.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // CheckBoxFonia0
            // 
            this.CheckBoxFonia0.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.CheckBoxFonia0.AutoSize = true;
            this.CheckBoxFonia0.Location = new System.Drawing.Point(5, 33);
            this.CheckBoxFonia0.Name = "CheckBoxFonia0";
            this.CheckBoxFonia0.Padding = new System.Windows.Forms.Padding(4, 0, 0, 0);
            this.CheckBoxFonia0.Size = new System.Drawing.Size(78, 17);
            this.CheckBoxFonia0.TabIndex = 6;
            this.CheckBoxFonia0.Text = "ingresso 1";
            this.CheckBoxFonia0.UseVisualStyleBackColor = true;
            this.CheckBoxFonia0.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.Control_KeyPress);
            this.CheckBoxFonia0.CheckedChanged += new System.EventHandler(this.CheckBoxIngresso_CheckedChanged);
            // 
            // CheckBoxSms0
            // 
            this.CheckBoxSms0.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.CheckBoxSms0.AutoSize = true;
            this.CheckBoxSms0.Location = new System.Drawing.Point(271, 33);
            this.CheckBoxSms0.Name = "CheckBoxSms0";
            this.CheckBoxSms0.Padding = new System.Windows.Forms.Padding(4, 0, 0, 0);
            this.CheckBoxSms0.Size = new System.Drawing.Size(78, 17);
            this.CheckBoxSms0.TabIndex = 17;
            this.CheckBoxSms0.Text = "ingresso 1";
            this.CheckBoxSms0.UseVisualStyleBackColor = true;
            this.InitializeComponentPart2();
            this.InitializeComponentPart3();
            this.InitializeComponentPart4();
            this.InitializeComponentPart5();
        }
    }
}
