namespace Syretec.Client.ViewModels.SampleData {
	/// <summary>
	/// Represents a list of test DEL_DocPropDetDateTime entity.
	/// </summary>
	public class SampleDEL_DocPropDetDateTimeList
		: Syretec.Client.ViewModel.SampleDataEntityViewModelList<SampleDEL_DocPropDetDateTime> {
		#region public Constructors
		/// <summary>
		/// Creates a list of test DEL_DocPropDetDateTime entity.
		/// </summary>
		public SampleDEL_DocPropDetDateTimeList() { ; }
		#endregion public Constructors
	}
}
