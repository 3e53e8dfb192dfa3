namespace Syretec.Client.ViewModels.SampleData {
	/// <summary>
	/// Represents a list of test DEL_DocumentFilter entity.
	/// </summary>
	public class SampleDEL_DocumentFilterList
		: Syretec.Client.ViewModel.SampleDataEntityViewModelList<SampleDEL_DocumentFilter> {
		#region public Constructors
		/// <summary>
		/// Creates a list of test DEL_DocumentFilter entity.
		/// </summary>
		public SampleDEL_DocumentFilterList() { ; }
		#endregion public Constructors
	}
}
