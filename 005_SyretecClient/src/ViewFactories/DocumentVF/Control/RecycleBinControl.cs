/*
 * Registers under form id 11430 an entity list view factory for deleted-document view models built
 * from the DEL_Document types. Its command provider derives from the standard deleted-entity list
 * provider and reports that the list has no detail view.
 */
namespace Syretec.Client.ViewFactories.DocumentVF.Control;

using Syretec.Client;
using Syretec.Client.CommandContainer;
using Syretec.Client.Composition;
using Syretec.Client.EntityViewModels;
using Syretec.Client.Navigation;
using Syretec.Client.View;
using Syretec.Client.ViewModel;
using Syretec.Composition;
using Syretec.General.Messages;
using Syretec.General.Trace;

[ContainerRegistrationInfoClass]
internal class RecycleBinControl : EntityListViewControlViewFactory<
	DEL_DocumentViewModel,
	DEL_DocumentViewModelFactory,
	IDEL_DocumentViewModel,
	IDEL_DocumentDisplayInfo>
{

	public const string FORM_ID = "11430";

	[ContainerRegisterMethod]
	public static void Register(IGenericRegistrationContainer c)
	{
		ContainerRegistrationClientHelper.RegisterControlViewFactory<RecycleBinControl>(c, FORM_ID);
	}

	protected override IAppCmdProvider NewCommandProvider(ApplicationEvent evt,
	  DatabaseViewModelEntityListNoData<DEL_DocumentViewModel, DEL_DocumentViewModelFactory, IDEL_DocumentViewModel> viewModel)
	{
		return new CommandProvider(viewModel);
	}

	private class CommandProvider : AppCmdProviderControlEntityListStandardDel<
		IDatabaseViewModelEntityList,
		IDEL_DocumentDisplayInfo>
	{

		/// <summary>
		/// The view model is accepted through the IDatabaseViewModelEntityList interface and passed
		/// on to the base together with 0.
		/// </summary>
		public CommandProvider(IDatabaseViewModelEntityList viewModel) : base(viewModel, 0)
		{
		}

		/// <summary>
		/// Returning false tells the base provider that entries of this list have no detail view.
		/// </summary>
		protected override bool HasDetailView { get { return false; } }
	}

	/// <summary>
	/// Serializable user message holding the German and English texts for deleted documents.
	/// </summary>
	[System.Serializable]
	[UserMessageInfoDe("Gelöschte Dokumente")]
	[UserMessageInfoEn("Deleted documents")]
	public class DelDocumentList_Title : UserMessage
	{
		public DelDocumentList_Title() : base()
		{
		}
	}

}
