/*
 * Adds one file type, chosen through the bindable SCFileTypeID property, to an existing document
 * filter. AddCanBeExecutedDependencies registers that property so that availability is recomputed
 * when it changes. GetIsAvailable accepts only a positive ID. ExecuteCommandAsync then sends the
 * filter's ID together with the file type ID through UpdateDocumentFilterAddFileType.
 */
using System;
using System.Linq.Expressions;
using System.Threading.Tasks;
using System.Windows;
using Syretec.Client;
using Syretec.Client.Command;
using Syretec.Client.Composition;
using Syretec.Client.Controls;
using Syretec.Client.EntityViewModels;
using Syretec.Client.UserMessages;
using Syretec.Client.ViewModel;
using Syretec.General.Communication;
using Syretec.General.Messages;
using Syretec.General.Trace;
using Syretec.General.UAC;

namespace Syretec.Client.Commands.DocumentFilterCmd;

public class FileTypeAdd : AppCmdServerEntityExisting<IDocumentFilterViewModel>, IAppCmdDocumentFilterAddFileType, IAppCmdEntity, IAppCmdServer, IAppCmd, global::System.Windows.Input.ICommand, global::Syretec.Client.Controls.INonVisualElement, global::System.ComponentModel.INotifyPropertyChanged, global::System.IDisposable
{
	/// <summary>
	/// Used as the owner type when SCFileTypeIDProperty is registered.
	/// </summary>
	private static readonly Type ThisClass;

	private static readonly AppCmdData commandData;

	/// <summary>
	/// Registered in the static constructor with type long?, so the property can hold null until a
	/// file type is chosen.
	/// </summary>
	public static DependencyProperty SCFileTypeIDProperty;

	public long? SCFileTypeID
	{
		get
		{
			return (long?)base.GetValue(SCFileTypeIDProperty);
		}
		set
		{
			base.SetValue(SCFileTypeIDProperty, (object)value);
		}
	}

	/// <summary>
	/// The static constructor fixes the order of initialisation. ThisClass must be assigned before
	/// DependencyProperty.Register, because it is passed there as the owner type.
	/// </summary>
	static FileTypeAdd()
	{
		ThisClass = typeof(FileTypeAdd);
		commandData = new AppCmdData("DocumentFilterUpdate", (UserMessage)new CmdVerbSave(), (UserMessage)new CmdDocumentFilterAddFileTypeName(), (UserMessage)new CmdDocumentFilterAddFileTypeDescription(), (UserMessage)new CmdSaveInProgress(), (UserMessage)new CmdSaveDone());
		SCFileTypeIDProperty = DependencyProperty.Register("SCFileTypeID", typeof(long?), ThisClass);
	}

	public FileTypeAdd(IViewModel viewModel, object source, string entitySourcePath)
		: base(viewModel, commandData, DocMgmtCommandIDs.DOCFILTER_UPDATE, source, entitySourcePath, closeViewOnSuccess: false, checkValid: false, updatePropertiesAfterSuccess: false)
	{
	}

	protected override void AddCanBeExecutedDependencies(PathCollector<AppCmdBase> pathCollector)
	{
		base.AddCanBeExecutedDependencies(pathCollector);
		// Adds SCFileTypeID to the watched paths, so changing the selection re-triggers the
		// availability check.
		pathCollector.AddPath<FileTypeAdd>(this, (Expression<Func<FileTypeAdd, object>>)((FileTypeAdd c) => c.SCFileTypeID));
	}

	protected override bool GetIsAvailable()
	{
		if (!base.GetIsAvailable())
		{
			return false;
		}
		// Null, zero and negative IDs all fail here, because a null value becomes 0 through
		// GetValueOrDefault and 0 <= 0 is true. For example, 12 passes, while 0, -3 and null all
		// make the command unavailable.
		long? sCFileTypeID = SCFileTypeID;
		long num = 0L;
		if (sCFileTypeID.GetValueOrDefault() <= num)
		{
			return false;
		}
		if (!((long?)sCFileTypeID).HasValue)
		{
			return false;
		}
		return true;
	}

	protected override async Task ExecuteCommandAsync(ApplicationEvent evt)
	{
		// When the ID is null, the method returns without making a server call or raising an
		// error. Zero and negative values are not rejected here, only in GetIsAvailable.
		if (!SCFileTypeID.HasValue)
		{
			return;
		}
		// Here SCEntity is the filter view model itself, so its ID identifies the filter, and it
		// is paired with the chosen file type ID.
		DocumentFilterAddFileTypeData documentFilterAddFileTypeData = new DocumentFilterAddFileTypeData(((IEntityViewModel)base.SCEntity).ID, SCFileTypeID.Value);
		// A failed result is raised through ThrowExceptionOnFailed. On success nothing is
		// returned.
		FunctionReturnValueExt.ThrowExceptionOnFailed((await UIData.ServerSession.CallServiceAsync<IDocumentManagementService, IDocumentFilterAddFileTypeData>(evt, (Func<IDocumentManagementService, IClientRequest<IDocumentFilterAddFileTypeData>, IServerResponseBase>)((IDocumentManagementService um, IClientRequest<IDocumentFilterAddFileTypeData> p) => um.UpdateDocumentFilterAddFileType(p)), (IDocumentFilterAddFileTypeData)documentFilterAddFileTypeData)).Result);
	}

	/// <summary>
	/// Parameterless name and description messages referenced by commandData.
	/// </summary>
	[Serializable]
	[UserMessageInfoDe("Dateiart zu Dokumentenfilter hinzufügen")]
	[UserMessageInfoEn("Add file type to document filter")]
	public sealed class CmdDocumentFilterAddFileTypeName : UserMessage
	{
		public CmdDocumentFilterAddFileTypeName()
			: base(Array.Empty<UserMessageParameter>())
		{
		}
	}

	[Serializable]
	[UserMessageInfoDe("Fügt eine Dateiart zum Dokumentenfilter hinzu")]
	[UserMessageInfoEn("Adds a file type to a document filter")]
	public sealed class CmdDocumentFilterAddFileTypeDescription : UserMessage
	{
		public CmdDocumentFilterAddFileTypeDescription()
			: base(Array.Empty<UserMessageParameter>())
		{
		}
	}
}
