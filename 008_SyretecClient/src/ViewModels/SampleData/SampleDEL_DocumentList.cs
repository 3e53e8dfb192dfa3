namespace Syretec.Client.ViewModels.SampleData {
	/// <summary>
	/// Represents a list of test DEL_Document entity.
	/// </summary>
	public class SampleDEL_DocumentList
		: Syretec.Client.ViewModel.SampleDataEntityViewModelList<SampleDEL_Document> {
		#region public Constructors
		/// <summary>
		/// Creates a list of test DEL_Document entity.
		/// </summary>
		public SampleDEL_DocumentList() { ; }
		#endregion public Constructors
	}
}
