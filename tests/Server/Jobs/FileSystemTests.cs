/*
 * Tests the file system browsing calls of IDocumentManagementService against a temporary folder
 * made for each test instance. The folder holds two subfolders and two files of known size. Each
 * call takes its path in a session request built by PathRequest, while GetDrives takes a bare
 * request. Dispose shuts the server down and deletes the folder tree, hidden entries included.
 */
using System;
using System.IO;
using System.Linq;
using Syretec.General.Communication;
using Syretec.Tests.Database;
using Xunit;

namespace Syretec.Tests.Server.Jobs
{
    /// <summary>
    /// Browsing the file system through IDocumentManagementService (GetDrives, GetDirectories,
    /// GetFiles, ExistsDirectory, ExistsFile) on a temporary folder tree the test makes.
    /// </summary>
    [Collection(nameof(DatabaseFileCollection))]
    public sealed class FileSystemTests : IDisposable
    {
        private readonly InProcessServer server = new InProcessServer();
        private readonly ISessionData session;
        private readonly IDocumentManagementService service;
        /// <summary>
        /// The folder gets a fresh unique name under the system temp directory for each test
        /// instance, so tests never see each other's entries.
        /// </summary>
        private readonly string folder = Directory.CreateTempSubdirectory("syretec-filesystem-").FullName;

        public FileSystemTests()
        {
            session = server.StartWithSession();
            service = server.Get<IDocumentManagementService>();
            Directory.CreateDirectory(Path.Combine(folder, "Rechnungen"));
            Directory.CreateDirectory(Path.Combine(folder, "Verträge"));
            // The five digits are written as five bytes, which GetFiles must report as SizeBytes
            // 5.
            File.WriteAllText(Path.Combine(folder, "brief.pdf"), "12345");
            File.WriteAllText(Path.Combine(folder, "notiz.txt"), "1");
        }

        public void Dispose()
        {
            server.Dispose();
            // The recursive delete removes the subfolders, files and hidden entries the tests
            // made.
            Directory.Delete(folder, true);
        }

        private IClientRequest<IFileSystemPathInfo> PathRequest(params string[] parts)
        {
            // Path.Combine joins the parts, so PathRequest(folder, "fehlt") points at a missing
            // child of the test folder.
            return server.Request<IFileSystemPathInfo>(session, new FileSystemPathInfo(Path.Combine(parts)));
        }

        /// <summary>
        /// Makes a hidden folder and file: on Windows by the attribute, elsewhere by the leading dot.
        /// </summary>
        private void MakeHiddenEntries()
        {
            var hiddenFolder = Directory.CreateDirectory(Path.Combine(folder, ".versteckt"));
            string hiddenFile = Path.Combine(folder, ".versteckt.pdf");
            File.WriteAllText(hiddenFile, "x");
            // The Hidden flag is OR-ed onto the current attributes, so the other attributes stay
            // set.
            hiddenFolder.Attributes |= FileAttributes.Hidden;
            File.SetAttributes(hiddenFile, File.GetAttributes(hiddenFile) | FileAttributes.Hidden);
        }

        [Fact]
        public void GetDrives_ListsTheDriveOfTheTemporaryFolder()
        {
            // GetDrives needs no path, so it takes a bare request made from the server's Evt and
            // the session.
            var response = service.GetDrives(new ClientRequestBase(server.Evt, session));

            response.Result.ThrowExceptionOnFailed();
            // The drive is matched by the root of the temp folder's path, such as C:\ on Windows
            // or / elsewhere.
            Assert.Contains(response.Data.Items, d => d.Name == Path.GetPathRoot(folder));
        }

        [Fact]
        public void GetDirectories_ListsTheSubfoldersButNotTheHiddenOnes()
        {
            MakeHiddenEntries();

            var response = service.GetDirectories(PathRequest(folder));

            response.Result.ThrowExceptionOnFailed();
            Assert.Equal(folder, response.Data.Parent.FullName);
            // Names are sorted ordinally, so the check does not depend on the order the service
            // returns them in; the hidden folder must not appear.
            Assert.Equal(new[] { "Rechnungen", "Verträge" }, response.Data.Items.Select(d => d.Name).OrderBy(n => n, StringComparer.Ordinal).ToArray());
            Assert.Equal(Path.Combine(folder, "Rechnungen"), response.Data.Items.Single(d => d.Name == "Rechnungen").FullName);
        }

        [Fact]
        public void GetFiles_ListsTheFilesWithTheirSizeButNotTheHiddenOnes()
        {
            MakeHiddenEntries();

            var response = service.GetFiles(PathRequest(folder));

            response.Result.ThrowExceptionOnFailed();
            Assert.Equal(folder, response.Data.Parent.FullName);
            Assert.Equal(new[] { "brief.pdf", "notiz.txt" }, response.Data.Items.Select(f => f.Name).OrderBy(n => n, StringComparer.Ordinal).ToArray());
            IFileSystemFileInfo letter = response.Data.Items.Single(f => f.Name == "brief.pdf");
            Assert.Equal(Path.Combine(folder, "brief.pdf"), letter.FullName);
            Assert.Equal(5, letter.SizeBytes);
            // DateModify is expected as the file's last write time in UTC.
            Assert.Equal(File.GetLastWriteTimeUtc(letter.FullName), letter.DateModify);
        }

        [Fact]
        public void ExistsDirectory_IsTrueForAFolderOnly()
        {
            Assert.True(service.ExistsDirectory(PathRequest(folder, "Rechnungen")).Data.Data);
            // A file path and a missing path both answer false; Data.Data is the bool inside the
            // response data.
            Assert.False(service.ExistsDirectory(PathRequest(folder, "brief.pdf")).Data.Data);
            Assert.False(service.ExistsDirectory(PathRequest(folder, "fehlt")).Data.Data);
        }

        [Fact]
        public void ExistsFile_IsTrueForAFileOnly()
        {
            Assert.True(service.ExistsFile(PathRequest(folder, "brief.pdf")).Data.Data);
            Assert.False(service.ExistsFile(PathRequest(folder, "Rechnungen")).Data.Data);
            Assert.False(service.ExistsFile(PathRequest(folder, "fehlt.pdf")).Data.Data);
        }

        [Fact]
        public void GetDirectoriesAndGetFiles_OfAMissingFolder_AreFailedResponses()
        {
            var directories = service.GetDirectories(PathRequest(folder, "fehlt"));
            var files = service.GetFiles(PathRequest(folder, "fehlt"));

            Assert.Equal(FunctionResult.Failed, directories.Result.Result);
            Assert.Equal(FunctionResult.Failed, files.Result.Result);
            // A missing folder fails with the GeneralError message key and no data, rather than
            // giving an empty listing.
            Assert.Equal("GeneralError", files.Result.UserMessage.FormatKey);
            Assert.Null(files.Data);
        }
    }
}
