/*
 * Handles the language menu, the About box, the USB driver button and the drawing of the customer
 * page for printing. A language change runs in a fixed order: it picks the new index, refills
 * Globali.LabelCollection, stores the index in the registry, re-applies the texts to the form, and
 * only then tells listeners through m_AppProgLangChanged. The print helpers all draw into a page
 * rectangle with Arial fonts, dispose those fonts themselves, and measure text so that it can be
 * right-aligned or centred.
 */
using System;
using System.Drawing;
using System.Reflection;
using System.Windows.Forms;
using Microsoft.Win32;
using LanteLor;
using Combinet_Programmer.Classi;

namespace Combinet_Programmer
{
	public partial class MainForm : Form, IDeviceProgrammer, IProgrammerOwner
	{
		/// <summary>
		/// Cartella del programma (Lang, User): la imposta l'host prima di Load.
		/// </summary>
		public string ApplicationStartup
		{
			get { return m_ApplicationStartup; }
			set { m_ApplicationStartup = value; }
		}

		/// <summary>
		/// Versione del file eseguibile, per la finestra Informazioni
		/// </summary>
		public string FileVersion
		{
			// The assembly's version number as text, read on each call.
			get { return Assembly.GetExecutingAssembly().GetName().Version.ToString(); }
		}

		private void MnuLanguage_Click(object sender, System.EventArgs e)
		{
			ToolStripMenuItem ToolStripmi = (ToolStripMenuItem)sender;

			// Clicking the language already in use does nothing.
			if (ToolStripmi.Checked)
				return;

			// Spanish has no LANG member and is set as 3, the same value LanguageForm uses for
			// SPAIN.
			if (ToolStripmi == MnuIta)
				Language = (int)LANG.LANG_ITA;
			else if (ToolStripmi == MnuEng)
				Language = (int)LANG.LANG_ENG;
			else if (ToolStripmi == MnuFra)
				Language = (int)LANG.LANG_FRA;
			else if (ToolStripmi == MnuEsp)
				Language = 3;

			Cursor = System.Windows.Forms.Cursors.WaitCursor;

			// The table is emptied before LoadProfileSetting runs for the new index, so no key
			// keeps its text from the previous language.
			Globali.LabelCollection.Clear();
			LoadProfileSetting(Language);

			// The index is saved as a string in the value "Language" of the current user's key, so
			// the choice lasts after the program is closed.
			RegistryKey objectKey = Registry.CurrentUser.OpenSubKey(strRegistryKey, true);
			objectKey.SetValue("Language", Language.ToString());
			objectKey.Flush();
			objectKey.Close();

			// This runs after the labels are reloaded, so the form takes its texts from the new
			// language.
			SetLanguageSettings();
			CheckDataProgrammingChange();

			Cursor = System.Windows.Forms.Cursors.Default;

			// Listeners are told last, after this form has already switched language, and they
			// receive the new index.
			if (m_AppProgLangChanged != null)
				m_AppProgLangChanged(this, new LangChangedAppProgEventArgs(Language));
		}

		private void MnuAbout_Click(object sender, System.EventArgs e)
		{
			InfoForm info = new InfoForm(this);
			info.ShowDialog();
			// A form shown with ShowDialog is not disposed when it closes, so it is disposed here.
			info.Dispose();
		}

		private void btnInstDriver_Click(object sender, EventArgs e)
		{
			UsbDriver.Install();
		}

		/// <summary>
		/// Stampa i dati del cliente in testa alla pagina; ritorna la posizione sotto di essi.
		/// </summary>
		float PrintInfoUser(RectangleF r, Graphics g)
		{
			Font f = new Font("Arial", 10);
			Font boldFont = new Font("Arial", 10, FontStyle.Bold);
			// Layout example with a line height of 16: the heading is drawn at r.Top+32, and the
			// first row at +56. The 11 rows then take +176, and one blank line is added, so the
			// method returns r.Top+248.
			float top = r.Top + 2 * f.GetHeight(g);

			g.DrawString(GetLabel("MnuInfo").ToUpper(), boldFont, Brushes.Black, r.Left, top);
			top += 3 * f.GetHeight(g) / 2;
			string[,] rows = {
				{ "LblId", id_user }, { "LblTitle", dp_backup.Titolo }, { "LblName", dp_backup.Nome },
				{ "LblAddress", dp_backup.Indirizzo }, { "LblCity", dp_backup.Localita }, { "LblZip", dp_backup.Cap },
				{ "LblUserNumber", dp_backup.NumeroTelefonico }, { "LblDialler", dp_backup.NumeroCombinatore },
				{ "LblFax", dp_backup.Fax }, { "LblEmail", dp_backup.Email }, { "LblNote", dp_backup.Note } };
			for (int i = 0; i < rows.GetLength(0); i++)
			{
				g.DrawString(GetLabel(rows[i, 0]) + ":", f, Brushes.Black, r.Left, top);
				// Values start a quarter of the page width from the left edge, so labels longer
				// than that run under them.
				g.DrawString(rows[i, 1], f, Brushes.Black, r.Left + r.Width / 4, top);
				top += f.GetHeight(g);
			}
			top += f.GetHeight(g);
			f.Dispose();
			boldFont.Dispose();
			return top;
		}

		/// <summary>
		/// Intestazione della pagina: titolo del programma e data.
		/// </summary>
		void DrawHeader(RectangleF r, Graphics g)
		{
			Font f = new Font("Arial", 8);
			g.DrawString(GetLabel("LblCaption"), f, Brushes.Black, r.Left, r.Top);
			string date = DateTime.Now.ToShortDateString();
			// The date is right-aligned: x is r.Right minus the measured width of the string.
			g.DrawString(date, f, Brushes.Black, r.Right - g.MeasureString(date, f).Width, r.Top);
			f.Dispose();
		}

		/// <summary>
		/// Numero della pagina in fondo, al centro.
		/// </summary>
		void DrawPageNumber(RectangleF r, Graphics g)
		{
			Font f = new Font("Arial", 8);
			string page = CurrentPage.ToString();
			// The number is centred: x = r.Left + (r.Width - textWidth) / 2. The baseline is one
			// line height above r.Bottom, so the text stays inside the rectangle.
			g.DrawString(page, f, Brushes.Black, r.Left + (r.Width - g.MeasureString(page, f).Width) / 2, r.Bottom - f.GetHeight(g));
			f.Dispose();
		}
	}
}
