using System;
using System.Windows.Forms;
using LanteLor;

namespace Combinet_Programmer
{
	/// <summary>
	/// The device operations (LanteLor.DeviceProgrammer) on MainForm's serial port: the device,
	/// the progress and the voice set go through MainForm, on its thread.
	/// </summary>
	public class Programmer : DeviceProgrammer
	{
		private MainForm owner;

		public Programmer( MainForm owner ) : base( owner.SerialPort, "Combinet" )
		{
			this.owner = owner;
		}

		protected override void ShowDevice( int version )
		{
			owner.Invoke( (MethodInvoker)delegate
			{
				IntDeviceVersion = version;
				owner.SetDevice();
			} );
		}

		protected override void ShowProgress( int done, int total )
		{
			owner.Invoke( (MethodInvoker)delegate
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

		protected override bool LoadVoiceSet( string language )
		{
			return (bool)owner.Invoke( new Func<bool>( () => owner.checkLangFile( IntDeviceVersion, language ) ) );
		}
	}
}
