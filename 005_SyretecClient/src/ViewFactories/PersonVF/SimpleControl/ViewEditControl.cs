/*
 * Registers the person view/edit control under form id "11302" for SCEntityViewEdit. Each request
 * gets a new PersonViewEditControlViewModel and a command provider. The provider validates the
 * channel, location and organization paths with a new Validator and builds save from the display
 * info's CreateCmd_Update. It shows the person delete icon and appends the CommandCollectorEntity
 * add/remove commands after the base commands.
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
	class ViewEditControl:
		EntitySimpleControlViewFactoryEC <
			PersonViewModel,
			PersonViewModelFactory,
			IPersonViewModel,
			IPersonDisplayInfo,
			SCPersonViewEdit
		>
	{
		public const string FORM_ID = "11302";


		/// <summary>
		/// Static, so every Validator shares it. The lambdas select the CommunicationChannel under
		/// CommunicationChannels, the Location under Locations, and the Organizations path itself.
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
			/// The shared path list is all the base validator receives here.
			/// </summary>
			public Validator () : base (path_validation) {}
		}
		//-----------------------------------------------------------------------
		class CommandProivder : AppCmdProviderSimpleControlEntityViewEdit <
			IPersonViewModel,
			IPersonDisplayInfo
		>
		{
			/// <summary>
			/// Each provider gets its own Validator, and 0 is passed to the base.
			/// </summary>
			public CommandProivder (IDatabaseControlViewModelEntity <IPersonViewModel> viewModel) : base (viewModel, new Validator(), 0)
			{
			}

			protected override IAppCmdEntity CreateCommandSave()
			{
				// Save becomes the display info's update command on the current view model and its
				// entity path, with false as the third argument.
				var cmd_save = this.DisplayInfo.CreateCmd_Update (
					this.SCViewModel, this.ViewModelEntityPath, false
				);


				return cmd_save;
			}

			protected override IIconDefinition IconDelete
			{
				get {
					return DocMgmtEntityIconDefs.PersonDelete;
				}
			}



			protected override void AddAllCommands(ApplicationEvent evt)
			{
				base.AddAllCommands(evt);

				// The collector adds the six channel, location and organization commands, which
				// come after the base commands because of the call order above.
				CommandCollectorEntity coll_cmd = new CommandCollectorEntity();
				coll_cmd.AddCommands (this.SCViewModel);
				this.AddCommandsFromCollector (coll_cmd);


			}

		}
		//-----------------------------------------------------------------------
		[ContainerRegisterMethod]
		public static void Register (IGenericRegistrationContainer c)
		{
			ContainerRegistrationClientHelper.RegisterSimpleControlViewFactory <SCEntityViewEdit, ViewEditControl> (c, FORM_ID);
		}
		//-----------------------------------------------------------------------
		protected override DatabaseControlViewModelEntity <
				PersonViewModel,
				PersonViewModelFactory,
				IPersonViewModel
			> NewViewModel (ApplicationEvent evt, Syretec.General.Data.NoData parameterValue)
		{
			// Returns PersonViewEditControlViewModel, the same view model class
			// ViewEditCreateControl uses.
			return new PersonViewEditControlViewModel();

		}
		//-----------------------------------------------------------------------
		protected override IAppCmdProvider NewCommandProvider (ApplicationEvent evt, DatabaseControlViewModelEntity <
				PersonViewModel,
				PersonViewModelFactory,
				IPersonViewModel
			> viewModel
		)
		{
			var provider = new ViewEditControl.CommandProivder (viewModel);
			return provider;
		}

	}

}
