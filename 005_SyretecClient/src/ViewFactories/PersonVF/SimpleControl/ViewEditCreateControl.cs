/*
 * Registers the person view/edit/create control under form id "11302" for SCEntityViewEditCreate.
 * It matches ViewEditControl in its validator paths, save command, delete icon and collector
 * commands, and also supplies a create command. That create command comes from the display info's
 * CreateCmd_Create with ViewActionAfterCreate.OpenView. Each request gets a new
 * PersonViewEditControlViewModel and a provider with its own Validator.
 */
using Syretec.Composition;
using Syretec.General.Trace;
using Syretec.Database.Model.Path;
using Syretec.Database.Model.Path.PathEntities;
using Syretec.Client.Command;
using Syretec.Client.CommandContainer;
using static Syretec.Client.Composition.UIDataDocMgmt;
using Syretec.Client.Controls;
using Syretec.Client.EntityViewModels;
using Syretec.Client.EntityViewModels.Validation;
using Syretec.Client.Navigation;
using Syretec.Client.Resources;
using Syretec.Client.Validation;
using Syretec.Client.View;
using Syretec.Client.ViewModel;
using Syretec.Client.ViewModels;


namespace Syretec.Client.ViewFactories.PersonVF.SimpleControl
{
	[ContainerRegistrationInfoClass]
	class ViewEditCreateControl:
		EntitySimpleControlViewFactoryEC <
			PersonViewModel,
			PersonViewModelFactory,
			IPersonViewModel,
			IPersonDisplayInfo,
			SCPersonViewEditCreate
		>
	{
		public const string FORM_ID = "11302";


		/// <summary>
		/// Same three paths as ViewEditControl's list, but held in a separate static field, so
		/// changing one list does not change the other.
		/// </summary>
		static readonly EntityPathes <PersonPath> path_validation = new EntityPathes<PersonPath>
		(
			c => c.CommunicationChannels.CommunicationChannel,
			c => c.Locations.Location,
			c => c.Organizations
		);


		class Validator : EntityControlValidator <
			PersonViewModel,
			IPersonViewModel,
			PersonValidationTestAdderFactory
		>
		{
			/// <summary>
			/// Hands the shared path list to the base validator.
			/// </summary>
			public Validator () : base (path_validation) {}
		}
		//-----------------------------------------------------------------------
		class CommandProivder : AppCmdProviderSimpleControlEntityViewEditCreate <
			IPersonViewModel,
			IPersonDisplayInfo
		>
		{
			/// <summary>
			/// Unlike the view/edit provider, this base takes two extra arguments, here true and
			/// false, before the 0.
			/// </summary>
			public CommandProivder (IDatabaseControlViewModelEntity <IPersonViewModel> viewModel) : base (viewModel, new Validator(), true, false, 0)
			{
			}

			protected override IAppCmdEntity CreateCommandSave()
			{
				// Save becomes the display info's update command on the current view model and its
				// entity path, with false as the third argument, as in ViewEditControl.
				var cmd_save = this.DisplayInfo.CreateCmd_Update (
					this.SCViewModel, this.ViewModelEntityPath, false
				);


				return cmd_save;
			}
			protected override IAppCmdEntityCreate CreateCommandCreateNewItem()
			{
				// The create command gets ViewActionAfterCreate.OpenView as its after-create
				// action, along with the current view model and entity path.
				var cmd_new = this.DisplayInfo.CreateCmd_Create (
					this.SCViewModel, this.ViewModelEntityPath, ViewActionAfterCreate.OpenView
				);

				return cmd_new;
			}

			protected override IIconDefinition IconDelete
			{
				get {
					return DocMgmtEntityIconDefs.PersonDelete;
				}
			}


			protected override void AddAllCommands (ApplicationEvent evt)
			{
				base.AddAllCommands(evt);

				// After the base commands, the same CommandCollectorEntity adds the channel,
				// location and organization commands.
				CommandCollectorEntity coll_cmd = new CommandCollectorEntity();
				coll_cmd.AddCommands (this.SCViewModel);
				this.AddCommandsFromCollector (coll_cmd);


			}


		}
		//-----------------------------------------------------------------------
		[ContainerRegisterMethod]
		public static void Register (IGenericRegistrationContainer c)
		{
			ContainerRegistrationClientHelper.RegisterSimpleControlViewFactory <SCEntityViewEditCreate, ViewEditCreateControl> (c, FORM_ID);
		}

		//-----------------------------------------------------------------------
		protected override DatabaseControlViewModelEntity<
				PersonViewModel,
				PersonViewModelFactory,
				IPersonViewModel
			> NewViewModel(ApplicationEvent evt, Syretec.General.Data.NoData parameterValue)
		{
			// Same view model class as ViewEditControl, created new for each request; evt and
			// parameterValue are ignored.
			return new PersonViewEditControlViewModel();
		}

		//-----------------------------------------------------------------------
		protected override IAppCmdProvider NewCommandProvider(ApplicationEvent evt, DatabaseControlViewModelEntity<
 				PersonViewModel,
				PersonViewModelFactory,
				IPersonViewModel
			> viewModel
		)
		{
			// Each call returns a new provider, which builds its own Validator.
			var provider = new ViewEditCreateControl.CommandProivder (viewModel);
			return provider;
		}

	}

}
