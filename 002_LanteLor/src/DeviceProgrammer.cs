using System;
using System.IO.Ports;

namespace LanteLor
{
	/// <summary>
	/// The device operations of both programs' Programmer. Each one is a thread's body: it does
	/// its work through a DeviceLink and ends by raising OnProgramming, on that thread. A program's
	/// Programmer shows the device, the progress and loads the voice set on its MainForm.
	/// </summary>
	public abstract class DeviceProgrammer
	{
		private DeviceLink link;
		private int intDeviceVersion;

		public event ProgEventHandler OnProgramming;
		public event IntDeviceVersionHandler IntDeviceVersionChange;

		/// <summary>
		/// In and out data of the operation.
		/// </summary>
		public byte[] Buffer;
		/// <summary>
		/// Descriptor of a recorded message: [0] the message, [1] the sample-rate code.
		/// </summary>
		public byte[] BufferTipo;
		public bool[] RemoteOptions;
		public string CodiceRemoto;
		public string NumeroRemoto;
		public int WaitSmsDelay;

		protected DeviceProgrammer( SerialPort port, string model )
		{
			link = new DeviceLink( port, model );
			link.Identified += delegate { ShowDevice( link.IntVersion ); };
			link.Progress += ShowProgress;
		}

		/// <summary>
		/// Firmware version of the last device (0 = unknown, taken as the newest); setting it
		/// raises IntDeviceVersionChange.
		/// </summary>
		public int IntDeviceVersion
		{
			get { return intDeviceVersion; }
			set
			{
				intDeviceVersion = value;
				if ( IntDeviceVersionChange != null )
					IntDeviceVersionChange( this, value );
			}
		}

		public object Device
		{
			get { return link.Device; }
		}

		public object Version
		{
			get { return link.Version; }
		}

		/// <summary>
		/// The device has answered as the expected model: set IntDeviceVersion and show it.
		/// </summary>
		protected abstract void ShowDevice( int version );
		protected abstract void ShowProgress( int done, int total );
		/// <summary>
		/// Loads the voice set of a language ("ita", "eng"...) for IntDeviceVersion into Buffer.
		/// </summary>
		protected abstract bool LoadVoiceSet( string language );

		public void FullReading()
		{
			End( TYPE_EVENT.Reading, link.ReadImage( Buffer ) );
		}

		public void FullProgramming()
		{
			End( TYPE_EVENT.Programming, link.WriteImage( Buffer ) );
		}

		public void FullReadLanguage()
		{
			End( TYPE_EVENT.ReadLanguage, ReadLanguage() );
		}

		public void FullVerifyLanguage()
		{
			End( TYPE_EVENT.LanguageVerify, ReadLanguage() );
		}

		/// <summary>
		/// Writes the voice set of a language: the device is asked first, as the file depends on
		/// its version.
		/// </summary>
		public void MessageProgramming( object language )
		{
			TYPE_RESULT result = link.Identify();
			if ( result == TYPE_RESULT.Ok )
				result = LoadVoiceSet( (string)language ) ? link.WriteVoiceSet( Buffer, (string)language ) : TYPE_RESULT.Error;
			End( TYPE_EVENT.MessageProgramming, result );
		}

		public void MessageRecording()
		{
			End( TYPE_EVENT.MessageRecording, link.WriteMessage( Buffer, BufferTipo ) );
		}

		public void FullRemoteProgramming()
		{
			End( TYPE_EVENT.RemoteProgramming, link.RemoteProgram( Buffer, RemoteOptions, CodiceRemoto, NumeroRemoto, WaitSmsDelay ) );
		}

		public void FullClockReading()
		{
			byte[] clock;
			TYPE_RESULT result = link.ReadClock( out clock );
			if ( result == TYPE_RESULT.Ok )
				Buffer = clock;
			End( TYPE_EVENT.ClkReading, result );
		}

		public void FullClockProgramming()
		{
			End( TYPE_EVENT.ClkProgramming, link.WriteClock( Buffer ) );
		}

		private TYPE_RESULT ReadLanguage()
		{
			byte[] language;
			TYPE_RESULT result = link.ReadLanguage( out language );
			if ( result == TYPE_RESULT.Ok )
				Buffer = language;
			return result;
		}

		private void End( TYPE_EVENT typeEvent, TYPE_RESULT typeResult )
		{
			if ( OnProgramming != null )
				OnProgramming( this, new ProgEventArgs( typeEvent, typeResult ) );
		}
	}
}
