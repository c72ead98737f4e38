using System;
using System.Diagnostics;
using System.IO;
using System.Text;
using System.Threading;

namespace ProgrammerTests
{
	/// <summary>
	/// The device stand-in (stubs/DeviceStandIn) behind a pty that socat links as COMn in the current
	/// folder, where a program's port "COMn" opens it. The test host needs the pty shim loaded
	/// (LD_PRELOAD=stubs/ptyshim/bin/libptyshim.so).
	/// </summary>
	public sealed class DeviceOnPort : IDisposable
	{
		public readonly int Number;
		readonly string link;
		readonly Process socat;
		readonly StringBuilder log = new StringBuilder();

		/// <summary>
		/// standIn: the stand-in's arguments, e.g. "--model Combinet --version 20".
		/// </summary>
		public DeviceOnPort( int number, string standIn )
		{
			Number = number;
			link = Path.Combine( Directory.GetCurrentDirectory(), "COM" + number );
			string exe = Path.Combine( AppDomain.CurrentDomain.BaseDirectory, "DeviceStandIn.exe" );
			socat = new Process { StartInfo = new ProcessStartInfo( "socat", $"pty,link={link},raw,echo=0 EXEC:\"mono {exe} {standIn}\"" )
			{
				UseShellExecute = false,
				RedirectStandardError = true
			} };
			socat.ErrorDataReceived += ( sender, e ) => { lock ( log ) log.AppendLine( e.Data ); };
			socat.Start();
			socat.BeginErrorReadLine();
			for ( int i = 0; i < 100 && !File.Exists( link ); i++ )
				Thread.Sleep( 50 );
		}

		/// <summary>
		/// What the stand-in has told on stderr (the voice sets, messages and SMS it got).
		/// </summary>
		public string Log
		{
			get { lock ( log ) return log.ToString(); }
		}

		public void Dispose()
		{
			socat.Kill();
			socat.WaitForExit();
			File.Delete( link );
		}
	}
}
