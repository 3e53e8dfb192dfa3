/*
 * Checks three kinds of message text through the client's translator, each test using the client
 * that TestClient sets up and disposes again: a window title, a server refusal turned into a user
 * message, and entity names of a relation and of its deleted entries.
 */
using System;
using System.Linq;
using System.Threading.Tasks;
using Syretec.Client.Composition;
using Syretec.Database.Entities;
using Syretec.Database.Messages;
using Syretec.General.Communication;
using Syretec.General.Messages;
using Syretec.Tests.Client.Commands;
using Syretec.Tests.Database;
using Xunit;

namespace Syretec.Tests.Resources
{
    /// <summary>
    /// Message texts as the client shows them: through the translator of the container the App
    /// fills, which asks the resources first and falls back on the text of the message class.
    /// </summary>
    [Collection(nameof(DatabaseFileCollection))]
    public sealed class MessageTextTests : IDisposable
    {
        private readonly TestClient client = new TestClient();

        public void Dispose() => client.Dispose();

        [Fact]
        public void MainWindowTitle_ReadsItsText()
        {
            // The title message is a nested type, found by reflection in the assembly holding
            // UIData with "+" marking the nesting; throwOnError makes the test fail when the type
            // cannot be found.
            var title = (UserMessage)Activator.CreateInstance(typeof(UIData).Assembly
                .GetType("Syretec.Client.ViewFactories.OverviewVF.Window.MainWindow+MainWindow_Title", throwOnError: true));

            Assert.Equal("Syretec File Manager", title.GetMessageText(UIData.Translator));
        }

        [Fact]
        public async Task RefusalOfTheServer_ReadsAsASentence()
        {
            long tenantId;
            using (var db = client.OpenDatabase())
                tenantId = db.Tenants.Single().ID;

            // An empty key word name makes the server refuse the call; the test reads the text of
            // the result's user message.
            var response = await UIData.ServerSession.CallServiceAsync(client.Evt,
                (IDocumentManagementService um, IClientRequest<IKeyWordNewData> p) => um.NewKeyWord(p),
                new KeyWordNewData(tenantId, "", null));

            Assert.Equal("Name must not be empty", response.Result.CreateUserMessage().GetMessageText(UIData.Translator));
        }

        [Fact]
        public void EntityNames_OfARelationAndOfItsDeletedEntries()
        {
            var info = UIData.Container.GetObject<IEntityUserMessageInfo>(client.Evt);

            Assert.Equal("Kind of organisation (document)",
                info.GetEntityName(DocumentOrganizationRelation.ENTITY_NAME).GetMessageText(UIData.Translator));
            // The name of the deleted entries is the relation's name followed by " (deleted)".
            Assert.Equal("Kind of organisation (document) (deleted)",
                info.GetEntityName(DEL_DocumentOrganizationRelation.ENTITY_NAME).GetMessageText(UIData.Translator));
        }
    }
}
