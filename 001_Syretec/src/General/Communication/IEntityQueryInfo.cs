namespace Syretec.General.Communication
{
	/// <summary>
	/// Identifies a query by entity, query type and parameter value.
	/// </summary>
	public interface IEntityQueryInfo
	{
		string EntityName { get; }
		string QueryTypeName { get; }
		object ParameterValue { get; }
	}
}
