/*
 * Control view model for viewing and editing an organization, loaded with the default paths from
 * its display info. It holds two relation lists, communication channel relations and location
 * relations. Each list is exposed through its own explicit implementation of
 * IDatabaseViewModelWithEntityList, so callers choose a list by its item interface. Both lists are
 * created in InitializeData from their All queries with NoData as the parameter type.
 * OnInitialized sends NoData.Instance to relationList.
 */
using Syretec.Client.EntityViewModels;
using Syretec.Client.ViewModel;
using Syretec.Client.View;
using Syretec.General.Data;
using Syretec.General.Trace;
using Syretec.Client.Composition;
using Syretec.Database.Model.Query;
using Syretec.Database.Model.Path;
using Syretec.Database.Model.Reflection;

namespace Syretec.Client.ViewModels
{
    public class OrganizationViewEditControlViewModel : DatabaseControlViewModelEntity<OrganizationViewModel, OrganizationViewModelFactory, IOrganizationViewModel>,
        IDatabaseViewModelWithEntityList<IOrganizationCommunicationChannelRelationViewModel>,
        IDatabaseViewModelWithEntityList<IOrganizationLocationRelationViewModel>
    {
        /// <summary>
        /// Explicit implementations are required because the class implements the same generic
        /// interface twice, and both versions declare an EntityList property.
        /// </summary>
        IEntityListViewModel<IOrganizationCommunicationChannelRelationViewModel> IDatabaseViewModelWithEntityList<IOrganizationCommunicationChannelRelationViewModel>.EntityList => this.relationList;
        IEntityListViewModel<IOrganizationLocationRelationViewModel> IDatabaseViewModelWithEntityList<IOrganizationLocationRelationViewModel>.EntityList => this.locationRelationList;

        private EntityListViewModel<OrganizationCommunicationChannelRelationViewModel, OrganizationCommunicationChannelRelationViewModelFactory, IOrganizationCommunicationChannelRelationViewModel, NoData> relationList;
        private EntityListViewModel<OrganizationLocationRelationViewModel, OrganizationLocationRelationViewModelFactory, IOrganizationLocationRelationViewModel, NoData> locationRelationList;

        public OrganizationViewEditControlViewModel() : base(UIDataDatabase.GetEntityDisplayInfo<IOrganizationDisplayInfo>().DefaultPathes)
        {
        }

        protected override void InitializeData(ApplicationEvent evt)
        {
            base.InitializeData(evt);
            // The All query takes no real parameter, hence NoData as the key type. List paths come
            // from the relation's display info, and the final argument is passed as null.
            this.relationList = this.CreateAddEntityListViewModel<OrganizationCommunicationChannelRelationViewModel, OrganizationCommunicationChannelRelationViewModelFactory, IOrganizationCommunicationChannelRelationViewModel, NoData>(evt,
                UIDataDocMgmt.DocMgmtEntityModel.OrganizationCommunicationChannelRelation.AllQuery.QueryType, UIDataDatabase.GetEntityDisplayInfo<IOrganizationCommunicationChannelRelationDisplayInfo>().DefaultListPathes, null);
            this.locationRelationList = this.CreateAddEntityListViewModel<OrganizationLocationRelationViewModel, OrganizationLocationRelationViewModelFactory, IOrganizationLocationRelationViewModel, NoData>(evt,
                UIDataDocMgmt.DocMgmtEntityModel.OrganizationLocationRelation.AllQuery.QueryType, UIDataDatabase.GetEntityDisplayInfo<IOrganizationLocationRelationDisplayInfo>().DefaultListPathes, null);
        }

        protected override void OnInitialized(ApplicationEvent evt)
        {
            base.OnInitialized(evt);
            // OnInitialized is synchronous, so the returned Task is not awaited; the method
            // returns while the update may still be running.
            this.relationList.UpdateQueryParameterAsync(evt, NoData.Instance);
        }
    }
}
