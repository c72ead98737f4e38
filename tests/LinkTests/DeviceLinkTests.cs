using System.IO;
using System.IO.Ports;
using System.Linq;
using System.Text;
using System.Threading.Tasks;
using LanteLor;
using Xunit;

namespace LinkTests
{
	/// <summary>
	/// DeviceLink against the device stand-in on a pty (run with LD_PRELOAD=stubs/ptyshim/bin/libptyshim.so).
	/// </summary>
	public class DeviceLinkTests
	{
		static DeviceLink Link( Pty pty, string model, int timeout = 2000 )
		{
			// The port runs at 115200 baud, and Timeout defaults to 2000 ms.
			return new DeviceLink( new SerialPort( pty.PortName, 115200 ), model ) { Timeout = timeout };
		}

		[Fact]
		public void ImageWrittenIsReadBack()
		{
			using ( Pty pty = new Pty( "--model Combinet --version 20" ) )
			{
				DeviceLink link = Link( pty, "Combinet" );
				// The cast wraps, so byte i holds i*7 mod 256; for example i = 37 gives 259, which
				// is stored as 3.
				byte[] image = Enumerable.Range( 0, 1618 ).Select( i => (byte)( i * 7 ) ).ToArray();
				byte[] read = new byte[1618];
				Assert.Equal( TYPE_RESULT.Ok, link.WriteImage( image ) );
				Assert.Equal( TYPE_RESULT.Ok, link.ReadImage( read ) );
				Assert.Equal( image, read );
			}
		}

		[Fact]
		public void ClockVoiceSetMessageAndRemoteProgramming()
		{
			using ( Pty pty = new Pty( "--model Combinet --version 20" ) )
			{
				DeviceLink link = Link( pty, "Combinet" );
				byte[] clock;
				Assert.Equal( TYPE_RESULT.Ok, link.WriteClock( new byte[] { 31, 12, 25, 23, 58 } ) );
				Assert.Equal( TYPE_RESULT.Ok, link.ReadClock( out clock ) );
				// Only the first four clock bytes are compared against what was written.
				Assert.Equal( new byte[] { 31, 12, 25, 23 }, clock.Take( 4 ) );

				byte[] language;
				Assert.Equal( TYPE_RESULT.Ok, link.WriteVoiceSet( new byte[5000], "eng" ) );
				Assert.Equal( TYPE_RESULT.Ok, link.ReadLanguage( out language ) );
				// The language was written as "eng" and reads back as "ENG".
				Assert.Equal( "ENG", Encoding.ASCII.GetString( language ) );

				Assert.Equal( TYPE_RESULT.Ok, link.WriteMessage( new byte[3000], new byte[] { 1, 0 } ) );
				Assert.Equal( TYPE_RESULT.Ok, link.RemoteProgram( new byte[1618], new bool[] { true, false }, "123456", "3331234567", 120 ) );
			}
		}

		[Fact]
		public void ErrorPaths()
		{
			using ( Pty pty = new Pty( "--model Combinet --silent" ) )
				Assert.Equal( TYPE_RESULT.TimeoutError, Link( pty, "Combinet", 300 ).Identify() );
			using ( Pty pty = new Pty( "--model Combinet --answer-as Multivox" ) )
			{
				// Appending "x" names a port that does not exist, so the open fails with
				// PortError.
				Assert.Equal( TYPE_RESULT.PortError, new DeviceLink( new SerialPort( pty.PortName + "x" ), "Combinet" ).Identify() );
				// A device that replies as a different model gives DeviceError.
				Assert.Equal( TYPE_RESULT.DeviceError, Link( pty, "Combinet" ).Identify() );
			}
		}

		[Fact]
		public async Task ReplyFailingItsCheckIsAnError()
		{
			using ( Pty pty = new Pty( null ) )
			{
				Task<TYPE_RESULT> identify = Task.Run( () => Link( pty, "Combinet" ).Identify() );
				Task<byte[]> request = Task.Run( () => { byte command; return Frame.Read( pty.Socat.StandardOutput.BaseStream, out command ); } );
				// Because the request arrives first, Identify is still waiting for a reply and has
				// not failed on its own.
				Assert.Same( request, await Task.WhenAny( request, identify ) );
				MemoryStream reply = new MemoryStream();
				Frame.Write( reply, Frame.ACK, Encoding.ASCII.GetBytes( "Combinet;2.0" ) );
				byte[] bad = reply.ToArray();
				// Changing the last byte of an otherwise valid ACK frame makes the reply fail its
				// check.
				bad[bad.Length - 1]++;
				pty.Socat.StandardInput.BaseStream.Write( bad, 0, bad.Length );
				pty.Socat.StandardInput.BaseStream.Flush();
				// A reply that fails its check gives the plain Error result, not a timeout.
				Assert.Equal( TYPE_RESULT.Error, await identify );
			}
		}
	}
}
