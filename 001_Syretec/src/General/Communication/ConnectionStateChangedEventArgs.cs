/*
 * Event data for a connection state change. The constructor stores the initiating application
 * event and the old and new ConnectionState in readonly fields, and the properties return them
 * unchanged. The class is serializable, and ToString shows only the two states.
 */
using System;
using System.Globalization;
using Syretec.General.Trace;

namespace Syretec.General.Communication
{
	[Serializable]
	public class ConnectionStateChangedEventArgs : EventArgs
	{
		private readonly ApplicationEvent initiatingEvent;
		private readonly ConnectionState oldState;
		private readonly ConnectionState newState;

		#region Constructor

		public ConnectionStateChangedEventArgs(ApplicationEvent initiatingEvent, ConnectionState oldState, ConnectionState newState)
			: base()
		{
			this.initiatingEvent = initiatingEvent;
			this.oldState = oldState;
			this.newState = newState;
		}

		#endregion

		#region Public

		public ApplicationEvent InitiatingEvent
		{
			get { return initiatingEvent; }
		}

		public ConnectionState OldState
		{
			get { return oldState; }
		}

		public ConnectionState NewState
		{
			get { return newState; }
		}

		public override string ToString()
		{
			// Invariant culture keeps this text the same under every locale.
			return String.Format(CultureInfo.InvariantCulture, "OldState '{0}' => NewState '{1}'", oldState.ToString(), newState.ToString());
		}
		#endregion

	}
}
