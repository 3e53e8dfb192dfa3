using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using Microsoft.EntityFrameworkCore;
using Syretec.Client.Composition;
using Syretec.Client.EntityViewModels;
using Syretec.Client.View;
using Syretec.Client.ViewModel;
using Syretec.Composition;
using Syretec.Database.Entities;
using Syretec.Database.Model.Path;
using Syretec.General.Communication;
using Syretec.General.Messages;
using Syretec.General.Trace;
using Syretec.Tests.Client.Commands;
using Syretec.Tests.Database;
using Xunit;

namespace Syretec.Tests.Client.Composition
{
    /// <summary>
    /// The data the client loads at start, as <see cref="DocMgmtClientInitializerBase"/> loads it
    /// (categories, organizations with their channels and locations, persons with their
    /// organizations, key words, document kinds), against the in-process server; the database
    /// tells what it has to hold.
    /// </summary>
    [Collection(nameof(DatabaseFileCollection))]
    public sealed class StartDataTests : IDisposable
    {
        private readonly TestClient client = new TestClient();
        private readonly long tenantId;

        public StartDataTests()
        {
            using var db = client.OpenDatabase();
            tenantId = db.Tenants.Single().ID;
        }

        public void Dispose() => client.Dispose();

        /// <summary>
        /// The start data of a client that starts now: the lists InitializeData of
        /// DocMgmtClientInitializerBase loads, through the session of the running test client.
        /// </summary>
        private sealed class StartData : DocMgmtClientInitializerBase, IDisposable
        {
            private readonly ApplicationEvent evt;

            public StartData(ApplicationEvent evt)
            {
                this.evt = evt;
                InitializeData(evt);
                InitializeChildren(evt);
            }

            public IReadOnlyList<IViewModel> Lists => Children;

            public void Dispose()
            {
                // Only the lists: the session belongs to the test client.
                foreach (IViewModel list in Children.Reverse())
                    list.Close(evt);
            }

            // The start data is loaded into the client that runs; it neither builds nor fills
            // a container of its own.
            protected override IGenericContainer CreateContainer()
                => throw new NotSupportedException("The start data is loaded into the running test client.");

            protected override void RegisterServices(IGenericContainer c)
                => throw new NotSupportedException("The start data is loaded into the running test client.");
        }

        private long Create<TData>(Func<IDocumentManagementService, IClientRequest<TData>, IServerResponse<IEntityCreatedData>> call, TData data)
        {
            var response = UIData.ServerSession.CallServiceAsync(client.Evt, call, data).GetAwaiter().GetResult();
            response.Result.ThrowExceptionOnFailed();
            return response.Data.NewEntityID;
        }

        private void Call<TData>(Func<IDocumentManagementService, IClientRequest<TData>, IServerResponseBase> call, TData data)
            => UIData.ServerSession.CallServiceAsync(client.Evt, call, data).GetAwaiter().GetResult().Result.ThrowExceptionOnFailed();

        private static IEnumerable<TEntity> Entities<TEntity>(IViewModel list)
            where TEntity : class, IEntityViewModel
            => ((IEntityListViewModel<TEntity>)list).ObservedEntities;

        [Fact]
        public void StartData_HoldsEveryEntityOfTheDatabaseWithItsRelatedEntities()
        {
            long categoryId = Create((IDocumentManagementService s, IClientRequest<ICategoryNewData> r) => s.NewCategory(r),
                (ICategoryNewData)new CategoryNewData(tenantId, null, "Verträge", "Alle Verträge"));
            long organizationId = Create((IDocumentManagementService s, IClientRequest<IOrganizationNewData> r) => s.NewOrganization(r),
                (IOrganizationNewData)new OrganizationNewData(tenantId, "Syretec", "Syretec AG", "Lieferant",
                    new[] { new CommunicationChannelData(0, null, CommunicationChannelType.Phone, "Zentrale", null, "+41 31 000 00 00") },
                    new[] { new LocationData(0, null, "CH", "Bern", "3000", "Marktgasse", "1") }));
            long personId = Create((IDocumentManagementService s, IClientRequest<IPersonNewData> r) => s.NewPerson(r),
                (IPersonNewData)new PersonNewData(tenantId, "Dr.", "Anna", "Muster", "Kundin",
                    new[] { new CommunicationChannelData(0, null, CommunicationChannelType.EMail, "Privat", null, "anna@example.org") },
                    new[] { new LocationData(0, null, "CH", "Thun", "3600", "Bälliz", "2") },
                    new[] { new PersonOrganizationData(organizationId, null) }));
            long keyWordId = Create((IDocumentManagementService s, IClientRequest<IKeyWordNewData> r) => s.NewKeyWord(r),
                (IKeyWordNewData)new KeyWordNewData(tenantId, "Jahresabschluss", null));
            long kindId = Create((IDocumentManagementService s, IClientRequest<IDocumentKindNewData> r) => s.NewDocumentKind(r),
                (IDocumentKindNewData)new DocumentKindNewData(tenantId, "Rechnung", null));

            using var startData = new StartData(client.Evt);
            using var db = client.OpenDatabase();

            Assert.Equal(5, startData.Lists.Count);

            // Categories, key words and kinds: the lists hold exactly what the database holds.
            Assert.Equal(db.Categories.AsNoTracking().OrderBy(c => c.ID).Select(c => new { c.ID, c.Name }).ToList().Select(c => (c.ID, c.Name)),
                Entities<ICategoryViewModel>(startData.Lists[0]).OrderBy(c => c.ID).Select(c => (c.ID, c.Name)));
            Assert.Equal(db.KeyWords.AsNoTracking().OrderBy(k => k.ID).Select(k => new { k.ID, k.Name }).ToList().Select(k => (k.ID, k.Name)),
                Entities<IKeyWordViewModel>(startData.Lists[3]).OrderBy(k => k.ID).Select(k => (k.ID, k.Name)));
            Assert.Equal(db.DocumentKinds.AsNoTracking().OrderBy(k => k.ID).Select(k => new { k.ID, k.Name }).ToList().Select(k => (k.ID, k.Name)),
                Entities<IDocumentKindViewModel>(startData.Lists[4]).OrderBy(k => k.ID).Select(k => (k.ID, k.Name)));
            Assert.Contains(Entities<ICategoryViewModel>(startData.Lists[0]), c => c.ID == categoryId && c.Name == "Verträge");
            Assert.Contains(Entities<IKeyWordViewModel>(startData.Lists[3]), k => k.ID == keyWordId && k.Name == "Jahresabschluss");
            Assert.Contains(Entities<IDocumentKindViewModel>(startData.Lists[4]), k => k.ID == kindId && k.Name == "Rechnung");

            // Organizations come with their channels and locations.
            Assert.Equal(db.Organizations.AsNoTracking().Select(o => o.ID).OrderBy(id => id).ToList(),
                Entities<IOrganizationViewModel>(startData.Lists[1]).Select(o => o.ID).OrderBy(id => id));
            IOrganizationViewModel organization = Entities<IOrganizationViewModel>(startData.Lists[1]).Single(o => o.ID == organizationId);
            Assert.Equal(("Syretec", "Syretec AG"), (organization.Name, organization.FullName));
            ICommunicationChannelViewModel channel = organization.CommunicationChannels.ObservedEntities.Single().CommunicationChannel;
            Assert.Equal(("Zentrale", "+41 31 000 00 00"), (channel.Name, channel.Definition));
            ILocationViewModel location = organization.Locations.ObservedEntities.Single().Location;
            Assert.Equal(("CH", "Bern", "3000", "Marktgasse", "1"), (location.Country, location.City, location.PostalCode, location.Street, location.HouseNumber));

            // Persons come with their channels, locations and organizations.
            Assert.Equal(db.Persons.AsNoTracking().Select(p => p.ID).OrderBy(id => id).ToList(),
                Entities<IPersonViewModel>(startData.Lists[2]).Select(p => p.ID).OrderBy(id => id));
            IPersonViewModel person = Entities<IPersonViewModel>(startData.Lists[2]).Single(p => p.ID == personId);
            Assert.Equal(("Dr.", "Anna", "Muster"), (person.Title, person.FirstName, person.LastName));
            Assert.Equal("anna@example.org", person.CommunicationChannels.ObservedEntities.Single().CommunicationChannel.Definition);
            Assert.Equal("Thun", person.Locations.ObservedEntities.Single().Location.City);
            Assert.Equal(organizationId, person.Organizations.ObservedEntities.Single().Organization.ID);
        }

        /// <summary>
        /// The start lists follow the changes the server reports to the session: a key word
        /// created, renamed and deleted appears in, changes in and leaves the key word list.
        /// </summary>
        [Fact]
        public void StartData_KeyWordListFollowsTheKeyWordsTheServerSaves()
        {
            using var startData = new StartData(client.Evt);
            string KeyWords() => string.Join(",", Entities<IKeyWordViewModel>(startData.Lists[3]).Select(k => k.Name));

            long id = Create((IDocumentManagementService s, IClientRequest<IKeyWordNewData> r) => s.NewKeyWord(r),
                (IKeyWordNewData)new KeyWordNewData(tenantId, "Steuer", null));
            Assert.Equal("Steuer", KeyWords());
            Call((IDocumentManagementService s, IClientRequest<IKeyWordUpdateData> r) => s.UpdateKeyWord(r), (IKeyWordUpdateData)new KeyWordUpdateData(id, 0, "Steuern", null));
            Assert.Equal("Steuern", KeyWords());
            Call((IDocumentManagementService s, IClientRequest<IEntityDeleteData> r) => s.DeleteKeyWord(r), (IEntityDeleteData)new EntityDeleteData(id));
            Assert.Equal("", KeyWords());
        }

        /// <summary>
        /// A list also follows the entities on its pathes: a category created under a parent
        /// appears under it, and a renamed organization shows its new name at its persons. A
        /// person the user is editing keeps the user's unsaved input (as PersonCmd.OrganizationAdd
        /// adds an organization).
        /// </summary>
        [Fact]
        public void StartData_ListsFollowTheEntitiesOnTheirPathes()
        {
            long organizationId = Create((IDocumentManagementService s, IClientRequest<IOrganizationNewData> r) => s.NewOrganization(r),
                (IOrganizationNewData)new OrganizationNewData(tenantId, "Syretec", null, null, new ICommunicationChannelData[0], new ILocationData[0]));
            Create((IDocumentManagementService s, IClientRequest<IPersonNewData> r) => s.NewPerson(r),
                (IPersonNewData)new PersonNewData(tenantId, null, "Anna", "Muster", null,
                    new ICommunicationChannelData[0], new ILocationData[0], new[] { new PersonOrganizationData(organizationId, null) }));
            using var startData = new StartData(client.Evt);
            IPersonViewModel person = Entities<IPersonViewModel>(startData.Lists[2]).Single();
            person.FirstName = "Eva";
            person.Organizations.InsertNonDbEntity(client.Evt, new Person_Organization { ID = UIDataDatabase.CreateNewEntityID(), PersonID = person.ID, TenantID = tenantId });

            long parentId = Create((IDocumentManagementService s, IClientRequest<ICategoryNewData> r) => s.NewCategory(r),
                (ICategoryNewData)new CategoryNewData(tenantId, null, "Verträge", null));
            long childId = Create((IDocumentManagementService s, IClientRequest<ICategoryNewData> r) => s.NewCategory(r),
                (ICategoryNewData)new CategoryNewData(tenantId, parentId, "Miete", null));
            Call((IDocumentManagementService s, IClientRequest<IOrganizationUpdateData> r) => s.UpdateOrganization(r),
                (IOrganizationUpdateData)new OrganizationUpdateData(organizationId, 0, "Syretec AG", null, null, new ICommunicationChannelData[0], new ILocationData[0]));

            Assert.Equal(parentId, Entities<ICategoryViewModel>(startData.Lists[0]).Single(c => c.ID == childId).ParentID);
            Assert.Equal("Syretec AG", person.Organizations.ObservedEntities.First().Organization.Name);
            Assert.Equal(("Eva", 2), (person.FirstName, person.Organizations.ObservedEntities.Count()));
        }

        /// <summary>
        /// An entity view model loaded by ID, as the edit views hold it, follows the changes the
        /// server reports: it shows the new name and keeps the description the user has typed.
        /// </summary>
        [Fact]
        public void EntityLoadedByID_FollowsTheServersChangesAndKeepsTheUsersInput()
        {
            long id = Create((IDocumentManagementService s, IClientRequest<IKeyWordNewData> r) => s.NewKeyWord(r),
                (IKeyWordNewData)new KeyWordNewData(tenantId, "Steuer", null));
            using var view = new DatabaseControlViewModelEntity<KeyWordViewModel, KeyWordViewModelFactory, IKeyWordViewModel>(EntityPathes.Empty);
            view.Initialize(client.Evt);
            view.UpdateQueryParameterAsync(client.Evt, id).Wait();
            view.Entity.Description = "Belege";

            Call((IDocumentManagementService s, IClientRequest<IKeyWordUpdateData> r) => s.UpdateKeyWord(r), (IKeyWordUpdateData)new KeyWordUpdateData(id, 0, "Steuern", null));

            Assert.Equal(("Steuern", "Belege"), (view.Entity.Name, view.Entity.Description));
        }

        /// <summary>
        /// The App loads the start data on its UI thread, which has a synchronization context and
        /// waits there for each load (Task.Wait); while it waits, work posted to that thread does
        /// not run. The loads must end all the same.
        /// </summary>
        [Fact]
        public void StartData_LoadsOnAThreadThatWaitsForEachLoad()
        {
            int count = 0;
            Exception error = null;
            var uiThread = new Thread(() =>
            {
                SynchronizationContext.SetSynchronizationContext(new BlockedThreadContext());
                try
                {
                    using var startData = new StartData(client.Evt);
                    count = Entities<ICategoryViewModel>(startData.Lists[0]).Count();
                }
                catch (Exception ex)
                {
                    error = ex;
                }
            }) { IsBackground = true };

            uiThread.Start();

            Assert.True(uiThread.Join(TimeSpan.FromSeconds(60)), "The start data waits for work posted to its own thread.");
            Assert.Null(error);
            using var db = client.OpenDatabase();
            Assert.Equal(db.Categories.Count(), count);
        }

        /// <summary>
        /// Context of a thread that is busy waiting: what is posted to it never runs.
        /// </summary>
        private sealed class BlockedThreadContext : SynchronizationContext
        {
            public override void Post(SendOrPostCallback d, object state)
            {
            }
        }

        /// <summary>
        /// The display info of persons gives the texts the views of persons show: the name of the
        /// entity in the title and the text a person is shown with. Display infos carry icons,
        /// which are WPF resource keys, so this needs WPF.
        /// </summary>
        [WpfFact]
        public void PersonDisplayInfo_GivesTheTextsOfTheViewsOfPersons()
        {
            long personId = Create((IDocumentManagementService s, IClientRequest<IPersonNewData> r) => s.NewPerson(r),
                (IPersonNewData)new PersonNewData(tenantId, "Dr.", "Anna", "Muster", "Kundin",
                    new ICommunicationChannelData[0], new ILocationData[0], new IPersonOrganizationData[0]));
            using var startData = new StartData(client.Evt);
            IPersonViewModel person = Entities<IPersonViewModel>(startData.Lists[2]).Single(p => p.ID == personId);

            IPersonDisplayInfo displayInfo = UIDataDatabase.GetEntityDisplayInfo<IPersonDisplayInfo>();

            Assert.Equal("Person", displayInfo.EntityName);
            Assert.Equal("Person", displayInfo.EntityText.GetMessageText(null));
            Assert.Equal("Dr. Anna Muster", displayInfo.NameBinder.GetValue(person));
            Assert.Equal("11300", displayInfo.GetListViewContractName(0));
        }
    }
}
