/*
 * Registers a list control for deleted storage locations, the DEL_StorageLocation entities, under
 * form 10230. The list uses a view model of type DatabaseViewModelEntityListNoData, and
 * NewCommandProvider wraps it in a provider built on the standard list commands for deleted
 * entities. The provider reports that there is no detail view for these entries.
 * DelStorageLocationList_Title is a user message whose German and English texts are given by
 * attributes on the class.
 */
using System;
using System.Windows;
using System.Windows.Controls;

using Syretec;
using Syretec.Composition;
using Syretec.Client;
using Syretec.Client.Commands;
using Syretec.Client.Controls;
using Syretec.Client.Composition;
using Syretec.Client.CommandContainer;
using Syretec.Client.Navigation;
using Syretec.Client.Resources;
using Syretec.Client.Validation;
using Syretec.Client.View;
using Syretec.Client.ViewModel;
using Syretec.Client.Validators;
using Syretec.DocMgmt.General;
using Syretec.DocMgmt.Client;
using Syretec.DocMgmt.Client.Base;
using Syretec.DocMgmt.Client.Db.Generated;
using Syretec.DocMgmt.Client.Utilities;
using Syretec.DocMgmt.Com.Base;
using Syretec.DocMgmt.General;
using Syretec.DocMgmt.General.Db.Generated;
using Syretec.General.General;
using Syretec.General.ExceptionHandling;
using Syretec.General.Messages;
using Syretec.General.Trace;


namespace Syretec.Client.ViewFactories.StorageLocationVF.Control
{
    using VM_Type = EntityViewModels.DEL_StorageLocationViewModel;
    using VMF_Type = EntityViewModels.DEL_StorageLocationViewModelFactory;
    using View_Type = View.IDEL_StorageLocationDisplayInfo;
    using VMI_Type = EntityViewModels.IDEL_StorageLocationViewModel;

    [ContainerRegistrationInfoClass]
    class RecycleBinControl :
        EntityListViewControlViewFactory < VM_Type, VMF_Type, VMI_Type, View_Type >
    {
        /// <summary>
        /// Form key passed to the registration helper.
        /// </summary>
        public const string FORM_ID = "10230";

        [ContainerRegisterMethod]
        static public void Register(IGenericRegistrationContainer c)
        {
            // Controls
            ContainerRegistrationClientHelper.RegisterControlViewFactory<RecycleBinControl>(c, FORM_ID);
        }

        /// <summary>
        /// The base factory passes the no-data list view model; the provider needs it only through
        /// IDatabaseViewModelEntityList.
        /// </summary>
        protected override IAppCmdProvider NewCommandProvider(ApplicationEvent evt, DatabaseViewModelEntityListNoData<VM_Type, VMF_Type, VMI_Type> viewModel)
        {
            return new CommandProvider(viewModel);
        }

        /// *******************************************************************************************************
        /// DelStorageLocationList_Title
        /// *******************************************************************************************************

        [Serializable]
        [UserMessageInfoDe("Gelöschte Suchordner")]
        [UserMessageInfoEn("Deleted storage locations")]
        public class DelStorageLocationList_Title : UserMessage
        {
            /// <summary>
            /// Takes no arguments; the text is given by the UserMessageInfoDe and UserMessageInfoEn
            /// attributes, and Serializable allows the message object to be serialized.
            /// </summary>
            public DelStorageLocationList_Title():
                base()
            {
                
            }
        }

        /// *******************************************************************************************************
        /// CommandProvider
        /// *******************************************************************************************************

        class CommandProvider : AppCmdProviderControlEntityListStandardDel<IDatabaseViewModelEntityList, View_Type>
        {
            /// <summary>
            /// Accepts the non-generic list interface, which matches the first type argument of the
            /// base provider.
            /// </summary>
            public CommandProvider(IDatabaseViewModelEntityList viewModel) :
                base(viewModel)
            {
            }

            /// <summary>
            /// Overrides the base so that no detail view is declared for deleted storage locations;
            /// the base provider decides how this changes its command set.
            /// </summary>
            protected override bool HasDetailView
            {
                get
                {
                    return false;
                }
            }
        }
    }
}
