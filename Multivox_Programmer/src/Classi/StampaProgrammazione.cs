/*
 * Builds a PDF report of a programming stored in a DataProgramming object, using MigraDocCore for
 * the layout and PdfSharpCore for rendering. CreaDocumento asks the user for a save path and then
 * builds the document in a fixed order. First come the styles and a cover section, which also
 * holds the table of contents. Next is a portrait section with phone numbers, SMS texts, line
 * options, an optional anti-jamming block, outputs, general options and codes. Last is a landscape
 * section with timers and holidays. Every visible label goes through GetT, while SetP and TFz
 * apply the repeated paragraph and rotated-header formatting; RenderTh renders, saves and opens
 * the file while toggling the shared InStampa flag and raising inStampaChange before and after.
 */
using System;
using System.Drawing;
using MigraDocCore.DocumentObjectModel;
using MigraDocCore.DocumentObjectModel.Tables;
using MigraDocCore.DocumentObjectModel.Shapes;
using MigraDocCore.Rendering;
using System.Windows.Forms;
using PdfSharpCore.Pdf;
namespace Multivox_Programmer.Classi
{
	/// <summary>
	/// All members are static, so the in-progress flag and its change event are shared by every
	/// caller in the process.
	/// </summary>
	internal class StampaProgrammazione
	{
		/// <summary>
		/// Listeners get no arguments; they read InStampa to learn whether rendering has started or
		/// finished.
		/// </summary>
		public delegate void inStampaChangeEventHandler();

		/// <summary>
		/// Raised twice by each RenderTh call: once after the flag is set and once after it is
		/// cleared, whether or not rendering succeeded.
		/// </summary>
		public static event inStampaChangeEventHandler inStampaChange;
		/// <summary>
		/// Set to true only for the span of RenderTh; it is reset to false after both success and
		/// failure.
		/// </summary>
		private static bool _instampa = false;

		/// <summary>
		/// Read-only view of the rendering flag, meant to be queried from inStampaChange handlers.
		/// </summary>
		public static bool InStampa
		{
			get
			{
				return StampaProgrammazione._instampa;
			}
		}

		/// <summary>
		/// Returns true only when the user confirms a non-empty file name and RenderTh then
		/// renders, saves and opens the PDF; a cancelled dialog returns false before any document
		/// is built. dp must hold every part read below, including at least four SMS messages, and
		/// pp.IntDeviceVersion decides whether the anti-jamming columns, section and contents entry
		/// are included.
		/// </summary>
		public static bool CreaDocumento(DataProgramming dp, string id_user, Programmer pp)
		{
			string pdfPath = "";
			// The suggested name is the user id plus ".pdf", or "ProgramFile.pdf" when the id is
			// null or empty. Only the file-name part reaches the dialog; the folder comes from
			// InitialDirectory.
			if (!string.IsNullOrEmpty(id_user))
			{
				pdfPath = System.IO.Path.Combine(Globali.Programmazione_Path, id_user + ".pdf");
			}
			else
			{
				pdfPath = System.IO.Path.Combine(Globali.Programmazione_Path, "ProgramFile.pdf");
			}
			using (SaveFileDialog saveFileDialog = new SaveFileDialog())
			{
				// Two filter entries with translated captions, PDF first; the pattern after each
				// '|' is what the dialog actually filters on.
				saveFileDialog.Filter = StampaProgrammazione.GetT("StampaProgrammazione") + " (*.pdf)|*.pdf|" + StampaProgrammazione.GetT("TuttiFile") + " (*.*)|*.*";
				saveFileDialog.InitialDirectory = Globali.Programmazione_Path;
				saveFileDialog.FileName = System.IO.Path.GetFileName(pdfPath);
				// Both OK and a non-empty name are required; otherwise control falls through to
				// the final return false.
				if (saveFileDialog.ShowDialog() == DialogResult.OK && saveFileDialog.FileName.Length > 0)
				{
					pdfPath = saveFileDialog.FileName;
					// title is reused for several strings below, so title2 keeps the caption that
					// later goes into every page header of both content sections.
					string title = StampaProgrammazione.GetT("LblCaptionP");
					string title2 = title;
					Document document = new Document();
					document.Info.Title = title;
					title = StampaProgrammazione.GetT("LblUserCode");
					// The PDF subject is the translated user-code label followed by the id; with
					// an empty id it ends in a trailing space.
					title = title + " " + id_user;
					document.Info.Subject = title;
					document.Info.Author = "Dalvidor srl unipersonale";
					StampaProgrammazione.DefineStyles(document);
					// title was overwritten by the subject text, so it is reset to the caption
					// before being used as the cover title.
					title = StampaProgrammazione.GetT("LblCaptionP");
					string coverText = "";
					// Each label/value pair becomes one cover line. The " - " separators are added
					// only when Cap or Localita is non-empty: with Indirizzo "A", an empty Cap and
					// Localita "B" the address line reads "A - B". Tabs put the dialler number
					// after the user number, and the e-mail after the fax, on the same line.
					coverText = string.Concat(new string[]
					{
						StampaProgrammazione.GetT("LblId"),
						": ",
						id_user,
						Environment.NewLine,
						StampaProgrammazione.GetT("LblTitle"),
						": ",
						dp.InfoUser.Titolo,
						Environment.NewLine,
						StampaProgrammazione.GetT("LblName"),
						": ",
						dp.InfoUser.Nome,
						Environment.NewLine,
						StampaProgrammazione.GetT("LblAddress"),
						": ",
						dp.InfoUser.Indirizzo,
						string.IsNullOrEmpty(dp.Cap) ? "" : " - ",
						dp.Cap,
						string.IsNullOrEmpty(dp.Localita) ? "" : " - ",
						dp.Localita,
						Environment.NewLine,
						StampaProgrammazione.GetT("LblUserNumber"),
						": ",
						dp.InfoUser.NumeroTelefonico,
						"\t\t",
						StampaProgrammazione.GetT("LblDialler"),
						": ",
						dp.InfoUser.NumeroCombinatore,
						Environment.NewLine,
						StampaProgrammazione.GetT("LblFax"),
						": ",
						dp.InfoUser.Fax,
						"\t\t",
						StampaProgrammazione.GetT("LblEmail"),
						": ",
						dp.InfoUser.Email,
						Environment.NewLine,
						StampaProgrammazione.GetT("Annotazioni"),
						": ",
						Environment.NewLine,
						dp.InfoUser.Note
					});
					// The last argument becomes the version paragraph; being empty here, that
					// paragraph has no text but still carries the MnuInfo bookmark the contents
					// page links to.
					StampaProgrammazione.DefineCover(document, title, coverText, "");
					// The contents page is appended to the cover section, the last section at this
					// point, and gets the device version so its entries match the sections
					// generated below.
					StampaProgrammazione.DefineTableOfContents(document, pp.IntDeviceVersion);
					// Shared vertical padding for most data rows; header rows and several later
					// tables use a fixed 2 instead.
					double rowPadding = 1.4;
					// Opens the portrait section; everything added through LastSection until
					// DefineContentSectionH goes into it.
					StampaProgrammazione.DefineContentSection(document, title2);
					// Heading1 starts a new page. Each bookmark name must equal the name
					// DefineTableOfContents links to, or that contents entry has no target.
					Paragraph paragraph = document.LastSection.AddParagraph(StampaProgrammazione.GetT("MnuTelNumbers"), "Heading1");
					paragraph.AddBookmark("MnuTelNumbers");
					// Keeps the heading on the same page as the table that follows it.
					paragraph.Format.KeepWithNext = true;
					// Nineteen columns, indexed 0 to 18: slot number, phone number, then seventeen
					// 0.88 cm flag columns, for 1 + 3.65 + 17 × 0.88 = 19.61 cm, which fits
					// between the 0.8 cm margins of the portrait section.
					Table table = new Table();
					table.Borders.Width = 0.75;
					Column column = table.AddColumn(Unit.FromCentimeter(1.0));
					column.Format.Alignment = ParagraphAlignment.Center;
					column = table.AddColumn(Unit.FromCentimeter(3.65));
					column.Format.Alignment = ParagraphAlignment.Center;
					int i = 1;
					while (i < 18)
					{
						column = table.AddColumn(Unit.FromCentimeter(0.88));
						column.Format.Alignment = ParagraphAlignment.Center;
						i++;
					}
					// In the header row, cell 0 and cells 2 onward hold upward-rotated text frames
					// 2.8 cm tall so long labels fit the narrow columns; only the number header in
					// cell 1 is horizontal and vertically centred.
					Row row = table.AddRow();
					Cell cell = row.Cells[0];
					TextFrame textFrame = StampaProgrammazione.TFz(cell.AddTextFrame(), 2.8);
					StampaProgrammazione.SetP(textFrame.AddParagraph(StampaProgrammazione.GetT("LblTMem")), false, ParagraphAlignment.Left, 10.0, 4.0);
					cell = row.Cells[1];
					paragraph = cell.AddParagraph(StampaProgrammazione.GetT("LblTNumber"));
					// -100 and -1 are SetP's "leave unchanged" values for space-before and line
					// spacing; only bold, alignment and font size are applied.
					StampaProgrammazione.SetP(paragraph, false, ParagraphAlignment.Center, 10.0, -100.0, -1.0);
					cell.VerticalAlignment = VerticalAlignment.Center;
					cell = row.Cells[2];
					textFrame = StampaProgrammazione.TFz(cell.AddTextFrame(), 2.8);
					StampaProgrammazione.SetP(textFrame.AddParagraph(StampaProgrammazione.GetT("Lblspeech") + " " + StampaProgrammazione.GetT("LblAbIn1")), false, ParagraphAlignment.Left, 10.0, 4.0);
					cell = row.Cells[3];
					textFrame = StampaProgrammazione.TFz(cell.AddTextFrame(), 2.8);
					StampaProgrammazione.SetP(textFrame.AddParagraph(StampaProgrammazione.GetT("Lblspeech") + " " + StampaProgrammazione.GetT("LblAbIn2")), false, ParagraphAlignment.Left, 10.0, 4.0);
					cell = row.Cells[4];
					textFrame = StampaProgrammazione.TFz(cell.AddTextFrame(), 2.8);
					StampaProgrammazione.SetP(textFrame.AddParagraph(StampaProgrammazione.GetT("Lblspeech") + " " + StampaProgrammazione.GetT("LblAbIn3")), false, ParagraphAlignment.Left, 10.0, 4.0);
					cell = row.Cells[5];
					textFrame = StampaProgrammazione.TFz(cell.AddTextFrame(), 2.8);
					StampaProgrammazione.SetP(textFrame.AddParagraph(StampaProgrammazione.GetT("Lblspeech") + " " + StampaProgrammazione.GetT("LblAbIn4")), false, ParagraphAlignment.Left, 10.0, 4.0);
					cell = row.Cells[6];
					textFrame = StampaProgrammazione.TFz(cell.AddTextFrame(), 2.8);
					StampaProgrammazione.SetP(textFrame.AddParagraph(StampaProgrammazione.GetT("Lblsms") + " " + StampaProgrammazione.GetT("LblAbIn1")), false, ParagraphAlignment.Left, 10.0, 4.0);
					cell = row.Cells[7];
					textFrame = StampaProgrammazione.TFz(cell.AddTextFrame(), 2.8);
					StampaProgrammazione.SetP(textFrame.AddParagraph(StampaProgrammazione.GetT("Lblsms") + " " + StampaProgrammazione.GetT("LblAbIn2")), false, ParagraphAlignment.Left, 10.0, 4.0);
					cell = row.Cells[8];
					textFrame = StampaProgrammazione.TFz(cell.AddTextFrame(), 2.8);
					StampaProgrammazione.SetP(textFrame.AddParagraph(StampaProgrammazione.GetT("Lblsms") + " " + StampaProgrammazione.GetT("LblAbIn3")), false, ParagraphAlignment.Left, 10.0, 4.0);
					cell = row.Cells[9];
					textFrame = StampaProgrammazione.TFz(cell.AddTextFrame(), 2.8);
					StampaProgrammazione.SetP(textFrame.AddParagraph(StampaProgrammazione.GetT("Lblsms") + " " + StampaProgrammazione.GetT("LblAbIn4")), false, ParagraphAlignment.Left, 10.0, 4.0);
					cell = row.Cells[10];
					textFrame = StampaProgrammazione.TFz(cell.AddTextFrame(), 2.8);
					StampaProgrammazione.SetP(textFrame.AddParagraph(StampaProgrammazione.GetT("Lblsms") + " " + StampaProgrammazione.GetT("LblAbLb")), false, ParagraphAlignment.Left, 10.0, 4.0);
					cell = row.Cells[11];
					textFrame = StampaProgrammazione.TFz(cell.AddTextFrame(), 2.8);
					StampaProgrammazione.SetP(textFrame.AddParagraph(StampaProgrammazione.GetT("Lblsms") + " " + StampaProgrammazione.GetT("LblAbLc")), false, ParagraphAlignment.Left, 10.0, 4.0);
					cell = row.Cells[12];
					textFrame = StampaProgrammazione.TFz(cell.AddTextFrame(), 2.8);
					StampaProgrammazione.SetP(textFrame.AddParagraph(StampaProgrammazione.GetT("Lblsms") + " " + StampaProgrammazione.GetT("LblAbSe")), false, ParagraphAlignment.Left, 10.0, 4.0);
					cell = row.Cells[13];
					textFrame = StampaProgrammazione.TFz(cell.AddTextFrame(), 2.8);
					StampaProgrammazione.SetP(textFrame.AddParagraph(StampaProgrammazione.GetT("LblNinpTs")), false, ParagraphAlignment.Left, 10.0, 4.0);
					cell = row.Cells[14];
					textFrame = StampaProgrammazione.TFz(cell.AddTextFrame(), 2.8);
					StampaProgrammazione.SetP(textFrame.AddParagraph(StampaProgrammazione.GetT("LblAbRemAc")), false, ParagraphAlignment.Left, 10.0, 4.0);
					cell = row.Cells[15];
					textFrame = StampaProgrammazione.TFz(cell.AddTextFrame(), 2.8);
					StampaProgrammazione.SetP(textFrame.AddParagraph(StampaProgrammazione.GetT("LblAbClip1")), false, ParagraphAlignment.Left, 10.0, 4.0);
					cell = row.Cells[16];
					textFrame = StampaProgrammazione.TFz(cell.AddTextFrame(), 2.8);
					StampaProgrammazione.SetP(textFrame.AddParagraph(StampaProgrammazione.GetT("LblAbClip2")), false, ParagraphAlignment.Left, 10.0, 4.0);
					// Versions 0 and 20 or above add headers in cells 17 and 18; for other
					// versions those two columns still exist but stay empty in every row.
					if (pp.IntDeviceVersion == 0 || pp.IntDeviceVersion >= 20)
					{
						cell = row.Cells[17];
						textFrame = StampaProgrammazione.TFz(cell.AddTextFrame(), 2.8);
						StampaProgrammazione.SetP(textFrame.AddParagraph(StampaProgrammazione.GetT("Lblspeech") + " " + StampaProgrammazione.GetT("LblAbInAJ")), false, ParagraphAlignment.Left, 10.0, 4.0);
						cell = row.Cells[18];
						textFrame = StampaProgrammazione.TFz(cell.AddTextFrame(), 2.8);
						StampaProgrammazione.SetP(textFrame.AddParagraph(StampaProgrammazione.GetT("Lblsms") + " " + StampaProgrammazione.GetT("LblAbInAJ")), false, ParagraphAlignment.Left, 10.0, 4.0);
					}
					// The header row gets a fixed padding of 2 points, separate from rowPadding
					// used for the data rows.
					row.TopPadding = 2;
					row.BottomPadding = 2;
					// Null slots are skipped without a row, while the printed number stays j + 1,
					// so if slot 3 is empty the rows read 1, 2, 4.
					for (int j = 0; j <= dp.NumeriTelefonici.Length - 1; j++)
					{
						PhoneNumber phoneNumber = dp.NumeriTelefonici[j];
						// Cells are filled left to right from index 2, one per array element, so
						// column positions follow the array lengths. The rows line up with the
						// header only when AssociazioneFonia fills 2–5 and AssociazioneSms fills
						// 6–13, putting remote access at 14, the clip flags at 15–16 and the
						// jammer flags at 17–18. Longer arrays would run past column 18.
						int cellIndex = 2;
						if (phoneNumber != null)
						{
							row = table.AddRow();
							cell = row.Cells[0];
							paragraph = cell.AddParagraph((j + 1).ToString());
							paragraph.Format.Font.Bold = true;
							cell = row.Cells[1];
							paragraph = cell.AddParagraph(phoneNumber.Numero);
							for (int k = 0; k < phoneNumber.AssociazioneFonia.Length; k++)
							{
								cell = row.Cells[cellIndex];
								// A set flag prints the translated X label in bold; a clear flag
								// gets no mark and no bold.
								StampaProgrammazione.SetP(cell.AddParagraph(StampaProgrammazione.GetT((phoneNumber.AssociazioneFonia[k] ? "X" : ""))), phoneNumber.AssociazioneFonia[k], ParagraphAlignment.Center, 0.0, -100.0, -1.0);
								cellIndex++;
							}
							for (int k = 0; k < phoneNumber.AssociazioneSms.Length; k++)
							{
								cell = row.Cells[cellIndex];
								StampaProgrammazione.SetP(cell.AddParagraph(StampaProgrammazione.GetT((phoneNumber.AssociazioneSms[k] ? "X" : ""))), phoneNumber.AssociazioneSms[k], ParagraphAlignment.Center, 0.0, -100.0, -1.0);
								cellIndex++;
							}
							cell = row.Cells[cellIndex];
							StampaProgrammazione.SetP(cell.AddParagraph(StampaProgrammazione.GetT((phoneNumber.AccessoRemoto ? "X" : ""))), phoneNumber.AccessoRemoto, ParagraphAlignment.Center, 0.0, -100.0, -1.0);
							cellIndex++;
							cell = row.Cells[cellIndex];
							StampaProgrammazione.SetP(cell.AddParagraph(StampaProgrammazione.GetT((phoneNumber.Clip_Telecomando1 ? "X" : ""))), phoneNumber.Clip_Telecomando1, ParagraphAlignment.Center, 0.0, -100.0, -1.0);
							cellIndex++;
							cell = row.Cells[cellIndex];
							StampaProgrammazione.SetP(cell.AddParagraph(StampaProgrammazione.GetT((phoneNumber.Clip_Telecomando2 ? "X" : ""))), phoneNumber.Clip_Telecomando2, ParagraphAlignment.Center, 0.0, -100.0, -1.0);
							cellIndex++;
							if (pp.IntDeviceVersion == 0 || pp.IntDeviceVersion >= 20)
							{
								cell = row.Cells[cellIndex];
								StampaProgrammazione.SetP(cell.AddParagraph(StampaProgrammazione.GetT((phoneNumber.AJammerFonia ? "X" : ""))), phoneNumber.AJammerFonia, ParagraphAlignment.Center, 0.0, -100.0, -1.0);
								cellIndex++;
								cell = row.Cells[cellIndex];
								StampaProgrammazione.SetP(cell.AddParagraph(StampaProgrammazione.GetT((phoneNumber.AJammerSms ? "X" : ""))), phoneNumber.AJammerSms, ParagraphAlignment.Center, 0.0, -100.0, -1.0);
								cellIndex++;
							}
							// The header row uses a padding of 2; data rows use the shared value
							// rowPadding (1.4).
							row.TopPadding = rowPadding;
							row.BottomPadding = rowPadding;
						}
					}
					// The table is attached only after all its rows are built, and it appears
					// right after the heading added above.
					document.LastSection.Add(table);
					// Heading1b is Heading1 without the page break, so this block continues on the
					// current page.
					paragraph = document.LastSection.AddParagraph(StampaProgrammazione.GetT("MnuSmsMess"), "Heading1b");
					paragraph.AddBookmark("MnuSmsMess");
					paragraph.Format.KeepWithNext = true;
					table = new Table();
					table.Borders.Width = 0.75;
					// One 19.6 cm column in which bold caption rows alternate with rows holding
					// each message text.
					column = table.AddColumn(Unit.FromCentimeter(19.6));
					column.Format.Alignment = ParagraphAlignment.Center;
					row = table.AddRow();
					cell = row.Cells[0];
					StampaProgrammazione.SetP(cell.AddParagraph(StampaProgrammazione.GetT("LblSms1")), true, ParagraphAlignment.Left, 10.0, -100.0, -1.0);
					cell.VerticalAlignment = VerticalAlignment.Center;
					row.TopPadding = rowPadding;
					row.BottomPadding = rowPadding;
					row = table.AddRow();
					cell = row.Cells[0];
					// The font size shrinks with the message length through getDim; a 90-character
					// message prints at 7 pt. Each of the four MessaggiSms entries read here must
					// be non-null because its Length is read.
					StampaProgrammazione.SetP(cell.AddParagraph(dp.MessaggiSms[0]), false, ParagraphAlignment.Left, StampaProgrammazione.getDim(dp.MessaggiSms[0].Length), -100.0, -1.0);
					cell.VerticalAlignment = VerticalAlignment.Center;
					row.TopPadding = rowPadding;
					row.BottomPadding = rowPadding;
					row = table.AddRow();
					cell = row.Cells[0];
					StampaProgrammazione.SetP(cell.AddParagraph(StampaProgrammazione.GetT("LblSms2")), true, ParagraphAlignment.Left, 10.0, -100.0, -1.0);
					cell.VerticalAlignment = VerticalAlignment.Center;
					row.TopPadding = rowPadding;
					row.BottomPadding = rowPadding;
					row = table.AddRow();
					cell = row.Cells[0];
					StampaProgrammazione.SetP(cell.AddParagraph(dp.MessaggiSms[1]), false, ParagraphAlignment.Left, StampaProgrammazione.getDim(dp.MessaggiSms[1].Length), -100.0, -1.0);
					cell.VerticalAlignment = VerticalAlignment.Center;
					row.TopPadding = rowPadding;
					row.BottomPadding = rowPadding;
					row = table.AddRow();
					cell = row.Cells[0];
					StampaProgrammazione.SetP(cell.AddParagraph(StampaProgrammazione.GetT("LblSms3")), true, ParagraphAlignment.Left, 10.0, -100.0, -1.0);
					cell.VerticalAlignment = VerticalAlignment.Center;
					row.TopPadding = rowPadding;
					row.BottomPadding = rowPadding;
					row = table.AddRow();
					cell = row.Cells[0];
					StampaProgrammazione.SetP(cell.AddParagraph(dp.MessaggiSms[2]), false, ParagraphAlignment.Left, StampaProgrammazione.getDim(dp.MessaggiSms[2].Length), -100.0, -1.0);
					cell.VerticalAlignment = VerticalAlignment.Center;
					row.TopPadding = rowPadding;
					row.BottomPadding = rowPadding;
					row = table.AddRow();
					cell = row.Cells[0];
					StampaProgrammazione.SetP(cell.AddParagraph(StampaProgrammazione.GetT("LblSms4")), true, ParagraphAlignment.Left, 10.0, -100.0, -1.0);
					cell.VerticalAlignment = VerticalAlignment.Center;
					row.TopPadding = rowPadding;
					row.BottomPadding = rowPadding;
					row = table.AddRow();
					cell = row.Cells[0];
					StampaProgrammazione.SetP(cell.AddParagraph(dp.MessaggiSms[3]), false, ParagraphAlignment.Left, StampaProgrammazione.getDim(dp.MessaggiSms[3].Length), -100.0, -1.0);
					cell.VerticalAlignment = VerticalAlignment.Center;
					row.TopPadding = rowPadding;
					row.BottomPadding = rowPadding;
					document.LastSection.Add(table);
					paragraph = document.LastSection.AddParagraph(StampaProgrammazione.GetT("MnuLinesOp"), "Heading1b");
					paragraph.AddBookmark("MnuLinesOp");
					paragraph.Format.KeepWithNext = true;
					// A borderless outer table of two 9.7 cm columns places two bordered inner
					// tables side by side. table3 is reused for the left table and then the right
					// one.
					Table table2 = new Table();
					table2.Borders.Width = 0.0;
					column = table2.AddColumn(Unit.FromCentimeter(9.7));
					column = table2.AddColumn(Unit.FromCentimeter(9.7));
					column.Format.Alignment = ParagraphAlignment.Right;
					Row row2 = table2.AddRow();
					cell = row2.Cells[0];
					Table table3 = cell.Elements.AddTable();
					table3.Borders.Width = 0.75;
					column = table3.AddColumn(Unit.FromCentimeter(7.0));
					column = table3.AddColumn(Unit.FromCentimeter(2.5));
					row = table3.AddRow();
					cell = row.Cells[0];
					// default(ParagraphAlignment) is the enum's zero member, passed where no
					// specific alignment is wanted.
					StampaProgrammazione.SetP(cell.AddParagraph(StampaProgrammazione.GetT("LblGsmDelay")), false, default(ParagraphAlignment), 0.0, -100.0, -1.0);
					cell = row.Cells[1];
					StampaProgrammazione.SetP(cell.AddParagraph(dp.OpzioniLinee.RitardoAnomaliaGsm.ToString()), false, default(ParagraphAlignment), 0.0, -100.0, -1.0);
					row.TopPadding = rowPadding;
					row.BottomPadding = rowPadding;
					row = table3.AddRow();
					cell = row.Cells[0];
					StampaProgrammazione.SetP(cell.AddParagraph(StampaProgrammazione.GetT("LblBip")), false, default(ParagraphAlignment), 0.0, -100.0, -1.0);
					cell = row.Cells[1];
					// The Yes/No value is bold only when the option is enabled.
					StampaProgrammazione.SetP(cell.AddParagraph(StampaProgrammazione.GetT(dp.OpzioniLinee.BipAnomalia ? "LblYes" : "LblNo")), dp.OpzioniLinee.BipAnomalia, default(ParagraphAlignment), 0.0, -100.0, -1.0);
					row.TopPadding = rowPadding;
					row.BottomPadding = rowPadding;
					row = table3.AddRow();
					cell = row.Cells[0];
					StampaProgrammazione.SetP(cell.AddParagraph(StampaProgrammazione.GetT("LblCreditControl")), false, default(ParagraphAlignment), 0.0, -100.0, -1.0);
					cell = row.Cells[1];
					StampaProgrammazione.SetP(cell.AddParagraph(StampaProgrammazione.GetT(dp.OpzioniLinee.ControlloCredito ? "LblYes" : "LblNo")), dp.OpzioniLinee.ControlloCredito, default(ParagraphAlignment), 0.0, -100.0, -1.0);
					row.TopPadding = rowPadding;
					row.BottomPadding = rowPadding;
					// The credit-threshold row exists only when credit control is on, so the left
					// table has three or four rows.
					if (dp.OpzioniLinee.ControlloCredito)
					{
						row = table3.AddRow();
						cell = row.Cells[0];
						StampaProgrammazione.SetP(cell.AddParagraph(StampaProgrammazione.GetT("LblCredit")), false, default(ParagraphAlignment), 0.0, -100.0, -1.0);
						cell = row.Cells[1];
						StampaProgrammazione.SetP(cell.AddParagraph(dp.OpzioniLinee.SogliaCredito.ToString()), false, default(ParagraphAlignment), 0.0, -100.0, -1.0);
						row.TopPadding = rowPadding;
						row.BottomPadding = rowPadding;
					}
					// Right-hand inner table, 5.5 + 4.0 cm, placed in the second outer cell.
					cell = row2.Cells[1];
					table3 = cell.Elements.AddTable();
					table3.Borders.Width = 0.75;
					column = table3.AddColumn(Unit.FromCentimeter(5.5));
					table3.AddColumn(Unit.FromCentimeter(4.0));
					// SIM-expiry rows appear only with credit control. An enabled expiry shows the
					// date and the auto flag; a disabled one shows a single timer-off row.
					if (dp.OpzioniLinee.ControlloCredito)
					{
						if (dp.OpzioniLinee.ScadenzaSimAbilitata)
						{
							row = table3.AddRow();
							cell = row.Cells[0];
							cell.AddParagraph(StampaProgrammazione.GetT("LblSimExpire"));
							cell = row.Cells[1];
							// "dd/MMMM  HH:mm" prints the day, the full month name in the current
							// culture, two spaces and the time.
							StampaProgrammazione.SetP(cell.AddParagraph(dp.OpzioniLinee.ScadenzaSim.ToString("dd/MMMM  HH:mm")), false, default(ParagraphAlignment), 0.0, -100.0, -1.0);
							row.TopPadding = rowPadding;
							row.BottomPadding = rowPadding;
							row = table3.AddRow();
							cell = row.Cells[0];
							cell.AddParagraph(StampaProgrammazione.GetT("LblSimAutoExp"));
							cell = row.Cells[1];
							// bool.ToString() yields "True" or "False", which is looked up as a
							// label key and printed as is when no translation exists.
							StampaProgrammazione.SetP(cell.AddParagraph(StampaProgrammazione.GetT(dp.OpzioniLinee.ScadenzaSimAuto.ToString())), false, default(ParagraphAlignment), 0.0, -100.0, -1.0);
							row.TopPadding = rowPadding;
							row.BottomPadding = rowPadding;
						}
						else
						{
							row = table3.AddRow();
							cell = row.Cells[0];
							cell.AddParagraph(StampaProgrammazione.GetT("LblSimExpire"));
							cell = row.Cells[1];
							StampaProgrammazione.SetP(cell.AddParagraph(StampaProgrammazione.GetT("LblTimerOff")), false, default(ParagraphAlignment), 0.0, -100.0, -1.0);
							row.TopPadding = rowPadding;
							row.BottomPadding = rowPadding;
						}
					}
					row = table3.AddRow();
					cell = row.Cells[0];
					cell.AddParagraph(StampaProgrammazione.GetT("LblTestSms"));
					cell = row.Cells[1];
					// The time is printed only when the test SMS is enabled; otherwise the
					// timer-off label is shown.
					StampaProgrammazione.SetP(cell.AddParagraph(dp.OpzioniLinee.TestSmsAbilitato ? dp.OpzioniLinee.TestSms.ToString("HH:mm") : StampaProgrammazione.GetT("LblTimerOff")), false, default(ParagraphAlignment), 0.0, -100.0, -1.0);
					row.TopPadding = rowPadding;
					row.BottomPadding = rowPadding;
					row = table3.AddRow();
					cell = row.Cells[0];
					cell.AddParagraph(StampaProgrammazione.GetT("LblMulticontrol"));
					cell = row.Cells[1];
					// The stored value goes through GetT, so it prints unchanged unless it happens
					// to match a label key. The same applies to the prefix below.
					StampaProgrammazione.SetP(cell.AddParagraph(StampaProgrammazione.GetT(dp.OpzioniLinee.NumeroMulticontrol)), false, default(ParagraphAlignment), 0.0, -100.0, -1.0);
					row.TopPadding = rowPadding;
					row.BottomPadding = rowPadding;
					row = table3.AddRow();
					cell = row.Cells[0];
					cell.AddParagraph(StampaProgrammazione.GetT("LblPrefix"));
					cell = row.Cells[1];
					StampaProgrammazione.SetP(cell.AddParagraph(StampaProgrammazione.GetT(dp.OpzioniLinee.PrefissoInternazionale)), false, default(ParagraphAlignment), 0.0, -100.0, -1.0);
					row.TopPadding = rowPadding;
					row.BottomPadding = rowPadding;
					// The outer table is added only once both inner tables are filled.
					document.LastSection.Add(table2);
					// Same version rule as the phone-table columns and the contents entry, so the
					// section, its bookmark and its link appear together.
					if (pp.IntDeviceVersion == 0 || pp.IntDeviceVersion >= 20)
					{
						// An empty paragraph adds vertical space between the line options and this
						// heading.
						document.LastSection.AddParagraph();
						paragraph = document.LastSection.AddParagraph(StampaProgrammazione.GetT("MnuAJammer"), "Heading1b");
						paragraph.AddBookmark("MnuAJammer");
						paragraph.Format.KeepWithNext = true;
						DatiJammer datiJammer = dp.datiJammer;
						// Two columns of 7.0 + 12.6 = 19.6 cm, with right-aligned labels and
						// left-aligned values.
						table = new Table();
						table.Borders.Width = 0.75;
						column = table.AddColumn(Unit.FromCentimeter(7.0));
						column.Format.Alignment = ParagraphAlignment.Center;
						column = table.AddColumn(Unit.FromCentimeter(12.6));
						column.Format.Alignment = ParagraphAlignment.Center;
						row = table.AddRow();
						cell = row.Cells[0];
						StampaProgrammazione.SetP(cell.AddParagraph(StampaProgrammazione.GetT("LabelTipoDispositivo")), false, ParagraphAlignment.Right, 0.0, -100.0, -1.0);
						cell.VerticalAlignment = VerticalAlignment.Center;
						cell = row.Cells[1];
						// Type 0 prints the slave label; any other value prints master.
						StampaProgrammazione.SetP(cell.AddParagraph(StampaProgrammazione.GetT((datiJammer.TipoDispositivo == 0) ? "lblSlave" : "lblMaster")), false, ParagraphAlignment.Left, 0.0, -100.0, -1.0);
						cell.VerticalAlignment = VerticalAlignment.Center;
						row.TopPadding = rowPadding;
						row.BottomPadding = rowPadding;
						row = table.AddRow();
						cell = row.Cells[0];
						// The key gets suffix M for type 0 and S otherwise, choosing which
						// remote-number caption is shown.
						StampaProgrammazione.SetP(cell.AddParagraph(StampaProgrammazione.GetT("LabelNumTelRem" + ((datiJammer.TipoDispositivo == 0) ? "M" : "S"))), false, ParagraphAlignment.Right, 0.0, -100.0, -1.0);
						cell.VerticalAlignment = VerticalAlignment.Center;
						cell = row.Cells[1];
						StampaProgrammazione.SetP(cell.AddParagraph(datiJammer.NumTelRem), false, ParagraphAlignment.Left, 0.0, -100.0, -1.0);
						cell.VerticalAlignment = VerticalAlignment.Center;
						row.TopPadding = rowPadding;
						row.BottomPadding = rowPadding;
						row = table.AddRow();
						cell = row.Cells[0];
						StampaProgrammazione.SetP(cell.AddParagraph(StampaProgrammazione.GetT("LabelTimeoutCtrl")), false, ParagraphAlignment.Right, 0.0, -100.0, -1.0);
						cell.VerticalAlignment = VerticalAlignment.Center;
						cell = row.Cells[1];
						StampaProgrammazione.SetP(cell.AddParagraph(datiJammer.TimeoutCtrl.ToString() + " " + StampaProgrammazione.GetT("lblMinuti")), false, ParagraphAlignment.Left, 0.0, -100.0, -1.0);
						cell.VerticalAlignment = VerticalAlignment.Center;
						row.TopPadding = rowPadding;
						row.BottomPadding = rowPadding;
						// Type 0 adds the confirmation-type row and type 1 adds the attempts and
						// SMS rows. Any other type adds neither, leaving only the three common
						// rows.
						if (datiJammer.TipoDispositivo == 0)
						{
							row = table.AddRow();
							cell = row.Cells[0];
							StampaProgrammazione.SetP(cell.AddParagraph(StampaProgrammazione.GetT("LabelTipoConferma")), false, ParagraphAlignment.Right, 0.0, -100.0, -1.0);
							cell.VerticalAlignment = VerticalAlignment.Center;
							cell = row.Cells[1];
							StampaProgrammazione.SetP(cell.AddParagraph(StampaProgrammazione.GetT((datiJammer.TipoConferma == 0) ? "lblSoloSquillo" : "lblConfRisp")), false, ParagraphAlignment.Left, 0.0, -100.0, -1.0);
							cell.VerticalAlignment = VerticalAlignment.Center;
							row.TopPadding = rowPadding;
							row.BottomPadding = rowPadding;
						}
						if (datiJammer.TipoDispositivo == 1)
						{
							row = table.AddRow();
							cell = row.Cells[0];
							StampaProgrammazione.SetP(cell.AddParagraph(StampaProgrammazione.GetT("LabelNumTentativi")), false, ParagraphAlignment.Right, 0.0, -100.0, -1.0);
							cell.VerticalAlignment = VerticalAlignment.Center;
							cell = row.Cells[1];
							StampaProgrammazione.SetP(cell.AddParagraph(datiJammer.NumTentativi.ToString()), false, ParagraphAlignment.Left, 0.0, -100.0, -1.0);
							cell.VerticalAlignment = VerticalAlignment.Center;
							row.TopPadding = rowPadding;
							row.BottomPadding = rowPadding;
							row = table.AddRow();
							cell = row.Cells[0];
							StampaProgrammazione.SetP(cell.AddParagraph(StampaProgrammazione.GetT("LabelMessSMS")), false, ParagraphAlignment.Right, 0.0, -100.0, -1.0);
							cell.VerticalAlignment = VerticalAlignment.Center;
							cell = row.Cells[1];
							// messSMS must be non-null; its length picks the font through getDim,
							// the same way as the SMS messages.
							StampaProgrammazione.SetP(cell.AddParagraph(datiJammer.messSMS), false, ParagraphAlignment.Left, StampaProgrammazione.getDim(datiJammer.messSMS.Length), -100.0, -1.0);
							cell.VerticalAlignment = VerticalAlignment.Center;
							row.TopPadding = rowPadding;
							row.BottomPadding = rowPadding;
						}
						document.LastSection.Add(table);
					}
					// Heading1 moves the outputs to a new page. The eleven columns add up to 19.6
					// cm.
					paragraph = document.LastSection.AddParagraph(StampaProgrammazione.GetT("MnuOutputsOp"), "Heading1");
					paragraph.AddBookmark("MnuOutputsOp");
					paragraph.Format.KeepWithNext = true;
					table = new Table();
					table.Borders.Width = 0.75;
					column = table.AddColumn(Unit.FromCentimeter(2.8));
					column.Format.Alignment = ParagraphAlignment.Center;
					column = table.AddColumn(Unit.FromCentimeter(1.7));
					column.Format.Alignment = ParagraphAlignment.Center;
					column = table.AddColumn(Unit.FromCentimeter(1.7));
					column.Format.Alignment = ParagraphAlignment.Center;
					column = table.AddColumn(Unit.FromCentimeter(1.0));
					column.Format.Alignment = ParagraphAlignment.Center;
					column = table.AddColumn(Unit.FromCentimeter(2.0));
					column.Format.Alignment = ParagraphAlignment.Center;
					column = table.AddColumn(Unit.FromCentimeter(0.7));
					column.Format.Alignment = ParagraphAlignment.Center;
					column = table.AddColumn(Unit.FromCentimeter(0.7));
					column.Format.Alignment = ParagraphAlignment.Center;
					column = table.AddColumn(Unit.FromCentimeter(1.8));
					column.Format.Alignment = ParagraphAlignment.Center;
					column = table.AddColumn(Unit.FromCentimeter(1.8));
					column.Format.Alignment = ParagraphAlignment.Center;
					column = table.AddColumn(Unit.FromCentimeter(2.7));
					column.Format.Alignment = ParagraphAlignment.Center;
					column = table.AddColumn(Unit.FromCentimeter(2.7));
					column.Format.Alignment = ParagraphAlignment.Center;
					// Header row: columns 3, 5 and 6 are too narrow for horizontal text, so they
					// use 2.5 cm rotated frames with 9 pt text; the rest are centred at 9 pt.
					row = table.AddRow();
					cell = row.Cells[0];
					cell = row.Cells[0];
					StampaProgrammazione.SetP(cell.AddParagraph(StampaProgrammazione.GetT("LblOutput")), false, ParagraphAlignment.Center, 9.0, -100.0, -1.0);
					cell.VerticalAlignment = VerticalAlignment.Center;
					cell = row.Cells[1];
					StampaProgrammazione.SetP(cell.AddParagraph(StampaProgrammazione.GetT("LblOffState")), false, ParagraphAlignment.Center, 9.0, -100.0, -1.0);
					cell.VerticalAlignment = VerticalAlignment.Center;
					cell = row.Cells[2];
					StampaProgrammazione.SetP(cell.AddParagraph(StampaProgrammazione.GetT("LblOutputType")), false, ParagraphAlignment.Center, 9.0, -100.0, -1.0);
					cell.VerticalAlignment = VerticalAlignment.Center;
					cell = row.Cells[3];
					textFrame = StampaProgrammazione.TFz(cell.AddTextFrame(), 2.5);
					StampaProgrammazione.SetP(textFrame.AddParagraph(StampaProgrammazione.GetT("LblOutputPulse")), false, ParagraphAlignment.Left, 9.0, 2.0);
					cell = row.Cells[4];
					StampaProgrammazione.SetP(cell.AddParagraph(StampaProgrammazione.GetT("LblFeedback")), false, ParagraphAlignment.Center, 9.0, -100.0, -1.0);
					cell.VerticalAlignment = VerticalAlignment.Center;
					cell = row.Cells[5];
					textFrame = StampaProgrammazione.TFz(cell.AddTextFrame(), 2.5);
					StampaProgrammazione.SetP(textFrame.AddParagraph(StampaProgrammazione.GetT("LblAbClip")), false, ParagraphAlignment.Left, 9.0, 2.0);
					cell = row.Cells[6];
					textFrame = StampaProgrammazione.TFz(cell.AddTextFrame(), 2.5);
					StampaProgrammazione.SetP(textFrame.AddParagraph(StampaProgrammazione.GetT("LblAbAllClip")), false, ParagraphAlignment.Left, 9.0, 2.0);
					cell = row.Cells[7];
					StampaProgrammazione.SetP(cell.AddParagraph(StampaProgrammazione.GetT("LblSmsOn")), false, ParagraphAlignment.Center, 9.0, -100.0, -1.0);
					cell.VerticalAlignment = VerticalAlignment.Center;
					cell = row.Cells[8];
					StampaProgrammazione.SetP(cell.AddParagraph(StampaProgrammazione.GetT("LblSmsOff")), false, ParagraphAlignment.Center, 9.0, -100.0, -1.0);
					cell.VerticalAlignment = VerticalAlignment.Center;
					cell = row.Cells[9];
					StampaProgrammazione.SetP(cell.AddParagraph(StampaProgrammazione.GetT("LblResponseOn")), false, ParagraphAlignment.Center, 9.0, -100.0, -1.0);
					cell.VerticalAlignment = VerticalAlignment.Center;
					cell = row.Cells[10];
					StampaProgrammazione.SetP(cell.AddParagraph(StampaProgrammazione.GetT("LblResponseOff")), false, ParagraphAlignment.Center, 9.0, -100.0, -1.0);
					cell.VerticalAlignment = VerticalAlignment.Center;
					row.TopPadding = 2;
					row.BottomPadding = 2;
					// Indexed by the numeric value of output.Evento, so every event value must lie
					// between 0 and 7.
					string[] eventKeys = new string[]
					{
						"LblUnused",
						"LblTlc",
						"LblArmDisarm",
						"LblGsmFault",
						"LblInp1",
						"LblInp2",
						"LblInp3",
						"LblInp4"
					};
					// Indexed by IngressoReazione, which must be 0 (none) to 4.
					string[] reactionInputKeys = new string[]
					{
						"LblNone",
						"LblInp1",
						"LblInp2",
						"LblInp3",
						"LblInp4"
					};
					for (int j = 0; j <= dp.Outputs.Length - 1; j++)
					{
						Output output = dp.Outputs[j];
						row = table.AddRow();
						cell = row.Cells[0];
						// The first cell joins the output number and the event label: output 3
						// with event value 1 prints "3-" followed by the translation of LblTlc.
						StampaProgrammazione.SetP(cell.AddParagraph(j + 1 + "-" + StampaProgrammazione.GetT(eventKeys[(int)output.Evento])), false, ParagraphAlignment.Center, 8.0, -100.0, -1.0);
						EVENTO_USCITA evento = output.Evento;
						// Outputs with no event or with the GSM-fault event only show their event;
						// columns 1–10 get the not-applicable text in the else branch.
						if (evento != EVENTO_USCITA.NESSUNO && evento != EVENTO_USCITA.ANOMALIA_GSM)
						{
							cell = row.Cells[1];
							StampaProgrammazione.SetP(cell.AddParagraph(StampaProgrammazione.GetT((output.StatoRiposo == STATO_RIPOSO.OFF) ? "LblOutOff" : "LblOutOn")), false, ParagraphAlignment.Left, 8.0, -100.0, -1.0);
							cell.VerticalAlignment = VerticalAlignment.Center;
							cell = row.Cells[2];
							StampaProgrammazione.SetP(cell.AddParagraph(StampaProgrammazione.GetT((output.TipoUscita == TIPO_USCITA.BISTABILE) ? "LblBistable" : "LblPulse")), false, ParagraphAlignment.Left, 8.0, -100.0, -1.0);
							cell.VerticalAlignment = VerticalAlignment.Center;
							cell = row.Cells[3];
							StampaProgrammazione.SetP(cell.AddParagraph(output.DurataImpulso.ToString()), false, ParagraphAlignment.Left, 8.0, -100.0, -1.0);
							cell.VerticalAlignment = VerticalAlignment.Center;
							cell = row.Cells[4];
							StampaProgrammazione.SetP(cell.AddParagraph(StampaProgrammazione.GetT(reactionInputKeys[output.IngressoReazione])), false, ParagraphAlignment.Left, 8.0, -100.0, -1.0);
							cell.VerticalAlignment = VerticalAlignment.Center;
							cell = row.Cells[5];
							StampaProgrammazione.SetP(cell.AddParagraph(StampaProgrammazione.GetT((output.FunzioneClip ? "LblYes" : "LblNo"))), output.FunzioneClip, ParagraphAlignment.Left, 8.0, -100.0, -1.0);
							cell.VerticalAlignment = VerticalAlignment.Center;
							// The "always" clip column is filled only when the clip function is
							// on; otherwise that cell stays empty.
							if (output.FunzioneClip)
							{
								cell = row.Cells[6];
								StampaProgrammazione.SetP(cell.AddParagraph(StampaProgrammazione.GetT((output.ClipSempre ? "LblYes" : "LblNo"))), output.FunzioneClip, ParagraphAlignment.Left, 8.0, -100.0, -1.0);
								cell.VerticalAlignment = VerticalAlignment.Center;
							}
							cell = row.Cells[7];
							StampaProgrammazione.SetP(cell.AddParagraph(output.CodiceSmsOn), false, ParagraphAlignment.Left, 8.0, -100.0, -1.0);
							cell.VerticalAlignment = VerticalAlignment.Center;
							// The command descriptions use 7 pt, one point smaller than the codes.
							cell = row.Cells[9];
							StampaProgrammazione.SetP(cell.AddParagraph(output.DescrizioneComandoOn), false, ParagraphAlignment.Left, 7.0, -100.0, -1.0);
							cell.VerticalAlignment = VerticalAlignment.Center;
							// The OFF code and description are meaningful for a bistable output or
							// one with a reaction input. A pulse output with no reaction input
							// shows the not-applicable text in columns 8 and 10 instead.
							if (output.TipoUscita == TIPO_USCITA.BISTABILE || output.IngressoReazione > 0)
							{
								cell = row.Cells[8];
								StampaProgrammazione.SetP(cell.AddParagraph(output.CodiceSmsOff), false, ParagraphAlignment.Left, 8.0, -100.0, -1.0);
								cell.VerticalAlignment = VerticalAlignment.Center;
								cell = row.Cells[10];
								StampaProgrammazione.SetP(cell.AddParagraph(output.DescrizioneComandoOff), false, ParagraphAlignment.Left, 7.0, -100.0, -1.0);
								cell.VerticalAlignment = VerticalAlignment.Center;
							}
							else
							{
								cell = row.Cells[8];
								StampaProgrammazione.SetP(cell.AddParagraph(StampaProgrammazione.GetT("MsgNA")), false, ParagraphAlignment.Left, 8.0, -100.0, -1.0);
								cell.VerticalAlignment = VerticalAlignment.Center;
								cell = row.Cells[10];
								StampaProgrammazione.SetP(cell.AddParagraph(StampaProgrammazione.GetT("MsgNA")), false, ParagraphAlignment.Left, 8.0, -100.0, -1.0);
								cell.VerticalAlignment = VerticalAlignment.Center;
							}
						}
						else
						{
							// Fills every column after the event cell, 1 through 10, with the
							// not-applicable text.
							int k = 1;
							while (k <= 10)
							{
								cell = row.Cells[k];
								StampaProgrammazione.SetP(cell.AddParagraph(StampaProgrammazione.GetT("MsgNA")), false, ParagraphAlignment.Left, 8.0, -100.0, -1.0);
								cell.VerticalAlignment = VerticalAlignment.Center;
								k++;
							}
						}
						// Output rows use the fixed 2-point padding, not rowPadding.
						row.TopPadding = 2;
						row.BottomPadding = 2;
					}
					document.LastSection.Add(table);
					paragraph = document.LastSection.AddParagraph(StampaProgrammazione.GetT("MnuGeneralOp"), "Heading1b");
					paragraph.AddBookmark("MnuGeneralOp");
					paragraph.Format.KeepWithNext = true;
					// Another side-by-side layout: the left inner table holds call parameters and
					// general options, the right one holds inputs and clock settings.
					table2 = new Table();
					table2.Borders.Width = 0.0;
					column = table2.AddColumn(Unit.FromCentimeter(9.7));
					column = table2.AddColumn(Unit.FromCentimeter(9.7));
					column.Format.Alignment = ParagraphAlignment.Right;
					row2 = table2.AddRow();
					cell = row2.Cells[0];
					table3 = cell.Elements.AddTable();
					table3.Borders.Width = 0.75;
					column = table3.AddColumn(Unit.FromCentimeter(6.0));
					column = table3.AddColumn(Unit.FromCentimeter(3.5));
					row = table3.AddRow();
					cell = row.Cells[0];
					StampaProgrammazione.SetP(cell.AddParagraph(StampaProgrammazione.GetT("LblCallParameters")), true, default(ParagraphAlignment), 0.0, -100.0, -1.0);
					// MergeRight = 1 spans the bold caption across both columns of the 6.0 + 3.5
					// cm table.
					cell.MergeRight = 1;
					row.TopPadding = 2;
					row.BottomPadding = 2;
					row = table3.AddRow();
					cell = row.Cells[0];
					cell.AddParagraph(StampaProgrammazione.GetT("LblCallNumbers"));
					cell = row.Cells[1];
					cell.AddParagraph(dp.ParametriChiamata.NumeroChiamate.ToString());
					row.TopPadding = 2;
					row.BottomPadding = 2;
					row = table3.AddRow();
					cell = row.Cells[0];
					cell.AddParagraph(StampaProgrammazione.GetT("LblRepetitions"));
					cell = row.Cells[1];
					cell.AddParagraph(dp.ParametriChiamata.NumeroRipetizioni.ToString());
					row.TopPadding = 2;
					row.BottomPadding = 2;
					row = table3.AddRow();
					cell = row.Cells[0];
					cell.AddParagraph(StampaProgrammazione.GetT("LblSmsNumbers"));
					cell = row.Cells[1];
					cell.AddParagraph(dp.ParametriChiamata.NumeroSms.ToString());
					row.TopPadding = 2;
					row.BottomPadding = 2;
					row = table3.AddRow();
					cell = row.Cells[0];
					cell.AddParagraph(StampaProgrammazione.GetT("LblFirstDelay"));
					cell = row.Cells[1];
					cell.AddParagraph(dp.ParametriChiamata.RitardoChiamata.ToString());
					row.TopPadding = 2;
					row.BottomPadding = 2;
					// An empty merged row with no borders acts as a visual gap between the call
					// parameters and the options below.
					row = table3.AddRow();
					cell = row.Cells[0];
					cell.MergeRight = 1;
					cell.Borders.Width = 0.0;
					row = table3.AddRow();
					cell = row.Cells[0];
					cell.AddParagraph(StampaProgrammazione.GetT("LblInputBlock"));
					cell = row.Cells[1];
					cell.AddParagraph(StampaProgrammazione.GetT(dp.IngressoBlocco ? "LblYes" : "LblNo"));
					row.TopPadding = 2;
					row.BottomPadding = 2;
					// One lookup array serves panic keys and medical keys. Each value is cast to
					// int and must stay within 0–4.
					string[] inputChoiceKeys = new string[]
					{
						"LblNone",
						"LblInp1",
						"LblInp2",
						"LblInp3",
						"LblInp4"
					};
					row = table3.AddRow();
					cell = row.Cells[0];
					cell.AddParagraph(StampaProgrammazione.GetT("LblPanicKeys"));
					cell = row.Cells[1];
					// The panic-key setting selects its label by index from the array just above.
					cell.AddParagraph(StampaProgrammazione.GetT(inputChoiceKeys[dp.Antirapina]));
					row.TopPadding = 2;
					row.BottomPadding = 2;
					row = table3.AddRow();
					cell = row.Cells[0];
					cell.AddParagraph(StampaProgrammazione.GetT("LblMedicalKeys"));
					cell = row.Cells[1];
					cell.AddParagraph(StampaProgrammazione.GetT(inputChoiceKeys[dp.Soccorso]));
					row.TopPadding = 2;
					row.BottomPadding = 2;
					row = table3.AddRow();
					cell = row.Cells[0];
					cell.AddParagraph(StampaProgrammazione.GetT("LblLanguage"));
					cell = row.Cells[1];
					// The language index must be 0 to 4 to select one of the five language labels.
					cell.AddParagraph(StampaProgrammazione.GetT(new string[] { "LblIta", "LblEng", "LblDeu", "LblFra", "LblEsp" }[dp.Lingua]));
					row.TopPadding = 2;
					row.BottomPadding = 2;
					cell = row2.Cells[1];
					table3 = cell.Elements.AddTable();
					table3.Borders.Width = 0.75;
					// Three columns: input name, user label and input type.
					column = table3.AddColumn(Unit.FromCentimeter(2.5));
					table3.AddColumn(Unit.FromCentimeter(5.0));
					table3.AddColumn(Unit.FromCentimeter(2.0));
					row = table3.AddRow();
					cell = row.Cells[0];
					StampaProgrammazione.SetP(cell.AddParagraph(StampaProgrammazione.GetT("LblInputs")), true, default(ParagraphAlignment), 0.0, -100.0, -1.0);
					cell = row.Cells[1];
					StampaProgrammazione.SetP(cell.AddParagraph(StampaProgrammazione.GetT("LblInpLabel")), true, default(ParagraphAlignment), 0.0, -100.0, -1.0);
					cell = row.Cells[2];
					StampaProgrammazione.SetP(cell.AddParagraph(StampaProgrammazione.GetT("LblInpType")), true, default(ParagraphAlignment), 0.0, -100.0, -1.0);
					row.TopPadding = 2;
					row.BottomPadding = 2;
					// Indexed by the numeric value of TipoIngresso, which must be 0 to 2.
					string[] inputTypeKeys = new string[]
					{
						"LblNu",
						"LblNormC",
						"LblNormO"
					};
					for (int j = 0; j < dp.Ingressi.Length; j++)
					{
						row = table3.AddRow();
						cell = row.Cells[0];
						// The label key is built from the position: j = 0 looks up LblInp1, j = 1
						// looks up LblInp2, and so on.
						cell.AddParagraph(StampaProgrammazione.GetT("LblInp" + (j + 1).ToString()));
						cell = row.Cells[1];
						cell.AddParagraph(dp.Ingressi[j].LabelIngresso);
						cell = row.Cells[2];
						StampaProgrammazione.SetP(cell.AddParagraph(StampaProgrammazione.GetT(inputTypeKeys[(int)dp.Ingressi[j].TipoIngresso])), false, default(ParagraphAlignment), 0.0, -100.0, -1.0);
						row.TopPadding = 2;
						row.BottomPadding = 2;
					}
					row = table3.AddRow();
					cell = row.Cells[0];
					// Borderless spacer spanning all three columns (MergeRight = 2) before the
					// clock caption row.
					cell.MergeRight = 2;
					cell.Borders.Width = 0.0;
					row = table3.AddRow();
					cell = row.Cells[0];
					StampaProgrammazione.SetP(cell.AddParagraph(StampaProgrammazione.GetT("LblClkPar")), true, default(ParagraphAlignment), 0.0, -100.0, -1.0);
					cell.MergeRight = 2;
					row.TopPadding = 2;
					row.BottomPadding = 2;
					row = table3.AddRow();
					cell = row.Cells[0];
					cell.AddParagraph(StampaProgrammazione.GetT("LblDayTime"));
					cell = row.Cells[1];
					// A disabled setting shows the timer-off label; the value cell is merged over
					// columns 1 and 2.
					cell.AddParagraph(dp.OraLegaleAbilitata ? dp.OraLegale.ToString("dd/MMMM  HH:mm") : StampaProgrammazione.GetT("LblTimerOff"));
					cell.MergeRight = 1;
					row.TopPadding = 2;
					row.BottomPadding = 2;
					row = table3.AddRow();
					cell = row.Cells[0];
					cell.AddParagraph(StampaProgrammazione.GetT("LblSolTime"));
					cell = row.Cells[1];
					cell.AddParagraph(dp.OraSolareAbilitata ? dp.OraSolare.ToString("dd/MMMM  HH:mm") : StampaProgrammazione.GetT("LblTimerOff"));
					cell.MergeRight = 1;
					row.TopPadding = 2;
					row.BottomPadding = 2;
					document.LastSection.Add(table2);
					paragraph = document.LastSection.AddParagraph(StampaProgrammazione.GetT("MnuCodes"), "Heading1b");
					paragraph.AddBookmark("MnuCodes");
					paragraph.Format.KeepWithNext = true;
					// Eight columns of 19.4 cm in total. Columns 2 and 5 are borderless 0.7 cm
					// gaps separating the three label/value pairs.
					table = new Table();
					table.Borders.Width = 0.75;
					column = table.AddColumn(Unit.FromCentimeter(4.0));
					column = table.AddColumn(Unit.FromCentimeter(2.0));
					column = table.AddColumn(Unit.FromCentimeter(0.7));
					column = table.AddColumn(Unit.FromCentimeter(4.0));
					column = table.AddColumn(Unit.FromCentimeter(2.0));
					column = table.AddColumn(Unit.FromCentimeter(0.7));
					column = table.AddColumn(Unit.FromCentimeter(4.0));
					column = table.AddColumn(Unit.FromCentimeter(2.0));
					row = table.AddRow();
					cell = row.Cells[0];
					StampaProgrammazione.SetP(cell.AddParagraph(StampaProgrammazione.GetT("LblTechnicianCode")), false, ParagraphAlignment.Right, 0.0, -100.0, -1.0);
					cell.VerticalAlignment = VerticalAlignment.Center;
					cell = row.Cells[1];
					StampaProgrammazione.SetP(cell.AddParagraph(dp.Codici.CodiceTecnico), false, default(ParagraphAlignment), 0.0, -100.0, -1.0);
					cell.VerticalAlignment = VerticalAlignment.Center;
					cell = row.Cells[2];
					cell.Borders.Width = 0.0;
					cell = row.Cells[3];
					StampaProgrammazione.SetP(cell.AddParagraph(StampaProgrammazione.GetT("LblMasterCode")), false, ParagraphAlignment.Right, 0.0, -100.0, -1.0);
					cell.VerticalAlignment = VerticalAlignment.Center;
					cell = row.Cells[4];
					StampaProgrammazione.SetP(cell.AddParagraph(dp.Codici.CodiceUtente), false, default(ParagraphAlignment), 0.0, -100.0, -1.0);
					cell.VerticalAlignment = VerticalAlignment.Center;
					cell = row.Cells[5];
					cell.Borders.Width = 0.0;
					cell = row.Cells[6];
					StampaProgrammazione.SetP(cell.AddParagraph(StampaProgrammazione.GetT("LblCodeLen")), false, ParagraphAlignment.Right, 0.0, -100.0, -1.0);
					cell.VerticalAlignment = VerticalAlignment.Center;
					cell = row.Cells[7];
					// QUATTRO prints "4"; any other value prints "6".
					StampaProgrammazione.SetP(cell.AddParagraph((dp.CifreCodice == CIFRE_CODICE.QUATTRO) ? "4" : "6"), false, default(ParagraphAlignment), 0.0, -100.0, -1.0);
					cell.VerticalAlignment = VerticalAlignment.Center;
					row.TopPadding = 2;
					row.BottomPadding = 2;
					document.LastSection.Add(table);
					document.LastSection.AddParagraph();
					// User codes are split over two side-by-side inner tables, one per outer
					// column.
					table2 = new Table();
					table2.Borders.Width = 0.0;
					column = table2.AddColumn(Unit.FromCentimeter(9.7));
					column = table2.AddColumn(Unit.FromCentimeter(9.7));
					column.Format.Alignment = ParagraphAlignment.Right;
					row2 = table2.AddRow();
					int len = 2;
					for (int l = 0; l < len; l++)
					{
						cell = row2.Cells[l];
						table3 = cell.Elements.AddTable();
						table3.Borders.Width = 0.75;
						column = table3.AddColumn(Unit.FromCentimeter(1.0));
						column.Format.Alignment = ParagraphAlignment.Center;
						column = table3.AddColumn(Unit.FromCentimeter(3.0));
						column.Format.Alignment = ParagraphAlignment.Center;
						column = table3.AddColumn(Unit.FromCentimeter(2.5));
						column.Format.Alignment = ParagraphAlignment.Center;
						column = table3.AddColumn(Unit.FromCentimeter(1.0));
						column.Format.Alignment = ParagraphAlignment.Center;
						column = table3.AddColumn(Unit.FromCentimeter(1.0));
						column.Format.Alignment = ParagraphAlignment.Center;
						column = table3.AddColumn(Unit.FromCentimeter(1.0));
						column.Format.Alignment = ParagraphAlignment.Center;
						row = table3.AddRow();
						cell = row.Cells[0];
						textFrame = StampaProgrammazione.TFz(cell.AddTextFrame(), 2.8);
						StampaProgrammazione.SetP(textFrame.AddParagraph(StampaProgrammazione.GetT("LblUserCode")), true, ParagraphAlignment.Left, 9.0, 5.0);
						cell = row.Cells[1];
						cell.AddParagraph(StampaProgrammazione.GetT("LblLabelCode"));
						cell.VerticalAlignment = VerticalAlignment.Center;
						cell = row.Cells[2];
						cell.AddParagraph(StampaProgrammazione.GetT("LblCode"));
						cell.VerticalAlignment = VerticalAlignment.Center;
						cell = row.Cells[3];
						textFrame = StampaProgrammazione.TFz(cell.AddTextFrame(), 2.8);
						StampaProgrammazione.SetP(textFrame.AddParagraph(StampaProgrammazione.GetT("LblTlc") + " 1"), true, ParagraphAlignment.Left, 9.0, 5.0);
						cell = row.Cells[4];
						textFrame = StampaProgrammazione.TFz(cell.AddTextFrame(), 2.8);
						StampaProgrammazione.SetP(textFrame.AddParagraph(StampaProgrammazione.GetT("LblTlc") + " 2"), true, ParagraphAlignment.Left, 9.0, 5.0);
						cell = row.Cells[5];
						textFrame = StampaProgrammazione.TFz(cell.AddTextFrame(), 2.8);
						StampaProgrammazione.SetP(textFrame.AddParagraph(StampaProgrammazione.GetT("LblTempCode")), true, ParagraphAlignment.Left, 9.0, 5.0);
						row.TopPadding = 2;
						row.BottomPadding = 2;
						// The first half runs from 0 to Length / 2 and the second from Length / 2
						// to Length. With 32 codes that is 0–15 and 16–31; with 33 the left table
						// gets 16 and the right table 17.
						int firstCode = l * (dp.CodiciUtente.Length / 2);
						int endCode = dp.CodiciUtente.Length / (2 - l);
						for (int j = firstCode; j < endCode; j++)
						{
							UserCode userCode = dp.CodiciUtente[j];
							row = table3.AddRow();
							cell = row.Cells[0];
							StampaProgrammazione.SetP(cell.AddParagraph((j + 1).ToString()), true, ParagraphAlignment.Center, 8.0, -100.0, -1.0);
							cell.VerticalAlignment = VerticalAlignment.Center;
							cell = row.Cells[1];
							StampaProgrammazione.SetP(cell.AddParagraph(userCode.LabelCodice), false, default(ParagraphAlignment), 8.0, -100.0, -1.0);
							cell.VerticalAlignment = VerticalAlignment.Center;
							cell = row.Cells[2];
							StampaProgrammazione.SetP(cell.AddParagraph(userCode.Codice), false, default(ParagraphAlignment), 8.0, -100.0, -1.0);
							cell.VerticalAlignment = VerticalAlignment.Center;
							cell = row.Cells[3];
							// The two remote-control flags and the temporary flag are marked with
							// the X label in bold when set.
							StampaProgrammazione.SetP(cell.AddParagraph(StampaProgrammazione.GetT(userCode.Telecomando1 ? "X" : "")), userCode.Telecomando1, ParagraphAlignment.Center, 0.0, -100.0, -1.0);
							cell.VerticalAlignment = VerticalAlignment.Center;
							cell = row.Cells[4];
							StampaProgrammazione.SetP(cell.AddParagraph(StampaProgrammazione.GetT(userCode.Telecomando2 ? "X" : "")), userCode.Telecomando2, ParagraphAlignment.Center, 0.0, -100.0, -1.0);
							cell.VerticalAlignment = VerticalAlignment.Center;
							cell = row.Cells[5];
							StampaProgrammazione.SetP(cell.AddParagraph(StampaProgrammazione.GetT(userCode.Temporaneo ? "X" : "")), userCode.Temporaneo, ParagraphAlignment.Center, 0.0, -100.0, -1.0);
							cell.VerticalAlignment = VerticalAlignment.Center;
							row.TopPadding = 2;
							row.BottomPadding = 2;
						}
					}
					document.LastSection.Add(table2);
					// Opens the landscape section. Its Heading1 also forces a page break, so the
					// timers start on the first landscape page.
					StampaProgrammazione.DefineContentSectionH(document, title2);
					paragraph = document.LastSection.AddParagraph(StampaProgrammazione.GetT("MnuTimers"), "Heading1");
					paragraph.AddBookmark("MnuTimers");
					paragraph.Format.KeepWithNext = true;
					table = new Table();
					table.Borders.Width = 0.75;
					// Thirty columns, indexed 0 to 29: number, description, enabled flag, four 2.1
					// cm time slots and 23 narrow flag columns, for 25.5 cm in total.
					column = table.AddColumn(Unit.FromCentimeter(0.6));
					column.Format.Alignment = ParagraphAlignment.Center;
					column = table.AddColumn(Unit.FromCentimeter(2.1));
					column.Format.Alignment = ParagraphAlignment.Center;
					column = table.AddColumn(Unit.FromCentimeter(0.6));
					column.Format.Alignment = ParagraphAlignment.Center;
					i = 0;
					while (i < 4)
					{
						column = table.AddColumn(Unit.FromCentimeter(2.1));
						column.Format.Alignment = ParagraphAlignment.Center;
						i++;
					}
					// The 23 narrow columns hold the 7 weekdays followed by the 16 holiday flags.
					int num6 = 0;
					while (num6 < 23)
					{
						column = table.AddColumn(Unit.FromCentimeter(0.6));
						column.Format.Alignment = ParagraphAlignment.Center;
						num6++;
					}
					row = table.AddRow();
					cell = row.Cells[0];
					cell = row.Cells[0];
					// Cells 0 and 2 hold 2 cm rotated frames with zero top margin, because the 0.6
					// cm columns are too narrow for horizontal text.
					textFrame = StampaProgrammazione.TFz(cell.AddTextFrame(), 2.0);
					StampaProgrammazione.SetP(textFrame.AddParagraph(StampaProgrammazione.GetT("LblTimerProg")), false, ParagraphAlignment.Left, 9.0, 0.0);
					cell = row.Cells[1];
					StampaProgrammazione.SetP(cell.AddParagraph(StampaProgrammazione.GetT("LblDescr")), false, ParagraphAlignment.Center, 7.0, -100.0, -1.0);
					cell.VerticalAlignment = VerticalAlignment.Center;
					cell = row.Cells[2];
					textFrame = StampaProgrammazione.TFz(cell.AddTextFrame(), 2.0);
					StampaProgrammazione.SetP(textFrame.AddParagraph(StampaProgrammazione.GetT("LblTimerOn")), false, ParagraphAlignment.Left, 9.0, 0.0);
					// Header mapping: time slots go in cells 3–6 (2 + j for j = 1..4), weekdays in
					// 7–13, and holidays F1–F16 in 14–29.
					for (int j = 1; j < 5; j++)
					{
						cell = row.Cells[2 + j];
						StampaProgrammazione.SetP(cell.AddParagraph(StampaProgrammazione.GetT("LblTime") + " " + j.ToString() + " - " + StampaProgrammazione.GetT("LblTimeAct")), false, ParagraphAlignment.Center, 7.0, -100.0, -1.0);
						cell.VerticalAlignment = VerticalAlignment.Center;
					}
					for (int j = 0; j < 7; j++)
					{
						cell = row.Cells[7 + j];
						StampaProgrammazione.SetP(cell.AddParagraph(StampaProgrammazione.GetT("LblAbWkD" + j.ToString())), false, ParagraphAlignment.Center, 7.0, -100.0, -1.0);
						cell.VerticalAlignment = VerticalAlignment.Center;
					}
					for (int j = 1; j < 17; j++)
					{
						cell = row.Cells[13 + j];
						StampaProgrammazione.SetP(cell.AddParagraph("F" + j.ToString()), false, ParagraphAlignment.Center, 7.0, -100.0, -1.0);
						cell.VerticalAlignment = VerticalAlignment.Center;
					}
					row.TopPadding = 2;
					row.BottomPadding = 2;
					for (int j = 0; j < dp.ProgrammatoreOrario.Length; j++)
					{
						ProgrammatoreOrario programmatoreOrario = dp.ProgrammatoreOrario[j];
						row = table.AddRow();
						cell = row.Cells[0];
						// Each timer prints its 1-based number in bold, 9 pt.
						StampaProgrammazione.SetP(cell.AddParagraph((j + 1).ToString()), true, ParagraphAlignment.Center, 9.0, -100.0, -1.0);
						cell.VerticalAlignment = VerticalAlignment.Center;
						cell = row.Cells[1];
						StampaProgrammazione.SetP(cell.AddParagraph(programmatoreOrario.Descrizione), false, default(ParagraphAlignment), 7.0, -100.0, -1.0);
						cell.VerticalAlignment = VerticalAlignment.Center;
						cell = row.Cells[2];
						StampaProgrammazione.SetP(cell.AddParagraph(StampaProgrammazione.GetT(programmatoreOrario.Attivato ? "X" : "")), programmatoreOrario.Attivato, ParagraphAlignment.Center, 0.0, -100.0, -1.0);
						cell.VerticalAlignment = VerticalAlignment.Center;
						// Four time slots map to cells 3–6. An inactive slot keeps the
						// not-applicable text.
						for (int k = 0; k <= 3; k++)
						{
							string slotText = StampaProgrammazione.GetT("MsgNA");
							if (programmatoreOrario.Programma[k].Attivato)
							{
								ProgrammaOrario programma = programmatoreOrario.Programma[k];
								string actionText = "";
								string codeList = "";
								// The command-action cases pick one of two labels by Comando:
								// value 1 chooses the first pair, any other value the second. The
								// code-enabling cases also collect the selected code numbers.
								switch (programma.AzioneProgramma)
								{
								case AZIONE_PROGRAMMA.NESSUNA:
									actionText = StampaProgrammazione.GetT("LblAct0");
									break;
								case AZIONE_PROGRAMMA.ATTIVA_COMANDO:
									if (programma.Comando == 1)
									{
										actionText = StampaProgrammazione.GetT("LblAct1");
									}
									else
									{
										actionText = StampaProgrammazione.GetT("LblAct3");
									}
									break;
								case AZIONE_PROGRAMMA.DISATTIVA_COMANDO:
									if (programma.Comando == 1)
									{
										actionText = StampaProgrammazione.GetT("LblAct2");
									}
									else
									{
										actionText = StampaProgrammazione.GetT("LblAct4");
									}
									break;
								case AZIONE_PROGRAMMA.ABITITA_CODICE:
									actionText = StampaProgrammazione.GetT("LblAct5");
									// Appends the 1-based number of each selected code, each
									// followed by ", ".
									for (int l = 0; l < programma.Codici.Length; l++)
									{
										codeList += (programma.Codici[l] ? ((l + 1).ToString() + ", ") : "");
									}
									break;
								case AZIONE_PROGRAMMA.DISABILITA_CODICE:
									actionText = StampaProgrammazione.GetT("LblAct6");
									for (int l = 0; l < programma.Codici.Length; l++)
									{
										codeList += (programma.Codici[l] ? ((l + 1).ToString() + ", ") : "");
									}
									break;
								}
								// Trims first spaces, then commas, and prefixes one space: "1, 3,
								// " becomes "1, 3," then "1, 3", and finally " 1, 3".
								if (!string.IsNullOrEmpty(codeList))
								{
									codeList = " " + codeList.Trim(new char[]
									{
										' '
									}).Trim(new char[]
									{
										','
									});
								}
								// For example, a slot at 07:30 that enables codes 1 and 3 prints
								// "07:30 - [" followed by the action label, then " 1, 3] ".
								slotText = programma.Orario.ToString("HH:mm") + " - [" + actionText + codeList + "] ";
							}
							cell = row.Cells[3 + k];
							StampaProgrammazione.SetP(cell.AddParagraph(slotText), false, ParagraphAlignment.Center, 6.5, -100.0, -1.0);
							cell.VerticalAlignment = VerticalAlignment.Center;
						}
						// GiornoSettimanale needs 7 entries, mapped to cells 7–13.
						for (int k = 0; k <= 6; k++)
						{
							cell = row.Cells[7 + k];
							StampaProgrammazione.SetP(cell.AddParagraph(StampaProgrammazione.GetT(programmatoreOrario.GiornoSettimanale[k] ? "X" : "")), programmatoreOrario.GiornoSettimanale[k], ParagraphAlignment.Center, 0.0, -100.0, -1.0);
							cell.VerticalAlignment = VerticalAlignment.Center;
						}
						// Festivi needs 16 entries, mapped to cells 14–29 in line with the F1–F16
						// headers.
						for (int k = 0; k < 16; k++)
						{
							cell = row.Cells[14 + k];
							StampaProgrammazione.SetP(cell.AddParagraph(StampaProgrammazione.GetT(programmatoreOrario.Festivi[k] ? "X" : "")), programmatoreOrario.Festivi[k], ParagraphAlignment.Center, 0.0, -100.0, -1.0);
							cell.VerticalAlignment = VerticalAlignment.Center;
						}
						row.TopPadding = 2;
						row.BottomPadding = 2;
					}
					document.LastSection.Add(table);
					// This heading has no bookmark and no contents entry; Heading1b keeps it on
					// the same page as the timers.
					paragraph = document.LastSection.AddParagraph(StampaProgrammazione.GetT("LblHoliDs"), "Heading1b");
					// Four 6.5 cm outer columns, each holding an inner holiday table of 6.2 cm.
					table2 = new Table();
					table2.Borders.Width = 0.0;
					column = table2.AddColumn(Unit.FromCentimeter(6.5));
					column = table2.AddColumn(Unit.FromCentimeter(6.5));
					column = table2.AddColumn(Unit.FromCentimeter(6.5));
					column = table2.AddColumn(Unit.FromCentimeter(6.5));
					row2 = table2.AddRow();
					len = 4;
					for (int l = 0; l < len; l++)
					{
						cell = row2.Cells[l];
						table3 = cell.Elements.AddTable();
						table3.Borders.Width = 0.75;
						column = table3.AddColumn(Unit.FromCentimeter(0.7));
						column.Format.Alignment = ParagraphAlignment.Center;
						column = table3.AddColumn(Unit.FromCentimeter(3.5));
						column.Format.Alignment = ParagraphAlignment.Center;
						column = table3.AddColumn(Unit.FromCentimeter(1.0));
						column.Format.Alignment = ParagraphAlignment.Center;
						column = table3.AddColumn(Unit.FromCentimeter(1.0));
						column.Format.Alignment = ParagraphAlignment.Center;
						row = table3.AddRow();
						cell = row.Cells[0];
						textFrame = StampaProgrammazione.TFz(cell.AddTextFrame(), 2.0);
						StampaProgrammazione.SetP(textFrame.AddParagraph(StampaProgrammazione.GetT("LblHoliD")), true, ParagraphAlignment.Left, 9.0, 0.0);
						cell = row.Cells[1];
						cell.AddParagraph(StampaProgrammazione.GetT("LblDescr"));
						cell.VerticalAlignment = VerticalAlignment.Center;
						cell = row.Cells[2];
						textFrame = StampaProgrammazione.TFz(cell.AddTextFrame(), 2.0);
						StampaProgrammazione.SetP(textFrame.AddParagraph(StampaProgrammazione.GetT("LblInitDate")), true, ParagraphAlignment.Left, 9.0, 5.0);
						cell = row.Cells[3];
						textFrame = StampaProgrammazione.TFz(cell.AddTextFrame(), 2.0);
						StampaProgrammazione.SetP(textFrame.AddParagraph(StampaProgrammazione.GetT("LblEndDate")), true, ParagraphAlignment.Left, 9.0, 5.0);
						row.TopPadding = 2;
						row.BottomPadding = 2;
						// Each column gets Length / 4 consecutive holidays: with 16, columns hold
						// 0–3, 4–7, 8–11 and 12–15. When Length is not a multiple of 4, the
						// entries past 4 × (Length / 4) fall in no range and are not listed.
						int firstHoliday = l * (dp.Festivi.Length / 4);
						int endHoliday = (l + 1) * (dp.Festivi.Length / 4);
						for (int j = firstHoliday; j < endHoliday; j++)
						{
							Festivo festivo = dp.Festivi[j];
							row = table3.AddRow();
							cell = row.Cells[0];
							StampaProgrammazione.SetP(cell.AddParagraph("F" + (j + 1).ToString()), true, ParagraphAlignment.Center, 8.0, -100.0, -1.0);
							cell.VerticalAlignment = VerticalAlignment.Center;
							cell = row.Cells[1];
							StampaProgrammazione.SetP(cell.AddParagraph(festivo.Descrizione), false, default(ParagraphAlignment), 8.0, -100.0, -1.0);
							cell.VerticalAlignment = VerticalAlignment.Center;
							cell = row.Cells[2];
							// The start and end dates print as day/month when enabled; otherwise
							// they show the not-applicable text.
							StampaProgrammazione.SetP(cell.AddParagraph(festivo.AttivataDataInizio ? festivo.dataInizio.ToString("dd/MM") : StampaProgrammazione.GetT("MsgNA")), false, ParagraphAlignment.Center, 8.0, -100.0, -1.0);
							cell.VerticalAlignment = VerticalAlignment.Center;
							cell = row.Cells[3];
							StampaProgrammazione.SetP(cell.AddParagraph(festivo.AttivataDataFine ? festivo.dataFine.ToString("dd/MM") : StampaProgrammazione.GetT("MsgNA")), false, ParagraphAlignment.Center, 8.0, -100.0, -1.0);
							cell.VerticalAlignment = VerticalAlignment.Center;
							row.TopPadding = 2;
							row.BottomPadding = 2;
						}
					}
					document.LastSection.Add(table2);
					// The document and path are passed packed in one object array, the shape
					// RenderTh unpacks; its result becomes the method's result.
					return StampaProgrammazione.RenderTh(new object[]
					{
						document,
						pdfPath
					});
				}
			}
			return false;
		}

		/// <summary>
		/// Maps a text length to a font size: below 80 gives 9 pt, 80–99 gives 7, 100–124 gives 6,
		/// and 125 or more gives 5.5. A 110-character text therefore prints at 6 pt.
		/// </summary>
		private static double getDim(int l)
		{
			try
			{
				if (l < 80)
				{
					return 9.0;
				}
				else
				{
					if (l < 100)
					{
						return 7.0;
					}
					else
					{
						if (l < 125)
						{
							return 6.0;
						}
						else
						{
							return 5.5;
						}
					}
				}
			}
			catch (Exception)
			{
			}
			return 8.0;
		}

		/// <summary>
		/// Runs synchronously on the caller's thread. Any exception while unpacking, rendering,
		/// saving or opening the file makes it return false, but the flag is reset and the event
		/// raised in every case.
		/// </summary>
		private static bool RenderTh(object o1)
		{
			bool result = true;
			try
			{
				// Element 0 must be the Document and element 1 the path string; any other shape
				// throws and is caught, giving false.
				object[] array = (object[])o1;
				// The flag is set before the event is raised, so handlers see InStampa as true.
				StampaProgrammazione._instampa = true;
				if (StampaProgrammazione.inStampaChange != null)
				{
					StampaProgrammazione.inStampaChange();
				}
				Document document = (Document)array[0];
				string filename = (string)array[1];
				// The true argument selects Unicode text encoding in the renderer.
				PdfDocumentRenderer pdfDocumentRenderer = new PdfDocumentRenderer(true);
				pdfDocumentRenderer.Document = document;
				pdfDocumentRenderer.RenderDocument();
				pdfDocumentRenderer.PdfDocument.Save(filename);
				// Opens the saved PDF with the program associated with its type. A failure here
				// still returns false, even though the file is already written.
				System.Diagnostics.Process.Start(filename);
			}
			catch (Exception)
			{
				result = false;
			}
			// Cleared outside the try so the flag cannot remain set after an error; the second
			// event then reports the end.
			StampaProgrammazione._instampa = false;
			if (StampaProgrammazione.inStampaChange != null)
			{
				StampaProgrammazione.inStampaChange();
			}
			return result;
		}

		/// <summary>
		/// Uses a default height of 3 cm.
		/// </summary>
		public static TextFrame TFz(TextFrame tf)
		{
			return StampaProgrammazione.TFz(tf, 3.0);
		}

		/// <summary>
		/// Turns a text frame into a vertical header: the text reads bottom to top, the height is h
		/// cm, and the 0.58 cm width fits the narrowest columns it is used in (0.6 cm).
		/// MarginBottom is given in points.
		/// </summary>
		public static TextFrame TFz(TextFrame tf, double h)
		{
			tf.Orientation = TextOrientation.Upward;
			tf.Height = Unit.FromCentimeter(h);
			tf.Width = Unit.FromCentimeter(0.58);
			tf.MarginBottom = 3.0;
			return tf;
		}

		/// <summary>
		/// These overloads fill the missing arguments with SetP's sentinel values: 0 for font size,
		/// -100 for space-before and -1 for line spacing, all meaning "leave unchanged".
		/// </summary>
		public static void SetP(Paragraph p)
		{
			StampaProgrammazione.SetP(p, false, ParagraphAlignment.Left, 0.0, -100.0, -1.0);
		}

		public static void SetP(Paragraph p, bool isBold)
		{
			StampaProgrammazione.SetP(p, isBold, ParagraphAlignment.Left, 0.0, -100.0, -1.0);
		}

		public static void SetP(Paragraph p, bool isBold, ParagraphAlignment allign)
		{
			StampaProgrammazione.SetP(p, isBold, allign, 0.0, -100.0, -1.0);
		}

		public static void SetP(Paragraph p, bool isBold, ParagraphAlignment allign, double FontSize)
		{
			StampaProgrammazione.SetP(p, isBold, allign, FontSize, -100.0, -1.0);
		}

		public static void SetP(Paragraph p, bool isBold, ParagraphAlignment allign, double FontSize, double MarginTop)
		{
			StampaProgrammazione.SetP(p, isBold, allign, FontSize, MarginTop, -1.0);
		}

		/// <summary>
		/// Bold and alignment are always set; the other settings apply only past their sentinels.
		/// Font size is applied only above 0, space-before only above -100 (so 0 sets zero space),
		/// and line spacing only above 0, where it is fixed with the Exactly rule.
		/// </summary>
		public static void SetP(Paragraph p, bool isBold, ParagraphAlignment allign, double FontSize, double MarginTop, double LineSpacing)
		{
			p.Format.Font.Bold = isBold;
			p.Format.Alignment = allign;
			if (FontSize > 0.0)
			{
				p.Format.Font.Size = FontSize;
			}
			if (MarginTop > -100.0)
			{
				p.Format.SpaceBefore = MarginTop;
			}
			if (LineSpacing > 0.0)
			{
				p.Format.LineSpacing = LineSpacing;
				p.Format.LineSpacingRule = LineSpacingRule.Exactly;
			}
		}

		/// <summary>
		/// Returns the translation stored under key, or the key itself when the entry is missing or
		/// empty; GetT("LblYes") prints "LblYes" without a translation. The stored value is cast to
		/// string, so a non-string entry throws.
		/// </summary>
		public static string GetT(string key)
		{
			string text = (string)Globali.LabelCollection[key];
			string result;
			if (string.IsNullOrEmpty(text))
			{
				result = key;
			}
			else
			{
				result = text;
			}
			return result;
		}

		/// <summary>
		/// Heading1 forces a page break; Heading1b is the same heading without it, used for
		/// sections that share a page, and Heading1c and Heading2d shrink to 0.1 pt in a
		/// transparent colour. The TOC style puts a right tab at 16 cm with a dotted leader, so
		/// "title\tpage" lines end with the page number at the right edge.
		/// </summary>
		public static void DefineStyles(Document document)
		{
			Style style = document.Styles["Normal"];
			style.Font.Name = "Times New Roman";
			style = document.Styles["Heading1"];
			style.Font.Name = "Tahoma";
			style.Font.Size = 16.0;
			style.Font.Bold = true;
			style.Font.Color = Colors.Black;
			style.ParagraphFormat.PageBreakBefore = true;
			style.ParagraphFormat.SpaceAfter = 6.0;
			style = document.Styles.AddStyle("Heading1b", "Heading1");
			style.ParagraphFormat.SpaceBefore = 6.0;
			style.ParagraphFormat.PageBreakBefore = false;
			style = document.Styles.AddStyle("Heading1c", "Heading1");
			style.Font.Size = 0.1;
			style.Font.Color = Colors.Transparent;
			style.ParagraphFormat.SpaceAfter = 0.0;
			style.ParagraphFormat.SpaceBefore = -1.0;
			style = document.Styles["Heading2"];
			style.Font.Size = 14.0;
			style.Font.Bold = true;
			style.ParagraphFormat.PageBreakBefore = false;
			style.ParagraphFormat.SpaceBefore = 6.0;
			style.ParagraphFormat.SpaceAfter = 6.0;
			style = document.Styles.AddStyle("Heading2k", "Heading2");
			style.ParagraphFormat.PageBreakBefore = true;
			style = document.Styles.AddStyle("Heading2N", "Normal");
			style.Font.Size = 14.0;
			style.Font.Bold = true;
			style.ParagraphFormat.PageBreakBefore = false;
			style.ParagraphFormat.SpaceBefore = 6.0;
			style.ParagraphFormat.SpaceAfter = 6.0;
			style = document.Styles.AddStyle("Heading2b", "Normal");
			style.Font.Size = 16.0;
			style.Font.Bold = true;
			style.Font.Color = Colors.Black;
			style.ParagraphFormat.PageBreakBefore = true;
			style.ParagraphFormat.SpaceAfter = 6.0;
			style = document.Styles.AddStyle("Heading2c", "Heading2b");
			style.ParagraphFormat.PageBreakBefore = false;
			style = document.Styles.AddStyle("Heading2d", "Heading2");
			style.Font.Size = 0.1;
			style.Font.Color = Colors.Transparent;
			style.ParagraphFormat.SpaceAfter = 0.0;
			style.ParagraphFormat.SpaceBefore = -1.0;
			style = document.Styles["Heading3"];
			style.Font.Size = 12.0;
			style.Font.Bold = true;
			style.Font.Italic = true;
			style.ParagraphFormat.SpaceBefore = 6.0;
			style.ParagraphFormat.SpaceAfter = 3.0;
			style = document.Styles.AddStyle("Heading32", "Heading3");
			style.Font.Size = 14.0;
			style.Font.Bold = true;
			style.ParagraphFormat.PageBreakBefore = false;
			style.ParagraphFormat.SpaceBefore = 6.0;
			style.ParagraphFormat.SpaceAfter = 6.0;
			style = document.Styles["Header"];
			style.ParagraphFormat.AddTabStop("16cm", MigraDocCore.DocumentObjectModel.TabAlignment.Right);
			style = document.Styles["Footer"];
			style.ParagraphFormat.AddTabStop("8cm", MigraDocCore.DocumentObjectModel.TabAlignment.Center);
			style = document.Styles.AddStyle("TextBox", "Normal");
			style.ParagraphFormat.Alignment = ParagraphAlignment.Justify;
			style.ParagraphFormat.Borders.Width = 2.5;
			style.ParagraphFormat.Borders.Distance = "3pt";
			style.ParagraphFormat.Shading.Color = Colors.SkyBlue;
			style = document.Styles.AddStyle("TOC", "Normal");
			style.Font.Size = 14.0;
			style.ParagraphFormat.AddTabStop("16cm", MigraDocCore.DocumentObjectModel.TabAlignment.Right, TabLeader.Dots);
			style.ParagraphFormat.SpaceBefore = 3.0;
			style.ParagraphFormat.SpaceAfter = 3.0;
			style.ParagraphFormat.Font.Color = Colors.Black;
		}

		public static void DefineCover(Document document, string titolo, string sottotitolo, string versioni)
		{
			// The cover is the first section and uses the default page setup; the contents page is
			// added into this same section afterwards.
			Section section = document.AddSection();
			Paragraph paragraph = section.AddParagraph();
			paragraph.Format.SpaceAfter = "0.5cm";
			// Check_Path is called on the img folder before any image is written there.
			Globali.Check_Path(System.IO.Path.Combine(Globali.Data_Path, "img"));
			string imagePath = System.IO.Path.Combine(Globali.Data_Path, "img", "Multivox.png");
			// The old file is deleted so the resource image is written fresh. If deletion fails
			// silently, the existing file is kept and the save below is skipped because the file
			// still exists.
			if (System.IO.File.Exists(imagePath))
			{
				try
				{
					System.IO.File.Delete(imagePath);
				}
				catch (Exception)
				{
				}
			}
			System.IO.FileInfo fileInfo = new System.IO.FileInfo(imagePath);
			if (!fileInfo.Exists)
			{
				Bitmap multivox = Multivox_Programmer.Properties.Resources.Multivox;
				multivox.Save(fileInfo.FullName, System.Drawing.Imaging.ImageFormat.Png);
			}
			// Sets the process-wide image loader used by ImageSource.FromFile; it must be set
			// before the first image is added.
			MigraDocCore.DocumentObjectModel.MigraDoc.DocumentObjectModel.Shapes.ImageSource.ImageSourceImpl = new PdfSharpCore.Utils.ImageSharpImageSource<SixLabors.ImageSharp.PixelFormats.Rgba32>();
			MigraDocCore.DocumentObjectModel.Shapes.Image image = section.AddImage(MigraDocCore.DocumentObjectModel.MigraDoc.DocumentObjectModel.Shapes.ImageSource.FromFile(imagePath));
			image.Width = "15cm";
			// The version paragraph is indented 12 cm and carries the MnuInfo bookmark that the
			// first contents entry links to.
			paragraph = section.AddParagraph(versioni);
			paragraph.AddBookmark("MnuInfo");
			paragraph.Format.Font.Size = 10.0;
			paragraph.Format.LeftIndent = Unit.FromCentimeter(12.0);
			paragraph.Format.SpaceBefore = "0.7cm";
			paragraph = section.AddParagraph(titolo);
			paragraph.Format.Font.Size = 20.0;
			paragraph.Format.Font.Color = Colors.DarkRed;
			paragraph.Format.SpaceBefore = "3.0cm";
			paragraph.Format.SpaceAfter = "0.3cm";
			paragraph = section.AddParagraph(sottotitolo);
			paragraph.Format.Font.Size = 12.0;
			paragraph.Format.SpaceBefore = "0.2cm";
			paragraph.Format.SpaceAfter = "1cm";
			paragraph.Format.LineSpacing = "0.8cm";
			paragraph.Format.LineSpacingRule = LineSpacingRule.Exactly;
			string text2 = StampaProgrammazione.GetT("Data");
			paragraph = section.AddParagraph(text2 + ": ");
			// The date field is filled in at render time, so the cover shows the day the PDF is
			// produced.
			paragraph.AddDateField();
			Globali.Check_Path(System.IO.Path.Combine(Globali.Data_Path, "img"));
			// Same delete-and-rewrite sequence as the first image, here for the second logo.
			imagePath = System.IO.Path.Combine(Globali.Data_Path, "img", "dalvidor.png");
			if (System.IO.File.Exists(imagePath))
			{
				try
				{
					System.IO.File.Delete(imagePath);
				}
				catch (Exception)
				{
				}
			}
			fileInfo = new System.IO.FileInfo(imagePath);
			if (!fileInfo.Exists)
			{
				Bitmap dalvidor = Multivox_Programmer.Properties.Resources.LogoDalvidor;
				dalvidor.Save(fileInfo.FullName, System.Drawing.Imaging.ImageFormat.Png);
			}
			paragraph = section.AddParagraph();
			paragraph.Format.SpaceBefore = "1.8cm";
			image = section.AddImage(MigraDocCore.DocumentObjectModel.MigraDoc.DocumentObjectModel.Shapes.ImageSource.FromFile(imagePath));
			image.Width = "8cm";
			image.Left = "8cm";
		}

		/// <summary>
		/// Each entry is a hyperlink to a bookmark name, and the tab moves the page reference to
		/// the TOC style's dotted tab stop. The names here must match the AddBookmark calls in
		/// CreaDocumento, and ver must follow the same 0-or-20-plus rule for the anti-jamming
		/// entry.
		/// </summary>
		public static void DefineTableOfContents(Document document, int ver)
		{
			string text = StampaProgrammazione.GetT("Indice");
			Section lastSection = document.LastSection;
			// The page break puts the contents on its own page after the cover content.
			lastSection.AddPageBreak();
			Paragraph paragraph = lastSection.AddParagraph(text);
			paragraph.Format.Font.Size = 18.0;
			paragraph.Format.Font.Bold = true;
			paragraph.Format.SpaceAfter = 24.0;
			// OutlineLevel adds the contents title to the PDF outline.
			paragraph.Format.OutlineLevel = OutlineLevel.Level1;
			text = StampaProgrammazione.GetT("MnuInfo");
			paragraph = lastSection.AddParagraph();
			paragraph.Style = "TOC";
			Hyperlink hyperlink = paragraph.AddHyperlink("MnuInfo");
			hyperlink.AddText(text + "\t");
			hyperlink.AddPageRefField("MnuInfo");
			text = StampaProgrammazione.GetT("MnuTelNumbers");
			paragraph = lastSection.AddParagraph();
			paragraph.Style = "TOC";
			hyperlink = paragraph.AddHyperlink("MnuTelNumbers");
			hyperlink.AddText(text + "\t");
			hyperlink.AddPageRefField("MnuTelNumbers");
			text = StampaProgrammazione.GetT("MnuSmsMess");
			paragraph = lastSection.AddParagraph();
			paragraph.Style = "TOC";
			hyperlink = paragraph.AddHyperlink("MnuSmsMess");
			hyperlink.AddText(text + "\t");
			hyperlink.AddPageRefField("MnuSmsMess");
			text = StampaProgrammazione.GetT("MnuLinesOp");
			paragraph = lastSection.AddParagraph();
			paragraph.Style = "TOC";
			hyperlink = paragraph.AddHyperlink("MnuLinesOp");
			hyperlink.AddText(text + "\t");
			hyperlink.AddPageRefField("MnuLinesOp");
			if (ver == 0 || ver >= 20)
			{
				text = StampaProgrammazione.GetT("MnuAJammer");
				paragraph = lastSection.AddParagraph();
				paragraph.Style = "TOC";
				hyperlink = paragraph.AddHyperlink("MnuAJammer");
				hyperlink.AddText(text + "\t");
				hyperlink.AddPageRefField("MnuAJammer");
			}
			text = StampaProgrammazione.GetT("MnuOutputsOp");
			paragraph = lastSection.AddParagraph();
			paragraph.Style = "TOC";
			hyperlink = paragraph.AddHyperlink("MnuOutputsOp");
			hyperlink.AddText(text + "\t");
			hyperlink.AddPageRefField("MnuOutputsOp");
			text = StampaProgrammazione.GetT("MnuGeneralOp");
			paragraph = lastSection.AddParagraph();
			paragraph.Style = "TOC";
			hyperlink = paragraph.AddHyperlink("MnuGeneralOp");
			hyperlink.AddText(text + "\t");
			hyperlink.AddPageRefField("MnuGeneralOp");
			text = StampaProgrammazione.GetT("MnuCodes");
			paragraph = lastSection.AddParagraph();
			paragraph.Style = "TOC";
			hyperlink = paragraph.AddHyperlink("MnuCodes");
			hyperlink.AddText(text + "\t");
			hyperlink.AddPageRefField("MnuCodes");
			text = StampaProgrammazione.GetT("MnuTimers");
			paragraph = lastSection.AddParagraph();
			paragraph.Style = "TOC";
			hyperlink = paragraph.AddHyperlink("MnuTimers");
			hyperlink.AddText(text + "\t");
			hyperlink.AddPageRefField("MnuTimers");
		}

		/// <summary>
		/// Portrait page with 0.8 cm side margins, which give the 19.4–19.6 cm tables above their
		/// room. Odd and even pages get separate headers and footers.
		/// </summary>
		private static void DefineContentSection(Document document, string titolo)
		{
			Section section = document.AddSection();
			section.PageSetup.Orientation = MigraDocCore.DocumentObjectModel.Orientation.Portrait;
			section.PageSetup.TopMargin = Unit.FromCentimeter(1.5);
			section.PageSetup.RightMargin = Unit.FromCentimeter(0.8);
			section.PageSetup.BottomMargin = Unit.FromCentimeter(2.0);
			section.PageSetup.LeftMargin = Unit.FromCentimeter(0.8);
			section.PageSetup.HeaderDistance = Unit.FromCentimeter(0.8);
			section.PageSetup.FooterDistance = Unit.FromCentimeter(1.5);
			section.PageSetup.OddAndEvenPagesHeaderFooter = true;
			HeaderFooter headerFooter = section.Headers.Primary;
			// The odd-page header is right-aligned and the even-page header keeps the default
			// alignment, so the title alternates sides.
			headerFooter.AddParagraph(titolo).Format.Alignment = ParagraphAlignment.Right;
			headerFooter = section.Headers.EvenPage;
			headerFooter.AddParagraph(titolo);
			Paragraph paragraph = new Paragraph();
			paragraph.Format.Alignment = ParagraphAlignment.Center;
			paragraph.AddPageField();
			section.Footers.Primary.Add(paragraph);
			// The page-number paragraph is cloned so each footer holds its own paragraph object.
			section.Footers.EvenPage.Add(paragraph.Clone());
		}

		/// <summary>
		/// Landscape counterpart of DefineContentSection, with smaller top and bottom margins; the
		/// odd-page header text is preceded by a tab.
		/// </summary>
		private static void DefineContentSectionH(Document document, string titolo)
		{
			Section section = document.AddSection();
			section.PageSetup.Orientation = MigraDocCore.DocumentObjectModel.Orientation.Landscape;
			section.PageSetup.TopMargin = Unit.FromCentimeter(1.2);
			section.PageSetup.RightMargin = Unit.FromCentimeter(2.0);
			section.PageSetup.BottomMargin = Unit.FromCentimeter(1.2);
			section.PageSetup.LeftMargin = Unit.FromCentimeter(1.5);
			section.PageSetup.HeaderDistance = Unit.FromCentimeter(0.6);
			section.PageSetup.FooterDistance = Unit.FromCentimeter(0.8);
			section.PageSetup.OddAndEvenPagesHeaderFooter = true;
			HeaderFooter headerFooter = section.Headers.Primary;
			headerFooter.AddParagraph("\t" + titolo).Format.Alignment = ParagraphAlignment.Right;
			headerFooter = section.Headers.EvenPage;
			headerFooter.AddParagraph(titolo);
			Paragraph paragraph = new Paragraph();
			paragraph.Format.Alignment = ParagraphAlignment.Center;
			paragraph.AddPageField();
			section.Footers.Primary.Add(paragraph);
			section.Footers.EvenPage.Add(paragraph.Clone());
		}
	}
}
