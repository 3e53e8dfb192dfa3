/*
 * View and edit view model for the person whose id is passed to the constructor; that id and the
 * person display info's default paths go to the base class. Alongside the person it holds three
 * unparameterized lists: communication channel relations, location relations and organization
 * relations. Each list is reachable only through an explicit IDatabaseViewModelWithEntityList<T>
 * implementation for its relation type. The lists are created in InitializeData and started with
 * NoData.Instance in OnInitialized.
 */
using Syretec.Client.Composition;
using static Syretec.Client.Composition.UIDataDocMgmt;
using Syretec.Client.EntityViewModels;
using Syretec.Client.View;
using Syretec.Client.ViewModel;
using Syretec.Database.Entities;
using Syretec.Database.Model.Path.PathEntities;
using Syretec.Database.Model.Query;
using Syretec.Database.Model.Reflection;
using Syretec.General.Data;
using Syretec.General.Trace;

namespace Syretec.Client.ViewModels
{
    public class PersonViewEditViewModel
        : DatabaseViewModelEntity<PersonViewModel,
                                  PersonViewModelFactory>,
          IDatabaseViewModelWithEntityList<IPersonCommunicationChannelRelationViewModel>,
          IDatabaseViewModelWithEntityList<IPersonLocationRelationViewModel>,
          IDatabaseViewModelWithEntityList<IPersonOrganizationRelationViewModel>
    {
        #region Construction

        /// <summary>
        /// The id identifies the person being viewed or edited. The three relation lists do not use
        /// it.
        /// </summary>
        public PersonViewEditViewModel(long id)
            : base(id, UIDataDatabase.GetEntityDisplayInfo<IPersonDisplayInfo>().DefaultPathes)
        {

        }

        #endregion

        #region Initialization and Cleanup

        /// <summary>
        /// The NoData type argument marks a query with no parameter, so this list is not filtered
        /// by the person id. The field is assigned once in InitializeData.
        /// </summary>
        private EntityListViewModel<PersonCommunicationChannelRelationViewModel,
                                    PersonCommunicationChannelRelationViewModelFactory,
                                    IPersonCommunicationChannelRelationViewModel,
                                    NoData>
            channelRelationList;

        /// <summary>
        /// Explicit implementation: callers see this list only through the channel relation
        /// interface, and it is null until InitializeData has run.
        /// </summary>
        IEntityListViewModel<IPersonCommunicationChannelRelationViewModel>
            IDatabaseViewModelWithEntityList<IPersonCommunicationChannelRelationViewModel>.EntityList
                => channelRelationList;

        private EntityListViewModel<PersonLocationRelationViewModel,
                                    PersonLocationRelationViewModelFactory,
                                    IPersonLocationRelationViewModel,
                                    NoData>
            locationRelationList;

        /// <summary>
        /// Returns the location relation list for the matching interface instantiation.
        /// </summary>
        IEntityListViewModel<IPersonLocationRelationViewModel>
            IDatabaseViewModelWithEntityList<IPersonLocationRelationViewModel>.EntityList
                => locationRelationList;

        private EntityListViewModel<PersonOrganizationRelationViewModel,
                                    PersonOrganizationRelationViewModelFactory,
                                    IPersonOrganizationRelationViewModel,
                                    NoData>
            organizationRelationList;

        /// <summary>
        /// Returns the organization relation list for the matching interface instantiation.
        /// </summary>
        IEntityListViewModel<IPersonOrganizationRelationViewModel>
            IDatabaseViewModelWithEntityList<IPersonOrganizationRelationViewModel>.EntityList
                => organizationRelationList;

        protected override void InitializeData(ApplicationEvent evt)
        {
            base.InitializeData(evt);

            // Each list is built from its relation's AllQuery query type and its display info's
            // default list paths, with null as the final argument.
            channelRelationList
                    = CreateAddEntityListViewModel<PersonCommunicationChannelRelationViewModel,
                                     PersonCommunicationChannelRelationViewModelFactory,
                                     IPersonCommunicationChannelRelationViewModel,
                                     NoData>(
                                evt,
                                DocMgmtEntityModel.PersonCommunicationChannelRelation.AllQuery.QueryType,
                                UIDataDatabase.GetEntityDisplayInfo<IPersonCommunicationChannelRelationDisplayInfo>().DefaultListPathes,
                                null);

            locationRelationList
                = CreateAddEntityListViewModel<PersonLocationRelationViewModel,
                                PersonLocationRelationViewModelFactory,
                                IPersonLocationRelationViewModel,
                                NoData>(
                            evt,
                            DocMgmtEntityModel.PersonLocationRelation.AllQuery.QueryType,
                            UIDataDatabase.GetEntityDisplayInfo<IPersonLocationRelationDisplayInfo>().DefaultListPathes,
                            null);

            organizationRelationList
                = CreateAddEntityListViewModel<PersonOrganizationRelationViewModel,
                                PersonOrganizationRelationViewModelFactory,
                                IPersonOrganizationRelationViewModel,
                                NoData>(
                            evt,
                            DocMgmtEntityModel.PersonOrganizationRelation.AllQuery.QueryType,
                            UIDataDatabase.GetEntityDisplayInfo<IPersonOrganizationRelationDisplayInfo>().DefaultListPathes,
                            null);
        }

        /// <summary>
        /// Runs after InitializeData, so all three list fields are assigned before their loads
        /// start.
        /// </summary>
        protected override void OnInitialized(ApplicationEvent evt)
        {
            base.OnInitialized(evt);

            // The tasks are discarded rather than awaited. The loads start in this order, and
            // OnInitialized returns before any of them completes.
            channelRelationList.UpdateQueryParameterAsync(evt,
                                                                  NoData.Instance);

            locationRelationList.UpdateQueryParameterAsync(evt,
                                                                  NoData.Instance);

            organizationRelationList.UpdateQueryParameterAsync(evt,
                                                                  NoData.Instance);
        }

        #endregion

    }
}
