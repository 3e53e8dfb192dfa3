/*
 * Multi-select filter that narrows documents by their linked organizations. The base class gets a
 * getter that maps an item to a set of organization IDs. The organization list is built in
 * InitializeData. OnInitialized subscribes that list's entities as the selected ID set, and
 * CloseData unsubscribes them.
 */
using Syretec.Client.Controls;
using Syretec.Client.EntityViewModels;
using Syretec.Client.ViewModel;
using Syretec.Database.Entities;
using Syretec.Database.Model.Path;
using System;
using System.Collections.Generic;
using System.Linq;
using Syretec.General;
using Syretec.General.Trace;
using Syretec.General.Threading;
using Syretec.Database.Model.Query;
using Syretec.Database.Model.Path.PathEntities;

namespace Syretec.Client.ViewModels
{
    public class OrganizationFilterDataViewModel : EntityMultiSelectFilterDataViewModelBase
    {
        // Static fields
        private static readonly EntityPathes PATHES_ORGA = new EntityPathes<OrganizationPath>();

        // Static functions
        public static OrganizationFilterDataViewModel Create()
        {
            // For a DocumentViewModel linked to organizations 3 and 7 this yields {3, 7}. For any
            // other object, or when Organizations or ObservedEntities is null, the ?. chain yields
            // null.
            return new OrganizationFilterDataViewModel(o => (o as DocumentViewModel)?.Organizations?.ObservedEntities?.Select(c => c.OrganizationID));
        }

        /// <summary>
        /// Protected, so outside code obtains instances through Create.
        /// </summary>
        protected OrganizationFilterDataViewModel(Func<Object, IEnumerable<long>> idSetGetter) : base(idSetGetter)
        {
        }

        protected override void InitializeData(ApplicationEvent evt)
        {
            base.InitializeData(evt);
            // The lambdas go from a document to its link rows, and from a link to its DocumentID
            // and to its OrganizationID. This lets the list tie selected organizations back to
            // documents.
            this.Organizations = new ReferencedEntityListViewModelMulitSelect<IDocumentViewModel, IDocument_OrganizationViewModel, OrganizationViewModel, OrganizationViewModelFactory>(Organization.ENTITY_NAME, PATHES_ORGA, doc => doc.Organizations, doc_org => doc_org.DocumentID, doc_org => doc_org.OrganizationID);
            this.AddChild(evt, this.Organizations);
        }

        protected override void OnInitialized(ApplicationEvent evt)
        {
            base.OnInitialized(evt);
            this.SubscribeSelectedIDSet(this.Organizations.Entities);
        }

        protected override void CloseData(ApplicationEvent evt)
        {
            base.CloseData(evt);
            this.UnsubscribeSelectedIDSet(this.Organizations.Entities);
        }

        public ReferencedEntityListViewModelMulitSelect<IDocumentViewModel, IDocument_OrganizationViewModel, OrganizationViewModel, OrganizationViewModelFactory> Organizations { get; private set; }
    }
}
