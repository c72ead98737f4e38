using System;
using System.Diagnostics;
using System.IO;
using System.Threading;

namespace LinkTests
{
	/// <summary>
	/// A pty linked as COM5 in a temp folder by socat; at its other end the device stand-in, or the test itself.
	/// </summary>
	sealed class Pty : IDisposable
	{
		readonly string folder = Path.Combine( Path.GetTempPath(), Path.GetRandomFileName() );
		public readonly Process Socat;
		public string PortName => Path.Combine( folder, "COM5" );

		/// <summary>
		/// standIn: the stand-in's arguments; null to play the device from the test through Socat's stdin/stdout.
		/// </summary>
		public Pty( string standIn )
		{
			Directory.CreateDirectory( folder );
			string exe = Path.Combine( AppDomain.CurrentDomain.BaseDirectory, "DeviceStandIn.exe" );
			string other = standIn == null ? "STDIO" : $"EXEC:\"mono {exe} {standIn}\"";
			Socat = Process.Start( new ProcessStartInfo( "socat", $"pty,link={PortName},raw,echo=0 {other}" )
			{
				UseShellExecute = false,
				RedirectStandardInput = standIn == null,
				RedirectStandardOutput = standIn == null
			} );
			for ( int i = 0; i < 100 && !File.Exists( PortName ); i++ )
				Thread.Sleep( 50 );
		}

		public void Dispose()
		{
			Socat.Kill();
			Socat.WaitForExit();
			Directory.Delete( folder, true );
		}
	}
}
