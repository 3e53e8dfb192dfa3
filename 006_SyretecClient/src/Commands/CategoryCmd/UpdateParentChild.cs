/*
 * Command that changes which category is the parent of another, sending the parent and child IDs
 * to the document management service. Both IDs are WPF dependency properties set from outside the
 * command. Availability requires a positive child ID and a parent ID that is either null or
 * positive, and paths registered for both properties tie availability to their values. On
 * execution it sends one request and throws if the server reports failure.
 */
namespace Syretec.Client.Commands.CategoryCmd
{
	using Syretec.Client;
	using Syretec.Client.UserMessages;
	using Syretec.General.Communication;
	using Syretec.General.UAC;
	using Syretec.Client.Composition;
	using Syretec.Client.ViewModel;
	using System;
	using System.Linq.Expressions;
	using System.Threading.Tasks;
	using System.Windows;
	using General.Messages;
	using Syretec.Client.Command;

	public class UpdateParentChild : AppCmdServerSave, IAppCmdCategoryUpdateParentChild
	{
		public UpdateParentChild(IViewModel viewModel) : base(viewModel, commandData, DocMgmtCommandIDs.CATEGORY_UPDATE, false, false, false)
		{
		}

		protected override void AddCanBeExecutedDependencies(Syretec.Client.Controls.PathCollector<AppCmdBase> pathCollector)
		{
			base.AddCanBeExecutedDependencies(pathCollector);

			// Registering both properties as can-be-executed dependencies makes a change to either
			// ID part of what availability depends on.
			pathCollector.AddPath<UpdateParentChild>(this, c => c.SCChildID);
			pathCollector.AddPath<UpdateParentChild>(this, c => c.SCParentID);
		}

		protected override bool GetIsAvailable()
		{
			if (!base.GetIsAvailable())
				return false;
			// For example, child 7 with parent null or 3 is available, while child 0, or child 7
			// with parent 0, is not.
			if (SCChildID <= 0)
				return false;
			if (SCParentID.HasValue)
				if (SCParentID.Value <= 0)
					return false;

			return true;
		}

		protected override async Task ExecuteCommandAsync(General.Trace.ApplicationEvent evt)
		{
			var clientRequest = new CategoryParentChildUpdateData(SCParentID, SCChildID);
			var result = await UIData.ServerSession.CallServiceAsync<Syretec.General.Communication.IDocumentManagementService, ICategoryParentChildUpdateData>(evt,
				(service, request) => service.UpdateCategoryParentChild(request), clientRequest);

			result.Result.ThrowExceptionOnFailed();
		}

		public long? SCParentID
		{
			get { return (long?)GetValue(SCParentIDProperty); }
			set { SetValue(SCParentIDProperty, value); }
		}

		public long SCChildID
		{
			get { return (long)GetValue(SCChildIDProperty); }
			set { SetValue(SCChildIDProperty, value); }
		}

		private static readonly Type ThisClass = typeof(UpdateParentChild);

		public static readonly DependencyProperty SCParentIDProperty = DependencyProperty.Register("SCParentID", typeof(long?), ThisClass);
		/// <summary>
		/// Because it is registered without metadata, SCChildID defaults to 0, so the command stays
		/// unavailable until a child ID is set. SCParentID defaults to null.
		/// </summary>
		public static readonly DependencyProperty SCChildIDProperty = DependencyProperty.Register("SCChildID", typeof(long), ThisClass);
		private static readonly AppCmdData commandData = new AppCmdData("CategoryRelUpdate", new CmdVerbSave(), new CmdCategoryUpdateParentChildName(), new CmdCateoryUpdateParentChildDescription(), new CmdSaveInProgress(), new CmdSaveDone());
		[Serializable]
		[UserMessageInfoDe("Kategorie-Relation ändern")]
		[UserMessageInfoEn("Update Category Relationship")]
		public sealed class CmdCategoryUpdateParentChildName : UserMessage
		{
			public CmdCategoryUpdateParentChildName()
			{
			}
		}

		[Serializable]
		[UserMessageInfoDe("Ändert die Relation zwischen Kategorien")]
		[UserMessageInfoEn("Updates the relation between categories")]
		public sealed class CmdCateoryUpdateParentChildDescription : UserMessage
		{
			public CmdCateoryUpdateParentChildDescription()
			{
			}
		}
	}
}
