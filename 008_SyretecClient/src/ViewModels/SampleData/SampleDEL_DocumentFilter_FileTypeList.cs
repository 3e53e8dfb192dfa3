namespace Syretec.Client.ViewModels.SampleData {
	/// <summary>
	/// Represents a list of test DEL_DocumentFilter_FileType entity.
	/// </summary>
	public class SampleDEL_DocumentFilter_FileTypeList
		: Syretec.Client.ViewModel.SampleDataEntityViewModelList<SampleDEL_DocumentFilter_FileType> {
		#region public Constructors
		/// <summary>
		/// Creates a list of test DEL_DocumentFilter_FileType entity.
		/// </summary>
		public SampleDEL_DocumentFilter_FileTypeList() { ; }
		#endregion public Constructors
	}
}
