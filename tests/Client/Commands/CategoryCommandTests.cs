/*
 * Drives the category create, update and delete calls through the client's server session and
 * checks their effect by reading the database directly. The helpers send the same data as the
 * commands, await the service and turn a failed result into FunctionFailedException, so a test
 * either reads the stored row afterwards or catches that exception and maps it with
 * AppCmdMessages.FromFailure. The WPF tests build CategoryViewModel instances through the factory,
 * run the commands created by reflection, and read the database the same way.
 */
using System;
using System.IO;
using System.Linq;
using System.Threading.Tasks;
using Microsoft.EntityFrameworkCore;
using Syretec.Client.Command;
using Syretec.Client.Communication;
using Syretec.Client.Composition;
using Syretec.Client.EntityViewModels;
using Syretec.Client.ExceptionHandling;
using Syretec.Database.Entities;
using Syretec.Database.Model.Path;
using Syretec.General.Communication;
using Syretec.General.Exceptions;
using Syretec.General.Messages;
using Syretec.General.UAC;
using Syretec.Tests.Database;
using Xunit;
using CategoryCmd = Syretec.Client.Commands.CategoryCmd;

namespace Syretec.Tests.Client.Commands
{
    /// <summary>
    /// The category commands against the in-process server, started as the App starts it; the
    /// database shows what they did. Also the rights check of a client command wrapper
    /// (FileSystemCommands), which needs the same client.
    /// <para>
    /// A command is a WPF dependency object, so running the commands themselves needs WPF, which only Windows has
    /// (<see cref="WpfFactAttribute"/>). Everywhere else the tests make the very calls of
    /// Commands/CategoryCmd - the same data, through UIData.ServerSession.CallServiceAsync - and
    /// turn a failure into the message the same way the command does (<see cref="AppCmdMessages"/>).
    /// </para>
    /// </summary>
    [Collection(nameof(DatabaseFileCollection))]
    public sealed class CategoryCommandTests : IDisposable
    {
        /// <summary>
        /// xUnit creates one class instance per test, so each test gets its own client, and Dispose
        /// releases it when the test ends.
        /// </summary>
        private readonly TestClient client = new TestClient();
        private readonly long tenantId;

        public CategoryCommandTests()
        {
            using var db = client.OpenDatabase();
            // Single throws unless the database holds exactly one tenant; its ID is kept for every
            // create and for the tenant checks.
            tenantId = db.Tenants.Single().ID;
        }

        public void Dispose() => client.Dispose();

        private Category ReadCategory(long id)
        {
            using var db = client.OpenDatabase();
            // A fresh container with AsNoTracking reads what is committed, not an entity cached by
            // an earlier read; null once the category is gone, which the delete tests rely on.
            return db.Categories.AsNoTracking().SingleOrDefault(c => c.ID == id);
        }

        #region The calls of the commands, through the client session

        /// <summary>
        /// What CategoryCmd.Create sends: tenant, parent, name and description.
        /// </summary>
        private async Task<long> CreateAsync(long? parentId, string name, string description)
        {
            // The explicit lambda parameter types let CallServiceAsync infer its generic
            // arguments, where UpdateAsync names them instead.
            var response = await UIData.ServerSession.CallServiceAsync(client.Evt,
                (IDocumentManagementService um, IClientRequest<ICategoryNewData> p) => um.NewCategory(p),
                new CategoryNewData(tenantId, parentId, name, description));
            // A refused request becomes a FunctionFailedException here rather than a response
            // nobody looks at; the failure tests catch it.
            response.Result.ThrowExceptionOnFailed();
            // The ID the server gave the new row, used to read it back.
            return response.Data.NewEntityID;
        }

        /// <summary>
        /// What CategoryCmd.Update sends: ID, row version, parent, name and description.
        /// </summary>
        private async Task UpdateAsync(long id, long rowVersion, long? parentId, string name, string description)
        {
            // The row version must match the stored one; a stale version is refused with
            // EntityModifiedMeanwhile, as FailedResponse_ReachesTheCallerAsTheMessageOfTheServer
            // shows.
            var response = await UIData.ServerSession.CallServiceAsync<IDocumentManagementService, ICategoryUpdateData>(client.Evt,
                (service, request) => service.UpdateCategory(request),
                new CategoryUpdateData(id, rowVersion, parentId, name, description));
            response.Result.ThrowExceptionOnFailed();
        }

        /// <summary>
        /// What CategoryCmd.Delete sends: the ID only.
        /// </summary>
        private async Task DeleteAsync(long id)
        {
            var response = await UIData.ServerSession.CallServiceAsync(client.Evt,
                (IDocumentManagementService um, IClientRequest<IEntityDeleteData> p) => um.DeleteCategory(p),
                new EntityDeleteData(id));
            response.Result.ThrowExceptionOnFailed();
        }

        [Fact]
        public void StartedAsTheApp_TheClientHasAnOpenSession()
        {
            // Every helper goes through this same session, so the other tests depend on it being
            // open.
            Assert.True(UIData.ServerSession.IsOpen);
            Assert.NotNull(UIData.ServerSession.SessionData);
        }

        [Fact]
        public async Task Create_StoresTheValues_AndGivesBackTheNewID()
        {
            // Parent "Finanzen" without description, then "Rechnungen" under it with description
            // "Eingang", so ParentID and Description are both non-null when read back.
            long parentId = await CreateAsync(null, "Finanzen", null);
            long id = await CreateAsync(parentId, "Rechnungen", "Eingang");

            Category category = ReadCategory(id);
            Assert.NotNull(category);
            Assert.Equal("Rechnungen", category.Name);
            Assert.Equal("Eingang", category.Description);
            Assert.Equal(parentId, category.ParentID);
            Assert.Equal(tenantId, category.TenantID);
        }

        [Fact]
        public async Task Update_StoresTheChangedValues()
        {
            long parentId = await CreateAsync(null, "Finanzen", null);
            // Both start at top level; the update moves the second under the first and renames it.
            long id = await CreateAsync(null, "Rechnung", null);

            // The row version is read just before the update, so it is current and the save is
            // accepted.
            await UpdateAsync(id, ReadCategory(id).RowVersion, parentId, "Rechnungen", "Eingang");

            Category category = ReadCategory(id);
            Assert.Equal("Rechnungen", category.Name);
            Assert.Equal("Eingang", category.Description);
            Assert.Equal(parentId, category.ParentID);
        }

        [Fact]
        public async Task Delete_MovesTheCategoryIntoTheRecycleBin()
        {
            long id = await CreateAsync(null, "Finanzen", null);

            await DeleteAsync(id);

            // The live row is gone; Single expects exactly one archive row in the whole table,
            // whose OriginalID keeps the former ID.
            Assert.Null(ReadCategory(id));
            using var db = client.OpenDatabase();
            DEL_Category deleted = db.DEL_Category.AsNoTracking().Single();
            Assert.Equal(id, deleted.OriginalID);
        }

        [Fact]
        public async Task FailedResponse_ReachesTheCallerAsTheMessageOfTheServer()
        {
            long id = await CreateAsync(null, "Rechnung", null);
            // Read once and sent twice: the first update succeeds, after which this version no
            // longer matches the stored row.
            long rowVersion = ReadCategory(id).RowVersion;
            await UpdateAsync(id, rowVersion, null, "Rechnungen", null);

            // A second save with the row version of before: the server refuses it.
            var ex = await Assert.ThrowsAsync<FunctionFailedException>(() => UpdateAsync(id, rowVersion, null, "Belege", null));

            // FromFailure builds the same UserMessage the command shows; FormatKey names which
            // message it is.
            UserMessage message = AppCmdMessages.FromFailure(ex);
            Assert.Equal("EntityModifiedMeanwhile", message.FormatKey);
            // The refused save leaves the name from the first update.
            Assert.Equal("Rechnungen", ReadCategory(id).Name);
        }

        [Fact]
        public async Task FailedCreate_ReachesTheCallerAsTheMessageOfTheServer()
        {
            // Tenant ID 0 is not a valid ID, so the server refuses the create; the response is
            // checked before ThrowExceptionOnFailed to show both the Failed result and the
            // exception it turns into.
            var response = await UIData.ServerSession.CallServiceAsync(client.Evt,
                (IDocumentManagementService um, IClientRequest<ICategoryNewData> p) => um.NewCategory(p),
                new CategoryNewData(0, null, "Rechnungen", null));

            Assert.Equal(FunctionResult.Failed, response.Result.Result);
            var ex = Assert.Throws<FunctionFailedException>(() => response.Result.ThrowExceptionOnFailed());
            Assert.Equal("InvalidEntityID", AppCmdMessages.FromFailure(ex).FormatKey);
        }

        [Fact]
        public async Task GetFiles_IsRefused_ToAUserWhoMayReadTheDrivesButNotListFiles()
        {
            // The rights the client checks are those of its session: here only reading the drives.
            IServerSession session = UIData.ServerSession;
            UserAccessControl uac = session.UserAccessControl;
            // Replaces the credentials of the session, reusing its session, user, machine and
            // tenant data, with a single tenant entry whose only use-case ID is 10301, parsed from
            // the constant.
            session.SetSession(client.Evt, new SessionInitData(session.SessionData, new UserCredentials(uac.User.CreateUserData(), uac.Machine.CreateMachineData(), false,
                new[] { new TenantUserCredentials(uac.GetTenant(tenantId).CreateTenantData(), false, Array.Empty<long>(), new[] { long.Parse(UseCaseId.UC_ID_10301__READ_FILE_SYSTEM_DRIVES) }) })));

            // The client checks the session's rights itself; with only reading drives allowed,
            // listing the files of the temporary folder throws UserMessageException.
            var ex = await Assert.ThrowsAsync<UserMessageException>(() => Syretec.Client.Commands.FileSystemCommands.GetFilesAsync(client.Evt, Path.GetTempPath()));

            Assert.Equal("AccessDenied", ex.GetUserMessage().FormatKey);
        }

        #endregion

        #region The commands themselves (WPF)

        // The commands are created through their type and used through IAppCmd, which is free of
        // WPF: the test project is built without the WPF framework.

        private static IAppCmd NewCommand(Type commandType, params object[] args)
            => (IAppCmd)Activator.CreateInstance(commandType, args);

        private CategoryViewModel NewCategoryViewModel()
        {
            // An empty EntityPathes is passed, so the view model is created without any path;
            // Initialize runs before ResetToDefault, as the factory result is used in
            // LoadCategoryViewModelAsync too.
            var viewModel = new CategoryViewModelFactory().CreateEntityViewModel(EntityPathes.Empty);
            viewModel.Initialize(client.Evt);
            viewModel.ResetToDefault(client.Evt, false);
            return viewModel;
        }

        private async Task<CategoryViewModel> LoadCategoryViewModelAsync(long id)
        {
            var viewModel = new CategoryViewModelFactory().CreateEntityViewModel(EntityPathes.Empty);
            viewModel.Initialize(client.Evt);
            // The ID becomes the query parameter, so the view model holds the stored category and
            // the row version the later commands send.
            await viewModel.UpdateQueryParameterAsync(client.Evt, id);
            return viewModel;
        }

        [WpfFact]
        public async Task CreateCommand_SendsTheValues_AndHandsTheNewIDToTheViewModel()
        {
            CategoryViewModel viewModel = NewCategoryViewModel();
            viewModel.TenantID = tenantId;
            viewModel.Name = "Rechnungen";
            viewModel.Description = "Eingang";
            // The arguments follow the constructor of CategoryCmd.Create; only the view model and
            // ViewActionAfterCreate.Stay are given, the nulls fill the other parameters.
            var command = (IAppCmdEntityCreate)NewCommand(typeof(CategoryCmd.Create), null, viewModel, null, ViewActionAfterCreate.Stay);

            bool succeeded = await command.ExecuteAsync(client.Evt);

            // On failure the assertion message shows the FormatKey of the command's message.
            Assert.True(succeeded, command.SCMessage?.FormatKey);
            long id = command.CreatedEntityID;
            Category category = ReadCategory(id);
            Assert.Equal("Rechnungen", category.Name);
            Assert.Equal("Eingang", category.Description);
            Assert.Equal(tenantId, category.TenantID);
            // The command writes the new ID back into the view model.
            Assert.Equal(id, viewModel.ID);
        }

        [WpfFact]
        public async Task UpdateCommand_StoresTheEditedValues()
        {
            long id = await CreateAsync(null, "Rechnung", null);
            CategoryViewModel viewModel = await LoadCategoryViewModelAsync(id);
            viewModel.Name = "Rechnungen";
            // The nulls and the trailing false fill the remaining constructor parameters of
            // Update.
            IAppCmd command = NewCommand(typeof(CategoryCmd.Update), null, viewModel, null, false);

            bool succeeded = await command.ExecuteAsync(client.Evt);

            Assert.True(succeeded, command.SCMessage?.FormatKey);
            Assert.Equal("Rechnungen", ReadCategory(id).Name);
        }

        [WpfFact]
        public async Task DeleteCommand_MovesTheCategoryIntoTheRecycleBin()
        {
            long id = await CreateAsync(null, "Finanzen", null);
            CategoryViewModel viewModel = await LoadCategoryViewModelAsync(id);
            IAppCmd command = NewCommand(typeof(CategoryCmd.Delete), null, viewModel, null, false);

            bool succeeded = await command.ExecuteAsync(client.Evt);

            Assert.True(succeeded, command.SCMessage?.FormatKey);
            Assert.Null(ReadCategory(id));
            using var db = client.OpenDatabase();
            Assert.Equal(id, db.DEL_Category.AsNoTracking().Single().OriginalID);
        }

        [WpfFact]
        public async Task UpdateCommand_RefusedByTheServer_ShowsTheMessageOfTheServer()
        {
            long id = await CreateAsync(null, "Rechnung", null);
            CategoryViewModel viewModel = await LoadCategoryViewModelAsync(id);
            // Someone else saves first, so the row version of the view model is outdated.
            await UpdateAsync(id, ReadCategory(id).RowVersion, null, "Belege", null);
            // The view model still holds the row version from loading, so the command sends an
            // outdated version.
            viewModel.Name = "Rechnungen";
            IAppCmd command = NewCommand(typeof(CategoryCmd.Update), null, viewModel, null, false);

            bool succeeded = await command.ExecuteAsync(client.Evt);

            // The command reports the refusal through SCHasFailed and SCMessage instead of
            // throwing, and the other save stays stored.
            Assert.False(succeeded);
            Assert.True(command.SCHasFailed);
            Assert.Equal("EntityModifiedMeanwhile", command.SCMessage.FormatKey);
            Assert.Equal("Belege", ReadCategory(id).Name);
        }

        #endregion
    }
}
