namespace Syretec.Client.ViewModels.SampleData {
	/// <summary>
	/// Represents a list of test Category entity.
	/// </summary>
	public class SampleCategoryList
		: Syretec.Client.ViewModel.SampleDataEntityViewModelList<SampleCategory> {
		#region public Constructors
		/// <summary>
		/// Creates a list of test Category entity.
		/// </summary>
		public SampleCategoryList() { ; }
		#endregion public Constructors
	}
}
