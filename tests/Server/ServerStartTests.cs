/*
 * Tests that start the in-process server on its database file and check the outcome: the first
 * start creates and seeds the file, a second start keeps what was saved, and sessions open or
 * fail. Most tests delete the file before calling Start, so the seeded data is exactly what one
 * start produces. Being in one xUnit collection, these tests run one after another rather than in
 * parallel.
 */
using System;
using System.IO;
using System.Linq;
using Microsoft.EntityFrameworkCore;
using Syretec.Client.Communication;
using Syretec.Database.Entities;
using Syretec.General.Communication;
using Syretec.General.Info;
using Syretec.Tests.Database;
using Xunit;

namespace Syretec.Tests.Server
{
    /// <summary>
    /// The server as the App starts it, on the database file in the temporary data folder.
    /// </summary>
    [Collection(nameof(DatabaseFileCollection))]
    public sealed class ServerStartTests
    {
        [Fact]
        public void FirstStart_MakesAndInitializesTheDatabase_SecondStartKeepsItsData()
        {
            string databasePath;
            using (var server = new InProcessServer())
            {
                databasePath = server.DatabasePath;
                // Deleting first makes this Start find no file, so it must create and seed the
                // database itself.
                File.Delete(databasePath);

                server.Start();

                Assert.True(File.Exists(databasePath));
                using var db = server.OpenDatabase();
                Tenant tenant = db.Tenants.Single();
                Assert.Equal("Standard", tenant.Description);
                Assert.Equal(new[] { "Angebot", "Bericht", "Information", "Rechnung", "Vertrag" },
                             db.DocumentKinds.Where(k => k.TenantID == tenant.ID).Select(k => k.Name).OrderBy(n => n).ToArray());
                DocPropDetDateTime standard = db.DocPropDetDateTimes.Include(d => d.Patterns).Single();
                // Ordering by Position checks the stored pattern order as well as the set of
                // patterns.
                Assert.Equal(new[] { "yyyymmdd", "yyyy-mm-dd", "d.m.yy" }, standard.Patterns.OrderBy(p => p.Position).Select(p => p.Pattern).ToArray());
                // This saved keyword is the marker that the second start must not lose.
                db.KeyWords.Add(new KeyWord { TenantID = tenant.ID, Name = "bleibt" });
                db.SaveChanges();
            }

            // No delete here, so this Start opens the file written above.
            using (var server = new InProcessServer())
            {
                server.Start();

                using var db = server.OpenDatabase();
                Assert.Single(db.Tenants);
                // Exactly five kinds and one tenant show that the seeding did not run a second
                // time on the existing file.
                Assert.Equal(5, db.DocumentKinds.Count());
                Assert.Equal("bleibt", db.KeyWords.Single().Name);
            }
        }

        [Fact]
        public void Session_OpensForTheRunningUser_WithTheDefaultTenant()
        {
            using var server = new InProcessServer();
            File.Delete(server.DatabasePath);
            server.Start();

            IServerResponse<ISessionInitData> response = server.OpenSession();

            Assert.Equal(FunctionResult.Succeeded, response.Result.Result);
            var initData = (SessionInitData)response.Data;
            using var db = server.OpenDatabase();
            // The session user is the login of the account running the tests.
            Assert.Equal(LoginInfo.GetCurrentLoginData().UserName, initData.Credentials.User.UserName);
            Assert.Equal(db.Tenants.Single().ID, initData.Credentials.User.DefaultTenantID);
            Assert.True(initData.Credentials.IsAdmin);
        }

        [Fact]
        public void Session_WithALoginThatIsRefused_LeavesTheServiceNotConnected()
        {
            using var server = new InProcessServer();
            File.Delete(server.DatabasePath);
            server.Start();
            var service = server.Get<ISessionService>();

            // This login has null and empty values, and the server refuses it; Connected staying
            // false shows the refusal leaves the service unconnected.
            var response = service.OpenSessionAsync(new SessionClientRequest<ILoginData>(server.Evt, new LoginData(null, "", null, "host"))).GetAwaiter().GetResult();

            Assert.Equal(FunctionResult.Failed, response.Result.Result);
            Assert.False(service.Connected);
        }

        [Fact]
        public void Request_OfASessionThatIsNotOpen_IsAFailedResponse()
        {
            using var server = new InProcessServer();
            ISessionData session = server.StartWithSession();
            var service = server.Get<IDocumentManagementService>();
            // Keeps the open session's ID but pairs it with a new random Guid, making session data
            // the server never opened.
            var stranger = new SessionData(session.SessionID, Guid.NewGuid());

            // The server rejects the request for its session, with the key SessionNotOpen,
            // whatever category ID it names.
            IServerResponseBase response = service.DeleteCategory(server.Request<IEntityDeleteData>(stranger, new EntityDeleteData(1)));

            Assert.Equal(FunctionResult.Failed, response.Result.Result);
            Assert.Equal("SessionNotOpen", response.Result.UserMessage.FormatKey);
        }
    }
}
