/*
 * Registers the deleted-persons list control under form id "11330" with a provider built on the
 * standard deleted-entity list provider. The provider reports that it has no detail view. The
 * nested UserMessage gives the German and English title.
 */
using System;

using Syretec.Database.Common;
using Syretec.Client.Command;
using Syretec.Client.CommandContainer;
using Syretec.Client.EntityViewModels;
using Syretec.Client.Navigation;
using Syretec.Client.View;
using Syretec.Client.ViewModel;
using Syretec.Client.ViewModels;
using static Syretec.Client.Composition.UIDataDocMgmt;
using Syretec.Composition;
using Syretec.General.Trace;
using Syretec.General.Messages;

namespace Syretec.Client.ViewFactories.PersonVF.Control
{
	[ContainerRegistrationInfoClass]
	class RecycleBinControl:
		EntityListViewControlViewFactory <
			DEL_PersonViewModel,
			DEL_PersonViewModelFactory,
			IDEL_PersonViewModel,
			IDEL_PersonDisplayInfo
		>
	{
		public const string FORM_ID = "11330";

		class CommandProvider : AppCmdProviderControlEntityListStandardDel <
			IDatabaseViewModelEntityList,
			IDEL_PersonDisplayInfo
		>
		{
			/// <summary>
			/// Always false, so the base provider treats deleted persons as having no detail view;
			/// anything it gates on this value stays off.
			/// </summary>
			protected override bool HasDetailView {
				get {
					return false;
				}
			}

			public CommandProvider (IDatabaseViewModelEntityList viewModel) : base (viewModel, 0)
			{
			}
		}

		[ContainerRegisterMethod]
		public static void Register (IGenericRegistrationContainer c)
		{
			ContainerRegistrationClientHelper.RegisterControlViewFactory <RecycleBinControl> (c, FORM_ID);
		}

		protected override IAppCmdProvider NewCommandProvider (ApplicationEvent evt, DatabaseViewModelEntityListNoData <
				DEL_PersonViewModel,
				DEL_PersonViewModelFactory,
				IDEL_PersonViewModel
			> viewModel
		)
		{
			// Each call returns a new provider that wraps the given view model.
			var provider = new RecycleBinControl.CommandProvider (viewModel);
			return provider;
		}

		[Serializable]
		[UserMessageInfoDe ("Gelöschte Personen")]
		[UserMessageInfoEn ("Deleted persons")]
		public class DelPersonList_Title : UserMessage
		{
		}
	}
}
