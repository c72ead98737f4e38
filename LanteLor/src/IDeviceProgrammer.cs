/*
 * Contract for a device-programming application that a host can show or close, watch through
 * startup, language-change and closing events, and give a startup string through a readable and
 * writable property.
 */
namespace LanteLor
{
	/// <summary>
	/// Riferimento all'applicazione di programmazione dispositivi.
	/// </summary>
	public interface IDeviceProgrammer
	{
        event AppProgEventHandler AppProgStartup;
        event LangChangedAppProgEventHandler AppProgLangChanged;
        event CloseAppProgEventHandler AppProgClosing;

        string ApplicationStartup
        {
            get;
            set;
        }
        void ShowProgrammer();
        void CloseProgrammer();
	}
}
