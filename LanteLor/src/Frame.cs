using System.IO;
using System.Runtime.CompilerServices;

[assembly: InternalsVisibleTo( "DeviceStandIn" )]
[assembly: InternalsVisibleTo( "LinkTests" )]

namespace LanteLor
{
	/// <summary>
	/// One frame of the device link (see DeviceLink): STX, command, length (low byte first), payload, checksum.
	/// </summary>
	internal static class Frame
	{
		public const byte STX = 0x02;
		public const byte ACK = 0x06;
		public const byte NAK = 0x15;

		/// <summary>
		/// Writes one frame.
		/// </summary>
		public static void Write( Stream stream, byte command, byte[] payload )
		{
			byte[] frame = new byte[payload.Length + 5];
			frame[0] = STX;
			frame[1] = command;
			frame[2] = (byte)payload.Length;
			frame[3] = (byte)( payload.Length >> 8 );
			payload.CopyTo( frame, 4 );
			frame[frame.Length - 1] = Sum( frame, frame.Length - 1 );
			stream.Write( frame, 0, frame.Length );
			stream.Flush();
		}

		/// <summary>
		/// Reads one frame and returns its payload, or null when it fails its check.
		/// </summary>
		public static byte[] Read( Stream stream, out byte command )
		{
			byte[] head = ReadBytes( stream, 4 );
			command = head[1];
			if ( head[0] != STX )
				return null;
			byte[] frame = new byte[head[2] + ( head[3] << 8 ) + 5];
			head.CopyTo( frame, 0 );
			ReadBytes( stream, frame.Length - 4 ).CopyTo( frame, 4 );
			if ( frame[frame.Length - 1] != Sum( frame, frame.Length - 1 ) )
				return null;
			byte[] payload = new byte[frame.Length - 5];
			System.Array.Copy( frame, 4, payload, 0, payload.Length );
			return payload;
		}

		/// <summary>
		/// The checksum: low byte of the sum of the bytes after STX, up to end.
		/// </summary>
		private static byte Sum( byte[] frame, int end )
		{
			int sum = 0;
			for ( int i = 1; i < end; i++ )
				sum += frame[i];
			return (byte)sum;
		}

		private static byte[] ReadBytes( Stream stream, int count )
		{
			byte[] bytes = new byte[count];
			for ( int done = 0; done < count; )
			{
				int n = stream.Read( bytes, done, count - done );
				if ( n == 0 )
					throw new EndOfStreamException();
				done += n;
			}
			return bytes;
		}
	}
}
