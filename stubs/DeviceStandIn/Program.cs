/*
 * Stand-in for the GSM dialler device, which can't be had here. It answers the device link
 * (LanteLor/src/DeviceLink.cs, where the protocol is described) on stdin/stdout, e.g.
 *   socat pty,link=COM5,raw,echo=0 EXEC:"mono DeviceStandIn.exe --model Combinet --version 20"
 * Options: --model Combinet|Multivox, --version N (20 is "2.0"), --silent (never answers),
 * --answer-as MODEL (identifies as another model). The SMS it would send go to stderr.
 * It starts with its model's factory configuration: the image of a new configuration of that program.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text;
using LanteLor;

namespace DeviceStandIn
{
	/// <summary>
	/// The device: its image, language, voice set, messages and clock, kept while it runs.
	/// </summary>
	static class Program
	{
		static byte[] image;
		static byte[] language = Encoding.ASCII.GetBytes( "ITA" );
		static byte[] voiceSet;
		static Dictionary<int, byte[]> messages = new Dictionary<int, byte[]>();
		static TimeSpan clockOffset = TimeSpan.Zero;
		/// <summary>
		/// What 'W' brought for the areas that are ended with 'E'.
		/// </summary>
		static Dictionary<char, MemoryStream> incoming = new Dictionary<char, MemoryStream>();

		static int Main( string[] args )
		{
			string model = "Combinet";
			string answerAs = null;
			int version = 20;
			bool silent = false;
			for ( int i = 0; i < args.Length; i++ )
			{
				switch ( args[i] )
				{
					case "--model": model = args[++i]; break;
					case "--version": version = int.Parse( args[++i] ); break;
					case "--silent": silent = true; break;
					case "--answer-as": answerAs = args[++i]; break;
				}
			}
			image = model == "Multivox" ? new Multivox_Programmer.DataProgramming().Serialize() : new Combinet_Programmer.DataProgramming().Serialize();
			byte[] who = Encoding.ASCII.GetBytes( ( answerAs ?? model ) + ";" + version / 10 + "." + version % 10 );

			Stream input = Console.OpenStandardInput();
			Stream output = Console.OpenStandardOutput();
			while ( true )
			{
				byte command;
				byte[] request;
				try
				{
					request = Frame.Read( input, out command );
				}
				catch ( EndOfStreamException )
				{
					return 0;
				}
				if ( silent )
					continue;
				byte[] reply = request == null ? null : command == 'I' ? who : Answer( (char)command, request );
				Frame.Write( output, reply == null ? Frame.NAK : Frame.ACK, reply ?? new byte[0] );
			}
		}

		/// <summary>
		/// The reply to 'R', 'W' or 'E', or null to refuse.
		/// </summary>
		static byte[] Answer( char command, byte[] request )
		{
			char area = (char)request[0];
			int number = BitConverter.ToInt32( request, 1 );
			byte[] rest = request.Skip( 5 ).ToArray();
			switch ( command )
			{
				case 'R':
					byte[] from = area == 'P' ? image : area == 'L' ? language : area == 'T' ? Clock() : null;
					int count = rest[0] + ( rest[1] << 8 );
					if ( from == null || number + count > from.Length )
						return null;
					return from.Skip( number ).Take( count ).ToArray();
				case 'W':
					if ( area == 'P' && number + rest.Length <= image.Length )
						rest.CopyTo( image, number );
					else if ( area == 'T' )
						clockOffset = new DateTime( 2000 + rest[2], rest[1], rest[0], rest[3], rest[4], 0 ) - DateTime.Now;
					else if ( area == 'S' || area == 'M' || area == 'X' )
					{
						if ( !incoming.ContainsKey( area ) )
							incoming[area] = new MemoryStream();
						incoming[area].Position = number;
						incoming[area].Write( rest, 0, rest.Length );
					}
					else
						return null;
					return new byte[0];
				case 'E':
					if ( !incoming.ContainsKey( area ) )
						return null;
					byte[] data = incoming[area].ToArray().Take( number ).ToArray();
					incoming.Remove( area );
					End( area, data, rest );
					return new byte[0];
			}
			return null;
		}

		/// <summary>
		/// Acts on an ended area: keeps the voice set or message, or sends the remote programming by SMS.
		/// </summary>
		static void End( char area, byte[] data, byte[] extra )
		{
			if ( area == 'S' )
			{
				voiceSet = data;
				language = extra;
				Console.Error.WriteLine( "voice set: {0} bytes, language {1}", data.Length, Encoding.ASCII.GetString( extra ) );
			}
			else if ( area == 'M' )
			{
				messages[extra[0]] = data;
				Console.Error.WriteLine( "message {0}: {1} bytes, tipo {2}", extra[0], data.Length, BitConverter.ToString( extra ) );
			}
			else
			{
				// options;code;number;smsDelay; the image goes in SMS of 140 bytes.
				string[] settings = Encoding.ASCII.GetString( extra ).Split( ';' );
				int parts = ( data.Length + 139 ) / 140;
				for ( int i = 0; i < parts; i++ )
					Console.Error.WriteLine( "SMS to {0} (code {1}, options {2}, delay {3} s): part {4}/{5}, {6} bytes",
						settings[2], settings[1], settings[0], settings[3], i + 1, parts, Math.Min( 140, data.Length - i * 140 ) );
			}
		}

		/// <summary>
		/// The running clock: day, month, year-2000, hour, minute.
		/// </summary>
		static byte[] Clock()
		{
			DateTime now = DateTime.Now + clockOffset;
			return new byte[] { (byte)now.Day, (byte)now.Month, (byte)( now.Year - 2000 ), (byte)now.Hour, (byte)now.Minute };
		}
	}
}
