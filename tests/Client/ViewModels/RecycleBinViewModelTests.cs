using System.Linq;
using System.Threading.Tasks;
using Syretec.Client.Composition;
using Syretec.Client.EntityViewModels;
using Syretec.Client.ViewModel;
using Syretec.Database.Entities;
using Syretec.Database.Model.Path;
using Syretec.Database.Model.Reflection;
using Syretec.General.Communication;
using Syretec.General.Data;
using Syretec.Tests.Client.Commands;
using Syretec.Tests.Database;
using Xunit;

namespace Syretec.Tests.Client.ViewModels
{
    /// <summary>
    /// The recycle bin of the main menu (view type 3000). Its factory and display info need WPF;
    /// the test builds the list view model as its factory does (the "all" query of DeletedItem
    /// from the client's entity model) against a client started as the App starts it.
    /// </summary>
    [Collection(nameof(DatabaseFileCollection))]
    public sealed class RecycleBinViewModelTests : System.IDisposable
    {
        private readonly TestClient client = new TestClient();

        public void Dispose() => client.Dispose();

        [Fact]
        public async Task RecycleBin_AfterADelete_ListsTheDeletedEntryWithItsKind()
        {
            long tenantId;
            using (var db = client.OpenDatabase())
                tenantId = db.Tenants.Single().ID;
            var created = await UIData.ServerSession.CallServiceAsync(client.Evt, (IDocumentManagementService s, IClientRequest<IKeyWordNewData> r) => s.NewKeyWord(r),
                (IKeyWordNewData)new KeyWordNewData(tenantId, "Steuer", null));
            created.Result.ThrowExceptionOnFailed();
            (await UIData.ServerSession.CallServiceAsync(client.Evt, (IDocumentManagementService s, IClientRequest<IEntityDeleteData> r) => s.DeleteKeyWord(r),
                (IEntityDeleteData)new EntityDeleteData(created.Data.NewEntityID))).Result.ThrowExceptionOnFailed();

            var recycleBin = new DatabaseViewModelEntityListNoData<DeletedItemViewModel, DeletedItemViewModelFactory, IDeletedItemViewModel>(
                UIData.Container.GetObject<IEntityModel>(client.Evt).GetEntityInfo(DeletedItem.ENTITY_NAME).AllQuery.QueryType, EntityPathes.Empty);
            recycleBin.Initialize(client.Evt);
            await recycleBin.UpdateQueryParameterAsync(client.Evt, NoData.Instance);

            IDeletedItemViewModel entry = recycleBin.EntityList.ObservedEntities.Single();
            Assert.Equal(("Steuer", KeyWord.ENTITY_NAME_ID, tenantId), (entry.ItemName, entry.EntityTypeID, entry.TenantID));
            recycleBin.Close(client.Evt);
        }
    }
}
