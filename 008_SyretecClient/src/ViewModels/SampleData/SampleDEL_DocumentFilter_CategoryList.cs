namespace Syretec.Client.ViewModels.SampleData {
	/// <summary>
	/// Represents a list of test DEL_DocumentFilter_Category entity.
	/// </summary>
	public class SampleDEL_DocumentFilter_CategoryList
		: Syretec.Client.ViewModel.SampleDataEntityViewModelList<SampleDEL_DocumentFilter_Category> {
		#region public Constructors
		/// <summary>
		/// Creates a list of test DEL_DocumentFilter_Category entity.
		/// </summary>
		public SampleDEL_DocumentFilter_CategoryList() { ; }
		#endregion public Constructors
	}
}
