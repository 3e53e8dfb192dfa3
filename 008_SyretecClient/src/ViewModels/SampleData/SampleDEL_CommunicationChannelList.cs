namespace Syretec.Client.ViewModels.SampleData {
	/// <summary>
	/// Represents a list of test DEL_CommunicationChannel entity.
	/// </summary>
	public class SampleDEL_CommunicationChannelList
		: Syretec.Client.ViewModel.SampleDataEntityViewModelList<SampleDEL_CommunicationChannel> {
		#region public Constructors
		/// <summary>
		/// Creates a list of test DEL_CommunicationChannel entity.
		/// </summary>
		public SampleDEL_CommunicationChannelList() { ; }
		#endregion public Constructors
	}
}
