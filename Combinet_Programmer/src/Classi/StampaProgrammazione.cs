/*
 * Builds a PDF report of a device's programming with MigraDocCore, then saves it and opens it.
 * CreaDocumento asks the user for a target file and defines the styles. It then adds a cover, a
 * table of contents and a portrait content section. After that it appends one heading and one
 * table per settings area: phone numbers, SMS messages, general options, outputs and caller-ID
 * numbers, plus jammer settings when the device version is 0 or at least 20. RenderPdf renders the
 * document, saves it and launches it, raising inStampaChange before and after while InStampa is
 * true. GetT turns every label key into localized text, and SetP and TextFrameVerticale apply the
 * formatting that repeats across paragraphs and rotated header cells.
 */
using System;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Windows.Forms;

using MigraDocCore.DocumentObjectModel;
using MigraDocCore.DocumentObjectModel.Tables;

namespace Combinet_Programmer.Classi
{
    /// <summary>
    /// All members are static, so the in-progress flag and the event are shared by every caller in
    /// the process.
    /// </summary>
    internal class StampaProgrammazione
    {
        /// <summary>
        /// Carries no arguments, so handlers read InStampa to learn whether printing has just
        /// started or just ended.
        /// </summary>
        public delegate void inStampaChangeEventHandler();
        /// <summary>
        /// True only while RenderPdf is rendering, saving and opening the PDF. It is read through
        /// InStampa.
        /// </summary>
        private static bool _instampa = false;

        /// <summary>
        /// RenderPdf raises this twice per run: once after setting the flag and once after clearing
        /// it. The second raise happens whether or not rendering succeeded.
        /// </summary>
        public static event inStampaChangeEventHandler inStampaChange;

        /// <summary>
        /// Read-only view of _instampa; only RenderPdf changes the flag.
        /// </summary>
        public static bool InStampa => _instampa;
        /// <summary>
        /// Crea il documento e lo apre 
        /// </summary>
        /// <param name="id_user">ID del documento</param>
        /// <returns>True se OK</returns>
        public static bool CreaDocumento(DataProgramming dp, string id_user, Programmer pp)
        {
            // Returns false when the dialog is cancelled or gives no name. Otherwise it returns
            // what RenderPdf returns, so true means the file was rendered, saved and launched.
            string _filename;
            // The suggested name is the user id plus .pdf. A null or empty id suggests the fixed
            // name ProgramFile.pdf instead.
            if (!string.IsNullOrEmpty(id_user))
            {
                _filename = Path.Combine(Globali.Programmazione_Path, id_user + ".pdf");
            }
            else
            {
                _filename = Path.Combine(Globali.Programmazione_Path, "ProgramFile.pdf");
            }
            // The dialog is created per call and disposed when the using block ends, including on
            // the cancel path.
            using (SaveFileDialog saveFileDialog = new SaveFileDialog())
            {
                // The filter has two entries, PDF and all files. Only the descriptions are
                // localized; the pattern after each bar stays literal.
                saveFileDialog.Filter = GetT("StampaProgrammazione") + " (*.pdf)|*.pdf|" + GetT("TuttiFile") + " (*.*)|*.*";
                saveFileDialog.InitialDirectory = Globali.Programmazione_Path;
                // Only the file name is suggested. The folder comes from InitialDirectory, so the
                // dialog opens in the programming folder even though _filename already holds a
                // full path.
                saveFileDialog.FileName = Path.GetFileName(_filename);

                if (saveFileDialog.ShowDialog() == DialogResult.OK)
                {
                    if (saveFileDialog.FileName.Length > 0)
                    {
                        // From here on the user's choice replaces the suggested path, and this
                        // path is the one RenderPdf writes.
                        _filename = saveFileDialog.FileName;

                        // _txt_copertina keeps the caption for the page headers. _t is reused
                        // below for the subject and then reset to the same caption for the cover
                        // title.
                        var _t = GetT("LblCaptionP");
                        var _txt_copertina = _t;

                        // Create a MigraDoc document
                        Document document = new Document();
                        // Title and Subject go into the PDF document properties, not into the page
                        // content.
                        document.Info.Title = _t;
                        _t = GetT("LblUserCode"); ;
                        // The subject reads as the localized user-code label, a space, then
                        // id_user.
                        _t += " " + id_user;
                        document.Info.Subject = _t;
                        // The author property is a fixed string, whoever the user is.
                        document.Info.Author = "Dalvidor srl unipersonale";


                        // Must run before any paragraph names Heading1b or TOC as its style, so it
                        // stays ahead of the cover, index and content.
                        DefineStyles(document);

                        _t = GetT("LblCaptionP");
                        string sottotitolo = "";

                        var info = dp.InfoUser;
                        // Builds the multi-line text block shown under the cover title. Each field
                        // ends with Environment.NewLine so it sits on its own line, and the note
                        // text comes last, on the line after its label.
                        sottotitolo = GetT("LblId") + ": " + id_user + Environment.NewLine;
                        sottotitolo+= GetT("LblTitle") + ": " + info.Titolo + Environment.NewLine;
                        sottotitolo+= GetT("LblName") + ": " + info.Nome + Environment.NewLine;
                        // The ' - ' separator is added only before a non-empty part. With an empty
                        // Cap and a set Localita the line reads address, ' - ', Localita; with
                        // both empty it is the address alone.
                        sottotitolo+= GetT("LblAddress") + ": " + info.Indirizzo + (string.IsNullOrEmpty(dp.Cap)?"":" - ") +
                            dp.Cap + (string.IsNullOrEmpty(dp.Localita)?"":" - " )+ dp.Localita +
                            Environment.NewLine;
                        // Two tab characters keep phone and dialler number on one line; fax and
                        // email below are paired the same way.
                        sottotitolo +=GetT("LblUserNumber")+ ": " + info.NumeroTelefonico + "\t\t" +
                            GetT("LblDialler")+ ": " + info.NumeroCombinatore + Environment.NewLine;
                        sottotitolo+= GetT("LblFax") + ": " + info.Fax + "\t\t" +
                              GetT("LblEmail")+ ": " + info.Email + Environment.NewLine;
                        sottotitolo+= GetT("Annotazioni") + ": " + Environment.NewLine + info.Note;
                        // The cover gets its own first section. versioni is empty here, so the
                        // paragraph DefineCover makes from it only anchors the MnuInfo bookmark
                        // used by the index.
                        DefineCover(document, _t, sottotitolo, "");

                        // The index is appended to the cover's section after a page break. Its
                        // jammer entry uses the same version test as the jammer content below, so
                        // the link and its bookmark appear together.
                        DefineTableOfContents(document, pp.IntDeviceVersion);

                        // Opens the portrait section that carries headers and page numbers. Every
                        // later paragraph and table goes into document.LastSection, which from now
                        // on is this section.
                        DefineContentSection(document, _txt_copertina);

                        // Heading1 has PageBreakBefore, so the phone-number table starts on a new
                        // page. The bookmark name must match the hyperlink target written by
                        // DefineTableOfContents.
                        Paragraph paragraph = document.LastSection.AddParagraph(GetT("MnuTelNumbers"), "Heading1");
                        paragraph.AddBookmark("MnuTelNumbers");
                        // KeepWithNext keeps the heading on the same page as the table that
                        // follows it.
                        paragraph.Format.KeepWithNext = true;

                        Table table = new Table();
                        // Border width is in points and applies to every cell of this table.
                        table.Borders.Width = 0.75;

                        // Layout is a 1 cm index column, a 3.6 cm number column, then fifteen 1 cm
                        // flag columns: 17 columns and 19.6 cm in total. Cells are addressed by
                        // index, so this order must match the header and the data loops.
                        Column column = table.AddColumn(Unit.FromCentimeter(1));
                        column.Format.Alignment = ParagraphAlignment.Center;

                        column = table.AddColumn(Unit.FromCentimeter(3.6));
                        column.Format.Alignment = ParagraphAlignment.Center;

                        // i runs from 1 to 15, which adds exactly fifteen flag columns at indices
                        // 2 to 16.
                        for (int i = 1; i < 16; i++)
                        {
                            column = table.AddColumn(Unit.FromCentimeter(1));
                            column.Format.Alignment = ParagraphAlignment.Center;
                        }

                        // Associazioni fonia
                        Row row = table.AddRow();

                        // In the header row, captions sit in rotated text frames so they fit the 1
                        // cm columns. Cells 2-6 are speech associations, 7-13 SMS, 14 remote
                        // access and 15-16 the jammer pair.
                        Cell cell = row.Cells[0];
                        // A frame height of 2.5 cm sets the height of the header row. The 4 is the
                        // space before the caption in points.
                        MigraDocCore.DocumentObjectModel.Shapes.TextFrame tf = TextFrameVerticale(cell.AddTextFrame(),2.5);
                        SetP(tf.AddParagraph(GetT("LblTMem")), false, ParagraphAlignment.Left, 10, 4);


                        cell = row.Cells[1];
                        // The number caption is horizontal and centered vertically, since its 3.6
                        // cm column is wide enough.
                        SetP(cell.AddParagraph(GetT("LblTNumber")), false, ParagraphAlignment.Center, 10);
                        cell.VerticalAlignment = MigraDocCore.DocumentObjectModel.Tables.VerticalAlignment.Center;

                        cell = row.Cells[2];
                        tf = TextFrameVerticale(cell.AddTextFrame(), 2.5);
                        // Each speech caption joins the speech label and an input label with a
                        // space; the SMS captions below follow the same pattern with the SMS
                        // label.
                        SetP(tf.AddParagraph(GetT("Lblspeech") + " " + GetT("LblAbIn1")), false, ParagraphAlignment.Left, 10, 4);

                        cell = row.Cells[3];
                        tf = TextFrameVerticale(cell.AddTextFrame(), 2.5);
                        SetP(tf.AddParagraph(GetT("Lblspeech") + " " + GetT("LblAbIn2")), false, ParagraphAlignment.Left, 10, 4);

                        cell = row.Cells[4];
                        tf = TextFrameVerticale(cell.AddTextFrame(), 2.5);
                        SetP(tf.AddParagraph(GetT("Lblspeech") + " " + GetT("LblAbIn3")), false, ParagraphAlignment.Left, 10, 4);

                        cell = row.Cells[5];
                        tf = TextFrameVerticale(cell.AddTextFrame(), 2.5);
                        SetP(tf.AddParagraph(GetT("Lblspeech") + " " + GetT("LblAbIn4")), false, ParagraphAlignment.Left, 10, 4);

                        cell = row.Cells[6];
                        tf = TextFrameVerticale(cell.AddTextFrame(), 2.5);
                        SetP(tf.AddParagraph(GetT("Lblspeech") + " " + GetT("LblAbLb")), false, ParagraphAlignment.Left, 10, 4);

                        // Associazioni sms
                        cell = row.Cells[7];
                        tf = TextFrameVerticale(cell.AddTextFrame(), 2.5);
                        SetP(tf.AddParagraph(GetT("Lblsms") + " " + GetT("LblAbIn1")), false, ParagraphAlignment.Left, 10, 4);

                        cell = row.Cells[8];
                        tf = TextFrameVerticale(cell.AddTextFrame(), 2.5);
                        SetP(tf.AddParagraph(GetT("Lblsms") + " " + GetT("LblAbIn2")), false, ParagraphAlignment.Left, 10, 4);

                        cell = row.Cells[9];
                        tf = TextFrameVerticale(cell.AddTextFrame(), 2.5);
                        SetP(tf.AddParagraph(GetT("Lblsms") + " " + GetT("LblAbIn3")), false, ParagraphAlignment.Left, 10, 4);

                        cell = row.Cells[10];
                        tf = TextFrameVerticale(cell.AddTextFrame(), 2.5);
                        SetP(tf.AddParagraph(GetT("Lblsms") + " " + GetT("LblAbIn4")), false, ParagraphAlignment.Left, 10, 4);

                        cell = row.Cells[11];
                        tf = TextFrameVerticale(cell.AddTextFrame(), 2.5);
                        SetP(tf.AddParagraph(GetT("Lblsms") + " " + GetT("LblAbLb")), false, ParagraphAlignment.Left, 10, 4);

                        cell = row.Cells[12];
                        tf = TextFrameVerticale(cell.AddTextFrame(), 2.5);
                        SetP(tf.AddParagraph(GetT("Lblsms") + " " + GetT("LblAbLc")), false, ParagraphAlignment.Left, 10, 4);

                        cell = row.Cells[13];
                        tf = TextFrameVerticale(cell.AddTextFrame(), 2.5);
                        SetP(tf.AddParagraph(GetT("Lblsms") + " " + GetT("LblAbSe")), false, ParagraphAlignment.Left, 10, 4);

                        cell = row.Cells[14];
                        tf = TextFrameVerticale(cell.AddTextFrame(), 2.5);
                        // Remote access has a single caption with no speech or SMS prefix.
                        SetP(tf.AddParagraph(GetT("LblAbRemAc")), false, ParagraphAlignment.Left, 10, 4);

                        // Associazioni jammer
                        if (pp.IntDeviceVersion == 0 || pp.IntDeviceVersion >= 20)
                        {
                            // For version 0 or 20 and above, the last two columns get jammer
                            // captions. Otherwise cells 15 and 16 stay empty, but their columns
                            // still take width.
                            cell = row.Cells[15];
                            tf = TextFrameVerticale(cell.AddTextFrame(), 2.5);
                            SetP(tf.AddParagraph(GetT("Lblspeech") + " " + GetT("LblAbInAJ")), false, ParagraphAlignment.Left, 10, 4);
                            cell = row.Cells[16];
                            tf = TextFrameVerticale(cell.AddTextFrame(), 2.5);
                            SetP(tf.AddParagraph(GetT("Lblsms") + " " + GetT("LblAbInAJ")), false, ParagraphAlignment.Left, 10, 4);
                        }

                        // Rows throughout the report use 2 points of padding above and below,
                        // except the jammer table, which uses 3.
                        row.TopPadding = 2;
                        row.BottomPadding = 2;

                        PhoneNumber _np;
                        // Rows follow array order. A null entry produces no row, but numbering
                        // uses the array position, so with the third entry null the rows read 1,
                        // 2, 4.
                        for (int j = 0; j <= dp.NumeriTelefonici.Length - 1; j++)
                        {
                            _np = dp.NumeriTelefonici[j];
                            // k is the next free cell. It starts at 2, past the index and number
                            // columns, and each loop below advances it, so the flags fill the
                            // columns in the header's order.
                            int k = 2;
                            if (_np != null)
                            {
                                row = table.AddRow();
                                cell = row.Cells[0];
                                // The index is bold; the number next to it is plain text as
                                // stored.
                                cell.AddParagraph((j + 1).ToString()).Format.Font.Bold = true;
                                cell = row.Cells[1];
                                paragraph = cell.AddParagraph(_np.Numero);

                                // Speech flags come first, then SMS flags. With five speech and
                                // seven SMS entries they land in cells 2-6 and 7-13, as the header
                                // shows. More entries than columns would index past cell 16 and
                                // throw.
                                for (int l = 0; l < _np.AssociazioneFonia.Length; l++)
                                {
                                    cell = row.Cells[k];
                                    // A set flag prints the localized X label in bold; a cleared
                                    // flag passes the other key and is not bold.
                                    SetP(cell.AddParagraph(GetT(_np.AssociazioneFonia[l] ? "X" : "")), _np.AssociazioneFonia[l], ParagraphAlignment.Center);
                                    k++;
                                }
                                for (int l = 0; l < _np.AssociazioneSms.Length; l++)
                                {
                                    cell = row.Cells[k];
                                    SetP(cell.AddParagraph(GetT(_np.AssociazioneSms[l] ? "X" : "")), _np.AssociazioneSms[l], ParagraphAlignment.Center);
                                    k++;
                                }

                                // Remote access takes the cell right after the last SMS flag,
                                // which is cell 14 in the layout above.
                                cell = row.Cells[k];
                                SetP(cell.AddParagraph(GetT(_np.AccessoRemoto? "X" : "")), _np.AccessoRemoto, ParagraphAlignment.Center);
                                k++;

                                // Uses the same version test as the header, so jammer flags are
                                // written only where their captions exist.
                                if (pp.IntDeviceVersion == 0 || pp.IntDeviceVersion >= 20)
                                {
                                    cell = row.Cells[k];
                                    SetP(cell.AddParagraph(GetT(_np.AJammerFonia ? "X" : "")), _np.AJammerFonia, ParagraphAlignment.Center);
                                    k++;
                                    cell = row.Cells[k];
                                    SetP(cell.AddParagraph(GetT(_np.AJammerSms ? "X" : "")), _np.AJammerSms, ParagraphAlignment.Center);
                                    k++;
                                }

                                row.TopPadding = 2;
                                row.BottomPadding = 2;
                            }
                        }

                        document.LastSection.Add(table);

                        // Heading1b inherits Heading1's outline level but has no page break, so
                        // the SMS section continues on the same page.
                        paragraph = document.LastSection.AddParagraph(GetT("MnuSmsMess"), "Heading1b");
                        paragraph.AddBookmark("MnuSmsMess");
                        paragraph.Format.KeepWithNext = true;

                        // table is reassigned to a new table; the phone table was already added to
                        // the section above and keeps its rows.
                        table = new Table();
                        table.Borders.Width = 0.75;

                        // A single column as wide as the phone table. Each message gets a bold
                        // caption row followed by a row with its text.
                        column = table.AddColumn(Unit.FromCentimeter(19.6));
                        column.Format.Alignment = ParagraphAlignment.Center;

                        // messaggi
                        row = table.AddRow();

                        cell = row.Cells[0];
                        SetP(cell.AddParagraph(GetT("LblSms1")), true, ParagraphAlignment.Left, 10);
                        cell.VerticalAlignment = MigraDocCore.DocumentObjectModel.Tables.VerticalAlignment.Center;

                        row.TopPadding = 2;
                        row.BottomPadding = 2;

                        row = table.AddRow();

                        cell = row.Cells[0];
                        // The font size comes from the message length through getDim; for example,
                        // a 90-character message is set at 7 points. MessaggiSms is read at
                        // indexes 0 to 3 and each entry's Length is taken, so four non-null
                        // strings are required.
                        SetP(cell.AddParagraph(dp.MessaggiSms[0]), false, ParagraphAlignment.Left, getDim(dp.MessaggiSms[0].Length));
                        cell.VerticalAlignment = MigraDocCore.DocumentObjectModel.Tables.VerticalAlignment.Center;

                        row.TopPadding = 2;
                        row.BottomPadding = 2;

                        row = table.AddRow();

                        cell = row.Cells[0];
                        SetP(cell.AddParagraph(GetT("LblSms2")), true, ParagraphAlignment.Left, 10);
                        cell.VerticalAlignment = MigraDocCore.DocumentObjectModel.Tables.VerticalAlignment.Center;

                        row.TopPadding = 2;
                        row.BottomPadding = 2;

                        row = table.AddRow();

                        cell = row.Cells[0];
                        SetP(cell.AddParagraph(dp.MessaggiSms[1]),false, ParagraphAlignment.Left, getDim(dp.MessaggiSms[1].Length));
                        cell.VerticalAlignment = MigraDocCore.DocumentObjectModel.Tables.VerticalAlignment.Center;

                        row.TopPadding = 2;
                        row.BottomPadding = 2;

                        row = table.AddRow();

                        cell = row.Cells[0];
                        SetP(cell.AddParagraph(GetT("LblSms3")), true, ParagraphAlignment.Left, 10);
                        cell.VerticalAlignment = MigraDocCore.DocumentObjectModel.Tables.VerticalAlignment.Center;
                        row.TopPadding = 2;
                        row.BottomPadding = 2;

                        row = table.AddRow();

                        cell = row.Cells[0];
                        SetP(cell.AddParagraph(dp.MessaggiSms[2]), false, ParagraphAlignment.Left, getDim(dp.MessaggiSms[2].Length));
                        cell.VerticalAlignment = MigraDocCore.DocumentObjectModel.Tables.VerticalAlignment.Center;

                        row.TopPadding = 2;
                        row.BottomPadding = 2;

                        row = table.AddRow();

                        cell = row.Cells[0];
                        SetP(cell.AddParagraph(GetT("LblSms4")), true, ParagraphAlignment.Left, 10);
                        cell.VerticalAlignment = MigraDocCore.DocumentObjectModel.Tables.VerticalAlignment.Center;

                        row.TopPadding = 2;
                        row.BottomPadding = 2;

                        row = table.AddRow();

                        cell = row.Cells[0];
                        SetP(cell.AddParagraph(dp.MessaggiSms[3]),false, ParagraphAlignment.Left, getDim(dp.MessaggiSms[3].Length));
                        cell.VerticalAlignment = MigraDocCore.DocumentObjectModel.Tables.VerticalAlignment.Center;

                        row.TopPadding = 2;
                        row.BottomPadding = 2;


                        document.LastSection.Add(table);

                        // General options use a borderless two-column outer table. Each of its
                        // cells holds a bordered inner table, so the two lists sit side by side.
                        paragraph = document.LastSection.AddParagraph(GetT("MnuGeneralOp"), "Heading1b");
                        paragraph.AddBookmark("MnuGeneralOp");
                        paragraph.Format.KeepWithNext = true;

                        Table table2 = new Table();
                        // Width 0 hides the outer grid, so only the nested tables draw borders.
                        table2.Borders.Width = 0;

                        // Two 9.7 cm halves. Each inner table below is 9.5 cm wide (6 + 3.5 and
                        // 4.5 + 5), so it fits inside its half.
                        column = table2.AddColumn(Unit.FromCentimeter(9.7));

                        column = table2.AddColumn(Unit.FromCentimeter(9.7));
                        column.Format.Alignment = ParagraphAlignment.Right;

                        Row row2 = table2.AddRow();

                        cell = row2.Cells[0];

                        // table now refers to the table nested in the left cell, so the rows added
                        // next go there and not into the outer table.
                        table = cell.Elements.AddTable();
                        table.Borders.Width = 0.75;

                        column = table.AddColumn(Unit.FromCentimeter(6));
                        column = table.AddColumn(Unit.FromCentimeter(3.5));

                        row = table.AddRow();
                        cell = row.Cells[0];
                        SetP(cell.AddParagraph(GetT("LblGsm")), true);
                        // MergeRight = 1 spans the title across both columns of the inner table.
                        cell.MergeRight = 1;
                        row.TopPadding = 2;
                        row.BottomPadding = 2;

                        row = table.AddRow();
                        cell = row.Cells[0];
                        cell.AddParagraph(GetT("LblBip"));
                        cell = row.Cells[1];
                        // Yes/No values are bold when the option is on.
                        SetP(cell.AddParagraph(GetT(dp.OpzioniLinee.BipAnomalia ? "LblYes" : "LblNo")), dp.OpzioniLinee.BipAnomalia);
                        row.TopPadding = 2;
                        row.BottomPadding = 2;

                        row = table.AddRow();
                        cell = row.Cells[0];
                        cell.AddParagraph(GetT("LblCreditControl"));
                        cell = row.Cells[1];
                        SetP(cell.AddParagraph(GetT(dp.OpzioniLinee.ControlloCredito ? "LblYes" : "LblNo")), dp.OpzioniLinee.ControlloCredito);
                        row.TopPadding = 2;
                        row.BottomPadding = 2;

                        // The threshold and SIM-expiry rows appear only with credit control on.
                        // With it off, the table goes straight to the multicontrol row.
                        if (dp.OpzioniLinee.ControlloCredito)
                        {
                            row = table.AddRow();
                            cell = row.Cells[0];
                            cell.AddParagraph(GetT("LblCredit"));
                            cell = row.Cells[1];
                            // The threshold is passed through GetT, which returns the key itself
                            // when it finds no label. The number therefore prints as is unless a
                            // label exists with that text as its key.
                            SetP(cell.AddParagraph(GetT(dp.OpzioniLinee.SogliaCredito.ToString())), false);
                            row.TopPadding = 2;
                            row.BottomPadding = 2;

                            // With SIM expiry enabled, two rows show the expiry and the
                            // automatic-expiry value. Otherwise a single expiry row shows the
                            // timer-off label.
                            if (dp.OpzioniLinee.ScadenzaSimAbilitata)
                            {
                                row = table.AddRow();
                                cell = row.Cells[0];
                                cell.AddParagraph(GetT("LblSimExpire"));
                                cell = row.Cells[1];
                                SetP(cell.AddParagraph(dp.OpzioniLinee.ScadenzaSim.ToString("dd/MMMM  09:30")), false);
                                row.TopPadding = 2;
                                row.BottomPadding = 2;

                                row = table.AddRow();
                                cell = row.Cells[0];
                                cell.AddParagraph(GetT("LblSimAutoExp"));
                                cell = row.Cells[1];
                                SetP(cell.AddParagraph(GetT(dp.OpzioniLinee.ScadenzaSimAuto.ToString())), false);
                                row.TopPadding = 2;
                                row.BottomPadding = 2;
                            }
                            else
                            {
                                row = table.AddRow();
                                cell = row.Cells[0];
                                cell.AddParagraph(GetT("LblSimExpire"));
                                cell = row.Cells[1];
                                SetP(cell.AddParagraph(GetT("LblTimerOff")), false);
                                row.TopPadding = 2;
                                row.BottomPadding = 2;

                            }
                        }

                        row = table.AddRow();
                        cell = row.Cells[0];
                        cell.AddParagraph(GetT("LblMulticontrol"));
                        cell = row.Cells[1];
                        // The multicontrol number and the international prefix are also looked up
                        // as label keys, so their own text prints when no label matches.
                        SetP(cell.AddParagraph(GetT(dp.OpzioniLinee.NumeroMulticontrol)), false);
                        row.TopPadding = 2;
                        row.BottomPadding = 2;

                        row = table.AddRow();
                        cell = row.Cells[0];
                        cell.AddParagraph(GetT("LblPrefix"));
                        cell = row.Cells[1];
                        SetP(cell.AddParagraph(GetT(dp.OpzioniLinee.PrefissoInternazionale)), false);
                        row.TopPadding = 2;
                        row.BottomPadding = 2;

                        // Moves to the right half of the outer row, where table is reassigned to a
                        // new nested table.
                        cell = row2.Cells[1];

                        table = cell.Elements.AddTable();
                        table.Borders.Width = 0.75;

                        column = table.AddColumn(Unit.FromCentimeter(4.5));
                        column = table.AddColumn(Unit.FromCentimeter(5));

                        row = table.AddRow();
                        cell = row.Cells[0];
                        cell.MergeRight = 1;
                        SetP(cell.AddParagraph(GetT("LblCodes")), true);
                        row.TopPadding = 2;
                        row.BottomPadding = 2;

                        row = table.AddRow();
                        cell = row.Cells[0];
                        cell.AddParagraph(GetT("LblTechnicianCode"));
                        cell = row.Cells[1];
                        // The codes are printed as stored, with no masking.
                        cell.AddParagraph(dp.Codici.CodiceTecnico);
                        row.TopPadding = 2;
                        row.BottomPadding = 2;

                        row = table.AddRow();
                        cell = row.Cells[0];
                        cell.AddParagraph(GetT("LblMasterCode"));
                        cell = row.Cells[1];
                        cell.AddParagraph(dp.Codici.CodiceUtente);
                        row.TopPadding = 2;
                        row.BottomPadding = 2;

                        // An empty merged row with zero border separates the codes block from the
                        // call parameters.
                        row = table.AddRow();
                        cell = row.Cells[0];
                        cell.MergeRight = 1;
                        cell.Borders.Width = 0;

                        row = table.AddRow();
                        cell = row.Cells[0];
                        cell.MergeRight = 1;
                        SetP(cell.AddParagraph(GetT("LblCallParameters")), true);
                        row.TopPadding = 2;
                        row.BottomPadding = 2;

                        row = table.AddRow();
                        cell = row.Cells[0];
                        cell.AddParagraph(GetT("LblCallNumbers"));
                        cell = row.Cells[1];
                        // The call count and the repetitions are printed as plain numbers with no
                        // unit.
                        cell.AddParagraph(dp.ParametriChiamata.NumeroChiamate.ToString());
                        row.TopPadding = 2;
                        row.BottomPadding = 2;

                        row = table.AddRow();
                        cell = row.Cells[0];
                        cell.AddParagraph(GetT("LblRepetitions"));
                        cell = row.Cells[1];
                        cell.AddParagraph(dp.ParametriChiamata.NumeroRipetizioni.ToString());
                        row.TopPadding = 2;
                        row.BottomPadding = 2;

                        // Adding table2 brings both nested tables with it, since they live inside
                        // its cells.
                        document.LastSection.Add(table2);

                        // Heading1b again, so the outputs follow on the same page when there is
                        // room.
                        paragraph = document.LastSection.AddParagraph(GetT("MnuOutputsOp"), "Heading1b");
                        paragraph.AddBookmark("MnuOutputsOp");
                        paragraph.Format.KeepWithNext = true;

                        table = new Table();
                        table.Borders.Width = 0.75;

                        // Ten columns totalling 19.6 cm: output, off state, type, pulse, feedback
                        // input, clip, SMS on, SMS off, response on and response off. The header
                        // and data rows address them by these indexes.
                        column = table.AddColumn(Unit.FromCentimeter(2.8));
                        column.Format.Alignment = ParagraphAlignment.Center;

                        column = table.AddColumn(Unit.FromCentimeter(1.8));
                        column.Format.Alignment = ParagraphAlignment.Center;

                        column = table.AddColumn(Unit.FromCentimeter(1.8));
                        column.Format.Alignment = ParagraphAlignment.Center;

                        column = table.AddColumn(Unit.FromCentimeter(1));
                        column.Format.Alignment = ParagraphAlignment.Center;

                        column = table.AddColumn(Unit.FromCentimeter(2));
                        column.Format.Alignment = ParagraphAlignment.Center;

                        column = table.AddColumn(Unit.FromCentimeter(0.8));
                        column.Format.Alignment = ParagraphAlignment.Center;

                        column = table.AddColumn(Unit.FromCentimeter(2));
                        column.Format.Alignment = ParagraphAlignment.Center;

                        column = table.AddColumn(Unit.FromCentimeter(2));
                        column.Format.Alignment = ParagraphAlignment.Center;

                        column = table.AddColumn(Unit.FromCentimeter(2.7));
                        column.Format.Alignment = ParagraphAlignment.Center;

                        column = table.AddColumn(Unit.FromCentimeter(2.7));
                        column.Format.Alignment = ParagraphAlignment.Center;


                        row = table.AddRow();
                        cell = row.Cells[0];
                        cell = row.Cells[0];
                        // Header captions are 9 points, and most of them wrap horizontally inside
                        // their column.
                        SetP(cell.AddParagraph(GetT("LblOutput")), false, ParagraphAlignment.Center, 9);
                        cell.VerticalAlignment = MigraDocCore.DocumentObjectModel.Tables.VerticalAlignment.Center;

                        cell = row.Cells[1];
                        SetP(cell.AddParagraph(GetT("LblOffState")), false, ParagraphAlignment.Center, 9);
                        cell.VerticalAlignment = MigraDocCore.DocumentObjectModel.Tables.VerticalAlignment.Center;

                        cell = row.Cells[2];
                        SetP(cell.AddParagraph(GetT("LblOutputType")), false, ParagraphAlignment.Center, 9);
                        cell.VerticalAlignment = MigraDocCore.DocumentObjectModel.Tables.VerticalAlignment.Center;

                        cell = row.Cells[3];
                        // The narrow pulse and clip columns use rotated frames 1.8 cm high
                        // instead, with 2 points before the text.
                        tf = TextFrameVerticale(cell.AddTextFrame(), 1.8);
                        SetP(tf.AddParagraph(GetT("LblOutputPulse")), false, ParagraphAlignment.Left, 9, 2);

                        cell = row.Cells[4];
                        SetP(cell.AddParagraph(GetT("LblFeedback")), false, ParagraphAlignment.Center, 9);
                        cell.VerticalAlignment = MigraDocCore.DocumentObjectModel.Tables.VerticalAlignment.Center;

                        cell = row.Cells[5];
                        tf = TextFrameVerticale(cell.AddTextFrame(), 1.8);
                        SetP(tf.AddParagraph(GetT("LblAbClip")), false, ParagraphAlignment.Left, 9, 2);

                        cell = row.Cells[6];
                        SetP(cell.AddParagraph(GetT("LblSmsOn")), false, ParagraphAlignment.Center, 9);
                        cell.VerticalAlignment = MigraDocCore.DocumentObjectModel.Tables.VerticalAlignment.Center;

                        cell = row.Cells[7];
                        SetP(cell.AddParagraph(GetT("LblSmsOff")), false, ParagraphAlignment.Center, 9);
                        cell.VerticalAlignment = MigraDocCore.DocumentObjectModel.Tables.VerticalAlignment.Center;

                        cell = row.Cells[8];
                        SetP(cell.AddParagraph(GetT("LblResponseOn")), false, ParagraphAlignment.Center, 9);
                        cell.VerticalAlignment = MigraDocCore.DocumentObjectModel.Tables.VerticalAlignment.Center;

                        cell = row.Cells[9];
                        SetP(cell.AddParagraph(GetT("LblResponseOff")), false, ParagraphAlignment.Center, 9);
                        cell.VerticalAlignment = MigraDocCore.DocumentObjectModel.Tables.VerticalAlignment.Center;

                        row.TopPadding = 2;
                        row.BottomPadding = 2;

                        // chiaviEvento is indexed by the numeric value of the output event, so
                        // EVENTO_USCITA values must stay in the range 0 to 2. chiaviIngresso is
                        // indexed by IngressoReazione, so that value must be in the range 0 to 5.
                        // A value outside either range throws and ends the report.
                        string[] chiaviEvento = new string[] { "LblUnused", "LblTlc", "LblGsmFault" };
                        string[] chiaviIngresso = new string[] { "LblNone", "LblInp1", "LblInp2", "LblInp3",
                                                   "LblInp4", "LblInpB"};

                        EVENTO_USCITA ev;
                        // One row per output, numbered from 1. Cell 0 combines the number and the
                        // event label; for example, the first output with event value 1 shows '1-'
                        // followed by the LblTlc text.
                        for (int i = 0; i <= dp.Outputs.Length - 1; i++)
                        {
                            var o = dp.Outputs[i];
                            ev = o.Evento;
                            row = table.AddRow();
                            cell = row.Cells[0];
                            SetP(cell.AddParagraph((i + 1).ToString() + '-' + GetT(chiaviEvento[(int)ev])), false, ParagraphAlignment.Center, 8);

                            // Only TELECOMANDO outputs show their settings; every other event gets
                            // N/A in cells 1 to 9.
                            if (ev == EVENTO_USCITA.TELECOMANDO)
                            {
                                cell = row.Cells[1];
                                // Any rest state other than OFF prints the on label, and any
                                // output type other than BISTABILE prints the pulse label.
                                SetP(cell.AddParagraph(GetT(o.StatoRiposo == STATO_RIPOSO.OFF ? "LblOutOff" : "LblOutOn")), false, ParagraphAlignment.Left, 8);
                                cell.VerticalAlignment = MigraDocCore.DocumentObjectModel.Tables.VerticalAlignment.Center;

                                cell = row.Cells[2];
                                SetP(cell.AddParagraph(GetT(o.TipoUscita == TIPO_USCITA.BISTABILE ? "LblBistable" : "LblPulse")), false, ParagraphAlignment.Left, 8);
                                cell.VerticalAlignment = MigraDocCore.DocumentObjectModel.Tables.VerticalAlignment.Center;

                                cell = row.Cells[3];
                                // Pulse duration is printed as a raw number with no unit label.
                                SetP(cell.AddParagraph(o.DurataImpulso.ToString()), false, ParagraphAlignment.Left, 8);
                                cell.VerticalAlignment = MigraDocCore.DocumentObjectModel.Tables.VerticalAlignment.Center;

                                cell = row.Cells[4];
                                // IngressoReazione selects the feedback-input label: 0 gives the
                                // none label, 1 to 5 the matching input labels.
                                SetP(cell.AddParagraph(GetT(chiaviIngresso[o.IngressoReazione])), false, ParagraphAlignment.Left, 8);
                                cell.VerticalAlignment = MigraDocCore.DocumentObjectModel.Tables.VerticalAlignment.Center;

                                cell = row.Cells[5];
                                // The clip value is bold only when the function is on.
                                SetP(cell.AddParagraph(GetT(o.FunzioneClip ? "LblYes" : "LblNo")), o.FunzioneClip, ParagraphAlignment.Left, 8);
                                cell.VerticalAlignment = MigraDocCore.DocumentObjectModel.Tables.VerticalAlignment.Center;

                                cell = row.Cells[6];
                                // The on-command code and its description go in cells 6 and 8 for
                                // every TELECOMANDO output. The description uses 7 points so
                                // longer text fits the 2.7 cm column.
                                SetP(cell.AddParagraph(o.CodiceSmsOn), false, ParagraphAlignment.Left, 8);
                                cell.VerticalAlignment = MigraDocCore.DocumentObjectModel.Tables.VerticalAlignment.Center;

                                cell = row.Cells[8];
                                SetP(cell.AddParagraph(o.DescrizioneComandoOn), false, ParagraphAlignment.Left, 7);
                                cell.VerticalAlignment = MigraDocCore.DocumentObjectModel.Tables.VerticalAlignment.Center;

                                // Off-command cells 7 and 9 get real content only when the output
                                // is bistable or IngressoReazione is above 0. A pulse output with
                                // input value 0 shows N/A there.
                                if (o.TipoUscita == TIPO_USCITA.BISTABILE || o.IngressoReazione > 0)
                                {
                                    cell = row.Cells[7];
                                    SetP(cell.AddParagraph(o.CodiceSmsOff), false, ParagraphAlignment.Left, 8);
                                    cell.VerticalAlignment = MigraDocCore.DocumentObjectModel.Tables.VerticalAlignment.Center;

                                    cell = row.Cells[9];
                                    SetP(cell.AddParagraph(o.DescrizioneComandoOff), false, ParagraphAlignment.Left, 7);
                                    cell.VerticalAlignment = MigraDocCore.DocumentObjectModel.Tables.VerticalAlignment.Center;
                                }
                                else
                                {
                                    cell = row.Cells[7];
                                    SetP(cell.AddParagraph(GetT("MsgNA")), false, ParagraphAlignment.Left, 8);
                                    cell.VerticalAlignment = MigraDocCore.DocumentObjectModel.Tables.VerticalAlignment.Center;

                                    cell = row.Cells[9];
                                    SetP(cell.AddParagraph(GetT("MsgNA")), false, ParagraphAlignment.Left, 8);
                                    cell.VerticalAlignment = MigraDocCore.DocumentObjectModel.Tables.VerticalAlignment.Center;

                                }
                            }
                            else
                            {
                                // j from 1 to 9 covers every cell except cell 0, which holds the
                                // label.
                                for (int j = 1; j <= 9; j++)
                                {
                                    cell = row.Cells[j];
                                    SetP(cell.AddParagraph(GetT("MsgNA")), false, ParagraphAlignment.Left, 8);
                                    cell.VerticalAlignment = MigraDocCore.DocumentObjectModel.Tables.VerticalAlignment.Center;
                                }
                            }

                            row.TopPadding = 2;
                            row.BottomPadding = 2;

                        }

                        document.LastSection.Add(table);

                        // Heading1 forces a page break, so the caller-ID list starts on a new
                        // page.
                        paragraph = document.LastSection.AddParagraph(GetT("MnuClip"), "Heading1");
                        paragraph.AddBookmark("MnuClip");
                        paragraph.Format.KeepWithNext = true;

                        // Reuses the two-half layout: the caller-ID list is split across two
                        // nested tables side by side.
                        table2 = new Table();
                        table2.Borders.Width = 0;

                        column = table2.AddColumn(Unit.FromCentimeter(9.7));

                        column = table2.AddColumn(Unit.FromCentimeter(9.7));
                        column.Format.Alignment = ParagraphAlignment.Right;

                        row2 = table2.AddRow();

                        // Halving uses integer division. With 20 numbers the left half shows
                        // entries 0-9 and the right 10-19. With 21, metaClip is 10, so the left
                        // shows 10 entries and the right 11.
                        int metaClip = dp.ClipNumbers.Length / 2;

                        // i = 0 is the left cell and i = 1 the right. Each pass builds its own
                        // nested table with a header and rows.
                        for (int i = 0; i <= 1; i++)
                        {
                            cell = row2.Cells[i];

                            table = cell.Elements.AddTable();

                            table.Borders.Width = 0.75;

                            // Columns are a 1 cm index, a 4.5 cm number and four 1 cm output
                            // flags: 9.5 cm per half.
                            column = table.AddColumn(Unit.FromCentimeter(1));
                            column.Format.Alignment = ParagraphAlignment.Center;

                            column = table.AddColumn(Unit.FromCentimeter(4.5));
                            column.Format.Alignment = ParagraphAlignment.Center;

                            column = table.AddColumn(Unit.FromCentimeter(1));
                            column.Format.Alignment = ParagraphAlignment.Center;

                            column = table.AddColumn(Unit.FromCentimeter(1));
                            column.Format.Alignment = ParagraphAlignment.Center;

                            column = table.AddColumn(Unit.FromCentimeter(1));
                            column.Format.Alignment = ParagraphAlignment.Center;

                            column = table.AddColumn(Unit.FromCentimeter(1));
                            column.Format.Alignment = ParagraphAlignment.Center;

                            row = table.AddRow();
                            cell = row.Cells[0];
                            // Rotated header frames are 3 cm high here, with bold captions and 5
                            // points before the text.
                            tf = TextFrameVerticale(cell.AddTextFrame(),3);
                            SetP(tf.AddParagraph(GetT("LblClipMem")), true, ParagraphAlignment.Left, 9,5);


                            cell = row.Cells[1];
                            cell.AddParagraph(GetT("LblTNumber"));
                            cell.VerticalAlignment = MigraDocCore.DocumentObjectModel.Tables.VerticalAlignment.Center;

                            // k from 1 to 4 labels the four command columns in cells 2 to 5,
                            // appending the number to the LblClipCom text.
                            for (int k = 1; k <= 4; k++)
                            {
                                cell = row.Cells[k + 1];
                                tf = TextFrameVerticale(cell.AddTextFrame(),3);
                                SetP(tf.AddParagraph(GetT("LblClipCom") + k.ToString()), true, ParagraphAlignment.Left, 9, 5);
                            }

                            row.TopPadding = 2;
                            row.BottomPadding = 2;

                            ClipNumber _clipn;
                            // The start is 0 or metaClip. The end is Length/2 when i = 0 and
                            // Length/1 when i = 1, so the two halves together cover every index
                            // once. Rows show n + 1, so the right half continues the count rather
                            // than restarting at 1.
                            for (int n = i == 0 ? 0 : metaClip; n < dp.ClipNumbers.Length/(2-i); n++)
                            {
                                _clipn = dp.ClipNumbers[n];
                                row = table.AddRow();

                                cell = row.Cells[0];
                                SetP(cell.AddParagraph((n + 1).ToString()), true, ParagraphAlignment.Center, 8);
                                cell.VerticalAlignment = MigraDocCore.DocumentObjectModel.Tables.VerticalAlignment.Center;

                                cell = row.Cells[1];
                                // The number is written at 8 points, left-aligned inside its
                                // centered column.
                                SetP(cell.AddParagraph(_clipn.Number), false, ParagraphAlignment.Left, 8);
                                cell.VerticalAlignment = MigraDocCore.DocumentObjectModel.Tables.VerticalAlignment.Center;


                                // Each entry must have at least four ClipOutput flags, because
                                // indexes 0 to 3 are read; only those four are printed.
                                for (int j = 0; j < 4; j++)
                                {
                                    cell = row.Cells[j + 2];
                                    SetP(cell.AddParagraph(GetT(_clipn.ClipOutput[j] ? "X" : "")), _clipn.ClipOutput[j], ParagraphAlignment.Center);
                                    cell.VerticalAlignment = MigraDocCore.DocumentObjectModel.Tables.VerticalAlignment.Center;
                                }


                                row.TopPadding = 2;
                                row.BottomPadding = 2;
                            }

                        }

                        document.LastSection.Add(table2);

                        //Jammer
                        if (pp.IntDeviceVersion == 0 || pp.IntDeviceVersion >= 20)
                        {
                            // The empty paragraph adds vertical space before the jammer heading,
                            // which itself does not break the page.
                            document.LastSection.AddParagraph();

                            paragraph = document.LastSection.AddParagraph(GetT("MnuAJammer"), "Heading1b");
                            paragraph.AddBookmark("MnuAJammer");
                            paragraph.Format.KeepWithNext = true;

                            // dj is read without a null check, so datiJammer must be set whenever
                            // this version test passes.
                            DatiJammer dj = dp.datiJammer;


                            table = new Table();
                            table.Borders.Width = 0.75;

                            // Two columns: 7 cm labels right-aligned and 12.6 cm values
                            // left-aligned, 19.6 cm in total. Rows here use 3 points of padding
                            // instead of 2.
                            column = table.AddColumn(Unit.FromCentimeter(7));
                            column.Format.Alignment = ParagraphAlignment.Center;

                            column = table.AddColumn(Unit.FromCentimeter(12.6));
                            column.Format.Alignment = ParagraphAlignment.Center;

                            // Tipo dispositivo
                            row = table.AddRow();
                            cell = row.Cells[0];
                            SetP(cell.AddParagraph(GetT("LabelTipoDispositivo")), false, ParagraphAlignment.Right);
                            cell.VerticalAlignment = MigraDocCore.DocumentObjectModel.Tables.VerticalAlignment.Center;
                            cell = row.Cells[1];
                            // TipoDispositivo 0 prints the lblSlave label; any other value prints
                            // lblMaster.
                            SetP(cell.AddParagraph(GetT(dj.TipoDispositivo == 0 ? "lblSlave" : "lblMaster")), false, ParagraphAlignment.Left);
                            cell.VerticalAlignment = MigraDocCore.DocumentObjectModel.Tables.VerticalAlignment.Center;
                            row.TopPadding = 3;
                            row.BottomPadding = 3;

                            // Numero remoto
                            row = table.AddRow();
                            cell = row.Cells[0];
                            // The label key takes the suffix M when TipoDispositivo is 0 and S
                            // otherwise; for example, value 0 looks up LabelNumTelRemM.
                            SetP(cell.AddParagraph(GetT("LabelNumTelRem" + (dj.TipoDispositivo == 0 ? "M" : "S"))), false, ParagraphAlignment.Right);
                            cell.VerticalAlignment = MigraDocCore.DocumentObjectModel.Tables.VerticalAlignment.Center;
                            cell = row.Cells[1];
                            SetP(cell.AddParagraph(dj.NumTelRem), false, ParagraphAlignment.Left);
                            cell.VerticalAlignment = MigraDocCore.DocumentObjectModel.Tables.VerticalAlignment.Center;
                            row.TopPadding = 3;
                            row.BottomPadding = 3;

                            // Timeout ctrl
                            row = table.AddRow();
                            cell = row.Cells[0];
                            SetP(cell.AddParagraph(GetT("LabelTimeoutCtrl")), false, ParagraphAlignment.Right);
                            cell.VerticalAlignment = MigraDocCore.DocumentObjectModel.Tables.VerticalAlignment.Center;
                            cell = row.Cells[1];
                            // The timeout is printed as a number, a space, then the localized
                            // minutes label.
                            SetP(cell.AddParagraph(dj.TimeoutCtrl.ToString() + " " + GetT("lblMinuti")), false, ParagraphAlignment.Left);
                            cell.VerticalAlignment = MigraDocCore.DocumentObjectModel.Tables.VerticalAlignment.Center;
                            row.TopPadding = 3;
                            row.BottomPadding = 3;

                            // The confirmation-type row appears only for value 0, and the attempts
                            // and SMS rows only for value 1. Any other value shows the master
                            // label above but neither of these blocks.
                            if (dj.TipoDispositivo == 0)
                            {
                                // Tipo conferma
                                row = table.AddRow();
                                cell = row.Cells[0];
                                SetP(cell.AddParagraph(GetT("LabelTipoConferma")), false, ParagraphAlignment.Right);
                                cell.VerticalAlignment = MigraDocCore.DocumentObjectModel.Tables.VerticalAlignment.Center;
                                cell = row.Cells[1];
                                // TipoConferma 0 selects lblSoloSquillo; any other value selects
                                // lblConfRisp.
                                SetP(cell.AddParagraph(GetT(dj.TipoConferma == 0 ? "lblSoloSquillo" : "lblConfRisp")), false, ParagraphAlignment.Left);
                                cell.VerticalAlignment = MigraDocCore.DocumentObjectModel.Tables.VerticalAlignment.Center;
                                row.TopPadding = 3;
                                row.BottomPadding = 3;
                            }

                            if (dj.TipoDispositivo == 1)
                            {
                                // Num tentativi
                                row = table.AddRow();
                                cell = row.Cells[0];
                                SetP(cell.AddParagraph(GetT("LabelNumTentativi")), false, ParagraphAlignment.Right);
                                cell.VerticalAlignment = MigraDocCore.DocumentObjectModel.Tables.VerticalAlignment.Center;
                                cell = row.Cells[1];
                                SetP(cell.AddParagraph(dj.NumTentativi.ToString()), false, ParagraphAlignment.Left);
                                cell.VerticalAlignment = MigraDocCore.DocumentObjectModel.Tables.VerticalAlignment.Center;
                                row.TopPadding = 3;
                                row.BottomPadding = 3;

                                // Messaggio SMS
                                row = table.AddRow();
                                cell = row.Cells[0];
                                SetP(cell.AddParagraph(GetT("LabelMessSMS")), false, ParagraphAlignment.Right);
                                cell.VerticalAlignment = MigraDocCore.DocumentObjectModel.Tables.VerticalAlignment.Center;
                                cell = row.Cells[1];
                                // The SMS text is printed as stored at the default size, with no
                                // length-based scaling as in the message table.
                                SetP(cell.AddParagraph(dj.messSMS), false, ParagraphAlignment.Left);
                                cell.VerticalAlignment = MigraDocCore.DocumentObjectModel.Tables.VerticalAlignment.Center;
                                row.TopPadding = 3;
                                row.BottomPadding = 3;
                            }

                            document.LastSection.Add(table);
                        }

                        // RenderPdf takes one object, so the document and the file name are packed
                        // in that order. RenderPdf casts them back by position.
                        return RenderPdf(new object[] {document,_filename});

                    }
                }
            }

            // Reached when the dialog is cancelled or returns an empty name; no document is built
            // and no file is written.
            return false;
        }

        /// <summary>
        /// Chooses a font size in points for an SMS text from its length: 9 below 80 characters, 7
        /// for 80-99, 6 for 100-124 and 5.5 from 125 up. For example, 110 characters gives 6.
        /// </summary>
        private static double getDim(int l)
        {
            try
            {

                if (l < 80) return 9;
                if (l < 100) return 7;
                if (l < 125) return 6;
              
                return 5.5;
            }
            catch
            {
                
            }
            return 8;

        }


        /// <summary>
        /// Expects args to be object[] { Document, string }. Any failure in casting, rendering,
        /// saving or launching is caught and turned into false. After either outcome the flag is
        /// cleared and the event is raised again.
        /// </summary>
        private static bool RenderPdf(object args)
        {
            bool _ret = true;

            try
            {
                object[] argomenti = (object[])args;
                _instampa = true;

                // Listeners are notified before rendering starts, so they can react while InStampa
                // is true.
                if (inStampaChange != null)
                    inStampaChange();

                Document document = (Document)argomenti[0];
                string filename = (string)argomenti[1];

                // The true argument asks PDFsharp for Unicode text, so accented labels render
                // correctly. Fonts are embedded.
                MigraDocCore.Rendering.PdfDocumentRenderer pdfRenderer = new MigraDocCore.Rendering.PdfDocumentRenderer(true)
                {
                    Document = document
                };

                // RenderDocument lays out the whole document, including page numbers and
                // page-reference fields, before PdfDocument is saved.
                pdfRenderer.RenderDocument();
                pdfRenderer.PdfDocument.Save(filename);

                // Opens the saved file with the program associated with it. If this step fails the
                // method still returns false, even though the file has already been written.
                System.Diagnostics.Process.Start(filename);
            }
            catch (System.Exception)
            {
                _ret = false;
              
            }

            // Runs on both paths, because the catch block does not rethrow.
            _instampa = false;
            if (inStampaChange != null)
                inStampaChange();

            return _ret;
        }

        public static MigraDocCore.DocumentObjectModel.Shapes.TextFrame TextFrameVerticale(MigraDocCore.DocumentObjectModel.Shapes.TextFrame tf)
        {
            // Uses a default frame height of 3 cm.
            return TextFrameVerticale(tf, 3);
        }
        /// <summary>
        /// Turns a cell's text frame into vertical text that reads bottom to top. h is the frame
        /// height in cm and limits how long the caption may be. The 0.58 cm width fits inside the 1
        /// cm columns that use it.
        /// </summary>
        public static MigraDocCore.DocumentObjectModel.Shapes.TextFrame TextFrameVerticale(MigraDocCore.DocumentObjectModel.Shapes.TextFrame tf,double h)
        {
            tf.Orientation = MigraDocCore.DocumentObjectModel.Shapes.TextOrientation.Upward;
            tf.Height = MigraDocCore.DocumentObjectModel.Unit.FromCentimeter(h);
            tf.Width = MigraDocCore.DocumentObjectModel.Unit.FromCentimeter(0.58);
            // 3 points of bottom margin keep the rotated text off the lower cell border.
            tf.MarginBottom = 3;
            return tf;
        }


        /// <summary>
        /// The shorter overloads forward values meaning 'leave unchanged': font size 0, margin -100
        /// and line spacing -1. Bold and alignment are always set.
        /// </summary>
        public static void SetP(MigraDocCore.DocumentObjectModel.Paragraph p)
        {
            SetP(p, false, ParagraphAlignment.Left, 0, -100, -1);
        }
        public static void SetP(MigraDocCore.DocumentObjectModel.Paragraph p, bool isBold)
        {
            SetP(p, isBold, ParagraphAlignment.Left, 0, -100, -1);
        }

        public static void SetP(MigraDocCore.DocumentObjectModel.Paragraph p, bool isBold, MigraDocCore.DocumentObjectModel.ParagraphAlignment allign)
        {
            SetP(p, isBold, allign, 0, -100, -1);
        }
        public static void SetP(MigraDocCore.DocumentObjectModel.Paragraph p, bool isBold, MigraDocCore.DocumentObjectModel.ParagraphAlignment allign, double FontSize)
        {
            SetP(p, isBold, allign, FontSize, -100, -1);
        }

        public static void SetP(MigraDocCore.DocumentObjectModel.Paragraph p, bool isBold, MigraDocCore.DocumentObjectModel.ParagraphAlignment allign, double FontSize, double MarginTop)
        {
            SetP(p, isBold, allign, FontSize, MarginTop, -1);
        }

        /// <summary>
        /// FontSize applies only above 0, and MarginTop only above -100, so 0 and small negative
        /// margins are still applied. LineSpacing applies only above 0 and then also switches to an
        /// exact rule. For example, SetP(p, false, Left, 10, 4) sets 10 points and 4 points before,
        /// and keeps the style's line spacing.
        /// </summary>
        public static void SetP(MigraDocCore.DocumentObjectModel.Paragraph p, bool isBold, MigraDocCore.DocumentObjectModel.ParagraphAlignment allign, double FontSize, double MarginTop, double LineSpacing)
        {
            p.Format.Font.Bold = isBold;
            p.Format.Alignment = allign;
            if (FontSize > 0) p.Format.Font.Size = FontSize;
            if (MarginTop > -100) p.Format.SpaceBefore = MarginTop;
            if (LineSpacing > 0)
            {
                p.Format.LineSpacing = LineSpacing;
                p.Format.LineSpacingRule = MigraDocCore.DocumentObjectModel.LineSpacingRule.Exactly;
            }
        }

        /// <summary>
        /// Looks up a localized label by key in Globali.LabelCollection. A missing or empty label
        /// falls back to the key itself, so an untranslated key appears literally in the PDF.
        /// </summary>
        public static string GetT(string key)
        {
            string t = (string)Globali.LabelCollection[key];
            if (string.IsNullOrEmpty(t)) t = key;
            return t;
        }



        /// <summary>
        /// Defines every named style the report uses. Derived styles change only what differs from
        /// their base, so edits to Normal or Heading1 flow into the styles built on them.
        /// </summary>
        public static void DefineStyles(MigraDocCore.DocumentObjectModel.Document document)
        {
            // Get the predefined style Normal.
            MigraDocCore.DocumentObjectModel.Style style = document.Styles["Normal"];
            // Because all styles are derived from Normal, the next line changes the 
            // font of the whole document. Or, more exactly, it changes the font of
            // all styles and paragraphs that do not redefine the font.
            style.Font.Name = "Times New Roman";

            // Heading1 to Heading9 are predefined styles with an outline level. An outline level
            // other than OutlineLevel.BodyText automatically creates the outline (or bookmarks) 
            // in PDF.

            style = document.Styles["Heading1"];
            // Heading1 is 16-point bold black Tahoma with a page break before it; CreaDocumento
            // uses it for sections that must start a new page.
            style.Font.Name = "Tahoma";
            style.Font.Size = 16;
            style.Font.Bold = true;
            style.Font.Color = MigraDocCore.DocumentObjectModel.Colors.Black;
            style.ParagraphFormat.PageBreakBefore = true;
            style.ParagraphFormat.SpaceAfter = 6;

            // Heading1b copies Heading1, including its outline entry, but drops the page break and
            // adds 6 points before; it is used for sections that continue on the same page.
            style = document.Styles.AddStyle("Heading1b", "Heading1");
            style.ParagraphFormat.SpaceBefore = 6;
            style.ParagraphFormat.PageBreakBefore = false;

            // Heading1c keeps the Heading1 outline level but makes the text 0.1 points and
            // transparent, so a heading can appear in the PDF outline while staying invisible on
            // the page.
            style = document.Styles.AddStyle("Heading1c", "Heading1");
            style.Font.Size = 0.1;
            style.Font.Color = MigraDocCore.DocumentObjectModel.Colors.Transparent;
            style.ParagraphFormat.SpaceAfter = 0;
            style.ParagraphFormat.SpaceBefore = -1;

            // Heading2 keeps its predefined outline level and is resized to 14-point bold without
            // a page break.
            style = document.Styles["Heading2"];
            style.Font.Size = 14;
            style.Font.Bold = true;
            style.ParagraphFormat.PageBreakBefore = false;
            style.ParagraphFormat.SpaceBefore = 6;
            style.ParagraphFormat.SpaceAfter = 6;

            // Heading2k is Heading2 with a page break before it.
            style = document.Styles.AddStyle("Heading2k", "Heading2");
            style.ParagraphFormat.PageBreakBefore = true;

            // Heading2N and Heading2b derive from Normal rather than from a heading style, so they
            // look like headings but take Normal's outline level.
            style = document.Styles.AddStyle("Heading2N", "Normal");
            style.Font.Size = 14;
            style.Font.Bold = true;
            style.ParagraphFormat.PageBreakBefore = false;
            style.ParagraphFormat.SpaceBefore = 6;
            style.ParagraphFormat.SpaceAfter = 6;

        

            style = document.Styles.AddStyle("Heading2b", "Normal");
            style.Font.Size = 16;
            style.Font.Bold = true;
            style.Font.Color = MigraDocCore.DocumentObjectModel.Colors.Black;
            style.ParagraphFormat.PageBreakBefore = true;
            style.ParagraphFormat.SpaceAfter = 6;

            style = document.Styles.AddStyle("Heading2c", "Heading2b");
            style.ParagraphFormat.PageBreakBefore = false;

            // Heading2d uses the same invisible-text settings as Heading1c, at the Heading2
            // outline level.
            style = document.Styles.AddStyle("Heading2d", "Heading2");
            style.Font.Size = 0.1;
            style.Font.Color = MigraDocCore.DocumentObjectModel.Colors.Transparent;
            style.ParagraphFormat.SpaceAfter = 0;
            style.ParagraphFormat.SpaceBefore = -1;

            style = document.Styles["Heading3"];
            style.Font.Size = 12;
            style.Font.Bold = true;
            style.Font.Italic = true;
            style.ParagraphFormat.SpaceBefore = 6;
            style.ParagraphFormat.SpaceAfter = 3;

            // Heading32 starts from Heading3 but is 14 points with 6 points of space before and
            // after.
            style = document.Styles.AddStyle("Heading32", "Heading3");
            style.Font.Size = 14;
            style.Font.Bold = true;
            style.ParagraphFormat.PageBreakBefore = false;
            style.ParagraphFormat.SpaceBefore = 6;
            style.ParagraphFormat.SpaceAfter = 6;


            style = document.Styles["Header"];
            // A right-aligned tab stop at 16 cm: header text placed after a tab ends at that
            // position.
            style.ParagraphFormat.AddTabStop("16cm", MigraDocCore.DocumentObjectModel.TabAlignment.Right);

            style = document.Styles["Footer"];
            // A centered tab stop at 8 cm for footer text placed after a tab.
            style.ParagraphFormat.AddTabStop("8cm", MigraDocCore.DocumentObjectModel.TabAlignment.Center);

            // Create a new style called TextBox based on style Normal
            style = document.Styles.AddStyle("TextBox", "Normal");
            // Justified text with a 2.5-point border set 3 points from the text, on sky blue
            // shading.
            style.ParagraphFormat.Alignment = MigraDocCore.DocumentObjectModel.ParagraphAlignment.Justify;
            style.ParagraphFormat.Borders.Width = 2.5;
            style.ParagraphFormat.Borders.Distance = "3pt";
            style.ParagraphFormat.Shading.Color = MigraDocCore.DocumentObjectModel.Colors.SkyBlue;

            // Create a new style called TOC based on style Normal
            style = document.Styles.AddStyle("TOC", "Normal");
            style.Font.Size = 14;
            // A right tab at 16 cm with a dot leader. Each index entry writes its title and a tab
            // before the page number, so dots run from the title to the number.
            style.ParagraphFormat.AddTabStop("16cm", MigraDocCore.DocumentObjectModel.TabAlignment.Right, MigraDocCore.DocumentObjectModel.TabLeader.Dots);
            style.ParagraphFormat.SpaceBefore = 3;
            style.ParagraphFormat.SpaceAfter = 3;
            style.ParagraphFormat.Font.Color = MigraDocCore.DocumentObjectModel.Colors.Black;
        }

        /// <summary>
        /// Adds the first section as the cover: a logo image, the versioni paragraph carrying the
        /// MnuInfo bookmark, the title, the subtitle block, a date field and a second image.
        /// </summary>
        public static void DefineCover(MigraDocCore.DocumentObjectModel.Document document, string titolo, string sottotitolo, string versioni)
        {
            MigraDocCore.DocumentObjectModel.Section section = document.AddSection();
            MigraDocCore.DocumentObjectModel.Paragraph paragraph = section.AddParagraph();
            paragraph.Format.SpaceAfter = "0.5cm";

            Globali.Check_Path(Path.Combine(Globali.Data_Path, "img"));

            // The image is written to a fixed path under the data folder, so each report
            // overwrites the same file.
            string filename = Path.Combine(Globali.Data_Path, "img", "Combinet.png");

            // Any existing copy is deleted and written again from the embedded resource. If the
            // delete fails, the file still exists, the save below is skipped and the old file is
            // used.
            if (File.Exists(filename))
            {
                try
                {
                    File.Delete(filename);
                }
                catch { }
            }

            // A new FileInfo is created here so Exists reflects the state after the delete
            // attempt.
            FileInfo f1 = new FileInfo(filename);

            if (!f1.Exists)
            {
                Bitmap img = Properties.Resources.Combinet5;
                img.Save(f1.FullName, ImageFormat.Png);
            }

            // MigraDoc reads the image from disk at render time, so the file must still exist when
            // RenderPdf runs.
            MigraDocCore.DocumentObjectModel.MigraDoc.DocumentObjectModel.Shapes.ImageSource.ImageSourceImpl = new PdfSharpCore.Utils.ImageSharpImageSource<SixLabors.ImageSharp.PixelFormats.Rgba32>();
            // FromFile relies on the ImageSourceImpl set just above, which is static and so
            // applies to every document in the process.
            MigraDocCore.DocumentObjectModel.Shapes.Image image = section.AddImage(MigraDocCore.DocumentObjectModel.MigraDoc.DocumentObjectModel.Shapes.ImageSource.FromFile(filename));
            image.Width = "15cm";

            paragraph = section.AddParagraph(versioni);
            // MnuInfo is the target of the first index entry.
            paragraph.AddBookmark("MnuInfo");
            paragraph.Format.Font.Size = 10;
            // A 12 cm left indent pushes the versioni text toward the right side of the cover.
            paragraph.Format.LeftIndent = MigraDocCore.DocumentObjectModel.Unit.FromCentimeter(12);
            paragraph.Format.SpaceBefore = "0.7cm";

            paragraph = section.AddParagraph(titolo);

            paragraph.Format.Font.Size = 20;
            paragraph.Format.Font.Color = MigraDocCore.DocumentObjectModel.Colors.DarkRed;
            // 3 cm of space before separates the title from the logo and versioni block above.
            paragraph.Format.SpaceBefore = "3.0cm";
            paragraph.Format.SpaceAfter = "0.3cm";

            paragraph = section.AddParagraph(sottotitolo);

            paragraph.Format.Font.Size = 12;
            paragraph.Format.SpaceBefore = "0.2cm";
            paragraph.Format.SpaceAfter = "1cm";
            // Exact 0.8 cm spacing gives every subtitle line the same height, including lines that
            // come from the note text.
            paragraph.Format.LineSpacing = "0.8cm";
            paragraph.Format.LineSpacingRule = MigraDocCore.DocumentObjectModel.LineSpacingRule.Exactly;

            paragraph = section.AddParagraph(GetT("Data") + ": ");
            // AddDateField inserts the date at render time, not a date stored with the settings.
            paragraph.AddDateField();

            Globali.Check_Path(Path.Combine(Globali.Data_Path, "img"));

            // The second image follows the same delete-and-rewrite steps as the first.
            filename = Path.Combine(Globali.Data_Path, "img", "dalvidor.png");

            if (File.Exists(filename))
            {
                try
                {
                    File.Delete(filename);
                }
                catch (System.Exception) { }
            }

            FileInfo f2 = new FileInfo(filename);

            if (!f2.Exists)
            {
                Bitmap img = Properties.Resources.LogoDalvidor;
                img.Save(f2.FullName, ImageFormat.Png);
            }

            paragraph = section.AddParagraph();
            paragraph.Format.SpaceBefore = "1.8cm";

            // 8 cm wide and offset 8 cm from the left.
            image = section.AddImage(MigraDocCore.DocumentObjectModel.MigraDoc.DocumentObjectModel.Shapes.ImageSource.FromFile(filename));
            image.Width = "8cm";
            image.Left = "8cm";
        }

        /// <summary>
        /// Builds the index in the current last section, which is the cover's, after a page break.
        /// Each entry is a hyperlink to a bookmark plus a page-reference field that shows that
        /// bookmark's page once rendered. ver decides whether the jammer entry is listed.
        /// </summary>
        public static void DefineTableOfContents(MigraDocCore.DocumentObjectModel.Document document, int ver)
        {


            // Create the Heading of the TOC
            string _txt = GetT("Indice");

            MigraDocCore.DocumentObjectModel.Section section = document.LastSection;
            section.AddPageBreak();
            MigraDocCore.DocumentObjectModel.Paragraph paragraph = section.AddParagraph(_txt);
            paragraph.Format.Font.Size = 18;
            paragraph.Format.Font.Bold = true;
            paragraph.Format.SpaceAfter = 24;
            // Level1 puts the index heading itself into the PDF outline.
            paragraph.Format.OutlineLevel = MigraDocCore.DocumentObjectModel.OutlineLevel.Level1;

            _txt = GetT("MnuInfo");

            // Every entry follows the same pattern: TOC style, a hyperlink to the bookmark, the
            // title plus a tab, then the page number. Each bookmark name here must match one added
            // by CreaDocumento or DefineCover.
            paragraph = section.AddParagraph();
            paragraph.Style = "TOC";
            MigraDocCore.DocumentObjectModel.Hyperlink hyperlink = paragraph.AddHyperlink("MnuInfo");
            hyperlink.AddText(_txt + "\t");
            hyperlink.AddPageRefField("MnuInfo");

            _txt = GetT("MnuTelNumbers");

            paragraph = section.AddParagraph();
            paragraph.Style = "TOC";
            hyperlink = paragraph.AddHyperlink("MnuTelNumbers");
            hyperlink.AddText(_txt + "\t");
            hyperlink.AddPageRefField("MnuTelNumbers");

            _txt = GetT("MnuSmsMess");

            paragraph = section.AddParagraph();
            paragraph.Style = "TOC";
            hyperlink = paragraph.AddHyperlink("MnuSmsMess");
            hyperlink.AddText(_txt + "\t");
            hyperlink.AddPageRefField("MnuSmsMess");

            _txt = GetT("MnuGeneralOp");

            paragraph = section.AddParagraph();
            paragraph.Style = "TOC";
            hyperlink = paragraph.AddHyperlink("MnuGeneralOp");
            hyperlink.AddText(_txt + "\t");
            hyperlink.AddPageRefField("MnuGeneralOp");

            _txt = GetT("MnuOutputsOp");

            paragraph = section.AddParagraph();
            paragraph.Style = "TOC";
            hyperlink = paragraph.AddHyperlink("MnuOutputsOp");
            hyperlink.AddText(_txt + "\t");
            hyperlink.AddPageRefField("MnuOutputsOp");

            _txt = GetT("MnuClip");

            paragraph = section.AddParagraph();
            paragraph.Style = "TOC";
            hyperlink = paragraph.AddHyperlink("MnuClip");
            hyperlink.AddText(_txt + "\t");
            hyperlink.AddPageRefField("MnuClip");

            // Same version test that CreaDocumento uses for the jammer section, so this entry
            // exists only when its bookmark does.
            if (ver == 0 || ver >= 20)
            {
                _txt = GetT("MnuAJammer");

                paragraph = section.AddParagraph();
                paragraph.Style = "TOC";
                hyperlink = paragraph.AddHyperlink("MnuAJammer");
                hyperlink.AddText(_txt + "\t");
                hyperlink.AddPageRefField("MnuAJammer");
            }
        }




        /// <summary>
        /// Adds the portrait section for the report body, with its margins, separate odd and even
        /// headers carrying the title, and a centered page number in both footers.
        /// </summary>
        private static void DefineContentSection(MigraDocCore.DocumentObjectModel.Document document, string titolo)
        {
            MigraDocCore.DocumentObjectModel.Section section = document.AddSection();
            section.PageSetup.Orientation = MigraDocCore.DocumentObjectModel.Orientation.Portrait;
            section.PageSetup.TopMargin = MigraDocCore.DocumentObjectModel.Unit.FromCentimeter(1.5);
            section.PageSetup.RightMargin = MigraDocCore.DocumentObjectModel.Unit.FromCentimeter(0.8);
            section.PageSetup.BottomMargin = MigraDocCore.DocumentObjectModel.Unit.FromCentimeter(2);
            section.PageSetup.LeftMargin = MigraDocCore.DocumentObjectModel.Unit.FromCentimeter(0.8);

            section.PageSetup.HeaderDistance = MigraDocCore.DocumentObjectModel.Unit.FromCentimeter(0.8);
            section.PageSetup.FooterDistance = MigraDocCore.DocumentObjectModel.Unit.FromCentimeter(1.5);
            // With odd/even headers on, Primary serves odd pages and EvenPage even ones, so the
            // title is right-aligned on odd pages and left-aligned on even pages.
            section.PageSetup.OddAndEvenPagesHeaderFooter = true;

            MigraDocCore.DocumentObjectModel.HeaderFooter _hdr;
            _hdr = section.Headers.Primary;
            _hdr.AddParagraph(titolo).Format.Alignment = MigraDocCore.DocumentObjectModel.ParagraphAlignment.Right;
            _hdr = section.Headers.EvenPage;
            _hdr.AddParagraph(titolo);


            MigraDocCore.DocumentObjectModel.Paragraph paragraph = new MigraDocCore.DocumentObjectModel.Paragraph();
            paragraph.Format.Alignment = MigraDocCore.DocumentObjectModel.ParagraphAlignment.Center;
            // The page field shows each page's number at render time.
            paragraph.AddPageField();
            section.Footers.Primary.Add(paragraph);
            // Each footer gets its own copy of the paragraph, made with Clone.
            section.Footers.EvenPage.Add(paragraph.Clone());
        }


        /// <summary>
        /// Landscape counterpart of DefineContentSection with its own margins and distances.
        /// </summary>
        private static void DefineContentSectionH(MigraDocCore.DocumentObjectModel.Document document, string titolo)
        {
            MigraDocCore.DocumentObjectModel.Section section = document.AddSection();
            section.PageSetup.Orientation = MigraDocCore.DocumentObjectModel.Orientation.Landscape;
            section.PageSetup.TopMargin = MigraDocCore.DocumentObjectModel.Unit.FromCentimeter(1.2);
            section.PageSetup.RightMargin = MigraDocCore.DocumentObjectModel.Unit.FromCentimeter(2);
            section.PageSetup.BottomMargin = MigraDocCore.DocumentObjectModel.Unit.FromCentimeter(1.2);
            section.PageSetup.LeftMargin = MigraDocCore.DocumentObjectModel.Unit.FromCentimeter(1.5);

            section.PageSetup.HeaderDistance = MigraDocCore.DocumentObjectModel.Unit.FromCentimeter(0.6);
            section.PageSetup.FooterDistance = MigraDocCore.DocumentObjectModel.Unit.FromCentimeter(0.8);
            section.PageSetup.OddAndEvenPagesHeaderFooter = true;


            MigraDocCore.DocumentObjectModel.HeaderFooter _hdr;
            _hdr = section.Headers.Primary;
            // The leading tab moves the title to the Header style's right tab stop at 16 cm on odd
            // pages.
            _hdr.AddParagraph("\t" + titolo).Format.Alignment = MigraDocCore.DocumentObjectModel.ParagraphAlignment.Right;
            _hdr = section.Headers.EvenPage;
            _hdr.AddParagraph(titolo);


            MigraDocCore.DocumentObjectModel.Paragraph paragraph = new MigraDocCore.DocumentObjectModel.Paragraph();
            paragraph.Format.Alignment = MigraDocCore.DocumentObjectModel.ParagraphAlignment.Center;
            paragraph.AddPageField();
            section.Footers.Primary.Add(paragraph);
            section.Footers.EvenPage.Add(paragraph.Clone());
        }
    }
}
