using System;

namespace LanteLor
{
	/// <summary>
	/// The device operation that a ProgEventArgs reports on.
	/// </summary>
	public enum TYPE_EVENT
	{
		None,
		Reading,
		Programming,
		ReadLanguage,
		LanguageVerify,
		MessageProgramming,
		MessageRecording,
		RemoteProgramming,
		ClkReading,
		ClkProgramming
	}

	/// <summary>
	/// How a device operation ended. Error covers a reply that fails its check or a refusal.
	/// </summary>
	public enum TYPE_RESULT
	{
		Ok,
		DeviceError,
		PortError,
		TimeoutError,
		Error
	}

	/// <summary>
	/// Event arguments for the ProgEventHandler: raised once at the end of every operation.
	/// </summary>
	public class ProgEventArgs : EventArgs
	{
		public TYPE_EVENT TypeEvent;
		public TYPE_RESULT TypeResult;
		public ProgEventArgs( TYPE_EVENT typeEvent, TYPE_RESULT typeResult )
		{
			TypeEvent = typeEvent;
			TypeResult = typeResult;
		}
	}

	public delegate void ProgEventHandler( object sender, ProgEventArgs e );
	public delegate void IntDeviceVersionHandler( object sender, int ver );

	/// <summary>
	/// Event arguments for the TextChangedTTSEventHandler: the message file and its new text.
	/// </summary>
	public class TTSEventArgs : EventArgs
	{
		public string NomeFile;
		public string Testo;
		public TTSEventArgs( string nomeFile, string testo )
		{
			NomeFile = nomeFile;
			Testo = testo;
		}
	}

	public delegate void TextChangedTTSEventHandler( object sender, TTSEventArgs e );

	public delegate void DelegateVoidParameter();
	public delegate void DelegateBoolParameter( bool value );
	public delegate void DelegateStringParameter( string value );
	public delegate void DelegateBoolIntParameter( bool value, int number );
}
