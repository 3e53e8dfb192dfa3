namespace Syretec.Client.ViewModels.SampleData {
	/// <summary>
	/// Represents a list of test DEL_DocPropDetDateTimePattern entity.
	/// </summary>
	public class SampleDEL_DocPropDetDateTimePatternList
		: Syretec.Client.ViewModel.SampleDataEntityViewModelList<SampleDEL_DocPropDetDateTimePattern> {
		#region public Constructors
		/// <summary>
		/// Creates a list of test DEL_DocPropDetDateTimePattern entity.
		/// </summary>
		public SampleDEL_DocPropDetDateTimePatternList() { ; }
		#endregion public Constructors
	}
}
