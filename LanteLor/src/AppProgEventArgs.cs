using System;

namespace LanteLor
{
	/// <summary>
	/// Event arguments for the CloseAppProgEventHandler.
	/// </summary>
	public class AppProgEventArgs : EventArgs
	{
		/// <summary>
		/// Public field, so handlers can set it; the raiser reads it after they return.
		/// </summary>
		public bool Cancel;
		public AppProgEventArgs( bool cancel )
		{
			Cancel = cancel;
		}
	}
}
