/*
 * Removes one category entry from a document filter on the server. The command is bound to an
 * existing IDocumentFilter_CategoryViewModel, and its constructor passes false for
 * closeViewOnSuccess, checkValid and updatePropertiesAfterSuccess. When it runs,
 * ExecuteCommandAsync takes that entry's ID, wraps it in the generic delete payload and sends it
 * through UpdateDocumentFilterRemoveCategory.
 */
using System;
using System.Threading.Tasks;
using Syretec.Client;
using Syretec.Client.Command;
using Syretec.Client.CommandContainer;
using Syretec.Client.Composition;
using Syretec.Client.EntityViewModels;
using Syretec.Client.UserMessages;
using Syretec.Client.ViewModel;
using Syretec.General;
using Syretec.General.Communication;
using Syretec.General.Messages;
using Syretec.General.Trace;
using Syretec.General.UAC;

namespace Syretec.Client.Commands.DocumentFilterCmd;

public class CategoryRemove : AppCmdServerEntityExisting<IDocumentFilter_CategoryViewModel>
{
	/// <summary>
	/// The "DocumentFilterUpdate" key, the save verb and the save progress and done messages are
	/// the same ones FileTypeAdd uses, so removing a category is shown to the user as saving the
	/// filter.
	/// </summary>
	private static readonly AppCmdData commandData = new AppCmdData("DocumentFilterUpdate", (UserMessage)new CmdVerbSave(), (UserMessage)new CmdDocumentFilterRemoveCategoryName(), (UserMessage)new CmdDocumentFilterRemoveCategoryDescription(), (UserMessage)new CmdSaveInProgress(), (UserMessage)new CmdSaveDone());

	public CategoryRemove(IViewModel viewModel, object source, string entitySourcePath)
		: base(viewModel, commandData, DocMgmtCommandIDs.DOCFILTER_UPDATE, source, entitySourcePath, closeViewOnSuccess: false, checkValid: false, updatePropertiesAfterSuccess: false)
	{
	}

	protected override async Task ExecuteCommandAsync(ApplicationEvent evt)
	{
		// The ID sent is that of the bound category entry, not of the filter itself, and it is the
		// only value in the request.
		EntityDeleteData entityDeleteData = new EntityDeleteData(((IEntityViewModel)base.SCEntity).ID);
		// The awaited response's Result goes to ThrowExceptionOnFailed, which is the only failure
		// handling here, and nothing is returned.
		FunctionReturnValueExt.ThrowExceptionOnFailed((await UIData.ServerSession.CallServiceAsync<IDocumentManagementService, IEntityDeleteData>(evt, (Func<IDocumentManagementService, IClientRequest<IEntityDeleteData>, IServerResponseBase>)((IDocumentManagementService um, IClientRequest<IEntityDeleteData> p) => um.UpdateDocumentFilterRemoveCategory(p)), (IEntityDeleteData)entityDeleteData)).Result);
	}

	/// <summary>
	/// This class and the description class below carry no parameters and supply the name and
	/// description texts for commandData.
	/// </summary>
	[Serializable]
	[UserMessageInfoDe("Kategorie aus Dokumentenfilter entfernen")]
	[UserMessageInfoEn("Remove category from document filter")]
	public sealed class CmdDocumentFilterRemoveCategoryName : UserMessage
	{
		public CmdDocumentFilterRemoveCategoryName()
			: base(Array.Empty<UserMessageParameter>())
		{
		}
	}

	[Serializable]
	[UserMessageInfoDe("Entfernt eine Kategorie aus dem Dokumentenfilter")]
	[UserMessageInfoEn("Removes a category from the document filter")]
	public sealed class CmdDocumentFilterRemoveCategoryDescription : UserMessage
	{
		public CmdDocumentFilterRemoveCategoryDescription()
			: base(Array.Empty<UserMessageParameter>())
		{
		}
	}
}
