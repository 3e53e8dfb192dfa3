namespace Syretec.General.Communication
{
	/// <summary>
	/// Request carrying a typed payload alongside event and session context.
	/// </summary>
	public class ClientRequest<TData> : ClientRequestBase, IClientRequest<TData>
	{
		#region Constructor
		/// <summary>
		/// Initializes a new instance of the <see cref="ClientRequest{TData}"/> class.
		/// </summary>
		/// <param name="applicationEvent">The applicationEvent.</param>
		/// <param name="sessionData">The sessionData.</param>
		/// <param name="data">The data.</param>
		public ClientRequest(IApplicationEvent applicationEvent, ISessionData sessionData, TData data)
			: base(applicationEvent, sessionData)
		{
			Data = data;
		}
		#endregion

		#region Public

		public TData Data { get; } 
		#endregion
	}

	/// <summary>
	/// Common request context; both values are stored without null checks.
	/// </summary>
	public class ClientRequestBase : IClientRequestBase
	{
		#region Constructor
		/// <summary>
		/// Initializes a new instance of the <see cref="ClientRequestBase"/> class.
		/// </summary>
		/// <param name="applicationEvent">The applicationEvent.</param>
		/// <param name="sessionData">The sessionData.</param>
		public ClientRequestBase(IApplicationEvent applicationEvent, ISessionData sessionData)
		{
			ApplicationEvent = applicationEvent;
			SessionData = sessionData;
		}
		#endregion

		#region Public

		public IApplicationEvent ApplicationEvent { get; }
		public ISessionData SessionData { get; }
		#endregion
	}
}
