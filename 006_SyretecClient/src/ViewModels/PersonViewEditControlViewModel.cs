/*
 * View and edit control for a person entity, loaded with the default paths from the person display
 * info. It also holds three unparameterized lists: communication channel relations, location
 * relations and organization relations. Each list is exposed only through an explicit
 * IDatabaseViewModelWithEntityList<T> implementation, so a caller reaches a list by viewing this
 * object as the interface for that relation type. The lists are created in InitializeData and
 * loaded in OnInitialized with NoData.Instance as their parameter.
 */
using Syretec.Client.Composition;
using static Syretec.Client.Composition.UIDataDocMgmt;
using Syretec.Client.EntityViewModels;
using Syretec.Client.View;
using Syretec.Client.ViewModel;
using Syretec.Database.Entities;
using Syretec.Database.Model.Query;
using Syretec.Database.Model.Reflection;
using Syretec.General.Data;
using Syretec.General.Trace;

namespace Syretec.Client.ViewModels
{
    public class PersonViewEditControlViewModel
        : DatabaseControlViewModelEntity<PersonViewModel,
                                         PersonViewModelFactory,
                                         IPersonViewModel>,
          IDatabaseViewModelWithEntityList<IPersonCommunicationChannelRelationViewModel>,
          IDatabaseViewModelWithEntityList<IPersonLocationRelationViewModel>,
          IDatabaseViewModelWithEntityList<IPersonOrganizationRelationViewModel>
    {
        #region Construction

        public PersonViewEditControlViewModel()
            : base(UIDataDatabase.GetEntityDisplayInfo<IPersonDisplayInfo>().DefaultPathes)
        {

        }

        #endregion

        #region Initialization and Cleanup

        /// <summary>
        /// The NoData parameter type means this list's query takes no real parameter. The field is
        /// set once in InitializeData.
        /// </summary>
        private EntityListViewModel<PersonCommunicationChannelRelationViewModel,
                                    PersonCommunicationChannelRelationViewModelFactory,
                                    IPersonCommunicationChannelRelationViewModel,
                                    NoData>
            channelRelationList;

        /// <summary>
        /// Explicit implementation: this list is reachable only through
        /// IDatabaseViewModelWithEntityList&lt;IPersonCommunicationChannelRelationViewModel&gt; and
        /// is null before InitializeData.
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
        /// Exposes the location relation list through its own interface instantiation, in the same
        /// way as the channel list.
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
        /// Exposes the organization relation list through its own interface instantiation, in the
        /// same way as the other two lists.
        /// </summary>
        IEntityListViewModel<IPersonOrganizationRelationViewModel>
            IDatabaseViewModelWithEntityList<IPersonOrganizationRelationViewModel>.EntityList
                => organizationRelationList;

        protected override void InitializeData(ApplicationEvent evt)
        {
            base.InitializeData(evt);

            // Built from the relation's AllQuery query type and the default list paths of its
            // display info. The last argument is null. The same pattern repeats for the other two
            // lists.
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
        /// Loading is started here rather than in InitializeData, so the lists already exist when
        /// their queries are issued.
        /// </summary>
        protected override void OnInitialized(ApplicationEvent evt)
        {
            base.OnInitialized(evt);

            // The returned tasks are not awaited. The three loads are started one after another,
            // and OnInitialized returns without waiting for any of them to finish.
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
