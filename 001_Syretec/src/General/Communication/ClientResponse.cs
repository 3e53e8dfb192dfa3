namespace Syretec.General.Communication
{
	/// <summary>
	/// Response carrying a typed payload together with the function result.
	/// </summary>
	public class ClientResponse<TData> : ClientResponseBase, IClientResponse<TData>
	{
		#region Constructor
		/// <summary>
		/// Initializes a new instance of the <see cref="ClientResponse{TData}"/> class.
		/// </summary>
		/// <param name="result">The result.</param>
		/// <param name="data">The data.</param>
		public ClientResponse(IFunctionReturnValue result, TData data)
			: base(result)
		{
			Data = data;
		}

		#endregion

		#region Public

		public TData Data { get; }
		#endregion
	}

	/// <summary>
	/// Response that only reports the function result.
	/// </summary>
	public class ClientResponseBase : IClientResponseBase
	{
		#region Constructor
		/// <summary>
		/// Initializes a new instance of the <see cref="ClientResponseBase"/> class.
		/// </summary>
		/// <param name="result">The result.</param>
		public ClientResponseBase(IFunctionReturnValue result)
		{
			Result = result;
		}

		#endregion

		#region Public

		public IFunctionReturnValue Result { get; }
		#endregion
	}
}
