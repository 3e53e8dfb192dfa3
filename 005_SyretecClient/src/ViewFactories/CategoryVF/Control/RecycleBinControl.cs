/*
 * Registers the deleted-categories view under key "11530". It is a list over DEL_Category view
 * models built on the plain list-view factory, not the edit/create one. Register passes the type
 * and FORM_ID to the client helper. The base factory then calls NewCommandProvider, whose nested
 * provider takes its commands from the standard deleted-list provider and only overrides the
 * detail-view flag.
 */
using System;
using Syretec.Client.Command;
using Syretec.Client.EntityViewModels;
using Syretec.Client.Navigation; 
using Syretec.Client.CommandContainer; 
using Syretec.Client.Commands.CategoryCmd; 
using Syretec.Client.Validation; 
using Syretec.Client.View; 
using Syretec.Client.Command.Standard; 
using Syretec.Client.ViewModel; 
using Syretec.Database.Model.Path; 
using Syretec.General.Trace; 
using Syretec.General.Messages; 
using Syretec.General.Data; 
using Syretec.Composition; 

namespace Syretec.Client.ViewFactories.CategoryVF.Control
{
	[ContainerRegistrationInfoClass]
	internal class RecycleBinControl : EntityListViewControlViewFactory<DEL_CategoryViewModel, DEL_CategoryViewModelFactory, IDEL_CategoryViewModel,IDEL_CategoryDisplayInfo>
	{
		public const string FORM_ID="11530";
		//-------------------------------------------------------------------------------------------
		[Serializable]
		[UserMessageInfoDe("Gelöschte Kategorien")]
		[UserMessageInfoEn("Deleted Categories")]
		public class DelCategoryList_Title : UserMessage
		{
		}
		//-------------------------------------------------------------------------------------------
		class CommandProvider : AppCmdProviderControlEntityListStandardDel<IDatabaseViewModelEntityList,IDEL_CategoryDisplayInfo>
		{
			/// <summary>
			/// The view model and 0 are passed to the base constructor unchanged.
			/// </summary>
			public CommandProvider(IDatabaseViewModelEntityList viewModel) 
				: base(viewModel, 0)
			{
			}
            /// <summary>
            /// Always false, so the base provider is told that a deleted category has no detail
            /// view.
            /// </summary>
            protected override bool HasDetailView
            {
                get
                {
                    return false;
                }
            }
        }

		/// <summary>
		/// Wraps the list view model in the nested provider; evt is not used.
		/// </summary>
		protected override IAppCmdProvider NewCommandProvider(ApplicationEvent evt,
			DatabaseViewModelEntityListNoData<DEL_CategoryViewModel, DEL_CategoryViewModelFactory, IDEL_CategoryViewModel> viewModel)
		{
			return new CommandProvider(viewModel);
		}

		[ContainerRegisterMethod]
		public static void Register(IGenericRegistrationContainer c)
		{
			ContainerRegistrationClientHelper.RegisterControlViewFactory<RecycleBinControl>(c,FORM_ID);
		}
	}
}
