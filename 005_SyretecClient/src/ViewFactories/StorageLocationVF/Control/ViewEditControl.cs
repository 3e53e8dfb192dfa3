/*
 * Registers the view/edit control for one storage location under form 10201 and wires it to a
 * StorageLocationCreateEditWindowViewModel. NewViewModel builds that view model from the long
 * parameter value. SetupAndBindControl binds the control's entity property to
 * StorageLocation.Entity, and NewCommandProvider creates the nested provider. The provider
 * validates with StorageLocationCreateEditValidator, saves through an update command on the same
 * entity, and uses a storage-location delete icon. It adds collector commands and a
 * list-navigation command after the base set.
 */
using System.Windows;
using System.Windows.Controls;

using Syretec;
using Syretec.Composition;
using Syretec.Client;
using Syretec.Client.CommandContainer;
using Syretec.Client.Controls;
using Syretec.Client.Navigation;
using Syretec.Client.Resources;
using Syretec.Client.Validation;
using Syretec.Client.View;
using Syretec.DocMgmt.General;
using Syretec.DocMgmt.Client;
using Syretec.DocMgmt.Client.Base;
using Syretec.DocMgmt.Client.Db.Generated;
using Syretec.DocMgmt.Client.Utilities;
using Syretec.DocMgmt.Com.Base;
using Syretec.DocMgmt.General;
using Syretec.DocMgmt.General.Db.Generated;
using Syretec.General.Trace;
using Syretec.Client.ViewModels;
using Syretec.Client.Validators;

namespace Syretec.Client.ViewFactories.StorageLocationVF.Control
{
    using VM_Type = ViewModels.StorageLocationCreateEditWindowViewModel;
    using Control_Type = SCStorageLocationViewEdit;
    using DI_Type = View.IStorageLocationDisplayInfo;

    [ContainerRegistrationInfoClass]
    class ViewEditControl : 
        EntityControlViewFactoryStandard<Control_Type, VM_Type, DI_Type>
    {
        /// <summary>
        /// Form key used in Register.
        /// </summary>
        public const string FORM_ID = "10201";

        [ContainerRegisterMethod]
        static public void Register(IGenericRegistrationContainer c)
        {
            // Controls
            ContainerRegistrationClientHelper.RegisterControlViewFactory<ViewEditControl>(c, FORM_ID);
        }

        /// <summary>
        /// Binds SCEntityProperty on the control to the view model's StorageLocation.Entity, so the
        /// control shows and edits that entity.
        /// </summary>
        protected override void SetupAndBindControl(ApplicationEvent evt, Control_Type control, VM_Type viewModel)
        {
            SCControl.SetBinding(control, SCEntityViewEdit.SCEntityProperty, viewModel, vm => vm.StorageLocation.Entity);
        }

        protected override IAppCmdProvider NewCommandProvider(ApplicationEvent evt, VM_Type viewModel)
        {
            return new CommandProvider(viewModel);
        }

        /// <summary>
        /// parameterValue goes straight into the view model constructor.
        /// </summary>
        protected override VM_Type NewViewModel(ApplicationEvent evt, UniqueID viewID, long parameterValue)
        {
            return new VM_Type(parameterValue);
        }

        /// *******************************************************************************************************
        /// CommandProvider
        /// *******************************************************************************************************

        class CommandProvider : AppCmdProviderControlEntityViewEditBase<VM_Type, DI_Type>
        {
            //---------------------------------------------------------------------------------------
            /// <summary>
            /// Override to replace the standard delete icon.
            /// </summary>   
            protected override IIconDefinition IconDelete => DocMgmtEntityIconDefs.StorageLocationDelete;

            /// <summary>
            /// The base gets the same entity selector as the control binding, a 0, and a new
            /// validator for create and edit input.
            /// </summary>
            public CommandProvider(VM_Type viewModel) :
                base(viewModel, vm => vm.StorageLocation.Entity,
                     0, new StorageLocationCreateEditValidator())
            {
            }

            //---------------------------------------------------------------------------------------
            /// <summary>
            /// Creates the command CreateCommandSave
            /// </summary>    
            protected override Command.IAppCmdEntity CreateCommandSave()
            {

                // Save uses an update command on StorageLocation.Entity, the same entity the
                // control is bound to, in place of the base save command.
                return DisplayInfo.CreateCmd_Update<VM_Type>(SCViewModel,
                                                  (vm => vm.StorageLocation.Entity));
            }


            protected override void AddAllCommands(ApplicationEvent evt)
            {
                // Standard view/edit commands come first; the entity commands and list navigation
                // follow.
                base.AddAllCommands(evt);

                // This collector takes both the view model and DisplayInfo.
                var collector = new CommandCollectorEntity();
                collector.AddCommands(SCViewModel, DisplayInfo);
                AddCommandsFromCollector(collector);

                // Builds a list-navigation command from DisplayInfo for this view model and
                // registers it through AddCommandNavList.
                var cmd = DisplayInfo.CreateCmd_NavList(SCViewModel);
                AddCommandNavList(cmd);
            }
        }
    }
}
