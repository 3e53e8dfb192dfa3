namespace Syretec.Client.ViewModels.SampleData {
	/// <summary>
	/// Represents a list of test DEL_DocumentFilter_KeyWord entity.
	/// </summary>
	public class SampleDEL_DocumentFilter_KeyWordList
		: Syretec.Client.ViewModel.SampleDataEntityViewModelList<SampleDEL_DocumentFilter_KeyWord> {
		#region public Constructors
		/// <summary>
		/// Creates a list of test DEL_DocumentFilter_KeyWord entity.
		/// </summary>
		public SampleDEL_DocumentFilter_KeyWordList() { ; }
		#endregion public Constructors
	}
}
