using System;
using System.ComponentModel;
using System.IO.Ports;

namespace LanteLor
{
	/// <summary>
	/// What a program's MainForm offers the Programmer: the port, and the status bar, progress
	/// and voice-set loading, called on the form's thread.
	/// </summary>
	public interface IProgrammerOwner : ISynchronizeInvoke
	{
		SerialPort SerialPort { get; }
		void SetDevice();
		void SetVisible( bool visible );
		void SetMaxValue( int max_value );
		void SetValue( int value );
		void IncValue();
		bool checkLangFile( int iver, string lang );
	}

	/// <summary>
	/// The device operations of both programs' Programmer. Each one is a thread's body: it does
	/// its work through a DeviceLink and ends by raising OnProgramming, on that thread. The device,
	/// the progress and the voice set go through the owner, on its thread.
	/// </summary>
	public class DeviceProgrammer
	{
		private IProgrammerOwner owner;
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

		/// <param name="model">The device's model name, as it answers who it is.</param>
		protected DeviceProgrammer( IProgrammerOwner owner, string model )
		{
			this.owner = owner;
			link = new DeviceLink( owner.SerialPort, model );
			link.Identified += delegate { Invoke( delegate { IntDeviceVersion = link.IntVersion; owner.SetDevice(); } ); };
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

		private void Invoke( Action action )
		{
			owner.Invoke( action, null );
		}

		private void ShowProgress( int done, int total )
		{
			Invoke( delegate
			{
				if ( done == 0 )
				{
					owner.SetValue( 0 );
					owner.SetMaxValue( total );
					owner.SetVisible( true );
				}
				else
					owner.IncValue();
			} );
		}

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
		/// Writes the voice set of a language ("ita", "eng"...): the device is asked first, as the
		/// owner loads the set's file for its version into Buffer.
		/// </summary>
		public void MessageProgramming( object language )
		{
			bool loaded = false;
			TYPE_RESULT result = link.Identify();
			if ( result == TYPE_RESULT.Ok )
			{
				Invoke( delegate { loaded = owner.checkLangFile( IntDeviceVersion, (string)language ); } );
				result = loaded ? link.WriteVoiceSet( Buffer, (string)language ) : TYPE_RESULT.Error;
			}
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
