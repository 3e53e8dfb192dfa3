namespace Syretec.Client.ViewModels.SampleData {
	/// <summary>
	/// Represents a list of test DEL_DocumentFilter_Kind entity.
	/// </summary>
	public class SampleDEL_DocumentFilter_KindList
		: Syretec.Client.ViewModel.SampleDataEntityViewModelList<SampleDEL_DocumentFilter_Kind> {
		#region public Constructors
		/// <summary>
		/// Creates a list of test DEL_DocumentFilter_Kind entity.
		/// </summary>
		public SampleDEL_DocumentFilter_KindList() { ; }
		#endregion public Constructors
	}
}
