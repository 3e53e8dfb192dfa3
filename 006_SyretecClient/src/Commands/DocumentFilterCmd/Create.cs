/*
 * Creates a new document filter on the server from the scalar fields and linked collections of an
 * IDocumentFilterViewModel. ClientStartNewRef reuses Create's commandData under the standard
 * create-start command name, which is why that field is internal rather than private.
 * Create.CreateEntityAsync copies the view model into a DocumentFilterNewData and returns the
 * server's IEntityCreatedData response to its base class. The base class also receives the
 * viewActionAfter choice from the constructor.
 */
using System;
using System.Linq;
using System.Threading.Tasks;
using Syretec.Client;
using Syretec.Client.Command;
using Syretec.Client.CommandContainer;
using Syretec.Client.Composition;
using Syretec.Client.EntityViewModels;
using Syretec.Client.UserMessages;
using Syretec.Client.ViewModel;
using Syretec.Database.Entities;
using Syretec.General;
using Syretec.General.Communication;
using Syretec.General.Messages;
using Syretec.General.Trace;
using Syretec.General.UAC;

namespace Syretec.Client.Commands.DocumentFilterCmd;

/// <summary>
/// A reference command that shares Create's texts and data but is registered under
/// StandardCmdNames.CMD_CREATE_START.
/// </summary>
public class ClientStartNewRef : AppCmdReference
{
	public ClientStartNewRef(IViewModel viewModel)
		: base(viewModel, Create.commandData, StandardCmdNames.CMD_CREATE_START)
	{
	}
}
public class Create : AppCmdServerEntityCreate<IDocumentFilterViewModel>
{
	/// <summary>
	/// Internal so that ClientStartNewRef can pass the same instance to its base.
	/// </summary>
	internal static readonly AppCmdData commandData = new AppCmdData("DocumentFilterNew", (UserMessage)new CmdVerbCreate(), (UserMessage)new CmdDocumentFilterCreateName(), (UserMessage)new CmdDocumentFilterCreateDescription(), (UserMessage)new CmdSaveInProgress(), (UserMessage)new CmdSaveDone());

	/// <summary>
	/// Unlike the update and delete commands in this namespace, this one passes checkValid: true.
	/// It also forwards viewActionAfter and a literal 0 to the base.
	/// </summary>
	public Create(IViewModel viewModel, object source, string entitySourcePath, ViewActionAfterCreate viewActionAfter)
		: base(viewModel, commandData, DocMgmtCommandIDs.DOCFILTER_NEW, viewActionAfter, 0, source, entitySourcePath, checkValid: true, updatePropertiesAfterSuccess: false)
	{
	}

	protected override async Task<IServerResponse<IEntityCreatedData>> CreateEntityAsync(ApplicationEvent evt)
	{
		// Tenant, name, description, the document date range and the file path are copied
		// directly. Each linked collection is reduced to ID-only reference objects in
		// ObservedEntities order: three categories with CategoryIDs 4, 7 and 9 become three
		// CategoryRefData holding 4, 7 and 9. Because ToList runs now, the payload is a snapshot
		// taken at call time, and an empty collection becomes an empty list.
		DocumentFilterNewData documentFilterNewData = new DocumentFilterNewData(((IEntityViewModel)base.SCEntity).TenantID, base.SCEntity.Name, ((IEntityViewModelSimple)base.SCEntity).Description, base.SCEntity.DateDocumentFrom, base.SCEntity.DateDocumentTo, base.SCEntity.FilePath, (from c in base.SCEntity.Categories.ObservedEntities
			select new CategoryRefData(c.CategoryID)).ToList(), (from c in base.SCEntity.FileTypes.ObservedEntities
			select new FileTypeRefData(c.FileTypeID)).ToList(), (from c in base.SCEntity.KeyWords.ObservedEntities
			select new KeyWordRefData(c.KeyWordID)).ToList(), (from c in base.SCEntity.Kinds.ObservedEntities
			select new DocumentKindRefData(c.KindID)).ToList(), (from c in base.SCEntity.Organizations.ObservedEntities
			select new OrganizationRefData(c.OrganizationID)).ToList(), (from c in base.SCEntity.Persons.ObservedEntities
			select new PersonRefData(c.PersonID)).ToList());
		// The response is not checked here. It is returned as-is for the base class to process.
		return await UIData.ServerSession.CallServiceAsync<IDocumentManagementService, IDocumentFilterNewData, IEntityCreatedData>(evt, (Func<IDocumentManagementService, IClientRequest<IDocumentFilterNewData>, IServerResponse<IEntityCreatedData>>)((IDocumentManagementService um, IClientRequest<IDocumentFilterNewData> p) => um.NewDocumentFilter(p)), (IDocumentFilterNewData)documentFilterNewData);
	}

	[Serializable]
	[UserMessageInfoDe("Dokumentenfilter anlegen")]
	[UserMessageInfoEn("Create document filter")]
	public sealed class CmdDocumentFilterCreateName : UserMessage
	{
		public CmdDocumentFilterCreateName()
			: base(Array.Empty<UserMessageParameter>())
		{
		}
	}

	[Serializable]
	[UserMessageInfoDe("Legt einen neune Dokumentenfilter an")]
	[UserMessageInfoEn("Creates a new document filter")]
	public sealed class CmdDocumentFilterCreateDescription : UserMessage
	{
		public CmdDocumentFilterCreateDescription()
			: base(Array.Empty<UserMessageParameter>())
		{
		}
	}
}
