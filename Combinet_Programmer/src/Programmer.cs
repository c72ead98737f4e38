using LanteLor;

namespace Combinet_Programmer
{
	/// <summary>
	/// The device operations (LanteLor.DeviceProgrammer) of this program's model, through MainForm.
	/// </summary>
	public class Programmer : DeviceProgrammer
	{
		public Programmer( MainForm owner ) : base( owner, "Combinet" )
		{
		}
	}
}
