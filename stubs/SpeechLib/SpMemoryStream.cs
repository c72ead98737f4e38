// Stand-in for the Windows SAPI COM library SpeechLib (memory stream part): holds what
// SpVoice.Speak produced with espeak-ng and sox. Only the members TTS.cs uses.
namespace SpeechLib
{
	/// <summary>
	/// Audio formats. Speak always produces this one.
	/// </summary>
	public enum SpeechAudioFormatType
	{
		SAFT8kHz16BitMono = 6
	}

	/// <summary>
	/// The format of a stream's audio.
	/// </summary>
	public class SpAudioFormat
	{
		public SpeechAudioFormatType Type { get; set; } = SpeechAudioFormatType.SAFT8kHz16BitMono;
	}

	/// <summary>
	/// Audio kept in memory: raw PCM samples, no header.
	/// </summary>
	public class SpMemoryStream
	{
		internal byte[] Data = new byte[0];

		public SpAudioFormat Format { get; } = new SpAudioFormat();

		/// <summary>
		/// The samples, as a byte[].
		/// </summary>
		public object GetData()
		{
			return Data;
		}
	}

	/// <summary>
	/// The creatable memory stream, as the COM library names it.
	/// </summary>
	public class SpMemoryStreamClass : SpMemoryStream
	{
	}
}
