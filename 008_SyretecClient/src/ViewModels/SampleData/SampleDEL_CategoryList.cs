namespace Syretec.Client.ViewModels.SampleData {
	/// <summary>
	/// Represents a list of test DEL_Category entity.
	/// </summary>
	public class SampleDEL_CategoryList
		: Syretec.Client.ViewModel.SampleDataEntityViewModelList<SampleDEL_Category> {
		#region public Constructors
		/// <summary>
		/// Creates a list of test DEL_Category entity.
		/// </summary>
		public SampleDEL_CategoryList() { ; }
		#endregion public Constructors
	}
}
