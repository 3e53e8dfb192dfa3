namespace Syretec.General.Communication
{
	/// <summary>
	/// Implemented by query parameters whose equality is not plain Equals, for example ID sets
	/// compared without regard to order. Query infos compare their parameter values through it.
	/// </summary>
	public interface IQueryParameterComparer
	{
		/// <summary>
		/// True when other is a parameter of the same kind with the same value.
		/// </summary>
		bool HasSameParameterValue(object other);
	}
}
