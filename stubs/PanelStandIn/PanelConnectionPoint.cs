using System;
using System.Collections.Generic;
using System.Runtime.InteropServices.ComTypes;

namespace PanelStandIn
{
	/// <summary>
	/// Stand-in for the COM panel component, which can't be had here (Mono has no COM): it is the
	/// panel's connection point container and its one connection point. It keeps the advised sinks
	/// and raises the panel's events (OnHide, OnShow, OnCloseApp, OnDebug) on each of them.
	/// </summary>
	public class PanelConnectionPoint : IConnectionPointContainer, IConnectionPoint
	{
		private readonly Dictionary<int, object> sinks = new Dictionary<int, object>();
		private int nextCookie = 1;

		/// <summary>
		/// How many times an event provider asked for the connection point.
		/// </summary>
		public int Connections;

		public int SinkCount
		{
			get { return sinks.Count; }
		}

		public void FindConnectionPoint( ref Guid riid, out IConnectionPoint ppCP )
		{
			Connections++;
			ppCP = this;
		}

		public void EnumConnectionPoints( out IEnumConnectionPoints ppEnum )
		{
			throw new NotImplementedException();
		}

		public void Advise( object pUnkSink, out int pdwCookie )
		{
			pdwCookie = nextCookie++;
			sinks.Add( pdwCookie, pUnkSink );
		}

		public void Unadvise( int dwCookie )
		{
			sinks.Remove( dwCookie );
		}

		public void GetConnectionInterface( out Guid pIID )
		{
			throw new NotImplementedException();
		}

		public void GetConnectionPointContainer( out IConnectionPointContainer ppCPC )
		{
			ppCPC = this;
		}

		public void EnumConnections( out IEnumConnections ppEnum )
		{
			throw new NotImplementedException();
		}

		/// <summary>
		/// Calls the event method on every advised sink, as the panel does through its dispatch
		/// interface. For OnDebug the message goes by reference: the text a sink leaves in it is
		/// passed to the next sink and returned.
		/// </summary>
		public string Raise( string eventName, string message = null )
		{
			foreach ( object sink in new List<object>( sinks.Values ) )
			{
				object[] args = eventName == "OnDebug" ? new object[] { message } : new object[0];
				sink.GetType().GetMethod( eventName ).Invoke( sink, args );
				if ( args.Length == 1 )
					message = (string)args[0];
			}
			return message;
		}
	}
}
