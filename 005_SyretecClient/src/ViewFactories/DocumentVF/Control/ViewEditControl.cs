/*
 * Registers under form id 11401 the view/edit factory for a single document, pairing an
 * SCDocumentViewEdit control with a DocumentViewModel. Its command provider validates through a
 * Validator built on a shared, empty set of document paths. It saves through the display info's
 * update command. After the base commands, it adds the entity collector's commands and then a
 * navigation-list command.
 */
namespace Syretec.Client.ViewFactories.DocumentVF.Control;

using Syretec.Client;
using Syretec.Client.CommandContainer;
using Syretec.Client.Command;
using Syretec.Client.Composition;
using Syretec.Client.Controls;
using Syretec.Client.DBOEntityViewModels.Query;
using Syretec.Client.EntityViewModels;
using Syretec.Client.EntityViewModels.Validation;
using Syretec.Client.Navigation;
using Syretec.Client.Resources;
using Syretec.Client.View;
using Syretec.Client.Validation;
using Syretec.Client.ViewModel;
using Syretec.Client.ViewModels;
using Syretec.Com;
using Syretec.Communication.CommandBase.Database;
using Syretec.Composition;
using Syretec.Database.Model.Path;
using Syretec.Database.Model.Path.PathEntities;
using Syretec.General.Messages;
using Syretec.General.Trace;
using System.Windows.Ink;

[ContainerRegistrationInfoClass]
internal class ViewEditControl : EntityViewEditControlViewFactory<
	SCDocumentViewEdit,
	DocumentViewModel,
	DocumentViewModelFactory,
	IDocumentDisplayInfo>
{

	public const string FORM_ID = "11401";

	[ContainerRegisterMethod]
	public static void Register(IGenericRegistrationContainer c)
	{
		ContainerRegistrationClientHelper.RegisterControlViewFactory<ViewEditControl>(c, FORM_ID);
	}

	/// <summary>
	/// Built once with no paths and shared by every Validator instance, whose base receives it as
	/// its path set.
	/// </summary>
	private static readonly EntityPathes<DocumentPath> path_validation = new EntityPathes<DocumentPath>(
	   );

	private class Validator : EntityValidator<
		DocumentViewModel,
		IDocumentViewModel,
		DocumentValidationTestAdderFactory>
	{

		public Validator() : base(path_validation)
		{
		}
	}

	protected override IAppCmdProvider NewCommandProvider(ApplicationEvent evt,
		DatabaseViewModelEntity<DocumentViewModel, DocumentViewModelFactory> viewModel)
	{
		return new CommandProvider(viewModel);
	}

	private class CommandProvider : AppCmdProviderControlEntityViewEdit<DocumentViewModel, IDocumentDisplayInfo>
	{

		/// <summary>
		/// Each provider gets its own Validator, while all of them share the same static
		/// path_validation.
		/// </summary>
		public CommandProvider(IDatabaseViewModelEntity<DocumentViewModel> viewModel) : base(viewModel, 0, new Validator())
		{
		}

		protected override IAppCmdEntity CreateCommandSave()
		{
			// The save command is the display info's update command on this provider's view model,
			// called with the arguments "Entity" and false.
			return DisplayInfo.CreateCmd_Update(SCViewModel, "Entity", false);
		}

		protected override IIconDefinition IconDelete => DocMgmtEntityIconDefs.DocumentDelete;

		protected override void AddAllCommands(ApplicationEvent evt)
		{
			// Base commands are added first, then those collected for this view model and display
			// info, and last the navigation-list command.
			base.AddAllCommands(evt);

			// A fresh collector is created on each call and gathers the entity commands before
			// they are handed to AddCommandsFromCollector.
			var cmdCollector = new CommandCollectorEntity();
			cmdCollector.AddCommands(SCViewModel, DisplayInfo);
			AddCommandsFromCollector(cmdCollector);

			var cmdNavList = DisplayInfo.CreateCmd_NavList(SCViewModel);
			AddCommandNavList(cmdNavList);
		}
	}
}
