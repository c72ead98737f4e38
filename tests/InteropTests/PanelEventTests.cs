using System;
using System.Reflection;
using System.Runtime.InteropServices;
using PanelStandIn;
using Xunit;

namespace InteropTests
{
	/// <summary>
	/// Drives each library's event interface as the runtime does for a subscription on the COM
	/// panel: through the event provider that its ComEventInterface attribute names, here on the
	/// stand-in connection point.
	/// </summary>
	public abstract class PanelEventTests<TEvents> where TEvents : class
	{
		/// <summary>
		/// xUnit creates a new class instance for each test, so every test starts with a fresh
		/// panel and zero sinks.
		/// </summary>
		protected readonly PanelConnectionPoint panel = new PanelConnectionPoint();
		protected readonly TEvents events;

		protected PanelEventTests()
		{
			var attribute = typeof( TEvents ).GetCustomAttribute<ComEventInterfaceAttribute>();
			// The binding flags also accept a non-public constructor, and the panel is its only
			// argument.
			events = (TEvents)Activator.CreateInstance( attribute.EventProvider, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, null, new object[] { panel }, null );
		}

		/// <summary>
		/// Subscribes handlers to all four events; the OnDebug handler maps the incoming text to
		/// the text handed back.
		/// </summary>
		protected abstract void AddAll( Action onHide, Action onShow, Action onCloseApp, Func<string, string> onDebug );
		/// <summary>
		/// AddHide and RemoveHide must build equal delegates so that removal finds the sink that
		/// was added.
		/// </summary>
		protected abstract void AddHide( Action handler );
		protected abstract void RemoveHide( Action handler );

		[Fact]
		public void EachEventReachesItsHandlerAndOnDebugReturnsTheChangedText()
		{
			string seen = "";
			// Appending one letter per event records both which handlers ran and their order.
			AddAll( () => seen += "H", () => seen += "S", () => seen += "C", message => message + " handled" );

			panel.Raise( "OnHide" );
			panel.Raise( "OnShow" );
			panel.Raise( "OnCloseApp" );
			// OnDebug passes its text by ref, so Raise returns whatever the handler wrote back:
			// "debug" comes back as "debug handled".
			string message = panel.Raise( "OnDebug", "debug" );

			Assert.Equal( "HSC", seen );
			Assert.Equal( "debug handled", message );
		}

		[Fact]
		public void RemovingOneOfTwoHandlersUnadvisesOnlyThatOne()
		{
			int first = 0, second = 0;
			Action firstHandler = () => first++, secondHandler = () => second++;
			AddHide( firstHandler );
			AddHide( secondHandler );

			RemoveHide( firstHandler );
			panel.Raise( "OnHide" );

			Assert.Equal( 0, first );
			Assert.Equal( 1, second );
			// Only the removed handler's sink goes; the other sink and the single connection stay.
			Assert.Equal( 1, panel.SinkCount );
			Assert.Equal( 1, panel.Connections );
		}

		/// <summary>
		/// Removing the last handler unadvises it and releases the connection point. The release is
		/// Marshal.ReleaseComObject, which on this stand-in (a managed object, not a COM one) throws
		/// ArgumentException after the unadvise; with the real panel it releases the COM object.
		/// </summary>
		[Fact]
		public void RemovingTheLastHandlerUnadvisesAndReleasesTheConnectionPoint()
		{
			Action handler = () => { };
			AddHide( handler );

			var release = Assert.Throws<ArgumentException>( () => RemoveHide( handler ) );

			// A ParamName of "o" comes from the release call. A SinkCount of 0 shows that the
			// unadvise finished before the release threw.
			Assert.Equal( "o", release.ParamName );
			Assert.Equal( 0, panel.SinkCount );
		}

		[Fact]
		public void DisposeUnadvisesEverySinkLeft()
		{
			AddAll( () => { }, () => { }, () => { }, message => message );

			( (IDisposable)events ).Dispose();

			Assert.Equal( 0, panel.SinkCount );
		}
	}

	public class ProgramCombiEventTests : PanelEventTests<ProgramCombi.__clsPanel_Event>
	{
		protected override void AddAll( Action onHide, Action onShow, Action onCloseApp, Func<string, string> onDebug )
		{
			// Each Action is wrapped in a lambda so that it converts to the interface's own
			// delegate type.
			events.OnHide += () => onHide();
			events.OnShow += () => onShow();
			events.OnCloseApp += () => onCloseApp();
			// The handler assigns onDebug's result to the ref parameter, which is how the new text
			// reaches the raiser.
			events.OnDebug += ( ref string message ) => message = onDebug( message );
		}

		protected override void AddHide( Action handler )
		{
			// Wrapping the same Action twice gives delegates with the same target and method,
			// which compare equal, so RemoveHide matches AddHide.
			events.OnHide += new ProgramCombi.__clsPanel_OnHideEventHandler( handler );
		}

		protected override void RemoveHide( Action handler )
		{
			events.OnHide -= new ProgramCombi.__clsPanel_OnHideEventHandler( handler );
		}
	}

	public class ProgramCombiEngEventTests : PanelEventTests<ProgramCombiEng.__clsPanelEng_Event>
	{
		protected override void AddAll( Action onHide, Action onShow, Action onCloseApp, Func<string, string> onDebug )
		{
			events.OnHide += () => onHide();
			events.OnShow += () => onShow();
			events.OnCloseApp += () => onCloseApp();
			events.OnDebug += ( ref string message ) => message = onDebug( message );
		}

		protected override void AddHide( Action handler )
		{
			events.OnHide += new ProgramCombiEng.__clsPanelEng_OnHideEventHandler( handler );
		}

		protected override void RemoveHide( Action handler )
		{
			events.OnHide -= new ProgramCombiEng.__clsPanelEng_OnHideEventHandler( handler );
		}
	}
}
