/*
 * The link to the GSM dialler over its serial port, shared by both programs' Programmer.
 *
 * Every request and every reply is one frame (see Frame):
 *   STX (0x02) | command (1 byte) | payload length (2 bytes, low byte first) | payload | checksum (1 byte)
 * The checksum is the low byte of the sum of the command, length and payload bytes.
 * The device answers each request with ACK (0x06) and the data asked for, or NAK (0x15) and nothing.
 * Numbers in payloads are low byte first.
 *
 * Requests (payload -> ACK payload):
 *   'I'  nothing                           -> ASCII "model;version", e.g. "Combinet;2.0"
 *   'R'  area, offset (4), count (2)       -> count bytes of the area from offset
 *   'W'  area, offset (4), data            -> nothing; data stored at offset
 *   'E'  area, length (4), extra           -> nothing; the area written with 'W' is whole (length bytes), the device acts on it
 * Areas:
 *   'P'  configuration image (1618 bytes on Combinet, 2074 on Multivox), read and written
 *   'L'  voice language, 3 ASCII letters, read
 *   'T'  clock, 5 bytes: day, month, year-2000, hour, minute, read and written
 *   'S'  voice set (a Lang/Speech .bin file), written and ended; extra: the language, 3 ASCII letters
 *   'M'  recorded message (raw audio), written and ended; extra: the BufferTipo bytes
 *   'X'  image for remote programming, written and ended; extra: ASCII "options;code;number;smsDelay",
 *        options as '0'/'1', one each; the device sends it on by SMS
 * Data goes in blocks of at most Block bytes, each one a request with its reply.
 * Each operation opens the port, identifies the device, transfers and closes the port.
 */
using System;
using System.IO;
using System.IO.Ports;
using System.Text;

namespace LanteLor
{
	public delegate void LinkProgressHandler( int done, int total );

	/// <summary>
	/// Talks with the dialler over a serial port: each call is one whole operation.
	/// </summary>
	public class DeviceLink
	{
		private const int Block = 128;
		private SerialPort port;
		private string model;

		public DeviceLink( SerialPort port, string model )
		{
			this.port = port;
			this.model = model;
			Timeout = 2000;
		}

		/// <summary>
		/// Reply timeout in ms.
		/// </summary>
		public int Timeout { get; set; }
		public string Device { get; private set; }
		public string Version { get; private set; }
		/// <summary>
		/// Version as an int ("2.0" is 20), 0 when unknown.
		/// </summary>
		public int IntVersion { get; private set; }

		/// <summary>
		/// Raised on the calling thread when the device has answered as the expected model.
		/// </summary>
		public event EventHandler Identified;
		/// <summary>
		/// Raised as blocks go, starting with (0, total).
		/// </summary>
		public event LinkProgressHandler Progress;

		public TYPE_RESULT Identify()
		{
			return Run( null );
		}

		public TYPE_RESULT ReadImage( byte[] buffer )
		{
			return Run( () => ReadArea( 'P', buffer ) );
		}

		public TYPE_RESULT WriteImage( byte[] image )
		{
			return Run( () => WriteArea( 'P', image ) );
		}

		public TYPE_RESULT ReadLanguage( out byte[] language )
		{
			byte[] read = new byte[3];
			language = read;
			return Run( () => ReadArea( 'L', read ) );
		}

		/// <summary>
		/// Writes the voice set; the device takes language (upper-cased) as its language.
		/// </summary>
		public TYPE_RESULT WriteVoiceSet( byte[] voiceSet, string language )
		{
			return Run( () => Send( 'S', voiceSet, Encoding.ASCII.GetBytes( language.ToUpperInvariant() ) ) );
		}

		public TYPE_RESULT WriteMessage( byte[] audio, byte[] tipo )
		{
			return Run( () => Send( 'M', audio, tipo ) );
		}

		public TYPE_RESULT RemoteProgram( byte[] image, bool[] options, string code, string number, int smsDelay )
		{
			StringBuilder extra = new StringBuilder();
			foreach ( bool option in options )
				extra.Append( option ? '1' : '0' );
			extra.Append( ';' ).Append( code ).Append( ';' ).Append( number ).Append( ';' ).Append( smsDelay );
			return Run( () => Send( 'X', image, Encoding.ASCII.GetBytes( extra.ToString() ) ) );
		}

		public TYPE_RESULT ReadClock( out byte[] clock )
		{
			byte[] read = new byte[5];
			clock = read;
			return Run( () => ReadArea( 'T', read ) );
		}

		public TYPE_RESULT WriteClock( byte[] clock )
		{
			return Run( () => WriteArea( 'T', clock ) );
		}

		/// <summary>
		/// Opens the port, identifies the device, runs transfer (if any) and closes the port.
		/// </summary>
		private TYPE_RESULT Run( Func<TYPE_RESULT> transfer )
		{
			port.ReadTimeout = Timeout;
			try
			{
				port.Open();
			}
			catch ( Exception )
			{
				return TYPE_RESULT.PortError;
			}
			try
			{
				port.DiscardInBuffer();
				byte[] who = Request( 'I', new byte[0] );
				if ( who == null )
					return TYPE_RESULT.Error;
				string[] parts = Encoding.ASCII.GetString( who ).Split( ';' );
				Device = parts[0];
				Version = parts.Length > 1 ? parts[1] : "";
				int version;
				IntVersion = int.TryParse( Version.Replace( ".", "" ), out version ) ? version : 0;
				if ( Device != model )
					return TYPE_RESULT.DeviceError;
				Identified?.Invoke( this, EventArgs.Empty );
				return transfer == null ? TYPE_RESULT.Ok : transfer();
			}
			catch ( TimeoutException )
			{
				return TYPE_RESULT.TimeoutError;
			}
			catch ( IOException )
			{
				return TYPE_RESULT.PortError;
			}
			finally
			{
				port.Close();
			}
		}

		private TYPE_RESULT ReadArea( char area, byte[] buffer )
		{
			int total = ( buffer.Length + Block - 1 ) / Block;
			Progress?.Invoke( 0, total );
			for ( int i = 0; i < total; i++ )
			{
				int offset = i * Block;
				int count = Math.Min( Block, buffer.Length - offset );
				byte[] data = Request( 'R', Address( area, offset, new byte[] { (byte)count, (byte)( count >> 8 ) } ) );
				if ( data == null || data.Length != count )
					return TYPE_RESULT.Error;
				data.CopyTo( buffer, offset );
				Progress?.Invoke( i + 1, total );
			}
			return TYPE_RESULT.Ok;
		}

		private TYPE_RESULT WriteArea( char area, byte[] data )
		{
			int total = ( data.Length + Block - 1 ) / Block;
			Progress?.Invoke( 0, total );
			for ( int i = 0; i < total; i++ )
			{
				int offset = i * Block;
				byte[] block = new byte[Math.Min( Block, data.Length - offset )];
				Array.Copy( data, offset, block, 0, block.Length );
				if ( Request( 'W', Address( area, offset, block ) ) == null )
					return TYPE_RESULT.Error;
				Progress?.Invoke( i + 1, total );
			}
			return TYPE_RESULT.Ok;
		}

		/// <summary>
		/// Writes data to the area, then ends it with extra.
		/// </summary>
		private TYPE_RESULT Send( char area, byte[] data, byte[] extra )
		{
			TYPE_RESULT result = WriteArea( area, data );
			if ( result != TYPE_RESULT.Ok )
				return result;
			return Request( 'E', Address( area, data.Length, extra ) ) == null ? TYPE_RESULT.Error : TYPE_RESULT.Ok;
		}

		/// <summary>
		/// A payload: area, a 4-byte number, then rest.
		/// </summary>
		private static byte[] Address( char area, int number, byte[] rest )
		{
			byte[] payload = new byte[rest.Length + 5];
			payload[0] = (byte)area;
			BitConverter.GetBytes( number ).CopyTo( payload, 1 );
			rest.CopyTo( payload, 5 );
			return payload;
		}

		/// <summary>
		/// Sends a request and returns the reply's payload, or null on a NAK or a reply that fails its check.
		/// </summary>
		private byte[] Request( char command, byte[] payload )
		{
			Frame.Write( port.BaseStream, (byte)command, payload );
			byte reply;
			byte[] data = Frame.Read( port.BaseStream, out reply );
			return reply == Frame.ACK ? data : null;
		}
	}
}
