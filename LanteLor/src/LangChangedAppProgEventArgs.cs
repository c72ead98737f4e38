using System;

namespace LanteLor
{
	/// <summary>
	/// Event arguments for the LangChangedAppProgEventHandler.
	/// </summary>
	public class LangChangedAppProgEventArgs : EventArgs
	{
		/// <summary>
		/// Language is an int with no range check; any value passes through.
		/// </summary>
		public int Language;
		public LangChangedAppProgEventArgs( int lang )
		{
			Language = lang;
		}
	}
}
