namespace Syretec.General.Data
{
	/// <summary>
	/// Stands for "no value" where a type argument or parameter needs one, e.g. the parameter of a
	/// query over all rows or the result of a command that returns nothing. It is a struct because
	/// the business object queries take value-type parameters; it has no fields, so all values are
	/// equal.
	/// </summary>
	public struct NoData
	{
		public static readonly NoData Instance = new NoData();
	}
}
