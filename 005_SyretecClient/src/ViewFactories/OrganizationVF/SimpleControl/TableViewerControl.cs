/*
 * Builds the table control that lists all organizations. It is registered for the
 * SCEntityTableViewer control type under form 11200, is built on the organization AllQuery query
 * type, and supplies a command provider that keeps exactly the commands of the generic entity
 * table viewer.
 */
using Syretec.Client.CommandContainer;
using Syretec.Client.Navigation;
using Syretec.Client.View;
using Syretec.Client.ViewModel;
using Syretec.Composition;
using Syretec.General.Data;
using Syretec.General.Trace;
using Syretec.Client.Controls;
using static Syretec.Client.Composition.UIDataDocMgmt;
using Syretec.Client.EntityViewModels;

namespace Syretec.Client.ViewFactories.OrganizationVF.SimpleControl
{
    /// <summary>
    /// Fábrica de vistas para el control selección de organizaciones de la composición.
    /// </summary>
    [ContainerRegistrationInfoClass]
    internal class TableViewerControl : EntityTableAllControlViewFactory<
        OrganizationViewModel, OrganizationViewModelFactory,
        IOrganizationViewModel, IOrganizationDisplayInfo>
    {
        #region Constants and other static fields
        public const string FORM_ID = "11200";
        #endregion

        #region Registration methods
        /// <summary>
        /// Realiza el registro de los tipos de control y de la fábrica de vistas 
        /// en el contenedor.
        /// </summary>
        /// <param name="c">Contenedor</param>
        [ContainerRegisterMethod]
        public static void Register(IGenericRegistrationContainer c)
        {
            ContainerRegistrationClientHelper.RegisterSimpleControlViewFactory<
                SCEntityTableViewer, TableViewerControl>(c, FORM_ID);
        }
        #endregion

        #region Constructor
        /// <summary>
        /// The base receives the organization AllQuery query type together with 0; unlike the combo
        /// box factory, which also passes the Name selector, no property selector is given here.
        /// </summary>
        public TableViewerControl() : base(DocMgmtEntityModel.Organization.AllQuery.QueryType, 0)
        {
        }
        #endregion

        #region Protected event handling methods
        /// <summary>
        /// The provider gets the list view-model and the inherited ViewFlavor, so the commands it
        /// builds follow the flavor this factory is running with.
        /// </summary>
        protected override IAppCmdProvider NewCommandProvider(ApplicationEvent evt,
            DatabaseControlViewModelEntityList<OrganizationViewModel, OrganizationViewModelFactory,
            IOrganizationViewModel, NoData> viewModel)
        {
            return new CommandProvider(viewModel, ViewFlavor);
        }
        #endregion

        #region Nested classes
        private class CommandProvider : AppCmdProviderEntityTableViewer<
            IOrganizationViewModel, IOrganizationDisplayInfo>
        {
            public CommandProvider(IDatabaseControlViewModelEntityList<IOrganizationViewModel> viewModel,
                int viewFlavor) : base(viewModel, viewFlavor)
            {
            }

            /// <summary>
            /// Only delegates to the base, so the table shows the standard entity table-viewer
            /// commands with nothing added for organizations.
            /// </summary>
            protected override void AddAllCommands(ApplicationEvent evt)
            {
                base.AddAllCommands(evt);
            }
        }
        #endregion
    }
}
