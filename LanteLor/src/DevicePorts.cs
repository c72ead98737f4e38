using System;
using System.Collections;
using System.IO.Ports;

namespace LanteLor
{
	/// <summary>
	/// The search for the ports a dialler answers on.
	/// </summary>
	public static class DevicePorts
	{
		/// <summary>
		/// Asks who is there on COM(from+1) to COM250, the range the port settings offer: a port
		/// that doesn't open is passed quickly, one that opens gets the device's timeout. Returns
		/// the names ("COMn") of the ports where a dialler of any model answered.
		/// </summary>
		public static ArrayList Find( int from )
		{
			ArrayList ports = new ArrayList();
			for ( int n = from + 1; n <= 250; n++ )
			{
				string name = "COM" + n;
				TYPE_RESULT result = new DeviceLink( new SerialPort( name, 115200 ), null ).Identify();
				if ( result == TYPE_RESULT.Ok || result == TYPE_RESULT.DeviceError )
					ports.Add( name );
			}
			return ports;
		}
	}
}
