namespace Syretec.Client.ViewModels.SampleData {
	/// <summary>
	/// Represents a list of test CommunicationChannel entity.
	/// </summary>
	public class SampleCommunicationChannelList
		: Syretec.Client.ViewModel.SampleDataEntityViewModelList<SampleCommunicationChannel> {
		#region public Constructors
		/// <summary>
		/// Creates a list of test CommunicationChannel entity.
		/// </summary>
		public SampleCommunicationChannelList() { ; }
		#endregion public Constructors
	}
}
