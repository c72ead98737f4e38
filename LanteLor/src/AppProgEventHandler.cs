/*
 * Delegate signatures for the programmer application's startup, language-change and closing
 * events.
 */
namespace LanteLor
{
	public delegate void AppProgEventHandler( object sender );
	public delegate void LangChangedAppProgEventHandler( object sender, LangChangedAppProgEventArgs e );
	public delegate void CloseAppProgEventHandler( object sender, AppProgEventArgs e );
}
