/*
 * Registers the person list control under form id "11300" and supplies its command provider. The
 * provider keeps the standard entity-list commands from its base, replaces the "new" navigation
 * command with ClientStartNewRef, and sets person-specific icons for create and for the recycle
 * bin. It then appends a recycle-bin navigation command built by the display info. The nested
 * UserMessage class carries the German and English title text.
 */
using System;

using Syretec.Composition;
using Syretec.General.Messages;
using Syretec.General.Trace;
using Syretec.Database.Common;
using static Syretec.Client.Composition.UIDataDocMgmt;
using Syretec.Client.Command;
using Syretec.Client.CommandContainer;
using Syretec.Client.Commands.PersonCmd;
using Syretec.Client.EntityViewModels;
using Syretec.Client.Navigation;
using Syretec.Client.Resources;
using Syretec.Client.View;
using Syretec.Client.ViewModel;


namespace Syretec.Client.ViewFactories.PersonVF.Control
{
	[ContainerRegistrationInfoClass]
	class ListViewEditCreateControl:
		EntityListViewEditCreateControlViewFactory <
			PersonViewModel,
			PersonViewModelFactory,
			IPersonViewModel,
			IPersonDisplayInfo
		>
	{
		/// <summary>
		/// ComboBoxControl and TableViewerControl also use "11300", but they register through
		/// RegisterSimpleControlViewFactory with their own control types, while this class uses
		/// RegisterControlViewFactory.
		/// </summary>
		public const string FORM_ID = "11300";
		//----------------------------------------------------------------------
		class CommandProvider : AppCmdProviderControlEntityListStandard <
			IDatabaseViewModelEntityList,
			IPersonDisplayInfo
		>
		{
			protected override IAppCmd CreateCommandNavNew()
			{
				// Replaces the base "new" navigation command; it is built on the provider's
				// current view model.
				return new ClientStartNewRef (this.SCViewModel);
			}

			protected override IIconDefinition IconNavCreateNewItem
			{
				get {
					return DocMgmtEntityIconDefs.PersonCreate;
				}
			}

			protected override IIconDefinition IconNavRecycleBin
			{
				get {
					return DocMgmtEntityIconDefs.DEL_Person;
				}
			}

			protected override void AddAllCommands (ApplicationEvent evt)
			{
				// The base commands go in first; leaving out this call would drop the whole
				// standard list command set.
				base.AddAllCommands(evt);

				// The recycle-bin command is added last and comes from the display info, built
				// from the current view model and this provider's view flavor.
				this.AddCommandNavRecycleBin (this.DisplayInfo.CreateCmd_NavRecylceBin (this.SCViewModel, this.ViewFlavor));
			}


			public CommandProvider (IDatabaseViewModelEntityList viewModel) : base (viewModel, 0, null)
			{
			}
		}



		//-----------------------------------------------------------------------
		[ContainerRegisterMethod]
		public static void Register (IGenericRegistrationContainer c)
		{
			ContainerRegistrationClientHelper.RegisterControlViewFactory <ListViewEditCreateControl> (c, FORM_ID);
		}

		//-----------------------------------------------------------------------
		protected override IAppCmdProvider NewCommandProvider (ApplicationEvent evt, DatabaseViewModelEntityListNoData <
			PersonViewModel,
			PersonViewModelFactory,
			IPersonViewModel
			> viewModel
		)
		{
			// Each call returns a new provider that wraps the view model it is given.
			var provider = new CommandProvider (viewModel);
			return provider;
		}

		//-----------------------------------------------------------------------

		[Serializable]
		[UserMessageInfoDe ("Personen")]
		[UserMessageInfoEn ("Persons")]
		public class PersonListViewEditCreateView_Title : UserMessage
		{
		}
	}
}
