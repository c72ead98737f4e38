// Stand-in for the Windows SAPI COM library SpeechLib (voice part): speaks with espeak-ng
// and converts with sox, both Debian packages. Only the members TTS.cs uses.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;

namespace SpeechLib
{
	/// <summary>
	/// How Speak is asked to speak. Speak here always finishes before it returns.
	/// </summary>
	public enum SpeechVoiceSpeakFlags
	{
		SVSFlagsAsync = 1
	}

	/// <summary>
	/// A voice: one of espeak-ng's.
	/// </summary>
	public interface ISpeechObjectToken
	{
		string GetDescription(int Locale);
	}

	/// <summary>
	/// The voices GetVoices returns, in the order espeak-ng lists them.
	/// </summary>
	public interface ISpeechObjectTokens : IEnumerable
	{
		ISpeechObjectToken Item(int Index);
	}

	/// <summary>
	/// The text-to-speech voice: espeak-ng to a WAV file, then sox to 8 kHz 16-bit mono PCM.
	/// </summary>
	public class SpVoice
	{
		/// <summary>
		/// The voice Speak uses; null is espeak-ng's default voice.
		/// </summary>
		public ISpeechObjectToken Voice { get; set; }

		/// <summary>
		/// -10 (slowest) to 10 (fastest); 0 is espeak-ng's default 175 words per minute.
		/// </summary>
		public int Rate { get; set; }

		/// <summary>
		/// 0 to 100.
		/// </summary>
		public int Volume { get; set; } = 100;

		/// <summary>
		/// Where Speak puts the audio. SAPI plays null on the speakers; here it is not spoken.
		/// </summary>
		public SpMemoryStream AudioOutputStream { get; set; }

		/// <summary>
		/// The voices espeak-ng has. The attribute filters are not applied.
		/// </summary>
		public ISpeechObjectTokens GetVoices(string RequiredAttributes, string OptionalAttributes)
		{
			Tokens voices = new Tokens();
			string[] lines = Run("espeak-ng", "--voices").Split(new char[] { '\n' }, StringSplitOptions.RemoveEmptyEntries);
			// Columns: Pty Language Age/Gender VoiceName File Other-Languages; the first line is the header.
			for (int i = 1; i < lines.Length; i++)
			{
				string[] f = lines[i].Split(new char[] { ' ' }, StringSplitOptions.RemoveEmptyEntries);
				voices.Add(new Token(f[4], f[3].Replace('_', ' ') + " (" + f[1] + ")"));
			}
			return voices;
		}

		/// <summary>
		/// Speaks Text into AudioOutputStream as 8 kHz 16-bit mono PCM with no header.
		/// Synchronous, whatever the flags say.
		/// </summary>
		public void Speak(string Text, SpeechVoiceSpeakFlags Flags)
		{
			if (AudioOutputStream == null)
				return;

			string txt = Path.GetTempFileName();
			string wav = txt + ".wav";
			string raw = txt + ".raw";
			try
			{
				File.WriteAllText(txt, Text);
				// Rate -10..10 to 80..370 words per minute, volume 0..100 to amplitude 0..200.
				int wpm = 175 + Rate * (Rate < 0 ? 95 : 195) / 10;
				string voice = Voice == null ? "" : "-v " + ((Token)Voice).Id + " ";
				Run("espeak-ng", voice + "-s " + wpm + " -a " + Volume * 2 + " -f \"" + txt + "\" -w \"" + wav + "\"");
				Run("sox", "\"" + wav + "\" -t raw -r 8000 -e signed-integer -b 16 -c 1 -L \"" + raw + "\"");
				AudioOutputStream.Data = File.ReadAllBytes(raw);
			}
			finally
			{
				File.Delete(txt);
				File.Delete(wav);
				File.Delete(raw);
			}
		}

		/// <summary>
		/// Speak has already finished, so there is nothing to wait for.
		/// </summary>
		public bool WaitUntilDone(int msTimeout)
		{
			return true;
		}

		private static string Run(string file, string arguments)
		{
			ProcessStartInfo psi = new ProcessStartInfo(file, arguments);
			psi.UseShellExecute = false;
			psi.RedirectStandardOutput = true;
			psi.RedirectStandardError = true;
			using (Process p = Process.Start(psi))
			{
				string output = p.StandardOutput.ReadToEnd();
				string error = p.StandardError.ReadToEnd();
				p.WaitForExit();
				if (p.ExitCode != 0)
					throw new InvalidOperationException(file + ": " + error);
				return output;
			}
		}

		private class Token : ISpeechObjectToken
		{
			public readonly string Id;
			private readonly string description;

			public Token(string id, string description)
			{
				Id = id;
				this.description = description;
			}

			public string GetDescription(int Locale)
			{
				return description;
			}
		}

		private class Tokens : List<ISpeechObjectToken>, ISpeechObjectTokens
		{
			public ISpeechObjectToken Item(int Index)
			{
				return this[Index];
			}
		}
	}

	/// <summary>
	/// The creatable voice, as the COM library names it.
	/// </summary>
	public class SpVoiceClass : SpVoice
	{
	}
}
