/*
 * Builds the form's menus, toolbars, editing panels and serial port.
 */
using LanteLor;

namespace Combinet_Programmer
{
    /// <summary>
    /// Classe MainForm 
    /// </summary>
    public partial class MainForm : System.Windows.Forms.Form, IDeviceProgrammer
    {
        /// <summary>
        /// Layout stays suspended until every control is configured and added.
        /// </summary>
        void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MainForm));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();

            this.ToolStripMain = new System.Windows.Forms.ToolStrip();
            this.TSButtonInfo = new System.Windows.Forms.ToolStripButton();
            this.TSButtonNumeri = new System.Windows.Forms.ToolStripButton();
            this.TSButtonMessaggiSms = new System.Windows.Forms.ToolStripButton();
            this.TSButtonOpzioniGenerali = new System.Windows.Forms.ToolStripButton();
            this.TSButtonOpzioniUscite = new System.Windows.Forms.ToolStripButton();
            this.TSButtonClip = new System.Windows.Forms.ToolStripButton();
            this.TSButtonAJammer = new System.Windows.Forms.ToolStripButton();
            this.PanelInfo = new System.Windows.Forms.Panel();
            this.TabelLayoutInfo = new System.Windows.Forms.TableLayoutPanel();
            this.TextBoxId = new System.Windows.Forms.TextBox();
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
            this.LabelId = new System.Windows.Forms.Label();
            this.LabelInfo = new System.Windows.Forms.Label();
            this.PanelMessaggiSMS = new System.Windows.Forms.Panel();
            this.TableLayoutMessage = new System.Windows.Forms.TableLayoutPanel();
            this.TableLayoutMessaggio0 = new System.Windows.Forms.TableLayoutPanel();
            this.TextBoxMessaggio0 = new System.Windows.Forms.TextBox();
            this.LabelMessaggio0 = new System.Windows.Forms.Label();
            this.LabelMessaggiSMS = new System.Windows.Forms.Label();
            this.PanelNumeri = new System.Windows.Forms.Panel();
            this.TableLayoutAssociazioni = new System.Windows.Forms.TableLayoutPanel();
            this.LabelAssociazioneFonia = new System.Windows.Forms.Label();
            this.CheckBoxFonia0 = new System.Windows.Forms.CheckBox();
            this.LabelAssociazioneSms = new System.Windows.Forms.Label();
            this.CheckBoxSms0 = new System.Windows.Forms.CheckBox();
            this.TableLayoutMemoria = new System.Windows.Forms.TableLayoutPanel();
            this.ComboBoxAccessoRemoto = new System.Windows.Forms.ComboBox();
            this.LabelAccessoRemoto = new System.Windows.Forms.Label();
            this.TextBoxNumeroTelefonico = new System.Windows.Forms.TextBox();
            this.LabelMemoriaTelefonica = new System.Windows.Forms.Label();
            this.LabelInfoNumeri = new System.Windows.Forms.Label();
            this.LabelNumeroTelefonico = new System.Windows.Forms.Label();
            this.GridViewNumeri = new System.Windows.Forms.DataGridView();
            this.LabelNumeri = new System.Windows.Forms.Label();
            this.MnuMain = new System.Windows.Forms.MenuStrip();
            this.MnuFile = new System.Windows.Forms.ToolStripMenuItem();
            this.MnuNew = new System.Windows.Forms.ToolStripMenuItem();
            this.MnuOpen = new System.Windows.Forms.ToolStripMenuItem();
            this.MnuSave = new System.Windows.Forms.ToolStripMenuItem();
            this.MnuSaveAs = new System.Windows.Forms.ToolStripMenuItem();
            this.MnuSep = new System.Windows.Forms.ToolStripSeparator();
            this.MnuImport = new System.Windows.Forms.ToolStripMenuItem();
            this.MnuPrintPreview = new System.Windows.Forms.ToolStripMenuItem();
            this.MnuPrint = new System.Windows.Forms.ToolStripMenuItem();
            this.MnuSep2 = new System.Windows.Forms.ToolStripSeparator();
            this.MnuExit = new System.Windows.Forms.ToolStripMenuItem();
            this.MnuView = new System.Windows.Forms.ToolStripMenuItem();
            this.MnuInfo = new System.Windows.Forms.ToolStripMenuItem();
            this.MnuNumeri = new System.Windows.Forms.ToolStripMenuItem();
            this.MnuMessaggiSMS = new System.Windows.Forms.ToolStripMenuItem();
            this.MnuOpzioniGenerali = new System.Windows.Forms.ToolStripMenuItem();
            this.MnuOpzioniUscite = new System.Windows.Forms.ToolStripMenuItem();
            this.MnuClip = new System.Windows.Forms.ToolStripMenuItem();
            this.MnuAJammer = new System.Windows.Forms.ToolStripMenuItem();
            this.MnuOptions = new System.Windows.Forms.ToolStripMenuItem();
            this.MnuLoad = new System.Windows.Forms.ToolStripMenuItem();
            this.MnuProgram = new System.Windows.Forms.ToolStripMenuItem();
            this.MnuClockSettings = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem1 = new System.Windows.Forms.ToolStripSeparator();
            this.MnuRemoteProg = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.MnuProgramSpeech = new System.Windows.Forms.ToolStripMenuItem();
            this.MnuRecSpeech = new System.Windows.Forms.ToolStripMenuItem();
            this.MnuSeparator3 = new System.Windows.Forms.ToolStripSeparator();
            this.MnuComPort = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator4 = new System.Windows.Forms.ToolStripSeparator();
            this.MnuDriverUSBInst = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator3 = new System.Windows.Forms.ToolStripSeparator();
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
            this.PanelUscite = new System.Windows.Forms.Panel();
            this.TableLayoutComandi = new System.Windows.Forms.TableLayoutPanel();
            this.ComboBoxIngressoReazione = new System.Windows.Forms.ComboBox();
            this.LabelComandoOff = new System.Windows.Forms.Label();
            this.LabelFunzioneClip = new System.Windows.Forms.Label();
            this.LabelSmsOn = new System.Windows.Forms.Label();
            this.LabelSmsOff = new System.Windows.Forms.Label();
            this.LabelIngressoReazione = new System.Windows.Forms.Label();
            this.LabelComandoOn = new System.Windows.Forms.Label();
            this.TextBoxSmsOn = new System.Windows.Forms.TextBox();
            this.ComboBoxFunzioneClip = new System.Windows.Forms.ComboBox();
            this.TextBoxSmsOff = new System.Windows.Forms.TextBox();
            this.TextBoxComandoOn = new System.Windows.Forms.TextBox();
            this.TextBoxComandoOff = new System.Windows.Forms.TextBox();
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
            this.PanelOpzioniGenerali = new System.Windows.Forms.Panel();
            this.TableLayoutPanelGsm = new System.Windows.Forms.TableLayoutPanel();
            this.LabelOpzioniGsm = new System.Windows.Forms.Label();
            this.LabelBip = new System.Windows.Forms.Label();
            this.LabelAbilitazioneCredito = new System.Windows.Forms.Label();
            this.LabelSogliaCredito = new System.Windows.Forms.Label();
            this.LabelScadenza = new System.Windows.Forms.Label();
            this.LabelScadenzaAuto = new System.Windows.Forms.Label();
            this.LabelMulticontrol = new System.Windows.Forms.Label();
            this.LabelPrefix = new System.Windows.Forms.Label();
            this.ComboBoxBip = new System.Windows.Forms.ComboBox();
            this.ComboBoxAbilitazioneCredito = new System.Windows.Forms.ComboBox();
            this.UpDownSogliaCredito = new System.Windows.Forms.NumericUpDown();
            this.DTPickerScadenzaSim = new System.Windows.Forms.DateTimePicker();
            this.UpDownScadenzaAuto = new System.Windows.Forms.NumericUpDown();
            this.TextBoxMulticontrol = new System.Windows.Forms.TextBox();
            this.TextBoxPrefix = new System.Windows.Forms.TextBox();
            this.TbLPanelCodici = new System.Windows.Forms.TableLayoutPanel();
            this.LblCodici = new System.Windows.Forms.Label();
            this.TextBoxCodiceUtente = new System.Windows.Forms.TextBox();
            this.LabelCodiceMaster = new System.Windows.Forms.Label();
            this.LabelCodiceTecnico = new System.Windows.Forms.Label();
            this.TextBoxCodiceTecnico = new System.Windows.Forms.TextBox();
            this.TableLayoutAltre = new System.Windows.Forms.TableLayoutPanel();
            this.LabelLingua = new System.Windows.Forms.Label();
            this.ComboBoxLingua = new System.Windows.Forms.ComboBox();
            this.TableLayoutParametriChiamata = new System.Windows.Forms.TableLayoutPanel();
            this.LabelNumeroChiamate = new System.Windows.Forms.Label();
            this.LabelParametriChiamata = new System.Windows.Forms.Label();
            this.LabelNumeroRipetizioni = new System.Windows.Forms.Label();
            this.UpDownNumeroChiamate = new System.Windows.Forms.NumericUpDown();
            this.UpDownRipetizioni = new System.Windows.Forms.NumericUpDown();
            this.LabelOpzioniGenerali = new System.Windows.Forms.Label();
            this.StatusStripMain = new System.Windows.Forms.StatusStrip();
            this.StatusLabelDescrizione = new System.Windows.Forms.ToolStripStatusLabel();
            this.StatusProgressBar = new System.Windows.Forms.ToolStripProgressBar();
            this.StatusLabelSeparator = new System.Windows.Forms.ToolStripStatusLabel();
            this.StatusLabelDevice = new System.Windows.Forms.ToolStripStatusLabel();
            this.StatusLabelPort = new System.Windows.Forms.ToolStripStatusLabel();
            this.CommPort = new System.IO.Ports.SerialPort(this.components);
            this.PrintDocumentProgramming = new System.Drawing.Printing.PrintDocument();
            this.ToolTipMain = new System.Windows.Forms.ToolTip(this.components);
            this.PanelClip = new System.Windows.Forms.Panel();
            this.TableLayoutComandiClip = new System.Windows.Forms.TableLayoutPanel();
            this.LabelAssociazioneClip = new System.Windows.Forms.Label();
            this.CheckBoxTelecomandoClip0 = new System.Windows.Forms.CheckBox();
            this.TableLayoutCodice = new System.Windows.Forms.TableLayoutPanel();
            this.TextBoxNumeroClip = new System.Windows.Forms.TextBox();
            this.LabelMemoriaClip = new System.Windows.Forms.Label();
            this.LabelNumeroClip = new System.Windows.Forms.Label();
            this.GridViewClip = new System.Windows.Forms.DataGridView();
            this.LabelClip = new System.Windows.Forms.Label();
            this.tableLayoutPanel2 = new System.Windows.Forms.TableLayoutPanel();
            this.textBox1 = new System.Windows.Forms.TextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.PannelAJammer = new System.Windows.Forms.Panel();
            this.tableLayoutPanel6 = new System.Windows.Forms.TableLayoutPanel();
            this.LabelNumTelRem = new System.Windows.Forms.Label();
            this.TextBoxMessSMS = new System.Windows.Forms.TextBox();
            this.LabelMessSMS = new System.Windows.Forms.Label();
            this.nUdNumTentativi = new System.Windows.Forms.NumericUpDown();
            this.LabelTipoDispositivo = new System.Windows.Forms.Label();
            this.LabelNumTentativi = new System.Windows.Forms.Label();
            this.LabelTipoConferma = new System.Windows.Forms.Label();
            this.LabelTimeoutCtrl = new System.Windows.Forms.Label();
            this.ComboBoxTipoConferma = new System.Windows.Forms.ComboBox();
            this.comboBoxTipoDispositivo = new System.Windows.Forms.ComboBox();
            this.TextBoxNumTelRem = new System.Windows.Forms.TextBox();
            this.flowLayoutPanel1 = new System.Windows.Forms.FlowLayoutPanel();
            this.nUdTimeoutCtrl = new System.Windows.Forms.NumericUpDown();
            this.lblMinuti = new System.Windows.Forms.Label();
            this.LabelAJammer = new System.Windows.Forms.Label();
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
            this.PanelUscite.SuspendLayout();
            this.TableLayoutComandi.SuspendLayout();
            this.TableLayoutUscite.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.UpDownDurataUscita)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.GridViewUscite)).BeginInit();
            this.PanelOpzioniGenerali.SuspendLayout();
            this.TableLayoutPanelGsm.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.UpDownSogliaCredito)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.UpDownScadenzaAuto)).BeginInit();
            this.TbLPanelCodici.SuspendLayout();
            this.TableLayoutAltre.SuspendLayout();
            this.TableLayoutParametriChiamata.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.UpDownNumeroChiamate)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.UpDownRipetizioni)).BeginInit();
            this.StatusStripMain.SuspendLayout();
            this.PanelClip.SuspendLayout();
            this.TableLayoutComandiClip.SuspendLayout();
            this.TableLayoutCodice.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.GridViewClip)).BeginInit();
            this.tableLayoutPanel2.SuspendLayout();
            this.PannelAJammer.SuspendLayout();
            this.tableLayoutPanel6.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nUdNumTentativi)).BeginInit();
            this.flowLayoutPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nUdTimeoutCtrl)).BeginInit();
            this.SuspendLayout();

            ///**********************************************************************************************************
            /// Barra degli strumenti
            ///**********************************************************************************************************
            // ToolStripMain
            this.ToolStripMain.AutoSize = false;
            this.ToolStripMain.Dock = System.Windows.Forms.DockStyle.None;
            this.ToolStripMain.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.ToolStripMain.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.TSButtonInfo,
            this.TSButtonNumeri,
            this.TSButtonMessaggiSms,
            this.TSButtonOpzioniGenerali,
            this.TSButtonOpzioniUscite,
            this.TSButtonClip,
            this.TSButtonAJammer});
            this.ToolStripMain.LayoutStyle = System.Windows.Forms.ToolStripLayoutStyle.Flow;
            this.ToolStripMain.Location = new System.Drawing.Point(0, 65);
            this.ToolStripMain.Name = "ToolStripMain";
            this.ToolStripMain.Size = new System.Drawing.Size(147, 482);
            this.ToolStripMain.TabIndex = 6;
            this.ToolStripMain.Text = "toolStrip1";
            // TSButtonInfo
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
            // TSButtonNumeri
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
            // TSButtonMessaggiSms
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
            // TSButtonOpzioniGenerali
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
            // TSButtonOpzioniUscite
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
            // TSButtonClip
            this.TSButtonClip.AutoSize = false;
            this.TSButtonClip.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.TSButtonClip.Image = ((System.Drawing.Image)(resources.GetObject("TSButtonClip.Image")));
            this.TSButtonClip.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.TSButtonClip.Margin = new System.Windows.Forms.Padding(8, 8, 8, 0);
            this.TSButtonClip.Name = "TSButtonClip";
            this.TSButtonClip.Size = new System.Drawing.Size(128, 30);
            this.TSButtonClip.Text = "Numeri Clip";
            this.TSButtonClip.ToolTipText = "Impostazioni programmatore orario";
            this.TSButtonClip.Click += new System.EventHandler(this.ToolStripMainButton_Click);
            // TSButtonAJammer
            this.TSButtonAJammer.AutoSize = false;
            this.TSButtonAJammer.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.TSButtonAJammer.Image = ((System.Drawing.Image)(resources.GetObject("TSButtonAJammer.Image")));
            this.TSButtonAJammer.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.TSButtonAJammer.Margin = new System.Windows.Forms.Padding(8, 8, 8, 0);
            this.TSButtonAJammer.Name = "TSButtonAJammer";
            this.TSButtonAJammer.Size = new System.Drawing.Size(128, 30);
            this.TSButtonAJammer.Text = "Anti jammer";
            this.TSButtonAJammer.Click += new System.EventHandler(this.ToolStripMainButton_Click);

            ///**********************************************************************************************************
            /// Pannello informazioni
            ///**********************************************************************************************************
            this.PanelInfo.Controls.Add(this.TabelLayoutInfo);
            this.PanelInfo.Controls.Add(this.LabelInfo);
            this.PanelInfo.Location = new System.Drawing.Point(200, 100);
            this.PanelInfo.Name = "PanelInfo";
            this.PanelInfo.Size = new System.Drawing.Size(905, 506);
            this.PanelInfo.TabIndex = 1;
            // TabelLayoutInfo
            this.TabelLayoutInfo.AutoScroll = true;
            this.TabelLayoutInfo.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.TabelLayoutInfo.ColumnCount = 2;
            this.TabelLayoutInfo.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 32.60274F));
            this.TabelLayoutInfo.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 67.39726F));
            // TextBoxId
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
            this.TabelLayoutInfo.Size = new System.Drawing.Size(730, 330);
            this.TabelLayoutInfo.TabIndex = 4;
            // TextBoxId
            this.TextBoxId.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Left));
            this.TextBoxId.Location = new System.Drawing.Point(241, 5);
            this.TextBoxId.MaxLength = 6;
            this.TextBoxId.Name = "TextBoxId";
            this.TextBoxId.Size = new System.Drawing.Size(77, 20);
            this.TextBoxId.TabIndex = 13;
            this.TextBoxId.GotFocus += new System.EventHandler(this.TextBoxId_GotFocus);
            this.TextBoxId.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.TextBoxCodici_KeyPress);
            this.TextBoxId.LostFocus += new System.EventHandler(this.TextBoxId_LostFocus);
            // TextBoxTitolo
            this.TextBoxTitolo.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Left));
            this.TextBoxTitolo.Location = new System.Drawing.Point(241, 35);
            this.TextBoxTitolo.Name = "TextBoxTitolo";
            this.TextBoxTitolo.Size = new System.Drawing.Size(349, 20);
            this.TextBoxTitolo.TabIndex = 1;
            this.TextBoxTitolo.TextChanged += new System.EventHandler(this.TextBox_TextChanged);
            this.TextBoxTitolo.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.TextBox_KeyPress);
            // LabelTitolo
            this.LabelTitolo.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Right));
            this.LabelTitolo.AutoSize = true;
            this.LabelTitolo.Location = new System.Drawing.Point(112, 38);
            this.LabelTitolo.Name = "LabelTitolo";
            this.LabelTitolo.Size = new System.Drawing.Size(123, 13);
            this.LabelTitolo.TabIndex = 0;
            this.LabelTitolo.Text = "Titolo / Ragione sociale:";
            // LabelNome
            this.LabelNome.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Right));
            this.LabelNome.AutoSize = true;
            this.LabelNome.Location = new System.Drawing.Point(140, 68);
            this.LabelNome.Name = "LabelNome";
            this.LabelNome.Size = new System.Drawing.Size(95, 13);
            this.LabelNome.TabIndex = 2;
            this.LabelNome.Text = "Cognome e Nome:";
            // TextBoxNome
            this.TextBoxNome.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Left));
            this.TextBoxNome.Location = new System.Drawing.Point(241, 65);
            this.TextBoxNome.Name = "TextBoxNome";
            this.TextBoxNome.Size = new System.Drawing.Size(423, 20);
            this.TextBoxNome.TabIndex = 2;
            this.TextBoxNome.TextChanged += new System.EventHandler(this.TextBox_TextChanged);
            this.TextBoxNome.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.TextBox_KeyPress);
            // LabelIndirizzo
            this.LabelIndirizzo.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Right));
            this.LabelIndirizzo.AutoSize = true;
            this.LabelIndirizzo.Location = new System.Drawing.Point(187, 98);
            this.LabelIndirizzo.Name = "LabelIndirizzo";
            this.LabelIndirizzo.Size = new System.Drawing.Size(48, 13);
            this.LabelIndirizzo.TabIndex = 4;
            this.LabelIndirizzo.Text = "Indirizzo:";
            // LabelCitta
            this.LabelCitta.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Right));
            this.LabelCitta.AutoSize = true;
            this.LabelCitta.Location = new System.Drawing.Point(188, 128);
            this.LabelCitta.Name = "LabelCitta";
            this.LabelCitta.Size = new System.Drawing.Size(47, 13);
            this.LabelCitta.TabIndex = 5;
            this.LabelCitta.Text = "Località:";
            // LabelCap
            this.LabelCap.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Right));
            this.LabelCap.AutoSize = true;
            this.LabelCap.Location = new System.Drawing.Point(204, 158);
            this.LabelCap.Name = "LabelCap";
            this.LabelCap.Size = new System.Drawing.Size(31, 13);
            this.LabelCap.TabIndex = 6;
            this.LabelCap.Text = "CAP:";
            // LabelNumeroUtente
            this.LabelNumeroUtente.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Right));
            this.LabelNumeroUtente.AutoSize = true;
            this.LabelNumeroUtente.Location = new System.Drawing.Point(139, 188);
            this.LabelNumeroUtente.Name = "LabelNumeroUtente";
            this.LabelNumeroUtente.Size = new System.Drawing.Size(96, 13);
            this.LabelNumeroUtente.TabIndex = 7;
            this.LabelNumeroUtente.Text = "Numero telefonico:";
            // LabelNumeroCombinatore
            this.LabelNumeroCombinatore.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Right));
            this.LabelNumeroCombinatore.AutoSize = true;
            this.LabelNumeroCombinatore.Location = new System.Drawing.Point(78, 218);
            this.LabelNumeroCombinatore.Name = "LabelNumeroCombinatore";
            this.LabelNumeroCombinatore.Size = new System.Drawing.Size(157, 13);
            this.LabelNumeroCombinatore.TabIndex = 8;
            this.LabelNumeroCombinatore.Text = "Numero telefonico combinatore:";
            // LabelFax
            this.LabelFax.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Right));
            this.LabelFax.AutoSize = true;
            this.LabelFax.Location = new System.Drawing.Point(171, 248);
            this.LabelFax.Name = "LabelFax";
            this.LabelFax.Size = new System.Drawing.Size(64, 13);
            this.LabelFax.TabIndex = 9;
            this.LabelFax.Text = "Numero fax:";
            // LabelEmail
            this.LabelEmail.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Right));
            this.LabelEmail.AutoSize = true;
            this.LabelEmail.Location = new System.Drawing.Point(197, 278);
            this.LabelEmail.Name = "LabelEmail";
            this.LabelEmail.Size = new System.Drawing.Size(38, 13);
            this.LabelEmail.TabIndex = 10;
            this.LabelEmail.Text = "E-mail:";
            // LabelNote
            this.LabelNote.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Right));
            this.LabelNote.AutoSize = true;
            this.LabelNote.Location = new System.Drawing.Point(170, 308);
            this.LabelNote.Name = "LabelNote";
            this.LabelNote.Size = new System.Drawing.Size(65, 13);
            this.LabelNote.TabIndex = 11;
            this.LabelNote.Text = "Annotazioni:";
            // TextBoxIndirizzo
            this.TextBoxIndirizzo.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Left));
            this.TextBoxIndirizzo.Location = new System.Drawing.Point(241, 95);
            this.TextBoxIndirizzo.Name = "TextBoxIndirizzo";
            this.TextBoxIndirizzo.Size = new System.Drawing.Size(423, 20);
            this.TextBoxIndirizzo.TabIndex = 3;
            this.TextBoxIndirizzo.TextChanged += new System.EventHandler(this.TextBox_TextChanged);
            this.TextBoxIndirizzo.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.TextBox_KeyPress);
            // TextBoxCitta
            this.TextBoxCitta.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Left));
            this.TextBoxCitta.Location = new System.Drawing.Point(241, 125);
            this.TextBoxCitta.Name = "TextBoxCitta";
            this.TextBoxCitta.Size = new System.Drawing.Size(423, 20);
            this.TextBoxCitta.TabIndex = 4;
            this.TextBoxCitta.TextChanged += new System.EventHandler(this.TextBox_TextChanged);
            this.TextBoxCitta.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.TextBox_KeyPress);
            // TextBoxCap
            this.TextBoxCap.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Left));
            this.TextBoxCap.Location = new System.Drawing.Point(241, 155);
            this.TextBoxCap.Name = "TextBoxCap";
            this.TextBoxCap.Size = new System.Drawing.Size(70, 20);
            this.TextBoxCap.TabIndex = 5;
            this.TextBoxCap.TextChanged += new System.EventHandler(this.TextBox_TextChanged);
            this.TextBoxCap.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.TextBox_KeyPress);
            // TextBoxNumeroUtente
            this.TextBoxNumeroUtente.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Left));
            this.TextBoxNumeroUtente.Location = new System.Drawing.Point(241, 185);
            this.TextBoxNumeroUtente.Name = "TextBoxNumeroUtente";
            this.TextBoxNumeroUtente.Size = new System.Drawing.Size(307, 20);
            this.TextBoxNumeroUtente.TabIndex = 6;
            this.TextBoxNumeroUtente.TextChanged += new System.EventHandler(this.TextBox_TextChanged);
            this.TextBoxNumeroUtente.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.TextBox_KeyPress);
            // TextBoxNumeroCombinatore
            this.TextBoxNumeroCombinatore.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Left));
            this.TextBoxNumeroCombinatore.Location = new System.Drawing.Point(241, 215);
            this.TextBoxNumeroCombinatore.Name = "TextBoxNumeroCombinatore";
            this.TextBoxNumeroCombinatore.Size = new System.Drawing.Size(168, 20);
            this.TextBoxNumeroCombinatore.TabIndex = 7;
            this.TextBoxNumeroCombinatore.TextChanged += new System.EventHandler(this.TextBox_TextChanged);
            this.TextBoxNumeroCombinatore.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.TextBoxCodici_KeyPress);
            // TextBoxFax
            this.TextBoxFax.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Left));
            this.TextBoxFax.Location = new System.Drawing.Point(241, 245);
            this.TextBoxFax.Name = "TextBoxFax";
            this.TextBoxFax.Size = new System.Drawing.Size(168, 20);
            this.TextBoxFax.TabIndex = 8;
            this.TextBoxFax.TextChanged += new System.EventHandler(this.TextBox_TextChanged);
            this.TextBoxFax.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.TextBox_KeyPress);
            // TextBoxEmail
            this.TextBoxEmail.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Left));
            this.TextBoxEmail.Location = new System.Drawing.Point(241, 275);
            this.TextBoxEmail.Name = "TextBoxEmail";
            this.TextBoxEmail.Size = new System.Drawing.Size(349, 20);
            this.TextBoxEmail.TabIndex = 9;
            this.TextBoxEmail.TextChanged += new System.EventHandler(this.TextBox_TextChanged);
            this.TextBoxEmail.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.TextBox_KeyPress);
            // TextBoxNote
            this.TextBoxNote.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Left));
            this.TextBoxNote.Location = new System.Drawing.Point(241, 305);
            this.TextBoxNote.Name = "TextBoxNote";
            this.TextBoxNote.Size = new System.Drawing.Size(486, 20);
            this.TextBoxNote.TabIndex = 10;
            this.TextBoxNote.TextChanged += new System.EventHandler(this.TextBox_TextChanged);
            this.TextBoxNote.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.TextBox_KeyPress);
            // LabelId
            this.LabelId.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Right));
            this.LabelId.AutoSize = true;
            this.LabelId.Location = new System.Drawing.Point(181, 8);
            this.LabelId.Name = "LabelId";
            this.LabelId.Size = new System.Drawing.Size(54, 13);
            this.LabelId.TabIndex = 12;
            this.LabelId.Text = "ID utente:";
            // LabelInfo
            this.LabelInfo.AutoSize = true;
            this.LabelInfo.Font = new System.Drawing.Font("Microsoft Sans Serif", 14F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Italic | System.Drawing.FontStyle.Underline))), System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LabelInfo.Location = new System.Drawing.Point(15, 15);
            this.LabelInfo.Name = "LabelInfo";
            this.LabelInfo.Size = new System.Drawing.Size(108, 24);
            this.LabelInfo.TabIndex = 3;
            this.LabelInfo.Text = "Info utente";

            ///**********************************************************************************************************
            /// Pannello messaggi SMS
            ///**********************************************************************************************************
            this.PanelMessaggiSMS.Controls.Add(this.TableLayoutMessage);
            this.PanelMessaggiSMS.Controls.Add(this.LabelMessaggiSMS);
            this.PanelMessaggiSMS.Location = new System.Drawing.Point(150, 130);
            this.PanelMessaggiSMS.Name = "PanelMessaggiSMS";
            this.PanelMessaggiSMS.Size = new System.Drawing.Size(690, 464);
            this.PanelMessaggiSMS.TabIndex = 5;
            // TableLayoutMessage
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
            // TableLayoutMessaggio0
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
            // TextBoxMessaggio0
            this.TextBoxMessaggio0.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Left));
            this.TextBoxMessaggio0.Location = new System.Drawing.Point(3, 23);
            this.TextBoxMessaggio0.MaxLength = 135;
            this.TextBoxMessaggio0.Name = "TextBoxMessaggio0";
            this.TextBoxMessaggio0.Size = new System.Drawing.Size(634, 20);
            this.TextBoxMessaggio0.TabIndex = 3;
            // LabelMessaggio0
            this.LabelMessaggio0.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.LabelMessaggio0.AutoSize = true;
            this.LabelMessaggio0.Location = new System.Drawing.Point(3, 7);
            this.LabelMessaggio0.Name = "LabelMessaggio0";
            this.LabelMessaggio0.Size = new System.Drawing.Size(93, 13);
            this.LabelMessaggio0.TabIndex = 2;
            this.LabelMessaggio0.Text = "Messaggio SMS 1";
            // LabelMessaggiSMS
            this.LabelMessaggiSMS.AutoSize = true;
            this.LabelMessaggiSMS.Font = new System.Drawing.Font("Microsoft Sans Serif", 14F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Italic | System.Drawing.FontStyle.Underline))), System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LabelMessaggiSMS.Location = new System.Drawing.Point(15, 15);
            this.LabelMessaggiSMS.Name = "LabelMessaggiSMS";
            this.LabelMessaggiSMS.Size = new System.Drawing.Size(148, 24);
            this.LabelMessaggiSMS.TabIndex = 4;
            this.LabelMessaggiSMS.Text = "Messaggi SMS";
            
            ///**********************************************************************************************************
            /// Pannello numeri
            ///**********************************************************************************************************
            this.PanelNumeri.Controls.Add(this.TableLayoutAssociazioni);
            this.PanelNumeri.Controls.Add(this.TableLayoutMemoria);
            this.PanelNumeri.Controls.Add(this.GridViewNumeri);
            this.PanelNumeri.Controls.Add(this.LabelNumeri);
            this.PanelNumeri.Location = new System.Drawing.Point(31, 87);
            this.PanelNumeri.Name = "PanelNumeri";
            this.PanelNumeri.Size = new System.Drawing.Size(905, 635);
            this.PanelNumeri.TabIndex = 3;
            // TableLayoutAssociazioni
            this.TableLayoutAssociazioni.CellBorderStyle = System.Windows.Forms.TableLayoutPanelCellBorderStyle.Outset;
            this.TableLayoutAssociazioni.ColumnCount = 2;
            this.TableLayoutAssociazioni.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 49.99998F));
            this.TableLayoutAssociazioni.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50.00002F));
            this.TableLayoutAssociazioni.Controls.Add(this.LabelAssociazioneFonia, 0, 0);
            this.TableLayoutAssociazioni.Controls.Add(this.CheckBoxFonia0, 0, 1);
            this.TableLayoutAssociazioni.Controls.Add(this.LabelAssociazioneSms, 1, 0);
            this.TableLayoutAssociazioni.Controls.Add(this.CheckBoxSms0, 1, 1);
            this.TableLayoutAssociazioni.Location = new System.Drawing.Point(458, 326);
            this.TableLayoutAssociazioni.Name = "TableLayoutAssociazioni";
            this.TableLayoutAssociazioni.RowCount = 9;
            this.TableLayoutAssociazioni.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 35F));
            this.TableLayoutAssociazioni.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 25F));
            this.TableLayoutAssociazioni.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 25F));
            this.TableLayoutAssociazioni.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 25F));
            this.TableLayoutAssociazioni.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 25F));
            this.TableLayoutAssociazioni.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 25F));
            this.TableLayoutAssociazioni.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 25F));
            this.TableLayoutAssociazioni.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 25F));
            this.TableLayoutAssociazioni.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 25F));
            this.TableLayoutAssociazioni.Size = new System.Drawing.Size(330, 255);
            this.TableLayoutAssociazioni.TabIndex = 9;
            // LabelAssociazioneFonia
            this.LabelAssociazioneFonia.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Left));
            this.LabelAssociazioneFonia.AutoSize = true;
            this.LabelAssociazioneFonia.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LabelAssociazioneFonia.Location = new System.Drawing.Point(5, 13);
            this.LabelAssociazioneFonia.Name = "LabelAssociazioneFonia";
            this.LabelAssociazioneFonia.Size = new System.Drawing.Size(92, 13);
            this.LabelAssociazioneFonia.TabIndex = 14;
            this.LabelAssociazioneFonia.Text = "Messaggi fonia";
            this.LabelAssociazioneFonia.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // CheckBoxFonia0
            this.CheckBoxFonia0.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Left));
            this.CheckBoxFonia0.AutoSize = true;
            this.CheckBoxFonia0.Location = new System.Drawing.Point(5, 43);
            this.CheckBoxFonia0.Name = "CheckBoxFonia0";
            this.CheckBoxFonia0.Padding = new System.Windows.Forms.Padding(4, 0, 0, 0);
            this.CheckBoxFonia0.Size = new System.Drawing.Size(78, 17);
            this.CheckBoxFonia0.TabIndex = 6;
            this.CheckBoxFonia0.Text = "ingresso 1";
            this.CheckBoxFonia0.UseVisualStyleBackColor = true;
            this.CheckBoxFonia0.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.Control_KeyPress);
            this.CheckBoxFonia0.CheckedChanged += new System.EventHandler(this.CheckBoxIngresso_CheckedChanged);
            // LabelAssociazioneSms
            this.LabelAssociazioneSms.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Left));
            this.LabelAssociazioneSms.AutoSize = true;
            this.LabelAssociazioneSms.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LabelAssociazioneSms.Location = new System.Drawing.Point(168, 13);
            this.LabelAssociazioneSms.Name = "LabelAssociazioneSms";
            this.LabelAssociazioneSms.Size = new System.Drawing.Size(85, 13);
            this.LabelAssociazioneSms.TabIndex = 15;
            this.LabelAssociazioneSms.Text = "Messaggi sms";
            this.LabelAssociazioneSms.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // CheckBoxSms0
            this.CheckBoxSms0.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Left));
            this.CheckBoxSms0.AutoSize = true;
            this.CheckBoxSms0.Location = new System.Drawing.Point(168, 43);
            this.CheckBoxSms0.Name = "CheckBoxSms0";
            this.CheckBoxSms0.Padding = new System.Windows.Forms.Padding(4, 0, 0, 0);
            this.CheckBoxSms0.Size = new System.Drawing.Size(78, 17);
            this.CheckBoxSms0.TabIndex = 17;
            this.CheckBoxSms0.Text = "ingresso 1";
            this.CheckBoxSms0.UseVisualStyleBackColor = true;
            this.CheckBoxSms0.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.Control_KeyPress);
            this.CheckBoxSms0.CheckedChanged += new System.EventHandler(this.CheckBoxIngresso_CheckedChanged);
            // TableLayoutMemoria
            this.TableLayoutMemoria.CellBorderStyle = System.Windows.Forms.TableLayoutPanelCellBorderStyle.Outset;
            this.TableLayoutMemoria.ColumnCount = 2;
            this.TableLayoutMemoria.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 40.10283F));
            this.TableLayoutMemoria.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 59.89717F));
            this.TableLayoutMemoria.Controls.Add(this.ComboBoxAccessoRemoto, 1, 2);
            this.TableLayoutMemoria.Controls.Add(this.LabelAccessoRemoto, 0, 2);
            this.TableLayoutMemoria.Controls.Add(this.TextBoxNumeroTelefonico, 1, 1);
            this.TableLayoutMemoria.Controls.Add(this.LabelMemoriaTelefonica, 0, 0);
            this.TableLayoutMemoria.Controls.Add(this.LabelInfoNumeri, 1, 0);
            this.TableLayoutMemoria.Controls.Add(this.LabelNumeroTelefonico, 0, 1);
            this.TableLayoutMemoria.Location = new System.Drawing.Point(22, 326);
            this.TableLayoutMemoria.Name = "TableLayoutMemoria";
            this.TableLayoutMemoria.RowCount = 3;
            this.TableLayoutMemoria.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 35F));
            this.TableLayoutMemoria.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 35F));
            this.TableLayoutMemoria.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 35F));
            this.TableLayoutMemoria.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.TableLayoutMemoria.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.TableLayoutMemoria.Size = new System.Drawing.Size(391, 113);
            this.TableLayoutMemoria.TabIndex = 8;
            // ComboBoxAccessoRemoto
            this.ComboBoxAccessoRemoto.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Left));
            this.ComboBoxAccessoRemoto.CausesValidation = false;
            this.ComboBoxAccessoRemoto.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.ComboBoxAccessoRemoto.FormattingEnabled = true;
            this.ComboBoxAccessoRemoto.Items.AddRange(new object[] {
            "No",
            "Sì"});
            this.ComboBoxAccessoRemoto.Location = new System.Drawing.Point(165, 83);
            this.ComboBoxAccessoRemoto.Margin = new System.Windows.Forms.Padding(7, 3, 3, 3);
            this.ComboBoxAccessoRemoto.Name = "ComboBoxAccessoRemoto";
            this.ComboBoxAccessoRemoto.Size = new System.Drawing.Size(60, 21);
            this.ComboBoxAccessoRemoto.TabIndex = 1;
            this.ComboBoxAccessoRemoto.SelectedIndexChanged += new System.EventHandler(this.ComboBoxNumeri_SelectionChanged);
            this.ComboBoxAccessoRemoto.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.Control_KeyPress);
            // LabelAccessoRemoto
            this.LabelAccessoRemoto.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Left));
            this.LabelAccessoRemoto.AutoSize = true;
            this.LabelAccessoRemoto.Location = new System.Drawing.Point(5, 87);
            this.LabelAccessoRemoto.Name = "LabelAccessoRemoto";
            this.LabelAccessoRemoto.Size = new System.Drawing.Size(83, 13);
            this.LabelAccessoRemoto.TabIndex = 12;
            this.LabelAccessoRemoto.Text = "Accesso remoto";
            this.LabelAccessoRemoto.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // TextBoxNumeroTelefonico
            this.TextBoxNumeroTelefonico.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Left));
            this.TextBoxNumeroTelefonico.Location = new System.Drawing.Point(165, 46);
            this.TextBoxNumeroTelefonico.Margin = new System.Windows.Forms.Padding(7, 3, 3, 3);
            this.TextBoxNumeroTelefonico.MaxLength = 20;
            this.TextBoxNumeroTelefonico.Name = "TextBoxNumeroTelefonico";
            this.TextBoxNumeroTelefonico.Size = new System.Drawing.Size(201, 20);
            this.TextBoxNumeroTelefonico.TabIndex = 0;
            this.TextBoxNumeroTelefonico.TextChanged += new System.EventHandler(this.TextBoxNumeri_TextChanged);
            this.TextBoxNumeroTelefonico.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.TextBoxNumero_KeyPress);
            // LabelMemoriaTelefonica
            this.LabelMemoriaTelefonica.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Left));
            this.LabelMemoriaTelefonica.AutoSize = true;
            this.LabelMemoriaTelefonica.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LabelMemoriaTelefonica.Location = new System.Drawing.Point(5, 13);
            this.LabelMemoriaTelefonica.Name = "LabelMemoriaTelefonica";
            this.LabelMemoriaTelefonica.Size = new System.Drawing.Size(114, 13);
            this.LabelMemoriaTelefonica.TabIndex = 13;
            this.LabelMemoriaTelefonica.Text = "Memoria telefonica";
            this.LabelMemoriaTelefonica.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // LabelInfoNumeri
            this.LabelInfoNumeri.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Left));
            this.LabelInfoNumeri.AutoSize = true;
            this.LabelInfoNumeri.Location = new System.Drawing.Point(161, 6);
            this.LabelInfoNumeri.Name = "LabelInfoNumeri";
            this.LabelInfoNumeri.Size = new System.Drawing.Size(223, 26);
            this.LabelInfoNumeri.TabIndex = 14;
            this.LabelInfoNumeri.Text = "(P = pausa da 2 sec; E = funzione esclusione per centralini)";
            this.LabelInfoNumeri.Visible = false;
            // LabelNumeroTelefonico
            this.LabelNumeroTelefonico.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Left));
            this.LabelNumeroTelefonico.AutoSize = true;
            this.LabelNumeroTelefonico.Location = new System.Drawing.Point(5, 50);
            this.LabelNumeroTelefonico.Name = "LabelNumeroTelefonico";
            this.LabelNumeroTelefonico.Size = new System.Drawing.Size(93, 13);
            this.LabelNumeroTelefonico.TabIndex = 6;
            this.LabelNumeroTelefonico.Text = "Numero telefonico";
            this.LabelNumeroTelefonico.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // GridViewNumeri
            this.GridViewNumeri.AllowUserToAddRows = false;
            this.GridViewNumeri.AllowUserToDeleteRows = false;
            this.GridViewNumeri.AllowUserToResizeRows = false;
            this.GridViewNumeri.CellBorderStyle = System.Windows.Forms.DataGridViewCellBorderStyle.Sunken;
            this.GridViewNumeri.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Sunken;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.GridViewNumeri.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.GridViewNumeri.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.GridViewNumeri.Location = new System.Drawing.Point(22, 60);
            this.GridViewNumeri.MultiSelect = false;
            this.GridViewNumeri.Name = "GridViewNumeri";
            this.GridViewNumeri.ReadOnly = true;
            this.GridViewNumeri.RowHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Sunken;
            this.GridViewNumeri.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.AutoSizeToAllHeaders;
            this.GridViewNumeri.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.GridViewNumeri.ShowCellToolTips = false;
            this.GridViewNumeri.Size = new System.Drawing.Size(808, 238);
            this.GridViewNumeri.TabIndex = 5;
            this.GridViewNumeri.TabStop = false;
            this.GridViewNumeri.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.GridViewNumeri_CellClick);
            this.GridViewNumeri.CurrentCellChanged += new System.EventHandler(this.GridViewNumeri_CurrentCellChanged);
            // LabelNumeri
            this.LabelNumeri.AutoSize = true;
            this.LabelNumeri.Font = new System.Drawing.Font("Microsoft Sans Serif", 14F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Italic | System.Drawing.FontStyle.Underline))), System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LabelNumeri.Location = new System.Drawing.Point(15, 15);
            this.LabelNumeri.Name = "LabelNumeri";
            this.LabelNumeri.Size = new System.Drawing.Size(168, 24);
            this.LabelNumeri.TabIndex = 4;
            this.LabelNumeri.Text = "Numeri telefonici";

            ///**********************************************************************************************************
            /// Menu principale
            ///**********************************************************************************************************
            // MnuMain
            this.MnuMain.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.MnuFile,
            this.MnuView,
            this.MnuOptions,
            this.MnuLanguage,
            this.MnuHelp});
            this.MnuMain.Location = new System.Drawing.Point(0, 0);
            this.MnuMain.Name = "MnuMain";
            this.MnuMain.Size = new System.Drawing.Size(992, 24);
            this.MnuMain.TabIndex = 4;
            this.MnuMain.Text = "menuStrip1";
            // MnuFile
            this.MnuFile.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.MnuNew,
            this.MnuOpen,
            this.MnuSave,
            this.MnuSaveAs,
            this.MnuSep,
            this.MnuImport,
            this.MnuPrintPreview,
            this.MnuPrint,
            this.MnuSep2,
            this.MnuExit});
            this.MnuFile.Name = "MnuFile";
            this.MnuFile.Size = new System.Drawing.Size(37, 20);
            this.MnuFile.Text = "File";
            // MnuNew
            this.MnuNew.Name = "MnuNew";
            this.MnuNew.Size = new System.Drawing.Size(207, 22);
            this.MnuNew.Text = "Nuovo";
            this.MnuNew.Click += new System.EventHandler(this.MnuFile_Click);
            // MnuOpen
            this.MnuOpen.Name = "MnuOpen";
            this.MnuOpen.Size = new System.Drawing.Size(207, 22);
            this.MnuOpen.Text = "Apri...";
            this.MnuOpen.Click += new System.EventHandler(this.MnuFile_Click);
            // MnuSave
            this.MnuSave.Name = "MnuSave";
            this.MnuSave.Size = new System.Drawing.Size(207, 22);
            this.MnuSave.Text = "Salva";
            this.MnuSave.Click += new System.EventHandler(this.MnuFile_Click);
            // MnuSaveAs
            this.MnuSaveAs.Name = "MnuSaveAs";
            this.MnuSaveAs.Size = new System.Drawing.Size(207, 22);
            this.MnuSaveAs.Text = "Salva come...";
            this.MnuSaveAs.Click += new System.EventHandler(this.MnuFile_Click);
            // MnuSep
            this.MnuSep.Name = "MnuSep";
            this.MnuSep.Size = new System.Drawing.Size(204, 6);
            // MnuImport
            this.MnuImport.Name = "MnuImport";
            this.MnuImport.Size = new System.Drawing.Size(207, 22);
            this.MnuImport.Text = "Importa file COMBINET 4";
            this.MnuImport.Click += new System.EventHandler(this.MnuFile_Click);
            // MnuPrintPreview
            this.MnuPrintPreview.Name = "MnuPrintPreview";
            this.MnuPrintPreview.Size = new System.Drawing.Size(207, 22);
            this.MnuPrintPreview.Text = "Anteprima di stampa";
            this.MnuPrintPreview.Visible = false;
            this.MnuPrintPreview.Click += new System.EventHandler(this.MnuFile_Click);
            // MnuPrint
            this.MnuPrint.Name = "MnuPrint";
            this.MnuPrint.Size = new System.Drawing.Size(207, 22);
            this.MnuPrint.Text = "Stampa";
            this.MnuPrint.Click += new System.EventHandler(this.MnuFile_Click);
            // MnuSep2
            this.MnuSep2.Name = "MnuSep2";
            this.MnuSep2.Size = new System.Drawing.Size(204, 6);
            // MnuExit
            this.MnuExit.Name = "MnuExit";
            this.MnuExit.Size = new System.Drawing.Size(207, 22);
            this.MnuExit.Text = "Esci";
            this.MnuExit.Click += new System.EventHandler(this.MnuFile_Click);
            // MnuView
            this.MnuView.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.MnuInfo,
            this.MnuNumeri,
            this.MnuMessaggiSMS,
            this.MnuOpzioniGenerali,
            this.MnuOpzioniUscite,
            this.MnuClip,
            this.MnuAJammer});
            this.MnuView.Name = "MnuView";
            this.MnuView.Size = new System.Drawing.Size(69, 20);
            this.MnuView.Text = "Visualizza";
            // MnuInfo
            this.MnuInfo.Name = "MnuInfo";
            this.MnuInfo.Size = new System.Drawing.Size(166, 22);
            this.MnuInfo.Text = "Info utente";
            this.MnuInfo.Click += new System.EventHandler(this.MnuView_Click);
            // MnuNumeri
            this.MnuNumeri.Name = "MnuNumeri";
            this.MnuNumeri.Size = new System.Drawing.Size(166, 22);
            this.MnuNumeri.Text = "Numeri telefonici";
            this.MnuNumeri.Click += new System.EventHandler(this.MnuView_Click);
            // MnuMessaggiSMS
            this.MnuMessaggiSMS.Name = "MnuMessaggiSMS";
            this.MnuMessaggiSMS.Size = new System.Drawing.Size(166, 22);
            this.MnuMessaggiSMS.Text = "Messaggi SMS";
            this.MnuMessaggiSMS.Click += new System.EventHandler(this.MnuView_Click);
            // MnuOpzioniGenerali
            this.MnuOpzioniGenerali.Name = "MnuOpzioniGenerali";
            this.MnuOpzioniGenerali.Size = new System.Drawing.Size(166, 22);
            this.MnuOpzioniGenerali.Text = "Opzioni generali";
            this.MnuOpzioniGenerali.Click += new System.EventHandler(this.MnuView_Click);
            // MnuOpzioniUscite
            this.MnuOpzioniUscite.Name = "MnuOpzioniUscite";
            this.MnuOpzioniUscite.Size = new System.Drawing.Size(166, 22);
            this.MnuOpzioniUscite.Text = "Opzioni uscite";
            this.MnuOpzioniUscite.Click += new System.EventHandler(this.MnuView_Click);
            // MnuClip
            this.MnuClip.Name = "MnuClip";
            this.MnuClip.Size = new System.Drawing.Size(166, 22);
            this.MnuClip.Text = "Numeri Clip";
            this.MnuClip.Click += new System.EventHandler(this.MnuView_Click);
            // MnuAJammer
            this.MnuAJammer.Name = "MnuAJammer";
            this.MnuAJammer.Size = new System.Drawing.Size(166, 22);
            this.MnuAJammer.Text = "Anti Jammer";
            this.MnuAJammer.Click += new System.EventHandler(this.MnuView_Click);          
            // MnuOptions
            this.MnuOptions.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.MnuLoad,
            this.MnuProgram,
            this.MnuClockSettings,
            this.toolStripMenuItem1,
            this.MnuRemoteProg,
            this.toolStripSeparator1,
            this.MnuProgramSpeech,
            this.MnuRecSpeech,
            this.MnuSeparator3,
            this.MnuComPort,
            this.toolStripSeparator4,
            this.MnuDriverUSBInst,
            this.toolStripSeparator3});
            this.MnuOptions.Name = "MnuOptions";
            this.MnuOptions.Size = new System.Drawing.Size(60, 20);
            this.MnuOptions.Text = "Opzioni";
            // MnuLoad
            this.MnuLoad.Name = "MnuLoad";
            this.MnuLoad.Size = new System.Drawing.Size(237, 22);
            this.MnuLoad.Text = "Leggi";
            this.MnuLoad.Click += new System.EventHandler(this.MnuOptions_Click);
            // MnuProgram
            this.MnuProgram.Name = "MnuProgram";
            this.MnuProgram.Size = new System.Drawing.Size(237, 22);
            this.MnuProgram.Text = "Programma";
            this.MnuProgram.Click += new System.EventHandler(this.MnuOptions_Click);
            // MnuClockSettings
            this.MnuClockSettings.Name = "MnuClockSettings";
            this.MnuClockSettings.Size = new System.Drawing.Size(237, 22);
            this.MnuClockSettings.Text = "Impostazioni orologio";
            this.MnuClockSettings.Click += new System.EventHandler(this.MnuOptions_Click);
            // toolStripMenuItem1
            this.toolStripMenuItem1.Name = "toolStripMenuItem1";
            this.toolStripMenuItem1.Size = new System.Drawing.Size(234, 6);
            // MnuRemoteProg
            this.MnuRemoteProg.Name = "MnuRemoteProg";
            this.MnuRemoteProg.Size = new System.Drawing.Size(237, 22);
            this.MnuRemoteProg.Text = "Programmazione remota";
            this.MnuRemoteProg.Click += new System.EventHandler(this.MnuOptions_Click);
            // toolStripSeparator1
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(234, 6);
            // MnuProgramSpeech
            this.MnuProgramSpeech.Name = "MnuProgramSpeech";
            this.MnuProgramSpeech.Size = new System.Drawing.Size(237, 22);
            this.MnuProgramSpeech.Text = "Manutenzione messaggi vocali";
            this.MnuProgramSpeech.Click += new System.EventHandler(this.MnuOptions_Click);
            // MnuRecSpeech
            this.MnuRecSpeech.Name = "MnuRecSpeech";
            this.MnuRecSpeech.Size = new System.Drawing.Size(237, 22);
            this.MnuRecSpeech.Text = "Registra mess.voc.";
            this.MnuRecSpeech.Click += new System.EventHandler(this.MnuOptions_Click);
            // MnuSeparator3
            this.MnuSeparator3.Name = "MnuSeparator3";
            this.MnuSeparator3.Size = new System.Drawing.Size(234, 6);
            // MnuComPort
            this.MnuComPort.Name = "MnuComPort";
            this.MnuComPort.Size = new System.Drawing.Size(237, 22);
            this.MnuComPort.Text = "Configura Porta Seriale";
            this.MnuComPort.Click += new System.EventHandler(this.MnuOptions_Click);
            // toolStripSeparator4
            this.toolStripSeparator4.Name = "toolStripSeparator4";
            this.toolStripSeparator4.Size = new System.Drawing.Size(234, 6);
            // MnuDriverUSBInst
            this.MnuDriverUSBInst.Name = "MnuDriverUSBInst";
            this.MnuDriverUSBInst.Size = new System.Drawing.Size(237, 22);
            this.MnuDriverUSBInst.Text = "Installa i driver USB";
            this.MnuDriverUSBInst.Click += new System.EventHandler(this.btnInstDriver_Click);
            // toolStripSeparator3
            this.toolStripSeparator3.Name = "toolStripSeparator3";
            this.toolStripSeparator3.Size = new System.Drawing.Size(234, 6);
            // MnuLanguage
            this.MnuLanguage.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.MnuIta,
            this.MnuEng,
            this.MnuFra,
            this.MnuEsp});
            this.MnuLanguage.Name = "MnuLanguage";
            this.MnuLanguage.Size = new System.Drawing.Size(55, 20);
            this.MnuLanguage.Text = "Lingua";
            // MnuIta
            this.MnuIta.Name = "MnuIta";
            this.MnuIta.Size = new System.Drawing.Size(124, 22);
            this.MnuIta.Text = "Italiano";
            this.MnuIta.Click += new System.EventHandler(this.MnuLanguage_Click);
            // MnuEng
            this.MnuEng.Name = "MnuEng";
            this.MnuEng.Size = new System.Drawing.Size(124, 22);
            this.MnuEng.Text = "Inglese";
            this.MnuEng.Click += new System.EventHandler(this.MnuLanguage_Click);
            // MnuFra
            this.MnuFra.Name = "MnuFra";
            this.MnuFra.Size = new System.Drawing.Size(124, 22);
            this.MnuFra.Text = "Francese";
            this.MnuFra.Click += new System.EventHandler(this.MnuLanguage_Click);
            // MnuEsp
            this.MnuEsp.Name = "MnuEsp";
            this.MnuEsp.Size = new System.Drawing.Size(124, 22);
            this.MnuEsp.Text = "Spagnolo";
            this.MnuEsp.Click += new System.EventHandler(this.MnuLanguage_Click);
            // MnuHelp
            this.MnuHelp.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.MnuAbout});
            this.MnuHelp.Name = "MnuHelp";
            this.MnuHelp.Size = new System.Drawing.Size(48, 20);
            this.MnuHelp.Text = "Aiuto";
            // MnuAbout
            this.MnuAbout.Name = "MnuAbout";
            this.MnuAbout.Size = new System.Drawing.Size(165, 22);
            this.MnuAbout.Text = "Informazioni su...";
            this.MnuAbout.Click += new System.EventHandler(this.MnuAbout_Click);
            
            ///**********************************************************************************************************
            /// Barra degli strumenti delle icone
            ///**********************************************************************************************************
            this.ToolBarStripMain.AutoSize = false;
            this.ToolBarStripMain.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.ToolBarStripMain.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.TSButtonNew,
            this.TSButtonOpen,
            this.TSButtonSave,
            this.TSButtonSaveAs,
            this.TSSeparator1,
            this.TSButtonLoad,
            this.TSButtonProgram,
            this.toolStripSeparator2,
            this.TSButtonRemoteProg,
            this.TSSeparator2,
            this.TSButtonProgramSpeech,
            this.TSSeparator3,
            this.TSButtonPrintPreview,
            this.TSButtonPrint,
            this.TSSeparator4,
            this.TSButtonExit});
            this.ToolBarStripMain.LayoutStyle = System.Windows.Forms.ToolStripLayoutStyle.HorizontalStackWithOverflow;
            this.ToolBarStripMain.Location = new System.Drawing.Point(0, 24);
            this.ToolBarStripMain.Name = "ToolBarStripMain";
            this.ToolBarStripMain.Size = new System.Drawing.Size(992, 50);
            this.ToolBarStripMain.TabIndex = 0;
            this.ToolBarStripMain.Text = "toolStrip1";
            // TSButtonNew
            this.TSButtonNew.Image = ((System.Drawing.Image)(resources.GetObject("TSButtonNew.Image")));
            this.TSButtonNew.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.TSButtonNew.Margin = new System.Windows.Forms.Padding(1, 6, 1, 6);
            this.TSButtonNew.Name = "TSButtonNew";
            this.TSButtonNew.Padding = new System.Windows.Forms.Padding(6, 0, 0, 0);
            this.TSButtonNew.Size = new System.Drawing.Size(53, 38);
            this.TSButtonNew.Text = "Nuovo";
            this.TSButtonNew.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.TSButtonNew.ToolTipText = "Nuovo file di programmazione";
            this.TSButtonNew.Click += new System.EventHandler(this.ToolBarStripMain_Click);
            // TSButtonOpen
            this.TSButtonOpen.Image = ((System.Drawing.Image)(resources.GetObject("TSButtonOpen.Image")));
            this.TSButtonOpen.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.TSButtonOpen.Margin = new System.Windows.Forms.Padding(1, 6, 1, 6);
            this.TSButtonOpen.Name = "TSButtonOpen";
            this.TSButtonOpen.Padding = new System.Windows.Forms.Padding(6, 0, 0, 0);
            this.TSButtonOpen.Size = new System.Drawing.Size(48, 38);
            this.TSButtonOpen.Text = "Apri...";
            this.TSButtonOpen.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.TSButtonOpen.ToolTipText = "Apri file di programmazione";
            this.TSButtonOpen.Click += new System.EventHandler(this.ToolBarStripMain_Click);
            // TSButtonSave
            this.TSButtonSave.Image = ((System.Drawing.Image)(resources.GetObject("TSButtonSave.Image")));
            this.TSButtonSave.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.TSButtonSave.Margin = new System.Windows.Forms.Padding(1, 6, 1, 6);
            this.TSButtonSave.Name = "TSButtonSave";
            this.TSButtonSave.Padding = new System.Windows.Forms.Padding(6, 0, 0, 0);
            this.TSButtonSave.Size = new System.Drawing.Size(44, 38);
            this.TSButtonSave.Text = "Salva";
            this.TSButtonSave.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.TSButtonSave.ToolTipText = "Salva file di programmazione";
            this.TSButtonSave.Click += new System.EventHandler(this.ToolBarStripMain_Click);
            // TSButtonSaveAs
            this.TSButtonSaveAs.Image = ((System.Drawing.Image)(resources.GetObject("TSButtonSaveAs.Image")));
            this.TSButtonSaveAs.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.TSButtonSaveAs.Margin = new System.Windows.Forms.Padding(1, 6, 1, 6);
            this.TSButtonSaveAs.Name = "TSButtonSaveAs";
            this.TSButtonSaveAs.Padding = new System.Windows.Forms.Padding(6, 0, 0, 0);
            this.TSButtonSaveAs.Size = new System.Drawing.Size(86, 38);
            this.TSButtonSaveAs.Text = "Salva come...";
            this.TSButtonSaveAs.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.TSButtonSaveAs.ToolTipText = "Salva file di programmazione con nuovo nome";
            this.TSButtonSaveAs.Click += new System.EventHandler(this.ToolBarStripMain_Click);
            // TSSeparator1
            this.TSSeparator1.Margin = new System.Windows.Forms.Padding(0, 6, 0, 6);
            this.TSSeparator1.Name = "TSSeparator1";
            this.TSSeparator1.Size = new System.Drawing.Size(6, 38);
            // TSButtonLoad
            this.TSButtonLoad.Image = ((System.Drawing.Image)(resources.GetObject("TSButtonLoad.Image")));
            this.TSButtonLoad.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.TSButtonLoad.Margin = new System.Windows.Forms.Padding(1, 6, 1, 6);
            this.TSButtonLoad.Name = "TSButtonLoad";
            this.TSButtonLoad.Padding = new System.Windows.Forms.Padding(6, 0, 0, 0);
            this.TSButtonLoad.Size = new System.Drawing.Size(46, 38);
            this.TSButtonLoad.Text = "Leggi";
            this.TSButtonLoad.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.TSButtonLoad.ToolTipText = "Carica dati dal target";
            this.TSButtonLoad.Click += new System.EventHandler(this.ToolBarStripMain_Click);
            // TSButtonProgram
            this.TSButtonProgram.Image = ((System.Drawing.Image)(resources.GetObject("TSButtonProgram.Image")));
            this.TSButtonProgram.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.TSButtonProgram.Margin = new System.Windows.Forms.Padding(1, 6, 1, 6);
            this.TSButtonProgram.Name = "TSButtonProgram";
            this.TSButtonProgram.Padding = new System.Windows.Forms.Padding(6, 0, 0, 0);
            this.TSButtonProgram.Size = new System.Drawing.Size(80, 38);
            this.TSButtonProgram.Text = "Programma";
            this.TSButtonProgram.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.TSButtonProgram.ToolTipText = "Programma target";
            this.TSButtonProgram.Click += new System.EventHandler(this.ToolBarStripMain_Click);
            // toolStripSeparator2
            this.toolStripSeparator2.Margin = new System.Windows.Forms.Padding(0, 6, 0, 6);
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new System.Drawing.Size(6, 38);
            // TSButtonRemoteProg
            this.TSButtonRemoteProg.Image = ((System.Drawing.Image)(resources.GetObject("TSButtonRemoteProg.Image")));
            this.TSButtonRemoteProg.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.TSButtonRemoteProg.Margin = new System.Windows.Forms.Padding(1, 6, 1, 6);
            this.TSButtonRemoteProg.Name = "TSButtonRemoteProg";
            this.TSButtonRemoteProg.Padding = new System.Windows.Forms.Padding(6, 0, 0, 0);
            this.TSButtonRemoteProg.Size = new System.Drawing.Size(149, 38);
            this.TSButtonRemoteProg.Text = "Programmazione remota";
            this.TSButtonRemoteProg.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.TSButtonRemoteProg.ToolTipText = "Programma target tramite modem remoto";
            this.TSButtonRemoteProg.Click += new System.EventHandler(this.ToolBarStripMain_Click);
            // TSSeparator2
            this.TSSeparator2.Margin = new System.Windows.Forms.Padding(0, 6, 0, 6);
            this.TSSeparator2.Name = "TSSeparator2";
            this.TSSeparator2.Size = new System.Drawing.Size(6, 38);
            this.TSSeparator2.Visible = false;
            // TSButtonProgramSpeech
            this.TSButtonProgramSpeech.Image = ((System.Drawing.Image)(resources.GetObject("TSButtonProgramSpeech.Image")));
            this.TSButtonProgramSpeech.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.TSButtonProgramSpeech.Margin = new System.Windows.Forms.Padding(1, 6, 1, 6);
            this.TSButtonProgramSpeech.Name = "TSButtonProgramSpeech";
            this.TSButtonProgramSpeech.Padding = new System.Windows.Forms.Padding(6, 0, 0, 0);
            this.TSButtonProgramSpeech.Size = new System.Drawing.Size(135, 38);
            this.TSButtonProgramSpeech.Text = "Programma mess.voc.";
            this.TSButtonProgramSpeech.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.TSButtonProgramSpeech.ToolTipText = "Programma messaggi vocali";
            this.TSButtonProgramSpeech.Visible = false;
            this.TSButtonProgramSpeech.Click += new System.EventHandler(this.ToolBarStripMain_Click);
            // TSSeparator3
            this.TSSeparator3.Margin = new System.Windows.Forms.Padding(0, 6, 0, 6);
            this.TSSeparator3.Name = "TSSeparator3";
            this.TSSeparator3.Size = new System.Drawing.Size(6, 38);
            this.TSSeparator3.Visible = false;
            // TSButtonPrintPreview
            this.TSButtonPrintPreview.Image = ((System.Drawing.Image)(resources.GetObject("TSButtonPrintPreview.Image")));
            this.TSButtonPrintPreview.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.TSButtonPrintPreview.Margin = new System.Windows.Forms.Padding(1, 6, 1, 6);
            this.TSButtonPrintPreview.Name = "TSButtonPrintPreview";
            this.TSButtonPrintPreview.Padding = new System.Windows.Forms.Padding(6, 0, 0, 0);
            this.TSButtonPrintPreview.Size = new System.Drawing.Size(128, 38);
            this.TSButtonPrintPreview.Text = "Anteprima di stampa";
            this.TSButtonPrintPreview.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.TSButtonPrintPreview.ToolTipText = "Visualizza anteprima di stampa dati  programmazione";
            this.TSButtonPrintPreview.Visible = false;
            this.TSButtonPrintPreview.Click += new System.EventHandler(this.ToolBarStripMain_Click);
            // TSButtonPrint
            this.TSButtonPrint.Image = ((System.Drawing.Image)(resources.GetObject("TSButtonPrint.Image")));
            this.TSButtonPrint.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.TSButtonPrint.Margin = new System.Windows.Forms.Padding(1, 6, 1, 6);
            this.TSButtonPrint.Name = "TSButtonPrint";
            this.TSButtonPrint.Padding = new System.Windows.Forms.Padding(6, 0, 0, 0);
            this.TSButtonPrint.Size = new System.Drawing.Size(57, 38);
            this.TSButtonPrint.Text = "Stampa";
            this.TSButtonPrint.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.TSButtonPrint.ToolTipText = "Stampa dati programmazione";
            this.TSButtonPrint.Click += new System.EventHandler(this.ToolBarStripMain_Click);
            // TSSeparator4
            this.TSSeparator4.Margin = new System.Windows.Forms.Padding(0, 6, 0, 6);
            this.TSSeparator4.Name = "TSSeparator4";
            this.TSSeparator4.Size = new System.Drawing.Size(6, 38);
            this.TSSeparator4.Visible = false;
            // TSButtonExit
            this.TSButtonExit.Image = ((System.Drawing.Image)(resources.GetObject("TSButtonExit.Image")));
            this.TSButtonExit.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.TSButtonExit.Margin = new System.Windows.Forms.Padding(1, 6, 1, 6);
            this.TSButtonExit.Name = "TSButtonExit";
            this.TSButtonExit.Padding = new System.Windows.Forms.Padding(6, 0, 0, 0);
            this.TSButtonExit.Size = new System.Drawing.Size(37, 38);
            this.TSButtonExit.Text = "Esci";
            this.TSButtonExit.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.TSButtonExit.ToolTipText = "Esci dal programma";
            this.TSButtonExit.Click += new System.EventHandler(this.ToolBarStripMain_Click);
            // ToolBarImageList
            this.ToolBarImageList.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("ToolBarImageList.ImageStream")));
            this.ToolBarImageList.TransparentColor = System.Drawing.Color.Transparent;
            this.ToolBarImageList.Images.SetKeyName(0, "");
            this.ToolBarImageList.Images.SetKeyName(1, "");
            this.ToolBarImageList.Images.SetKeyName(2, "");
            this.ToolBarImageList.Images.SetKeyName(3, "Copy.ico");
            this.ToolBarImageList.Images.SetKeyName(4, "");
            this.ToolBarImageList.Images.SetKeyName(5, "");
            this.ToolBarImageList.Images.SetKeyName(6, "");
            this.ToolBarImageList.Images.SetKeyName(7, "");
            this.ToolBarImageList.Images.SetKeyName(8, "");
            this.ToolBarImageList.Images.SetKeyName(9, "");
            this.ToolBarImageList.Images.SetKeyName(10, "102_180.ico");

            ///**********************************************************************************************************
            /// Pannello uscite
            ///**********************************************************************************************************
            // PanelUscite
            this.PanelUscite.Controls.Add(this.TableLayoutComandi);
            this.PanelUscite.Controls.Add(this.TableLayoutUscite);
            this.PanelUscite.Controls.Add(this.GridViewUscite);
            this.PanelUscite.Controls.Add(this.LabelOpzioniUscite);
            this.PanelUscite.Location = new System.Drawing.Point(100, 100);
            this.PanelUscite.Name = "PanelUscite";
            this.PanelUscite.Size = new System.Drawing.Size(885, 651);
            this.PanelUscite.TabIndex = 8;
            // TableLayoutComandi
            this.TableLayoutComandi.CellBorderStyle = System.Windows.Forms.TableLayoutPanelCellBorderStyle.Outset;
            this.TableLayoutComandi.ColumnCount = 2;
            this.TableLayoutComandi.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 46.70185F));
            this.TableLayoutComandi.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 53.29815F));
            this.TableLayoutComandi.Controls.Add(this.ComboBoxIngressoReazione, 1, 0);
            this.TableLayoutComandi.Controls.Add(this.LabelComandoOff, 0, 5);
            this.TableLayoutComandi.Controls.Add(this.LabelFunzioneClip, 0, 1);
            this.TableLayoutComandi.Controls.Add(this.LabelSmsOn, 0, 2);
            this.TableLayoutComandi.Controls.Add(this.LabelSmsOff, 0, 3);
            this.TableLayoutComandi.Controls.Add(this.LabelIngressoReazione, 0, 0);
            this.TableLayoutComandi.Controls.Add(this.LabelComandoOn, 0, 4);
            this.TableLayoutComandi.Controls.Add(this.TextBoxSmsOn, 1, 2);
            this.TableLayoutComandi.Controls.Add(this.ComboBoxFunzioneClip, 1, 1);
            this.TableLayoutComandi.Controls.Add(this.TextBoxSmsOff, 1, 3);
            this.TableLayoutComandi.Controls.Add(this.TextBoxComandoOn, 1, 4);
            this.TableLayoutComandi.Controls.Add(this.TextBoxComandoOff, 1, 5);
            this.TableLayoutComandi.Location = new System.Drawing.Point(333, 229);
            this.TableLayoutComandi.Name = "TableLayoutComandi";
            this.TableLayoutComandi.RowCount = 6;
            this.TableLayoutComandi.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 34F));
            this.TableLayoutComandi.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 34F));
            this.TableLayoutComandi.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 34F));
            this.TableLayoutComandi.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 34F));
            this.TableLayoutComandi.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 34F));
            this.TableLayoutComandi.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 34F));
            this.TableLayoutComandi.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.TableLayoutComandi.Size = new System.Drawing.Size(381, 218);
            this.TableLayoutComandi.TabIndex = 17;
            // ComboBoxIngressoReazione
            this.ComboBoxIngressoReazione.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Left));
            this.ComboBoxIngressoReazione.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.ComboBoxIngressoReazione.FormattingEnabled = true;
            this.ComboBoxIngressoReazione.Items.AddRange(new object[] {
            "Nessuno",
            "Ingresso 1",
            "Ingresso 2",
            "Ingresso 3",
            "Ingresso 4",
            "Ingresso B"});
            this.ComboBoxIngressoReazione.Location = new System.Drawing.Point(186, 8);
            this.ComboBoxIngressoReazione.Margin = new System.Windows.Forms.Padding(7, 3, 3, 3);
            this.ComboBoxIngressoReazione.Name = "ComboBoxIngressoReazione";
            this.ComboBoxIngressoReazione.Size = new System.Drawing.Size(153, 21);
            this.ComboBoxIngressoReazione.TabIndex = 5;
            this.ComboBoxIngressoReazione.SelectedIndexChanged += new System.EventHandler(this.ComboBoxUscite_SelectionChanged);
            this.ComboBoxIngressoReazione.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.Control_KeyPress);
            // LabelComandoOff
            this.LabelComandoOff.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Left));
            this.LabelComandoOff.AutoSize = true;
            this.LabelComandoOff.Location = new System.Drawing.Point(5, 192);
            this.LabelComandoOff.Name = "LabelComandoOff";
            this.LabelComandoOff.Size = new System.Drawing.Size(160, 13);
            this.LabelComandoOff.TabIndex = 18;
            this.LabelComandoOff.Text = "Descrizione comando disattivato";
            this.LabelComandoOff.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // LabelFunzioneClip
            this.LabelFunzioneClip.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Left));
            this.LabelFunzioneClip.AutoSize = true;
            this.LabelFunzioneClip.Location = new System.Drawing.Point(5, 48);
            this.LabelFunzioneClip.Name = "LabelFunzioneClip";
            this.LabelFunzioneClip.Size = new System.Drawing.Size(76, 13);
            this.LabelFunzioneClip.TabIndex = 6;
            this.LabelFunzioneClip.Text = "Funzione CLIP";
            this.LabelFunzioneClip.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // LabelSmsOn
            this.LabelSmsOn.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Left));
            this.LabelSmsOn.AutoSize = true;
            this.LabelSmsOn.Location = new System.Drawing.Point(5, 84);
            this.LabelSmsOn.Name = "LabelSmsOn";
            this.LabelSmsOn.Size = new System.Drawing.Size(115, 13);
            this.LabelSmsOn.TabIndex = 12;
            this.LabelSmsOn.Text = "SMS comando attivato";
            this.LabelSmsOn.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // LabelSmsOff
            this.LabelSmsOff.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Left));
            this.LabelSmsOff.AutoSize = true;
            this.LabelSmsOff.Location = new System.Drawing.Point(5, 120);
            this.LabelSmsOff.Name = "LabelSmsOff";
            this.LabelSmsOff.Size = new System.Drawing.Size(125, 13);
            this.LabelSmsOff.TabIndex = 11;
            this.LabelSmsOff.Text = "Sms comando disattivato";
            this.LabelSmsOff.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // LabelIngressoReazione
            this.LabelIngressoReazione.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Left));
            this.LabelIngressoReazione.AutoSize = true;
            this.LabelIngressoReazione.Location = new System.Drawing.Point(5, 12);
            this.LabelIngressoReazione.Name = "LabelIngressoReazione";
            this.LabelIngressoReazione.Size = new System.Drawing.Size(95, 13);
            this.LabelIngressoReazione.TabIndex = 17;
            this.LabelIngressoReazione.Text = "Ingresso associato";
            this.LabelIngressoReazione.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // LabelComandoOn
            this.LabelComandoOn.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Left));
            this.LabelComandoOn.AutoSize = true;
            this.LabelComandoOn.Location = new System.Drawing.Point(5, 156);
            this.LabelComandoOn.Name = "LabelComandoOn";
            this.LabelComandoOn.Size = new System.Drawing.Size(147, 13);
            this.LabelComandoOn.TabIndex = 19;
            this.LabelComandoOn.Text = "Descrizione comando attivato";
            this.LabelComandoOn.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // TextBoxSmsOn
            this.TextBoxSmsOn.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Left));
            this.TextBoxSmsOn.Location = new System.Drawing.Point(186, 81);
            this.TextBoxSmsOn.Margin = new System.Windows.Forms.Padding(7, 3, 3, 3);
            this.TextBoxSmsOn.MaxLength = 6;
            this.TextBoxSmsOn.Name = "TextBoxSmsOn";
            this.TextBoxSmsOn.Size = new System.Drawing.Size(74, 20);
            this.TextBoxSmsOn.TabIndex = 7;
            this.TextBoxSmsOn.TextChanged += new System.EventHandler(this.TextBoxUscite_TextChanged);
            this.TextBoxSmsOn.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.Control_KeyPress);
            // ComboBoxFunzioneClip
            this.ComboBoxFunzioneClip.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Left));
            this.ComboBoxFunzioneClip.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.ComboBoxFunzioneClip.FormattingEnabled = true;
            this.ComboBoxFunzioneClip.Items.AddRange(new object[] {
            "No",
            "Sì"});
            this.ComboBoxFunzioneClip.Location = new System.Drawing.Point(186, 44);
            this.ComboBoxFunzioneClip.Margin = new System.Windows.Forms.Padding(7, 3, 3, 3);
            this.ComboBoxFunzioneClip.Name = "ComboBoxFunzioneClip";
            this.ComboBoxFunzioneClip.Size = new System.Drawing.Size(60, 21);
            this.ComboBoxFunzioneClip.TabIndex = 6;
            this.ComboBoxFunzioneClip.SelectedIndexChanged += new System.EventHandler(this.ComboBoxUscite_SelectionChanged);
            this.ComboBoxFunzioneClip.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.Control_KeyPress);
            // TextBoxSmsOff
            this.TextBoxSmsOff.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Left));
            this.TextBoxSmsOff.Location = new System.Drawing.Point(186, 117);
            this.TextBoxSmsOff.Margin = new System.Windows.Forms.Padding(7, 3, 3, 3);
            this.TextBoxSmsOff.MaxLength = 6;
            this.TextBoxSmsOff.Name = "TextBoxSmsOff";
            this.TextBoxSmsOff.Size = new System.Drawing.Size(74, 20);
            this.TextBoxSmsOff.TabIndex = 8;
            this.TextBoxSmsOff.TextChanged += new System.EventHandler(this.TextBoxUscite_TextChanged);
            this.TextBoxSmsOff.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.Control_KeyPress);
            // TextBoxComandoOn
            this.TextBoxComandoOn.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Left));
            this.TextBoxComandoOn.Location = new System.Drawing.Point(186, 153);
            this.TextBoxComandoOn.Margin = new System.Windows.Forms.Padding(7, 3, 3, 3);
            this.TextBoxComandoOn.MaxLength = 14;
            this.TextBoxComandoOn.Name = "TextBoxComandoOn";
            this.TextBoxComandoOn.Size = new System.Drawing.Size(179, 20);
            this.TextBoxComandoOn.TabIndex = 9;
            this.TextBoxComandoOn.TextChanged += new System.EventHandler(this.TextBoxUscite_TextChanged);
            this.TextBoxComandoOn.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.Control_KeyPress);
            // TextBoxComandoOff
            this.TextBoxComandoOff.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Left));
            this.TextBoxComandoOff.Location = new System.Drawing.Point(186, 189);
            this.TextBoxComandoOff.Margin = new System.Windows.Forms.Padding(7, 3, 3, 3);
            this.TextBoxComandoOff.MaxLength = 14;
            this.TextBoxComandoOff.Name = "TextBoxComandoOff";
            this.TextBoxComandoOff.Size = new System.Drawing.Size(179, 20);
            this.TextBoxComandoOff.TabIndex = 10;
            this.TextBoxComandoOff.TextChanged += new System.EventHandler(this.TextBoxUscite_TextChanged);
            this.TextBoxComandoOff.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.Control_KeyPress);
            // TableLayoutUscite
            this.TableLayoutUscite.CellBorderStyle = System.Windows.Forms.TableLayoutPanelCellBorderStyle.Outset;
            this.TableLayoutUscite.ColumnCount = 2;
            this.TableLayoutUscite.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 40.47619F));
            this.TableLayoutUscite.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 59.52381F));
            this.TableLayoutUscite.Controls.Add(this.LabelStatoRiposo, 0, 1);
            this.TableLayoutUscite.Controls.Add(this.LabelTipoUscita, 0, 2);
            this.TableLayoutUscite.Controls.Add(this.LabelDurataUscita, 0, 3);
            this.TableLayoutUscite.Controls.Add(this.LabelUscita, 0, 0);
            this.TableLayoutUscite.Controls.Add(this.ComboBoxStatoRiposo, 1, 1);
            this.TableLayoutUscite.Controls.Add(this.UpDownDurataUscita, 1, 3);
            this.TableLayoutUscite.Controls.Add(this.ComboBoxTipoUscita, 1, 2);
            this.TableLayoutUscite.Controls.Add(this.ComboBoxEvento, 1, 0);
            this.TableLayoutUscite.Location = new System.Drawing.Point(19, 229);
            this.TableLayoutUscite.Name = "TableLayoutUscite";
            this.TableLayoutUscite.RowCount = 4;
            this.TableLayoutUscite.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 34F));
            this.TableLayoutUscite.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 34F));
            this.TableLayoutUscite.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 34F));
            this.TableLayoutUscite.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 34F));
            this.TableLayoutUscite.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.TableLayoutUscite.Size = new System.Drawing.Size(292, 145);
            this.TableLayoutUscite.TabIndex = 9;
            // LabelStatoRiposo
            this.LabelStatoRiposo.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Left));
            this.LabelStatoRiposo.AutoSize = true;
            this.LabelStatoRiposo.Location = new System.Drawing.Point(5, 48);
            this.LabelStatoRiposo.Name = "LabelStatoRiposo";
            this.LabelStatoRiposo.Size = new System.Drawing.Size(63, 13);
            this.LabelStatoRiposo.TabIndex = 6;
            this.LabelStatoRiposo.Text = "Stato riposo";
            this.LabelStatoRiposo.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // LabelTipoUscita
            this.LabelTipoUscita.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Left));
            this.LabelTipoUscita.AutoSize = true;
            this.LabelTipoUscita.Location = new System.Drawing.Point(5, 84);
            this.LabelTipoUscita.Name = "LabelTipoUscita";
            this.LabelTipoUscita.Size = new System.Drawing.Size(59, 13);
            this.LabelTipoUscita.TabIndex = 12;
            this.LabelTipoUscita.Text = "Tipo uscita";
            this.LabelTipoUscita.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // LabelDurataUscita
            this.LabelDurataUscita.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Left));
            this.LabelDurataUscita.AutoSize = true;
            this.LabelDurataUscita.Location = new System.Drawing.Point(5, 120);
            this.LabelDurataUscita.Name = "LabelDurataUscita";
            this.LabelDurataUscita.Size = new System.Drawing.Size(65, 13);
            this.LabelDurataUscita.TabIndex = 11;
            this.LabelDurataUscita.Text = "Durata (sec)";
            this.LabelDurataUscita.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // LabelUscita
            this.LabelUscita.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Left));
            this.LabelUscita.AutoSize = true;
            this.LabelUscita.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LabelUscita.Location = new System.Drawing.Point(5, 12);
            this.LabelUscita.Name = "LabelUscita";
            this.LabelUscita.Size = new System.Drawing.Size(43, 13);
            this.LabelUscita.TabIndex = 15;
            this.LabelUscita.Text = "Uscita";
            this.LabelUscita.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // ComboBoxStatoRiposo
            this.ComboBoxStatoRiposo.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Left));
            this.ComboBoxStatoRiposo.CausesValidation = false;
            this.ComboBoxStatoRiposo.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.ComboBoxStatoRiposo.FormattingEnabled = true;
            this.ComboBoxStatoRiposo.Items.AddRange(new object[] {
            "Disattivata",
            "Attivata"});
            this.ComboBoxStatoRiposo.Location = new System.Drawing.Point(126, 44);
            this.ComboBoxStatoRiposo.Margin = new System.Windows.Forms.Padding(7, 3, 3, 3);
            this.ComboBoxStatoRiposo.Name = "ComboBoxStatoRiposo";
            this.ComboBoxStatoRiposo.Size = new System.Drawing.Size(129, 21);
            this.ComboBoxStatoRiposo.TabIndex = 2;
            this.ComboBoxStatoRiposo.SelectedIndexChanged += new System.EventHandler(this.ComboBoxUscite_SelectionChanged);
            this.ComboBoxStatoRiposo.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.Control_KeyPress);
            // UpDownDurataUscita
            this.UpDownDurataUscita.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Left));
            this.UpDownDurataUscita.Location = new System.Drawing.Point(126, 117);
            this.UpDownDurataUscita.Margin = new System.Windows.Forms.Padding(7, 3, 3, 3);
            this.UpDownDurataUscita.Maximum = new decimal(new int[] {
            9,
            0,
            0,
            0});
            this.UpDownDurataUscita.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.UpDownDurataUscita.Name = "UpDownDurataUscita";
            this.UpDownDurataUscita.Size = new System.Drawing.Size(60, 20);
            this.UpDownDurataUscita.TabIndex = 4;
            this.UpDownDurataUscita.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.UpDownDurataUscita.ValueChanged += new System.EventHandler(this.UpDownUscite_ValueChanged);
            this.UpDownDurataUscita.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.Control_KeyPress);
            // ComboBoxTipoUscita
            this.ComboBoxTipoUscita.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Left));
            this.ComboBoxTipoUscita.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.ComboBoxTipoUscita.FormattingEnabled = true;
            this.ComboBoxTipoUscita.Items.AddRange(new object[] {
            "Bistabile",
            "Impulsiva"});
            this.ComboBoxTipoUscita.Location = new System.Drawing.Point(126, 80);
            this.ComboBoxTipoUscita.Margin = new System.Windows.Forms.Padding(7, 3, 3, 3);
            this.ComboBoxTipoUscita.Name = "ComboBoxTipoUscita";
            this.ComboBoxTipoUscita.Size = new System.Drawing.Size(129, 21);
            this.ComboBoxTipoUscita.TabIndex = 3;
            this.ComboBoxTipoUscita.SelectedIndexChanged += new System.EventHandler(this.ComboBoxUscite_SelectionChanged);
            this.ComboBoxTipoUscita.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.Control_KeyPress);
         
            // ComboBoxEvento
            this.ComboBoxEvento.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Left));
            this.ComboBoxEvento.CausesValidation = false;
            this.ComboBoxEvento.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.ComboBoxEvento.FormattingEnabled = true;
            this.ComboBoxEvento.Items.AddRange(new object[] {
            "Nessuno",
            "Telecomando",
            "Anomalia GSM"});
            this.ComboBoxEvento.Location = new System.Drawing.Point(126, 8);
            this.ComboBoxEvento.Margin = new System.Windows.Forms.Padding(7, 3, 3, 3);
            this.ComboBoxEvento.Name = "ComboBoxEvento";
            this.ComboBoxEvento.Size = new System.Drawing.Size(129, 21);
            this.ComboBoxEvento.TabIndex = 1;
            this.ComboBoxEvento.SelectedIndexChanged += new System.EventHandler(this.ComboBoxUscite_SelectionChanged);
            this.ComboBoxEvento.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.Control_KeyPress);
            // GridViewUscite
            this.GridViewUscite.AllowUserToAddRows = false;
            this.GridViewUscite.AllowUserToDeleteRows = false;
            this.GridViewUscite.AllowUserToResizeColumns = false;
            this.GridViewUscite.AllowUserToResizeRows = false;
            this.GridViewUscite.CellBorderStyle = System.Windows.Forms.DataGridViewCellBorderStyle.Sunken;
            this.GridViewUscite.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Sunken;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.GridViewUscite.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle2;
            this.GridViewUscite.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.GridViewUscite.Location = new System.Drawing.Point(19, 60);
            this.GridViewUscite.MultiSelect = false;
            this.GridViewUscite.Name = "GridViewUscite";
            this.GridViewUscite.ReadOnly = true;
            this.GridViewUscite.RowHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Sunken;
            this.GridViewUscite.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.AutoSizeToAllHeaders;
            this.GridViewUscite.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.GridViewUscite.ShowCellToolTips = false;
            this.GridViewUscite.Size = new System.Drawing.Size(814, 129);
            this.GridViewUscite.TabIndex = 7;
            this.GridViewUscite.TabStop = false;
            this.GridViewUscite.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.GridViewUscite_CellClick);
            this.GridViewUscite.CurrentCellChanged += new System.EventHandler(this.GridViewUscite_CurrentCellChanged);
            // LabelOpzioniUscite
            this.LabelOpzioniUscite.AutoSize = true;
            this.LabelOpzioniUscite.Font = new System.Drawing.Font("Microsoft Sans Serif", 14F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Italic | System.Drawing.FontStyle.Underline))), System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LabelOpzioniUscite.Location = new System.Drawing.Point(15, 15);
            this.LabelOpzioniUscite.Name = "LabelOpzioniUscite";
            this.LabelOpzioniUscite.Size = new System.Drawing.Size(145, 24);
            this.LabelOpzioniUscite.TabIndex = 6;
            this.LabelOpzioniUscite.Text = "Opzioni Uscite";

            ///**********************************************************************************************************
            /// Pannello opzioni generali
            ///**********************************************************************************************************
            this.PanelOpzioniGenerali.Controls.Add(this.TableLayoutPanelGsm);
            this.PanelOpzioniGenerali.Controls.Add(this.TbLPanelCodici);
            this.PanelOpzioniGenerali.Controls.Add(this.TableLayoutAltre);
            this.PanelOpzioniGenerali.Controls.Add(this.TableLayoutParametriChiamata);
            this.PanelOpzioniGenerali.Controls.Add(this.LabelOpzioniGenerali);
            this.PanelOpzioniGenerali.Location = new System.Drawing.Point(73, 60);
            this.PanelOpzioniGenerali.Name = "PanelOpzioniGenerali";
            this.PanelOpzioniGenerali.Size = new System.Drawing.Size(791, 639);
            this.PanelOpzioniGenerali.TabIndex = 9;
            // TableLayoutPanelGsm
            this.TableLayoutPanelGsm.CellBorderStyle = System.Windows.Forms.TableLayoutPanelCellBorderStyle.Outset;
            this.TableLayoutPanelGsm.ColumnCount = 2;
            this.TableLayoutPanelGsm.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 52.65701F));
            this.TableLayoutPanelGsm.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 47.34299F));
            this.TableLayoutPanelGsm.Controls.Add(this.LabelOpzioniGsm, 0, 0);
            this.TableLayoutPanelGsm.Controls.Add(this.LabelBip, 0, 1);
            this.TableLayoutPanelGsm.Controls.Add(this.LabelAbilitazioneCredito, 0, 2);
            this.TableLayoutPanelGsm.Controls.Add(this.LabelSogliaCredito, 0, 3);
            this.TableLayoutPanelGsm.Controls.Add(this.LabelScadenza, 0, 4);
            this.TableLayoutPanelGsm.Controls.Add(this.LabelScadenzaAuto, 0, 5);
            this.TableLayoutPanelGsm.Controls.Add(this.LabelMulticontrol, 0, 6);
            this.TableLayoutPanelGsm.Controls.Add(this.LabelPrefix, 0, 7);
            this.TableLayoutPanelGsm.Controls.Add(this.ComboBoxBip, 1, 1);
            this.TableLayoutPanelGsm.Controls.Add(this.ComboBoxAbilitazioneCredito, 1, 2);
            this.TableLayoutPanelGsm.Controls.Add(this.UpDownSogliaCredito, 1, 3);
            this.TableLayoutPanelGsm.Controls.Add(this.DTPickerScadenzaSim, 1, 4);
            this.TableLayoutPanelGsm.Controls.Add(this.UpDownScadenzaAuto, 1, 5);
            this.TableLayoutPanelGsm.Controls.Add(this.TextBoxMulticontrol, 1, 6);
            this.TableLayoutPanelGsm.Controls.Add(this.TextBoxPrefix, 1, 7);
            this.TableLayoutPanelGsm.Location = new System.Drawing.Point(22, 64);
            this.TableLayoutPanelGsm.Name = "TableLayoutPanelGsm";
            this.TableLayoutPanelGsm.RowCount = 8;
            this.TableLayoutPanelGsm.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.TableLayoutPanelGsm.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 35F));
            this.TableLayoutPanelGsm.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 35F));
            this.TableLayoutPanelGsm.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 35F));
            this.TableLayoutPanelGsm.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 35F));
            this.TableLayoutPanelGsm.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 35F));
            this.TableLayoutPanelGsm.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 35F));
            this.TableLayoutPanelGsm.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 35F));
            this.TableLayoutPanelGsm.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.TableLayoutPanelGsm.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.TableLayoutPanelGsm.Size = new System.Drawing.Size(416, 293);
            this.TableLayoutPanelGsm.TabIndex = 1;
            // LabelOpzioniGsm
            this.LabelOpzioniGsm.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Left));
            this.LabelOpzioniGsm.AutoSize = true;
            this.LabelOpzioniGsm.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LabelOpzioniGsm.Location = new System.Drawing.Point(5, 10);
            this.LabelOpzioniGsm.Name = "LabelOpzioniGsm";
            this.LabelOpzioniGsm.Size = new System.Drawing.Size(122, 13);
            this.LabelOpzioniGsm.TabIndex = 10;
            this.LabelOpzioniGsm.Text = "Parametri linea GSM";
            // LabelBip
            this.LabelBip.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Left));
            this.LabelBip.AutoSize = true;
            this.LabelBip.Location = new System.Drawing.Point(5, 45);
            this.LabelBip.Name = "LabelBip";
            this.LabelBip.Size = new System.Drawing.Size(132, 13);
            this.LabelBip.TabIndex = 15;
            this.LabelBip.Text = "Bip segnalazione anomalia";
            // LabelAbilitazioneCredito
            this.LabelAbilitazioneCredito.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Left));
            this.LabelAbilitazioneCredito.AutoSize = true;
            this.LabelAbilitazioneCredito.Location = new System.Drawing.Point(5, 82);
            this.LabelAbilitazioneCredito.Name = "LabelAbilitazioneCredito";
            this.LabelAbilitazioneCredito.Size = new System.Drawing.Size(175, 13);
            this.LabelAbilitazioneCredito.TabIndex = 6;
            this.LabelAbilitazioneCredito.Text = "Abilitazione controllo credito residuo";
            // LabelSogliaCredito
            this.LabelSogliaCredito.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Left));
            this.LabelSogliaCredito.AutoSize = true;
            this.LabelSogliaCredito.Location = new System.Drawing.Point(5, 119);
            this.LabelSogliaCredito.Name = "LabelSogliaCredito";
            this.LabelSogliaCredito.Size = new System.Drawing.Size(172, 13);
            this.LabelSogliaCredito.TabIndex = 5;
            this.LabelSogliaCredito.Text = "Soglia avviso credito residuo (euro)";
            // LabelScadenza
            this.LabelScadenza.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Left));
            this.LabelScadenza.AutoSize = true;
            this.LabelScadenza.Location = new System.Drawing.Point(5, 156);
            this.LabelScadenza.Name = "LabelScadenza";
            this.LabelScadenza.Size = new System.Drawing.Size(101, 13);
            this.LabelScadenza.TabIndex = 12;
            this.LabelScadenza.Text = "Data scadenza SIM";
            // LabelScadenzaAuto
            this.LabelScadenzaAuto.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Left));
            this.LabelScadenzaAuto.AutoSize = true;
            this.LabelScadenzaAuto.Location = new System.Drawing.Point(5, 193);
            this.LabelScadenzaAuto.Name = "LabelScadenzaAuto";
            this.LabelScadenzaAuto.Size = new System.Drawing.Size(131, 13);
            this.LabelScadenzaAuto.TabIndex = 19;
            this.LabelScadenzaAuto.Text = "Scadenza SIM auto (mesi)";
            // LabelMulticontrol
            this.LabelMulticontrol.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Left));
            this.LabelMulticontrol.AutoSize = true;
            this.LabelMulticontrol.Location = new System.Drawing.Point(5, 230);
            this.LabelMulticontrol.Name = "LabelMulticontrol";
            this.LabelMulticontrol.Size = new System.Drawing.Size(101, 13);
            this.LabelMulticontrol.TabIndex = 17;
            this.LabelMulticontrol.Text = "Numero Multicontrol";
            // LabelPrefix
            this.LabelPrefix.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Left));
            this.LabelPrefix.AutoSize = true;
            this.LabelPrefix.Location = new System.Drawing.Point(5, 267);
            this.LabelPrefix.Name = "LabelPrefix";
            this.LabelPrefix.Size = new System.Drawing.Size(112, 13);
            this.LabelPrefix.TabIndex = 13;
            this.LabelPrefix.Text = "Prefisso internazionale";
            // ComboBoxBip
            this.ComboBoxBip.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Left));
            this.ComboBoxBip.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.ComboBoxBip.FormattingEnabled = true;
            this.ComboBoxBip.Items.AddRange(new object[] {
            "No",
            "Sì"});
            this.ComboBoxBip.Location = new System.Drawing.Point(226, 41);
            this.ComboBoxBip.Margin = new System.Windows.Forms.Padding(7, 3, 3, 3);
            this.ComboBoxBip.Name = "ComboBoxBip";
            this.ComboBoxBip.Size = new System.Drawing.Size(60, 21);
            this.ComboBoxBip.TabIndex = 1;
            this.ComboBoxBip.SelectedIndexChanged += new System.EventHandler(this.ComboBoxControl_SelectionChanged);
            this.ComboBoxBip.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.Control_KeyPress);
            // ComboBoxAbilitazioneCredito
            this.ComboBoxAbilitazioneCredito.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Left));
            this.ComboBoxAbilitazioneCredito.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.ComboBoxAbilitazioneCredito.FormattingEnabled = true;
            this.ComboBoxAbilitazioneCredito.Items.AddRange(new object[] {
            "No",
            "Sì"});
            this.ComboBoxAbilitazioneCredito.Location = new System.Drawing.Point(226, 78);
            this.ComboBoxAbilitazioneCredito.Margin = new System.Windows.Forms.Padding(7, 3, 3, 3);
            this.ComboBoxAbilitazioneCredito.Name = "ComboBoxAbilitazioneCredito";
            this.ComboBoxAbilitazioneCredito.Size = new System.Drawing.Size(60, 21);
            this.ComboBoxAbilitazioneCredito.TabIndex = 2;
            this.ComboBoxAbilitazioneCredito.SelectedIndexChanged += new System.EventHandler(this.ComboBoxControl_SelectionChanged);
            this.ComboBoxAbilitazioneCredito.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.Control_KeyPress);
            // UpDownSogliaCredito
            this.UpDownSogliaCredito.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Left));
            this.UpDownSogliaCredito.Location = new System.Drawing.Point(226, 115);
            this.UpDownSogliaCredito.Margin = new System.Windows.Forms.Padding(7, 3, 3, 3);
            this.UpDownSogliaCredito.Maximum = new decimal(new int[] {
            9,
            0,
            0,
            0});
            this.UpDownSogliaCredito.Name = "UpDownSogliaCredito";
            this.UpDownSogliaCredito.Size = new System.Drawing.Size(60, 20);
            this.UpDownSogliaCredito.TabIndex = 3;
            this.UpDownSogliaCredito.ValueChanged += new System.EventHandler(this.UpDownControl_ValueChanged);
            this.UpDownSogliaCredito.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.Control_KeyPress);
            // DTPickerScadenzaSim
            this.DTPickerScadenzaSim.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.DTPickerScadenzaSim.CustomFormat = "  dd /MMMM  09 : 30";
            this.DTPickerScadenzaSim.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.DTPickerScadenzaSim.Location = new System.Drawing.Point(226, 152);
            this.DTPickerScadenzaSim.Margin = new System.Windows.Forms.Padding(7, 3, 3, 3);
            this.DTPickerScadenzaSim.Name = "DTPickerScadenzaSim";
            this.DTPickerScadenzaSim.ShowCheckBox = true;
            this.DTPickerScadenzaSim.ShowUpDown = true;
            this.DTPickerScadenzaSim.Size = new System.Drawing.Size(156, 20);
            this.DTPickerScadenzaSim.TabIndex = 4;
            this.DTPickerScadenzaSim.ValueChanged += new System.EventHandler(this.DTPicker_ValueChanged);
            this.DTPickerScadenzaSim.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.Control_KeyPress);
            // UpDownScadenzaAuto
            this.UpDownScadenzaAuto.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Left));
            this.UpDownScadenzaAuto.Location = new System.Drawing.Point(226, 189);
            this.UpDownScadenzaAuto.Margin = new System.Windows.Forms.Padding(7, 3, 3, 3);
            this.UpDownScadenzaAuto.Maximum = new decimal(new int[] {
            12,
            0,
            0,
            0});
            this.UpDownScadenzaAuto.Name = "UpDownScadenzaAuto";
            this.UpDownScadenzaAuto.Size = new System.Drawing.Size(60, 20);
            this.UpDownScadenzaAuto.TabIndex = 5;
            this.UpDownScadenzaAuto.ValueChanged += new System.EventHandler(this.UpDownControl_ValueChanged);
            this.UpDownScadenzaAuto.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.Control_KeyPress);
            // TextBoxMulticontrol
            this.TextBoxMulticontrol.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Left));
            this.TextBoxMulticontrol.Location = new System.Drawing.Point(226, 226);
            this.TextBoxMulticontrol.Margin = new System.Windows.Forms.Padding(7, 3, 3, 3);
            this.TextBoxMulticontrol.MaxLength = 16;
            this.TextBoxMulticontrol.Name = "TextBoxMulticontrol";
            this.TextBoxMulticontrol.Size = new System.Drawing.Size(182, 20);
            this.TextBoxMulticontrol.TabIndex = 6;
            this.TextBoxMulticontrol.TextChanged += new System.EventHandler(this.TextBox_TextChanged);
            this.TextBoxMulticontrol.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.TextBoxCodici_KeyPress);
            // TextBoxPrefix
            this.TextBoxPrefix.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Left));
            this.TextBoxPrefix.Location = new System.Drawing.Point(226, 263);
            this.TextBoxPrefix.Margin = new System.Windows.Forms.Padding(7, 3, 3, 3);
            this.TextBoxPrefix.MaxLength = 3;
            this.TextBoxPrefix.Name = "TextBoxPrefix";
            this.TextBoxPrefix.Size = new System.Drawing.Size(70, 20);
            this.TextBoxPrefix.TabIndex = 7;
            this.TextBoxPrefix.TextChanged += new System.EventHandler(this.TextBox_TextChanged);
            this.TextBoxPrefix.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.TextBoxCodici_KeyPress);
            // TbLPanelCodici
            this.TbLPanelCodici.CellBorderStyle = System.Windows.Forms.TableLayoutPanelCellBorderStyle.Outset;
            this.TbLPanelCodici.ColumnCount = 2;
            this.TbLPanelCodici.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 55.08772F));
            this.TbLPanelCodici.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 44.91228F));
            this.TbLPanelCodici.Controls.Add(this.LblCodici, 0, 0);
            this.TbLPanelCodici.Controls.Add(this.TextBoxCodiceUtente, 1, 2);
            this.TbLPanelCodici.Controls.Add(this.LabelCodiceMaster, 0, 2);
            this.TbLPanelCodici.Controls.Add(this.LabelCodiceTecnico, 0, 1);
            this.TbLPanelCodici.Controls.Add(this.TextBoxCodiceTecnico, 1, 1);
            this.TbLPanelCodici.Location = new System.Drawing.Point(472, 66);
            this.TbLPanelCodici.Name = "TbLPanelCodici";
            this.TbLPanelCodici.RowCount = 3;
            this.TbLPanelCodici.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.TbLPanelCodici.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 35F));
            this.TbLPanelCodici.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 35F));
            this.TbLPanelCodici.Size = new System.Drawing.Size(287, 105);
            this.TbLPanelCodici.TabIndex = 3;
            // LblCodici
            this.LblCodici.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Left));
            this.LblCodici.AutoSize = true;
            this.LblCodici.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LblCodici.Location = new System.Drawing.Point(5, 10);
            this.LblCodici.Name = "LblCodici";
            this.LblCodici.Size = new System.Drawing.Size(42, 13);
            this.LblCodici.TabIndex = 4;
            this.LblCodici.Text = "Codici";
            // TextBoxCodiceUtente
            this.TextBoxCodiceUtente.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Left));
            this.TextBoxCodiceUtente.Location = new System.Drawing.Point(165, 78);
            this.TextBoxCodiceUtente.Margin = new System.Windows.Forms.Padding(7, 3, 3, 3);
            this.TextBoxCodiceUtente.MaxLength = 6;
            this.TextBoxCodiceUtente.Name = "TextBoxCodiceUtente";
            this.TextBoxCodiceUtente.Size = new System.Drawing.Size(80, 20);
            this.TextBoxCodiceUtente.TabIndex = 2;
            this.TextBoxCodiceUtente.TextChanged += new System.EventHandler(this.TextBox_TextChanged);
            this.TextBoxCodiceUtente.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.TextBoxCodici_KeyPress);
            this.TextBoxCodiceUtente.LostFocus += new System.EventHandler(this.TextBoxCodici_LostFocus);
            // LabelCodiceMaster
            this.LabelCodiceMaster.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Left));
            this.LabelCodiceMaster.AutoSize = true;
            this.LabelCodiceMaster.Location = new System.Drawing.Point(5, 82);
            this.LabelCodiceMaster.Name = "LabelCodiceMaster";
            this.LabelCodiceMaster.Size = new System.Drawing.Size(73, 13);
            this.LabelCodiceMaster.TabIndex = 3;
            this.LabelCodiceMaster.Text = "Codice utente";
            // LabelCodiceTecnico
            this.LabelCodiceTecnico.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Left));
            this.LabelCodiceTecnico.AutoSize = true;
            this.LabelCodiceTecnico.Location = new System.Drawing.Point(5, 45);
            this.LabelCodiceTecnico.Name = "LabelCodiceTecnico";
            this.LabelCodiceTecnico.Size = new System.Drawing.Size(93, 13);
            this.LabelCodiceTecnico.TabIndex = 1;
            this.LabelCodiceTecnico.Text = "Codice installatore";
            // TextBoxCodiceTecnico
            this.TextBoxCodiceTecnico.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Left));
            this.TextBoxCodiceTecnico.Location = new System.Drawing.Point(165, 41);
            this.TextBoxCodiceTecnico.Margin = new System.Windows.Forms.Padding(7, 3, 3, 3);
            this.TextBoxCodiceTecnico.MaxLength = 6;
            this.TextBoxCodiceTecnico.Name = "TextBoxCodiceTecnico";
            this.TextBoxCodiceTecnico.Size = new System.Drawing.Size(80, 20);
            this.TextBoxCodiceTecnico.TabIndex = 1;
            this.TextBoxCodiceTecnico.TextChanged += new System.EventHandler(this.TextBox_TextChanged);
            this.TextBoxCodiceTecnico.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.TextBoxCodici_KeyPress);
            this.TextBoxCodiceTecnico.LostFocus += new System.EventHandler(this.TextBoxCodici_LostFocus);

            // TableLayoutAltre
            this.TableLayoutAltre.CellBorderStyle = System.Windows.Forms.TableLayoutPanelCellBorderStyle.Outset;
            this.TableLayoutAltre.ColumnCount = 2;
            this.TableLayoutAltre.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 52.65701F));
            this.TableLayoutAltre.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 47.34299F));
            this.TableLayoutAltre.Controls.Add(this.LabelLingua, 0, 0);
            this.TableLayoutAltre.Controls.Add(this.ComboBoxLingua, 1, 0);
            this.TableLayoutAltre.Location = new System.Drawing.Point(19, 376);
            this.TableLayoutAltre.Name = "TableLayoutAltre";
            this.TableLayoutAltre.RowCount = 1;
            this.TableLayoutAltre.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 168F));
            this.TableLayoutAltre.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 168F));
            this.TableLayoutAltre.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 168F));
            this.TableLayoutAltre.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 168F));
            this.TableLayoutAltre.Size = new System.Drawing.Size(416, 44);
            this.TableLayoutAltre.TabIndex = 2;
            this.TableLayoutAltre.Visible = false;

            // LabelLingua
            this.LabelLingua.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Left));
            this.LabelLingua.AutoSize = true;
            this.LabelLingua.Location = new System.Drawing.Point(5, 79);
            this.LabelLingua.Name = "LabelLingua";
            this.LabelLingua.Size = new System.Drawing.Size(121, 13);
            this.LabelLingua.TabIndex = 18;
            this.LabelLingua.Text = "Lingua messaggi display";
            // ComboBoxLingua
            this.ComboBoxLingua.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Left));
            this.ComboBoxLingua.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.ComboBoxLingua.FormattingEnabled = true;
            this.ComboBoxLingua.Items.AddRange(new object[] {
            "ITALIANO",
            "ENGLISH",
            "DEUTSCH",
            "FRANCAIS",
            "ESPANOL"});
            this.ComboBoxLingua.Location = new System.Drawing.Point(226, 75);
            this.ComboBoxLingua.Margin = new System.Windows.Forms.Padding(7, 3, 3, 3);
            this.ComboBoxLingua.Name = "ComboBoxLingua";
            this.ComboBoxLingua.Size = new System.Drawing.Size(115, 21);
            this.ComboBoxLingua.TabIndex = 1;
            this.ComboBoxLingua.SelectedIndexChanged += new System.EventHandler(this.ComboBoxControl_SelectionChanged);
            this.ComboBoxLingua.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.Control_KeyPress);
            // TableLayoutParametriChiamata
            this.TableLayoutParametriChiamata.CellBorderStyle = System.Windows.Forms.TableLayoutPanelCellBorderStyle.Outset;
            this.TableLayoutParametriChiamata.ColumnCount = 2;
            this.TableLayoutParametriChiamata.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 55.08772F));
            this.TableLayoutParametriChiamata.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 44.91228F));
            this.TableLayoutParametriChiamata.Controls.Add(this.LabelNumeroChiamate, 0, 1);
            this.TableLayoutParametriChiamata.Controls.Add(this.LabelParametriChiamata, 0, 0);
            this.TableLayoutParametriChiamata.Controls.Add(this.LabelNumeroRipetizioni, 0, 2);
            this.TableLayoutParametriChiamata.Controls.Add(this.UpDownNumeroChiamate, 1, 1);
            this.TableLayoutParametriChiamata.Controls.Add(this.UpDownRipetizioni, 1, 2);
            this.TableLayoutParametriChiamata.Location = new System.Drawing.Point(472, 194);
            this.TableLayoutParametriChiamata.Name = "TableLayoutParametriChiamata";
            this.TableLayoutParametriChiamata.RowCount = 3;
            this.TableLayoutParametriChiamata.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.TableLayoutParametriChiamata.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 35F));
            this.TableLayoutParametriChiamata.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 35F));
            this.TableLayoutParametriChiamata.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.TableLayoutParametriChiamata.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.TableLayoutParametriChiamata.Size = new System.Drawing.Size(287, 111);
            this.TableLayoutParametriChiamata.TabIndex = 4;
            // LabelNumeroChiamate
            this.LabelNumeroChiamate.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Left));
            this.LabelNumeroChiamate.AutoSize = true;
            this.LabelNumeroChiamate.Location = new System.Drawing.Point(5, 45);
            this.LabelNumeroChiamate.Name = "LabelNumeroChiamate";
            this.LabelNumeroChiamate.Size = new System.Drawing.Size(90, 13);
            this.LabelNumeroChiamate.TabIndex = 0;
            this.LabelNumeroChiamate.Text = "Numero chiamate";
            // LabelParametriChiamata
            this.LabelParametriChiamata.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Left));
            this.LabelParametriChiamata.AutoSize = true;
            this.TableLayoutParametriChiamata.SetColumnSpan(this.LabelParametriChiamata, 2);
            this.LabelParametriChiamata.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LabelParametriChiamata.Location = new System.Drawing.Point(5, 10);
            this.LabelParametriChiamata.Name = "LabelParametriChiamata";
            this.LabelParametriChiamata.Size = new System.Drawing.Size(129, 13);
            this.LabelParametriChiamata.TabIndex = 10;
            this.LabelParametriChiamata.Text = "Parametri di chiamata";
            // LabelNumeroRipetizioni
            this.LabelNumeroRipetizioni.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Left));
            this.LabelNumeroRipetizioni.AutoSize = true;
            this.LabelNumeroRipetizioni.Location = new System.Drawing.Point(5, 83);
            this.LabelNumeroRipetizioni.Name = "LabelNumeroRipetizioni";
            this.LabelNumeroRipetizioni.Size = new System.Drawing.Size(120, 13);
            this.LabelNumeroRipetizioni.TabIndex = 12;
            this.LabelNumeroRipetizioni.Text = "Numero ripetizioni mess.";
            // UpDownNumeroChiamate
            this.UpDownNumeroChiamate.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Left));
            this.UpDownNumeroChiamate.Location = new System.Drawing.Point(165, 41);
            this.UpDownNumeroChiamate.Margin = new System.Windows.Forms.Padding(7, 3, 3, 3);
            this.UpDownNumeroChiamate.Maximum = new decimal(new int[] {
            9,
            0,
            0,
            0});
            this.UpDownNumeroChiamate.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.UpDownNumeroChiamate.Name = "UpDownNumeroChiamate";
            this.UpDownNumeroChiamate.Size = new System.Drawing.Size(60, 20);
            this.UpDownNumeroChiamate.TabIndex = 1;
            this.UpDownNumeroChiamate.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.UpDownNumeroChiamate.ValueChanged += new System.EventHandler(this.UpDownControl_ValueChanged);
            this.UpDownNumeroChiamate.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.Control_KeyPress);
            // UpDownRipetizioni
            this.UpDownRipetizioni.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Left));
            this.UpDownRipetizioni.Location = new System.Drawing.Point(165, 80);
            this.UpDownRipetizioni.Margin = new System.Windows.Forms.Padding(7, 3, 3, 3);
            this.UpDownRipetizioni.Maximum = new decimal(new int[] {
            9,
            0,
            0,
            0});
            this.UpDownRipetizioni.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.UpDownRipetizioni.Name = "UpDownRipetizioni";
            this.UpDownRipetizioni.Size = new System.Drawing.Size(60, 20);
            this.UpDownRipetizioni.TabIndex = 2;
            this.UpDownRipetizioni.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.UpDownRipetizioni.ValueChanged += new System.EventHandler(this.UpDownControl_ValueChanged);
            this.UpDownRipetizioni.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.Control_KeyPress);
            // LabelOpzioniGenerali
            this.LabelOpzioniGenerali.AutoSize = true;
            this.LabelOpzioniGenerali.Font = new System.Drawing.Font("Microsoft Sans Serif", 14F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Italic | System.Drawing.FontStyle.Underline))), System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LabelOpzioniGenerali.Location = new System.Drawing.Point(15, 15);
            this.LabelOpzioniGenerali.Name = "LabelOpzioniGenerali";
            this.LabelOpzioniGenerali.Size = new System.Drawing.Size(167, 24);
            this.LabelOpzioniGenerali.TabIndex = 6;
            this.LabelOpzioniGenerali.Text = "Opzioni Generali";

            ///**********************************************************************************************************
            /// Barra di stato
            ///**********************************************************************************************************
            this.StatusStripMain.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.StatusLabelDescrizione,
            this.StatusProgressBar,
            this.StatusLabelSeparator,
            this.StatusLabelDevice,
            this.StatusLabelPort});
            this.StatusStripMain.Location = new System.Drawing.Point(0, 659);
            this.StatusStripMain.Name = "StatusStripMain";
            this.StatusStripMain.Size = new System.Drawing.Size(992, 27);
            this.StatusStripMain.TabIndex = 11;
            this.StatusStripMain.Text = "statusStrip1";
            this.StatusLabelDescrizione.Name = "StatusLabelDescrizione";
            this.StatusLabelDescrizione.Size = new System.Drawing.Size(67, 22);
            this.StatusLabelDescrizione.Text = "Descrizione";
            this.StatusLabelDescrizione.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.StatusProgressBar.AutoSize = false;
            this.StatusProgressBar.Name = "StatusProgressBar";
            this.StatusProgressBar.Padding = new System.Windows.Forms.Padding(0, 4, 0, 4);
            this.StatusProgressBar.Size = new System.Drawing.Size(220, 21);
            this.StatusLabelSeparator.Name = "StatusLabelSeparator";
            this.StatusLabelSeparator.Size = new System.Drawing.Size(555, 22);
            this.StatusLabelSeparator.Spring = true;
            this.StatusLabelDevice.BorderSides = System.Windows.Forms.ToolStripStatusLabelBorderSides.Left;
            this.StatusLabelDevice.BorderStyle = System.Windows.Forms.Border3DStyle.Etched;
            this.StatusLabelDevice.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.StatusLabelDevice.Name = "StatusLabelDevice";
            this.StatusLabelDevice.Padding = new System.Windows.Forms.Padding(10, 0, 10, 0);
            this.StatusLabelDevice.Size = new System.Drawing.Size(24, 22);
            this.StatusLabelPort.AutoSize = false;
            this.StatusLabelPort.BorderSides = System.Windows.Forms.ToolStripStatusLabelBorderSides.Left;
            this.StatusLabelPort.BorderStyle = System.Windows.Forms.Border3DStyle.Etched;
            this.StatusLabelPort.Name = "StatusLabelPort";
            this.StatusLabelPort.Size = new System.Drawing.Size(109, 22);
            this.StatusLabelPort.Text = " Porta COM1";
            this.StatusLabelPort.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
           
            ///**********************************************************************************************************
            /// Port COMs settings
            ///**********************************************************************************************************
            this.CommPort.BaudRate = 115200;

            ///**********************************************************************************************************
            /// Print document and dialogs
            ///**********************************************************************************************************
            this.PrintDocumentProgramming.PrintPage += new System.Drawing.Printing.PrintPageEventHandler(this.PrintDocumentProgramming_PrintPage);

            ///**********************************************************************************************************
            /// Tool tips
            ///**********************************************************************************************************
            this.ToolTipMain.IsBalloon = true;
            this.ToolTipMain.ShowAlways = true;

            // PanelClip
            this.PanelClip.Controls.Add(this.TableLayoutComandiClip);
            this.PanelClip.Controls.Add(this.TableLayoutCodice);
            this.PanelClip.Controls.Add(this.GridViewClip);
            this.PanelClip.Controls.Add(this.LabelClip);
            this.PanelClip.Location = new System.Drawing.Point(44, 100);
            this.PanelClip.Name = "PanelClip";
            this.PanelClip.Size = new System.Drawing.Size(905, 635);
            this.PanelClip.TabIndex = 12;
            // TableLayoutComandiClip
            this.TableLayoutComandiClip.CellBorderStyle = System.Windows.Forms.TableLayoutPanelCellBorderStyle.Outset;
            this.TableLayoutComandiClip.ColumnCount = 1;
            this.TableLayoutComandiClip.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.TableLayoutComandiClip.Controls.Add(this.LabelAssociazioneClip, 0, 0);
            this.TableLayoutComandiClip.Controls.Add(this.CheckBoxTelecomandoClip0, 0, 1);
            this.TableLayoutComandiClip.Location = new System.Drawing.Point(416, 418);
            this.TableLayoutComandiClip.Name = "TableLayoutComandiClip";
            this.TableLayoutComandiClip.RowCount = 5;
            this.TableLayoutComandiClip.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 35F));
            this.TableLayoutComandiClip.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 25F));
            this.TableLayoutComandiClip.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 25F));
            this.TableLayoutComandiClip.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 25F));
            this.TableLayoutComandiClip.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 25F));
            this.TableLayoutComandiClip.Size = new System.Drawing.Size(232, 147);
            this.TableLayoutComandiClip.TabIndex = 5;
            // LabelAssociazioneClip
            this.LabelAssociazioneClip.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Left));
            this.LabelAssociazioneClip.AutoSize = true;
            this.LabelAssociazioneClip.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LabelAssociazioneClip.Location = new System.Drawing.Point(5, 13);
            this.LabelAssociazioneClip.Name = "LabelAssociazioneClip";
            this.LabelAssociazioneClip.Size = new System.Drawing.Size(80, 13);
 
            this.LabelAssociazioneClip.TabIndex = 14;
            this.LabelAssociazioneClip.Text = "Comandi Clip";
            this.LabelAssociazioneClip.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // CheckBoxTelecomandoClip0
            this.CheckBoxTelecomandoClip0.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Left));
            this.CheckBoxTelecomandoClip0.AutoSize = true;
            this.CheckBoxTelecomandoClip0.Location = new System.Drawing.Point(5, 43);
            this.CheckBoxTelecomandoClip0.Name = "CheckBoxTelecomandoClip0";
            this.CheckBoxTelecomandoClip0.Padding = new System.Windows.Forms.Padding(4, 0, 0, 0);
            this.CheckBoxTelecomandoClip0.Size = new System.Drawing.Size(104, 17);
            this.CheckBoxTelecomandoClip0.TabIndex = 1;
            this.CheckBoxTelecomandoClip0.Text = "Telecomando 1";
            this.CheckBoxTelecomandoClip0.UseVisualStyleBackColor = true;
           
            this.CheckBoxTelecomandoClip0.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.Control_KeyPress);
            this.CheckBoxTelecomandoClip0.CheckedChanged += new System.EventHandler(this.CheckBoxClip_CheckedChanged);
            
            // TableLayoutCodice
            this.TableLayoutCodice.CellBorderStyle = System.Windows.Forms.TableLayoutPanelCellBorderStyle.Outset;
            this.TableLayoutCodice.ColumnCount = 2;
            this.TableLayoutCodice.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 36.19632F));
            this.TableLayoutCodice.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 63.80368F));
            this.TableLayoutCodice.Controls.Add(this.TextBoxNumeroClip, 1, 1);
            this.TableLayoutCodice.Controls.Add(this.LabelMemoriaClip, 0, 0);
            this.TableLayoutCodice.Controls.Add(this.LabelNumeroClip, 0, 1);
            this.TableLayoutCodice.Location = new System.Drawing.Point(21, 418);
            this.TableLayoutCodice.Name = "TableLayoutCodice";
            this.TableLayoutCodice.RowCount = 2;
            this.TableLayoutCodice.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 35F));
            this.TableLayoutCodice.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 35F));
            this.TableLayoutCodice.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.TableLayoutCodice.Size = new System.Drawing.Size(328, 77);
            this.TableLayoutCodice.TabIndex = 4;
            // TextBoxNumeroClip
            this.TextBoxNumeroClip.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Left));
            this.TextBoxNumeroClip.Location = new System.Drawing.Point(127, 47);
            this.TextBoxNumeroClip.Margin = new System.Windows.Forms.Padding(7, 3, 3, 3);
            this.TextBoxNumeroClip.MaxLength = 10;
            this.TextBoxNumeroClip.Name = "TextBoxNumeroClip";
            this.TextBoxNumeroClip.Size = new System.Drawing.Size(189, 20);
            this.TextBoxNumeroClip.TabIndex = 1;
            this.TextBoxNumeroClip.TextChanged += new System.EventHandler(this.TextBoxNumeriClip_TextChanged);
            this.TextBoxNumeroClip.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.TextBoxNumero_KeyPress);
            // LabelMemoriaClip
            this.LabelMemoriaClip.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Left));
            this.LabelMemoriaClip.AutoSize = true;
            this.LabelMemoriaClip.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LabelMemoriaClip.Location = new System.Drawing.Point(5, 13);
            this.LabelMemoriaClip.Name = "LabelMemoriaClip";
            this.LabelMemoriaClip.Size = new System.Drawing.Size(79, 13);
            this.LabelMemoriaClip.TabIndex = 13;
            this.LabelMemoriaClip.Text = "Memoria Clip";
            this.LabelMemoriaClip.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // LabelNumeroClip
            this.LabelNumeroClip.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Left));
            this.LabelNumeroClip.AutoSize = true;
            this.LabelNumeroClip.Location = new System.Drawing.Point(5, 50);
            this.LabelNumeroClip.Name = "LabelNumeroClip";
            this.LabelNumeroClip.Size = new System.Drawing.Size(97, 13);
            this.LabelNumeroClip.TabIndex = 6;
            this.LabelNumeroClip.Text = "Numero Telefonico";
            this.LabelNumeroClip.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // GridViewClip
            this.GridViewClip.AllowUserToAddRows = false;
            this.GridViewClip.AllowUserToDeleteRows = false;
            this.GridViewClip.AllowUserToResizeRows = false;
            this.GridViewClip.CellBorderStyle = System.Windows.Forms.DataGridViewCellBorderStyle.Sunken;
            this.GridViewClip.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Sunken;
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle3.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.GridViewClip.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle3;
            this.GridViewClip.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.GridViewClip.Location = new System.Drawing.Point(21, 68);
            this.GridViewClip.MultiSelect = false;
            this.GridViewClip.Name = "GridViewClip";
            this.GridViewClip.ReadOnly = true;
            this.GridViewClip.RowHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Sunken;
            this.GridViewClip.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.AutoSizeToAllHeaders;
            this.GridViewClip.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.GridViewClip.ShowCellToolTips = false;
            this.GridViewClip.Size = new System.Drawing.Size(750, 332);
            this.GridViewClip.TabIndex = 5;
            this.GridViewClip.TabStop = false;
            this.GridViewClip.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.GridViewClip_CellClick);
            this.GridViewClip.CurrentCellChanged += new System.EventHandler(this.GridViewClip_CurrentCellChanged);
            // LabelClip
            this.LabelClip.AutoSize = true;
            this.LabelClip.Font = new System.Drawing.Font("Microsoft Sans Serif", 14F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Italic | System.Drawing.FontStyle.Underline))), System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LabelClip.Location = new System.Drawing.Point(15, 15);
            this.LabelClip.Name = "LabelClip";
            this.LabelClip.Size = new System.Drawing.Size(120, 24);
            this.LabelClip.TabIndex = 4;
            this.LabelClip.Text = "Numeri Clip";
            // tableLayoutPanel2
            this.tableLayoutPanel2.CellBorderStyle = System.Windows.Forms.TableLayoutPanelCellBorderStyle.Outset;
            this.tableLayoutPanel2.ColumnCount = 2;
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 51.89874F));
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 48.10126F));
            this.tableLayoutPanel2.Controls.Add(this.textBox1, 0, 0);
            this.tableLayoutPanel2.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanel2.Name = "tableLayoutPanel2";
            this.tableLayoutPanel2.RowCount = 1;
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanel2.Size = new System.Drawing.Size(200, 100);
            this.tableLayoutPanel2.TabIndex = 0;
            // textBox1
            this.textBox1.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Left));
            this.textBox1.Location = new System.Drawing.Point(9, 40);
            this.textBox1.Margin = new System.Windows.Forms.Padding(7, 3, 3, 3);
            this.textBox1.MaxLength = 6;
            this.textBox1.Name = "textBox1";
            this.textBox1.Size = new System.Drawing.Size(80, 20);
            this.textBox1.TabIndex = 2;
            // label1
            this.label1.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Left));
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(5, 13);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(93, 13);
            this.label1.TabIndex = 1;
            this.label1.Text = "Codice installatore";
            // PannelAJammer
            this.PannelAJammer.Controls.Add(this.tableLayoutPanel6);
            this.PannelAJammer.Controls.Add(this.LabelAJammer);
            this.PannelAJammer.Location = new System.Drawing.Point(148, 66);
            this.PannelAJammer.Name = "PannelAJammer";
            this.PannelAJammer.Size = new System.Drawing.Size(834, 555);
            this.PannelAJammer.TabIndex = 14;
            // tableLayoutPanel6
            this.tableLayoutPanel6.CellBorderStyle = System.Windows.Forms.TableLayoutPanelCellBorderStyle.Outset;
            this.tableLayoutPanel6.ColumnCount = 2;
            this.tableLayoutPanel6.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 38.78116F));
            this.tableLayoutPanel6.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 61.21884F));
            this.tableLayoutPanel6.Controls.Add(this.LabelNumTelRem, 0, 1);
            this.tableLayoutPanel6.Controls.Add(this.TextBoxMessSMS, 1, 5);
            this.tableLayoutPanel6.Controls.Add(this.LabelMessSMS, 0, 5);
            this.tableLayoutPanel6.Controls.Add(this.nUdNumTentativi, 1, 4);
            this.tableLayoutPanel6.Controls.Add(this.LabelTipoDispositivo, 0, 0);
            this.tableLayoutPanel6.Controls.Add(this.LabelNumTentativi, 0, 4);
            this.tableLayoutPanel6.Controls.Add(this.LabelTipoConferma, 0, 3);
            this.tableLayoutPanel6.Controls.Add(this.LabelTimeoutCtrl, 0, 2);
            this.tableLayoutPanel6.Controls.Add(this.ComboBoxTipoConferma, 1, 3);
            this.tableLayoutPanel6.Controls.Add(this.comboBoxTipoDispositivo, 1, 0);
            this.tableLayoutPanel6.Controls.Add(this.TextBoxNumTelRem, 1, 1);
            this.tableLayoutPanel6.Controls.Add(this.flowLayoutPanel1, 1, 2);
            this.tableLayoutPanel6.Location = new System.Drawing.Point(32, 73);
            this.tableLayoutPanel6.Name = "tableLayoutPanel6";
            this.tableLayoutPanel6.RowCount = 6;
            this.tableLayoutPanel6.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 35F));
            this.tableLayoutPanel6.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 35F));
            this.tableLayoutPanel6.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 35F));
            this.tableLayoutPanel6.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 35F));
            this.tableLayoutPanel6.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 35F));
            this.tableLayoutPanel6.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 35F));
            this.tableLayoutPanel6.Size = new System.Drawing.Size(754, 229);
            this.tableLayoutPanel6.TabIndex = 9;
            // LabelNumTelRem
            this.LabelNumTelRem.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Right));
            this.LabelNumTelRem.AutoSize = true;
            this.LabelNumTelRem.Location = new System.Drawing.Point(155, 50);
            this.LabelNumTelRem.Name = "LabelNumTelRem";
            this.LabelNumTelRem.Size = new System.Drawing.Size(134, 13);
            this.LabelNumTelRem.TabIndex = 12;
            this.LabelNumTelRem.Text = "Numero di telefono remoto:";
            // TextBoxMessSMS
            this.TextBoxMessSMS.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Left));
            this.TextBoxMessSMS.Location = new System.Drawing.Point(297, 197);
            this.TextBoxMessSMS.MaxLength = 135;
            this.TextBoxMessSMS.Name = "TextBoxMessSMS";
            this.TextBoxMessSMS.Size = new System.Drawing.Size(452, 20);
            this.TextBoxMessSMS.TabIndex = 5;
            this.TextBoxMessSMS.TextChanged += new System.EventHandler(this.TextBox_TextChanged);
            this.TextBoxMessSMS.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.TextBox_KeyPress);
            // LabelMessSMS
            this.LabelMessSMS.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Right));
            this.LabelMessSMS.AutoSize = true;
            this.LabelMessSMS.Location = new System.Drawing.Point(164, 200);
            this.LabelMessSMS.Name = "LabelMessSMS";
            this.LabelMessSMS.Size = new System.Drawing.Size(125, 13);
            this.LabelMessSMS.TabIndex = 6;
            this.LabelMessSMS.Text = "SMS allarme anti jammer:";
            // nUdNumTentativi
            this.nUdNumTentativi.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Left));
            this.nUdNumTentativi.Location = new System.Drawing.Point(297, 157);
            this.nUdNumTentativi.Maximum = new decimal(new int[] {
            9,
            0,
            0,
            0});
            this.nUdNumTentativi.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.nUdNumTentativi.Name = "nUdNumTentativi";
            this.nUdNumTentativi.Size = new System.Drawing.Size(58, 20);
            this.nUdNumTentativi.TabIndex = 17;
            this.nUdNumTentativi.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.nUdNumTentativi.Value = new decimal(new int[] {
            3,
            0,
            0,
            0});
            this.nUdNumTentativi.ValueChanged += new System.EventHandler(this.UpDownControl_ValueChanged);
            this.nUdNumTentativi.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.Control_KeyPress);
            // LabelTipoDispositivo
            this.LabelTipoDispositivo.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Right));
            this.LabelTipoDispositivo.AutoSize = true;
            this.LabelTipoDispositivo.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LabelTipoDispositivo.Location = new System.Drawing.Point(162, 12);
            this.LabelTipoDispositivo.Name = "LabelTipoDispositivo";
            this.LabelTipoDispositivo.Size = new System.Drawing.Size(127, 15);
            this.LabelTipoDispositivo.TabIndex = 2;
            this.LabelTipoDispositivo.Text = "Tipo di dispositivo:";
            // LabelNumTentativi
            this.LabelNumTentativi.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Right));
            this.LabelNumTentativi.AutoSize = true;
            this.LabelNumTentativi.Location = new System.Drawing.Point(113, 161);
            this.LabelNumTentativi.Name = "LabelNumTentativi";
            this.LabelNumTentativi.Size = new System.Drawing.Size(176, 13);
            this.LabelNumTentativi.TabIndex = 5;
            this.LabelNumTentativi.Text = "Numero di tentativi prima del polling:";
            // LabelTipoConferma
            this.LabelTipoConferma.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Right));
            this.LabelTipoConferma.AutoSize = true;
            this.LabelTipoConferma.Location = new System.Drawing.Point(200, 124);
            this.LabelTipoConferma.Name = "LabelTipoConferma";
            this.LabelTipoConferma.Size = new System.Drawing.Size(89, 13);
            this.LabelTipoConferma.TabIndex = 4;
            this.LabelTipoConferma.Text = "Tipo di conferma:";
            // LabelTimeoutCtrl
            this.LabelTimeoutCtrl.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Right));
            this.LabelTimeoutCtrl.AutoSize = true;
            this.LabelTimeoutCtrl.Location = new System.Drawing.Point(187, 87);
            this.LabelTimeoutCtrl.Name = "LabelTimeoutCtrl";
            this.LabelTimeoutCtrl.Size = new System.Drawing.Size(102, 13);
            this.LabelTimeoutCtrl.TabIndex = 0;
            this.LabelTimeoutCtrl.Text = "Timeout tra controlli:";
            // ComboBoxTipoConferma
            this.ComboBoxTipoConferma.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Left));
            this.ComboBoxTipoConferma.CausesValidation = false;
            this.ComboBoxTipoConferma.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.ComboBoxTipoConferma.FormattingEnabled = true;
            this.ComboBoxTipoConferma.Items.AddRange(new object[] {
            "solo squillo",
            "conferma su risposta"});
            this.ComboBoxTipoConferma.Location = new System.Drawing.Point(301, 120);
            this.ComboBoxTipoConferma.Margin = new System.Windows.Forms.Padding(7, 3, 3, 3);
            this.ComboBoxTipoConferma.Name = "ComboBoxTipoConferma";
            this.ComboBoxTipoConferma.Size = new System.Drawing.Size(169, 21);
            this.ComboBoxTipoConferma.TabIndex = 16;
            this.ComboBoxTipoConferma.SelectedIndexChanged += new System.EventHandler(this.ComboBox_SelectionChanged);
            this.ComboBoxTipoConferma.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.Control_KeyPress);
            // comboBoxTipoDispositivo
            this.comboBoxTipoDispositivo.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Left));
            this.comboBoxTipoDispositivo.CausesValidation = false;
            this.comboBoxTipoDispositivo.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxTipoDispositivo.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.comboBoxTipoDispositivo.FormattingEnabled = true;
            this.comboBoxTipoDispositivo.Items.AddRange(new object[] {
            "controllato (slave)",
            "controllore (master)"});
            this.comboBoxTipoDispositivo.Location = new System.Drawing.Point(301, 9);
            this.comboBoxTipoDispositivo.Margin = new System.Windows.Forms.Padding(7, 3, 3, 3);
            this.comboBoxTipoDispositivo.Name = "comboBoxTipoDispositivo";
            this.comboBoxTipoDispositivo.Size = new System.Drawing.Size(169, 21);
            this.comboBoxTipoDispositivo.TabIndex = 15;
            this.comboBoxTipoDispositivo.SelectedIndexChanged += new System.EventHandler(this.ComboBox_SelectionChanged);
           
            this.comboBoxTipoDispositivo.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.Control_KeyPress);
            // TextBoxNumTelRem
            this.TextBoxNumTelRem.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Left));
            this.TextBoxNumTelRem.Location = new System.Drawing.Point(297, 46);
            this.TextBoxNumTelRem.MaxLength = 16;
            this.TextBoxNumTelRem.Name = "TextBoxNumTelRem";
            this.TextBoxNumTelRem.Size = new System.Drawing.Size(148, 20);
            this.TextBoxNumTelRem.TabIndex = 13;
            this.TextBoxNumTelRem.TextChanged += new System.EventHandler(this.TextBox_TextChanged);
            this.TextBoxNumTelRem.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.TextBoxNumero_KeyPress);
            // flowLayoutPanel1
            this.flowLayoutPanel1.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Left));
            this.flowLayoutPanel1.Controls.Add(this.nUdTimeoutCtrl);
            this.flowLayoutPanel1.Controls.Add(this.lblMinuti);
            this.flowLayoutPanel1.Location = new System.Drawing.Point(294, 81);
            this.flowLayoutPanel1.Margin = new System.Windows.Forms.Padding(0);
            this.flowLayoutPanel1.Name = "flowLayoutPanel1";
            this.flowLayoutPanel1.Size = new System.Drawing.Size(458, 24);
            this.flowLayoutPanel1.TabIndex = 14;
            // nUdTimeoutCtrl
            this.nUdTimeoutCtrl.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Left));
            this.nUdTimeoutCtrl.Location = new System.Drawing.Point(3, 3);
            this.nUdTimeoutCtrl.Maximum = new decimal(new int[] {
            240,
            0,
            0,
            0});
            this.nUdTimeoutCtrl.Minimum = new decimal(new int[] {
            5,
            0,
            0,
            0});
            this.nUdTimeoutCtrl.Name = "nUdTimeoutCtrl";
            this.nUdTimeoutCtrl.Size = new System.Drawing.Size(55, 20);
            this.nUdTimeoutCtrl.TabIndex = 14;
            this.nUdTimeoutCtrl.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.nUdTimeoutCtrl.Value = new decimal(new int[] {
            15,
            0,
            0,
            0});
            this.nUdTimeoutCtrl.ValueChanged += new System.EventHandler(this.UpDownControl_ValueChanged);
            this.nUdTimeoutCtrl.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.Control_KeyPress);
            // lblMinuti
            this.lblMinuti.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Left));
            this.lblMinuti.AutoSize = true;
            this.lblMinuti.Location = new System.Drawing.Point(64, 6);
            this.lblMinuti.Name = "lblMinuti";
            this.lblMinuti.Size = new System.Drawing.Size(34, 13);
            this.lblMinuti.TabIndex = 15;
            this.lblMinuti.Text = "minuti";
            // LabelAJammer
            this.LabelAJammer.AutoSize = true;
            this.LabelAJammer.Font = new System.Drawing.Font("Microsoft Sans Serif", 14F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Italic | System.Drawing.FontStyle.Underline))), System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LabelAJammer.Location = new System.Drawing.Point(14, 14);
            this.LabelAJammer.Name = "LabelAJammer";
            this.LabelAJammer.Size = new System.Drawing.Size(126, 24);
            this.LabelAJammer.TabIndex = 7;
            this.LabelAJammer.Text = "Anti Jammer";
            //
            // MainForm
            //
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(992, 686);
            this.Controls.Add(this.StatusStripMain);
            this.Controls.Add(this.ToolStripMain);
            this.Controls.Add(this.PannelAJammer);
            this.Controls.Add(this.PanelNumeri);
            this.Controls.Add(this.PanelOpzioniGenerali);
            this.Controls.Add(this.PanelInfo);
            this.Controls.Add(this.PanelUscite);
            this.Controls.Add(this.PanelClip);
            this.Controls.Add(this.PanelMessaggiSMS);
            this.Controls.Add(this.ToolBarStripMain);
            this.Controls.Add(this.MnuMain);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MainMenuStrip = this.MnuMain;
            this.Name = "MainForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Programmatore";
            this.Load += new System.EventHandler(this.MainForm_Load);
            this.Shown += new System.EventHandler(this.MainForm_Shown);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.MainForm_FormClosing);
            this.ToolStripMain.ResumeLayout(false);
            this.ToolStripMain.PerformLayout();
            this.PanelInfo.ResumeLayout(false);
            this.PanelInfo.PerformLayout();
            this.TabelLayoutInfo.ResumeLayout(false);
            this.TabelLayoutInfo.PerformLayout();
            this.PanelMessaggiSMS.ResumeLayout(false);
            this.PanelMessaggiSMS.PerformLayout();
            this.TableLayoutMessage.ResumeLayout(false);
            this.TableLayoutMessaggio0.ResumeLayout(false);
            this.TableLayoutMessaggio0.PerformLayout();
            this.PanelNumeri.ResumeLayout(false);
            this.PanelNumeri.PerformLayout();
            this.TableLayoutAssociazioni.ResumeLayout(false);
            this.TableLayoutAssociazioni.PerformLayout();
            this.TableLayoutMemoria.ResumeLayout(false);
            this.TableLayoutMemoria.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.GridViewNumeri)).EndInit();
            this.MnuMain.ResumeLayout(false);
            this.MnuMain.PerformLayout();
            this.ToolBarStripMain.ResumeLayout(false);
            this.ToolBarStripMain.PerformLayout();
            this.PanelUscite.ResumeLayout(false);
            this.PanelUscite.PerformLayout();
            this.TableLayoutComandi.ResumeLayout(false);
            this.TableLayoutComandi.PerformLayout();
            this.TableLayoutUscite.ResumeLayout(false);
            this.TableLayoutUscite.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.UpDownDurataUscita)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.GridViewUscite)).EndInit();
            this.PanelOpzioniGenerali.ResumeLayout(false);
            this.PanelOpzioniGenerali.PerformLayout();
            this.TableLayoutPanelGsm.ResumeLayout(false);
            this.TableLayoutPanelGsm.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.UpDownSogliaCredito)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.UpDownScadenzaAuto)).EndInit();
            this.TbLPanelCodici.ResumeLayout(false);
            this.TbLPanelCodici.PerformLayout();
            this.TableLayoutAltre.ResumeLayout(false);
            this.TableLayoutAltre.PerformLayout();
            this.TableLayoutParametriChiamata.ResumeLayout(false);
            this.TableLayoutParametriChiamata.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.UpDownNumeroChiamate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.UpDownRipetizioni)).EndInit();
            this.StatusStripMain.ResumeLayout(false);
            this.StatusStripMain.PerformLayout();
            this.PanelClip.ResumeLayout(false);
            this.PanelClip.PerformLayout();
            this.TableLayoutComandiClip.ResumeLayout(false);
            this.TableLayoutComandiClip.PerformLayout();
            this.TableLayoutCodice.ResumeLayout(false);
            this.TableLayoutCodice.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.GridViewClip)).EndInit();
            this.tableLayoutPanel2.ResumeLayout(false);
            this.tableLayoutPanel2.PerformLayout();
            this.PannelAJammer.ResumeLayout(false);
            this.PannelAJammer.PerformLayout();
            this.tableLayoutPanel6.ResumeLayout(false);
            this.tableLayoutPanel6.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nUdNumTentativi)).EndInit();
            this.flowLayoutPanel1.ResumeLayout(false);
            this.flowLayoutPanel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nUdTimeoutCtrl)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }


    }
}
