namespace Syretec.General.Communication
{
	/// <summary>
	/// Client request carrying a typed payload.
	/// </summary>
	public interface IClientRequest<out TData> : IClientRequestBase
	{
		TData Data { get; }
	}
}
