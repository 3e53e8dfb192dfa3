namespace Syretec.Client.ViewModels.SampleData {
	/// <summary>
	/// Represents a list of test DEL_ChildCategory entity.
	/// </summary>
	public class SampleDEL_ChildCategoryList
		: Syretec.Client.ViewModel.SampleDataEntityViewModelList<SampleDEL_ChildCategory> {
		#region public Constructors
		/// <summary>
		/// Creates a list of test DEL_ChildCategory entity.
		/// </summary>
		public SampleDEL_ChildCategoryList() { ; }
		#endregion public Constructors
	}
}
