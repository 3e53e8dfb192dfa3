/*
 * Registers three simple-control view factories for the DocPropDetDateTime entity with the
 * composition container: a combo box, a reference field and a table viewer. Each static Register
 * method binds one control type to a factory class under a form ID. The combo and table factories
 * take their query type from the entity model's AllQuery. The table viewer also supplies its own
 * command provider, which adds only the base table viewer commands.
 */
using System.Reflection.Metadata.Ecma335;
using Syretec.Client.Command;
using Syretec.Client.Commands.DocMgmt;
using Syretec.Client.ComponentModel;
using Syretec.Client.Composition;
using Syretec.Client.Controls;
using Syretec.Client.EntityViewModels;
using Syretec.Client.EntityViewModels.Validation;
using Syretec.Client.Navigation;
using Syretec.Client.ViewModel;
using Syretec.Client.View;
using Syretec.Composition;
using Syretec.Database.Model.Query;
using Syretec.Database.Model.Reflection;
using Syretec.DocMgmt.CommandsDomainAssortmentSC;
using Syretec.General.AccessModifier;
using Syretec.General.Reflection;
using Syretec.Client.EntityViewModels;

using static Syretec.Database.Model.Reflection.IEntityInfo;
using static System.Net.Mime.MediaTypeNames;
using System.Linq.Expressions;
using Syretec.Client.StandardControls;
using static Syretec.Client.Composition.UIData;
using Syretec.Client.DataStructures;
using Syretec.Client.Resources;
using Syretec.Client.ViewFactories.DocMgmt;
using Syretec.Client.CommandContainer;

namespace Syretec.Client.ViewFactories.DocPropDetDateTimeVF.SimpleControl
{
    // Combo box element ///////////////////////////////////////////////

    [ContainerRegistrationInfoClass]
    class ComboBoxControl : EntityComboAllControlViewFactory
    <
        DocPropDetDateTimeViewModel, DocPropDetDateTimeViewModelFactory,
        IDocPropDetDateTimeViewModel, IDocPropDetDateTimeDisplayInfo
    >
    {
        /// <summary>
        /// The combo box shares 11900 with TableViewerControl below. The two register against
        /// different control types, SCEntityComboBox and SCEntityTableViewer.
        /// </summary>
        public const string FORM_ID = "11900";

        [ContainerRegisterMethod]
        public static void Register(IGenericRegistrationContainer c)
        {
            // Binds SCEntityComboBox to this factory under FORM_ID, using the generic helper for
            // simple controls.
            ContainerRegistrationClientHelper.RegisterSimpleControlViewFactory<Controls.SCEntityComboBox, ComboBoxControl>(c, FORM_ID);
        }

        /// <summary>
        /// The query type comes from casting the DocPropDetDateTime AllQuery to IEntityQuery. The
        /// nameExpression lambda selects each entity's Name.
        /// </summary>
        public ComboBoxControl() : base
        (
            ((IEntityQuery)Composition.UIDataDocMgmt.DocMgmtEntityModel.DocPropDetDateTime.AllQuery).QueryType,
            0,
            /* nameExpression */ d => d.Name
        )
        { }
    }

    // Reference element ///////////////////////////////////////////////

    [ContainerRegistrationInfoClass]
    class ReferenceControl : EntityReferenceControlViewFactory
    <
        DocPropDetDateTimeViewModel, DocPropDetDateTimeViewModelFactory,
        IDocPropDetDateTimeViewModel, IDocPropDetDateTimeDisplayInfo
    >
    {
        /// <summary>
        /// The reference element uses 11902, not the 11900 shared by the combo box and the table
        /// viewer.
        /// </summary>
        public const string FORM_ID = "11902";
        [ContainerRegisterMethod]
        public static void Register(IGenericRegistrationContainer c)
        {
            ContainerRegistrationClientHelper.RegisterSimpleControlViewFactory<Controls.SCEntityReference, ReferenceControl>(c, FORM_ID);
        }
    }

    // Table viewer element ////////////////////////////////////////////

    [ContainerRegistrationInfoClass]
    class TableViewerControl : EntityTableAllControlViewFactory
    <
        DocPropDetDateTimeViewModel, DocPropDetDateTimeViewModelFactory,
        IDocPropDetDateTimeViewModel, IDocPropDetDateTimeDisplayInfo
    >
    {
        public const string FORM_ID = "11900";
        [ContainerRegisterMethod]
        public static void Register(IGenericRegistrationContainer c)
        {
            ContainerRegistrationClientHelper.RegisterSimpleControlViewFactory<Controls.SCEntityTableViewer, TableViewerControl>(c, FORM_ID);
        }

        /// <summary>
        /// Same query type and second argument as the combo box, but no name expression is passed.
        /// </summary>
        public TableViewerControl() : base
        (
            ((IEntityQuery)Composition.UIDataDocMgmt.DocMgmtEntityModel.DocPropDetDateTime.AllQuery).QueryType,
            0
        )
        { }

        /// <summary>
        /// The base factory calls this with the list view model. ViewFlavor is passed through so
        /// the provider works with the flavor this factory was set up with.
        /// </summary>
        protected override CommandContainer.IAppCmdProvider NewCommandProvider(Syretec.General.Trace.ApplicationEvent evt, ViewModel.DatabaseControlViewModelEntityList<DocPropDetDateTimeViewModel, DocPropDetDateTimeViewModelFactory, IDocPropDetDateTimeViewModel, Syretec.General.Data.NoData> viewModel)
        {
            return new CommandProvider(viewModel, ViewFlavor);
        }

        class CommandProvider : CommandContainer.AppCmdProviderEntityTableViewer<IDocPropDetDateTimeViewModel, IDocPropDetDateTimeDisplayInfo>
        {
            public CommandProvider(ViewModel.IDatabaseControlViewModelEntityList<IDocPropDetDateTimeViewModel> viewModel, int viewFlavor) : base(viewModel, viewFlavor)
            {
            }

            /// <summary>
            /// The override only calls the base, so the table gets the standard table viewer
            /// commands; any entity-specific commands would go after this call.
            /// </summary>
            protected override void AddAllCommands(Syretec.General.Trace.ApplicationEvent evt)
            {
                base.AddAllCommands(evt);
            }
        }
    }
}
