/*
 * Editor view model for one organization, identified by the id given to the constructor and loaded
 * with the default paths from its display info. It carries two relation lists, communication
 * channel relations and location relations, each reachable through an explicit
 * IDatabaseViewModelWithEntityList implementation for its item interface. InitializeData creates
 * both lists from their All queries with NoData as the parameter type. OnInitialized then sends
 * NoData.Instance to both.
 */
using Syretec.Client.EntityViewModels;
using Syretec.Client.ViewModel;
using Syretec.Client.View;
using Syretec.General.Data;
using Syretec.General.Trace;
using Syretec.Client.Composition;
using Syretec.Database.Model.Query;
using Syretec.Database.Model.Path;

namespace Syretec.Client.ViewModels
{
    public class OrganizationViewEditViewModel : DatabaseViewModelEntity<OrganizationViewModel, OrganizationViewModelFactory>,
        IDatabaseViewModelWithEntityList<IOrganizationCommunicationChannelRelationViewModel>,
        IDatabaseViewModelWithEntityList<IOrganizationLocationRelationViewModel>
    {
        /// <summary>
        /// Explicit implementations are needed because the same generic interface is implemented
        /// twice, and each version has an EntityList property.
        /// </summary>
        IEntityListViewModel<IOrganizationCommunicationChannelRelationViewModel> IDatabaseViewModelWithEntityList<IOrganizationCommunicationChannelRelationViewModel>.EntityList => this.channelRelationList;
        IEntityListViewModel<IOrganizationLocationRelationViewModel> IDatabaseViewModelWithEntityList<IOrganizationLocationRelationViewModel>.EntityList => this.locationRelationList;

        private EntityListViewModel<OrganizationCommunicationChannelRelationViewModel, OrganizationCommunicationChannelRelationViewModelFactory, IOrganizationCommunicationChannelRelationViewModel, NoData> channelRelationList;
        private EntityListViewModel<OrganizationLocationRelationViewModel, OrganizationLocationRelationViewModelFactory, IOrganizationLocationRelationViewModel, NoData> locationRelationList;

        /// <summary>
        /// The id and default paths go to the base class, which identifies the edited organization
        /// by that id.
        /// </summary>
        public OrganizationViewEditViewModel(long id) : base(id, UIDataDatabase.GetEntityDisplayInfo<IOrganizationDisplayInfo>().DefaultPathes)
        {
        }

        protected override void InitializeData(ApplicationEvent evt)
        {
            base.InitializeData(evt);
            // All queries take no real parameter, so the key type is NoData. List paths come from
            // each relation's display info, and the last argument is null.
            this.channelRelationList = this.CreateAddEntityListViewModel<OrganizationCommunicationChannelRelationViewModel, OrganizationCommunicationChannelRelationViewModelFactory, IOrganizationCommunicationChannelRelationViewModel, NoData>(evt,
                UIDataDocMgmt.DocMgmtEntityModel.OrganizationCommunicationChannelRelation.AllQuery.QueryType, UIDataDatabase.GetEntityDisplayInfo<IOrganizationCommunicationChannelRelationDisplayInfo>().DefaultListPathes, null);
            this.locationRelationList = this.CreateAddEntityListViewModel<OrganizationLocationRelationViewModel, OrganizationLocationRelationViewModelFactory, IOrganizationLocationRelationViewModel, NoData>(evt,
                UIDataDocMgmt.DocMgmtEntityModel.OrganizationLocationRelation.AllQuery.QueryType, UIDataDatabase.GetEntityDisplayInfo<IOrganizationLocationRelationDisplayInfo>().DefaultListPathes, null);

        }

        protected override void OnInitialized(ApplicationEvent evt)
        {
            base.OnInitialized(evt);
            // Neither Task is awaited, because OnInitialized is synchronous; both updates are
            // started one after the other and may still be running when the method returns.
            this.channelRelationList.UpdateQueryParameterAsync(evt, NoData.Instance);
            this.locationRelationList.UpdateQueryParameterAsync(evt, NoData.Instance);
        }
    }
}
