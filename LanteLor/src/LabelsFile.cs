using System;
using System.Collections;
using System.Xml;

namespace LanteLor
{
	/// <summary>
	/// The GUI texts of a language: a Lang\GUI\locale_xxx.xml file read into a table, key -> text.
	/// </summary>
	public static class LabelsFile
	{
		/// <summary>
		/// Adds the file's Menus, Labels, Messages, ProgMessages and Tooltips to labels.
		/// </summary>
		public static void Load(string fileProfileName, Hashtable labels)
		{
			// legge il file xml che contiene le impostazioni
			XmlTextReader reader = new XmlTextReader(fileProfileName);
			// No external entities or DTDs are resolved while reading the language file.
			reader.XmlResolver = null;

			// Imposta il reader per ignorare i commenti e altri "enfeites" e trovare il primo elemento.
			reader.WhitespaceHandling = System.Xml.WhitespaceHandling.None;
			reader.MoveToContent();

			// legge il profilo
			reader.ReadStartElement("Gui");
			while (!reader.EOF)
			{
				if (reader.IsStartElement())
				{
					switch (reader.Name)
					{
						// menus label
						case "Menus":
							// Each known section is read through its own subtree reader; closing
							// it leaves the main reader on the section end tag, which
							// ReadEndElement then consumes.
							XmlReader menusReader = reader.ReadSubtree();
							LoadMenusText(labels, menusReader);
							menusReader.Close();
							reader.ReadEndElement();
							break;

						// labels
						case "Labels":
							XmlReader readerLabels = reader.ReadSubtree();
							LoadLabelsText(labels, readerLabels);
							readerLabels.Close();
							reader.ReadEndElement();
							break;

						// messages
						case "Messages":
							XmlReader readerMessages = reader.ReadSubtree();
							LoadMessagesString(labels, "Messages", readerMessages);
							readerMessages.Close();
							reader.ReadEndElement();
							break;

						// programmation messages
						case "ProgMessages":
							XmlReader readerProgMessages = reader.ReadSubtree();
							LoadMessagesString(labels, "ProgMessages", readerProgMessages);
							readerProgMessages.Close();
							reader.ReadEndElement();
							break;

						case "Tooltips":
							XmlReader readerTooltips = reader.ReadSubtree();
							LoadMessagesString(labels, "Tooltips", readerTooltips);
							readerTooltips.Close();
							reader.ReadEndElement();
							break;

						// Unknown sections are skipped only if they are empty; one with child
						// elements makes ReadEndElement throw.
						default:
							reader.ReadEndElement();
							break;
					}
				}
				else
					reader.Read();
			}
			reader.Close();
		}

		private static void LoadMenusText(Hashtable labels, XmlReader xmlr)
		{
			try
			{
				while (xmlr.Read())
				{
					if (!xmlr.Name.Equals("Menus"))
					{
						if (xmlr.IsStartElement())
						{
							// Hashtable.Add throws on a duplicate key, so a name repeated across
							// sections stops loading; the XmlException catch does not cover that.
							labels.Add(xmlr.Name, xmlr.ReadString());
						}
					}
				}
			}
			catch (XmlException)
			{
			}
		}

		private static void LoadLabelsText(Hashtable labels, XmlReader xmlr)
		{
			try
			{
				while (xmlr.Read())
				{
					if (!xmlr.Name.Equals("Labels"))
					{
						if (xmlr.IsStartElement())
						{
							labels.Add(xmlr.Name, xmlr.ReadString());
						}
					}
				}
			}
			catch (XmlException)
			{
			}
		}

		private static void LoadMessagesString(Hashtable labels, string xmlHeader, XmlReader xmlr)
		{
			try
			{
				while (xmlr.Read())
				{
					if (!xmlr.Name.Equals(xmlHeader))
					{
						if (xmlr.IsStartElement())
						{
							labels.Add(xmlr.Name, xmlr.ReadString());
						}
					}
				}
			}
			catch (XmlException)
			{
			}
		}

		/// <summary>
		/// Returns the text for a key, turning the escaped sequence \r\n in the file into a real
		/// line break. A missing or empty entry returns the key itself, so a missing translation
		/// shows the key name rather than failing.
		/// </summary>
		public static string GetLabel(Hashtable labels, string key)
		{
			string lbl = (string) labels[key];
			if (lbl != null)
			{
				// we got it!
				// test if it has end of line
				if (lbl.Length > 6)
					lbl = lbl.Replace("\\r\\n", "\r\n");
			}
			if (String.IsNullOrEmpty(lbl))
			{
				lbl = key;
			}
			return lbl;
		}
	}
}
