/*
 * Drives the client's storage location view models against the in-process server of a TestClient,
 * on a temporary folder tree that each test writes. A test writes files, creates and scans a
 * storage location by sending the same service requests the client commands build, and then opens
 * view models through Open. Dispose closes those view models last-first, before the client and the
 * folder go away. ReadDirectory checks what the server stored through a fresh, untracked database
 * context on each call. The path-update test polls with WaitFor, because its view model fills the
 * match list after a property is set.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.IO;
using System.Linq;
using System.Threading;
using Microsoft.EntityFrameworkCore;
using Syretec.Client.Commands;
using Syretec.Client.Composition;
using Syretec.Client.EntityViewModels;
using Syretec.Client.ViewModels;
using Syretec.Database.Entities;
using Syretec.General.Communication;
using Syretec.Tests.Client.Commands;
using Syretec.Tests.Database;
using Xunit;

namespace Syretec.Tests.Client.ViewModels
{
    /// <summary>
    /// The storage location view models of the client against the in-process server, on a
    /// temporary folder tree: creating and scanning a storage location in its editor, the table of the subfolders of a folder with their counts, editing their
    /// evaluation rows, the file-system match and changing the folder of a storage location.
    /// The commands that send these requests are WPF objects (dependency objects); a test sends
    /// the request the command builds from the view model. The folder trees
    /// (StorageLocationDirectoryTreeViewModel, StorageLocationEvalDirTreeViewModel,
    /// StorageLocationEvalControlViewModel, FileSystemDirectoryTreeDataViewModel with its nodes,
    /// DocumentDirectoryTreeViewModel) build WPF collection views and are not tested here.
    /// </summary>
    [Collection(nameof(DatabaseFileCollection))]
    public sealed class StorageLocationViewModelTests : IDisposable
    {
        /// <summary>
        /// xUnit makes a new instance of the class for each fact, so every test gets its own
        /// client, tenant lookup and temporary folder.
        /// </summary>
        private readonly TestClient client = new TestClient();
        /// <summary>
        /// Read from the only tenant; Single throws if the database holds none or more than one.
        /// </summary>
        private readonly long tenantId;
        /// <summary>
        /// Unique per instance and deleted recursively in Dispose, with everything the test wrote
        /// below it.
        /// </summary>
        private readonly string folder = Directory.CreateTempSubdirectory("syretec-vm-storloc-").FullName;
        /// <summary>
        /// Each view model passed to Open, in opening order, so Dispose can close them in reverse.
        /// </summary>
        private readonly List<Syretec.Client.ViewModel.IViewModel> viewModels = new List<Syretec.Client.ViewModel.IViewModel>();

        public StorageLocationViewModelTests()
        {
            using var db = client.OpenDatabase();
            tenantId = db.Tenants.Single().ID;
        }

        /// <summary>
        /// The view models are closed while the client still exists, since Close takes client.Evt;
        /// only then are the client and the folder torn down.
        /// </summary>
        public void Dispose()
        {
            // Enumerable.Reverse yields a reversed sequence and leaves the list as it is, where
            // List.Reverse would reorder the list in place and return nothing.
            foreach (var viewModel in Enumerable.Reverse(viewModels))
                viewModel.Close(client.Evt);
            client.Dispose();
            Directory.Delete(folder, true);
        }

        /// <summary>
        /// The view model is recorded before Initialize, so one whose Initialize throws is still
        /// closed in Dispose.
        /// </summary>
        private T Open<T>(T viewModel) where T : Syretec.Client.ViewModel.IViewModel
        {
            viewModels.Add(viewModel);
            viewModel.Initialize(client.Evt);
            return viewModel;
        }

        /// <summary>
        /// Joins the root and parts, creates any missing parent folders and writes the file name as
        /// its content; WriteFile(folder, "A", "B", "b.pdf") writes folder/A/B/b.pdf containing
        /// "b.pdf".
        /// </summary>
        private void WriteFile(string root, params string[] parts)
        {
            string path = Path.Combine(new[] { root }.Concat(parts).ToArray());
            Directory.CreateDirectory(Path.GetDirectoryName(path));
            File.WriteAllText(path, parts.Last());
        }

        /// <summary>
        /// Blocks on the asynchronous service call; ThrowExceptionOnFailed makes a failed server
        /// result throw here, so the test fails at the call and not at a later assertion.
        /// </summary>
        private TResult Call<TData, TResult>(Func<IDocumentManagementService, IClientRequest<TData>, IServerResponse<TResult>> call, TData data)
        {
            var response = UIData.ServerSession.CallServiceAsync(client.Evt, call, data).GetAwaiter().GetResult();
            response.Result.ThrowExceptionOnFailed();
            return response.Data;
        }

        /// <summary>
        /// The same blocking call for requests whose response carries no data.
        /// </summary>
        private void Call<TData>(Func<IDocumentManagementService, IClientRequest<TData>, IServerResponseBase> call, TData data)
            => UIData.ServerSession.CallServiceAsync(client.Evt, call, data).GetAwaiter().GetResult().Result.ThrowExceptionOnFailed();

        /// <summary>
        /// The request of the command StorageLocationCmd.UpdateFromFileSystem: only the ID.
        /// </summary>
        private void Scan(long storageLocationId)
            => Call((IDocumentManagementService s, IClientRequest<IStorageLocationRefData> r) => s.UpdateStorageLocationFromFileSystem(r),
                (IStorageLocationRefData)new StorageLocationRefData(storageLocationId));

        /// <summary>
        /// Creates a file-system location named "Ablage" on root, with no start date and no file
        /// types, then scans it so its folders and files are in the database before a test reads
        /// them.
        /// </summary>
        private long NewScannedLocation(string root)
        {
            long id = Call((IDocumentManagementService s, IClientRequest<IStorageLocationNewData> r) => s.NewStorageLocation(r),
                (IStorageLocationNewData)new StorageLocationNewData(tenantId, "Ablage", null, StorageLocationType.FileSystem, root, null,
                    new IStorageLocationFileTypeData[0])).NewEntityID;
            Scan(id);
            return id;
        }

        /// <summary>
        /// Matches FilePath exactly, so callers build the path with Path.Combine on the same root
        /// the scan used; Single throws if the folder was not stored.
        /// </summary>
        private StorageLocationDirectory ReadDirectory(string path)
        {
            using var db = client.OpenDatabase();
            return db.StorageLocationDirectories.AsNoTracking().Single(d => d.FilePath == path);
        }

        /// <summary>
        /// Polls for up to ten seconds and fails with the message if the condition never holds.
        /// </summary>
        private static void WaitFor(Func<bool> condition)
        {
            Assert.True(SpinWait.SpinUntil(condition, TimeSpan.FromSeconds(10)), "The view model did not get its data in time.");
        }

        /// <summary>
        /// Follows the create form step by step (reset, new ID, user input, create request, reload
        /// with the saved ID), then scans and checks the window view model's state and file type
        /// counts.
        /// </summary>
        [Fact]
        public void CreateFromChosenFolder_AndScan_TheEditorShowsTheLocationWithItsCountedFileTypes()
        {
            WriteFile(folder, "A", "a.pdf");
            WriteFile(folder, "A", "B", "b.pdf");
            WriteFile(folder, "brief.txt");
            var control = Open(new StorageLocationCreateEditControlViewModel());
            // The same entity instance is asserted after the reload with the saved ID, so the
            // control fills this object rather than replacing it.
            StorageLocationViewModel entity = control.StorageLocation.Entity;

            // As the create form prepares a new entry, then the user's input with the chosen folder.
            entity.ResetToDefault(client.Evt);
            // An ID from CreateNewEntityID stands for an entry not yet saved; the real ID arrives
            // as NewEntityID of the create request.
            control.UpdateQueryParameterAsync(client.Evt, UIDataDatabase.CreateNewEntityID()).GetAwaiter().GetResult();
            entity.TenantID = tenantId;
            entity.Name = "Ablage";
            entity.Type = StorageLocationType.FileSystem;
            entity.Definition = folder;
            // The request of StorageLocationCmd.Create, built from the edited entity.
            long id = Call((IDocumentManagementService s, IClientRequest<IStorageLocationNewData> r) => s.NewStorageLocation(r),
                (IStorageLocationNewData)new StorageLocationNewData(entity.TenantID, entity.Name, entity.Description, entity.Type,
                    entity.Definition, entity.DateStartDocument, entity.FileTypes.ObservedEntities.Select(c =>
                        new StorageLocationFileTypeData(c.FileTypeID, c.ShallBeEvaluated)).ToList())).NewEntityID;
            // After the create the form shows the new entry.
            control.UpdateQueryParameterAsync(client.Evt, id).GetAwaiter().GetResult();

            // Right after the create, before any scan, the root folder already exists with the
            // definition as its path.
            Assert.Equal((id, "Ablage", folder), (entity.ID, entity.Name, entity.Definition));
            Assert.Equal(folder, entity.RootDirectory.FilePath);
            Assert.Equal(StorageLocationState.InformationNeeded, entity.State);

            // The scan moves the state from InformationNeeded to FinishedSuccessfully, which the
            // window view model then shows.
            Scan(id);
            var window = Open(new StorageLocationCreateEditWindowViewModel(id));

            StorageLocationViewModel scanned = window.StorageLocation.Entity;
            Assert.Equal(StorageLocationState.FinishedSuccessfully, scanned.State);
            // Counted over the whole tree, the subfolder A/B included: a.pdf and b.pdf give PDF 2,
            // brief.txt gives TXT 1.
            Assert.Equal(new[] { ("PDF", 2), ("TXT", 1) },
                scanned.FileTypes.ObservedEntities.Select(f => (f.FileType.Extension, f.NumFiles)).OrderBy(f => f.Extension));
            // Unticking a file type in the list takes it out of the evaluation of the entry.
            var fileTypes = (Syretec.Client.ViewModel.EntityListViewModelMultiSelectWrapper<IStorageLocation_FileTypeViewModel>)window.StorageLocation.StorageLocationFileTypes;
            // A freshly scanned file type starts selected, so the PDF entry is in SelectedEntities
            // before it is unticked.
            IStorageLocation_FileTypeViewModel pdf = scanned.FileTypes.ObservedEntities.Single(f => f.FileType.Extension == "PDF");
            Assert.Contains(pdf, fileTypes.SelectedEntities);
            fileTypes.SetSelected(pdf, false);
            Assert.False(pdf.ShallBeEvaluated);
            Assert.DoesNotContain(pdf, fileTypes.SelectedEntities);
        }

        /// <summary>
        /// QueryParameter is set before Open, so Initialize has to load that ID by itself, with no
        /// later update call.
        /// </summary>
        [Fact]
        public void EditorControl_GivenItsIDBeforeItIsInitialized_LoadsThatLocation()
        {
            long id = NewScannedLocation(folder);
            var control = new StorageLocationCreateEditControlViewModel { QueryParameter = id };

            Open(control);

            Assert.Equal(id, control.StorageLocation.ID);
            Assert.Equal((id, folder), (control.StorageLocation.Entity.ID, control.StorageLocation.Entity.Definition));
        }

        /// <summary>
        /// An update before Initialize loads the location once the control is opened; an update
        /// afterwards moves both the query parameter and the edited ID to the new value.
        /// </summary>
        [Fact]
        public void EditorControl_UpdatedBeforeAndAfterItIsInitialized_LoadsAndReportsThatID()
        {
            long id = NewScannedLocation(folder);
            var control = new StorageLocationCreateEditControlViewModel();

            control.UpdateQueryParameterAsync(client.Evt, id).GetAwaiter().GetResult();
            Open(control);
            Assert.Equal((id, folder), (control.StorageLocation.Entity.ID, control.StorageLocation.Entity.Definition));

            // As the create form does after the control is shown.
            long newId = UIDataDatabase.CreateNewEntityID();
            control.UpdateQueryParameterAsync(client.Evt, newId).GetAwaiter().GetResult();
            Assert.Equal((newId, newId), (control.QueryParameter, control.StorageLocation.ID));
        }

        /// <summary>
        /// Only direct children of the root get a row: C lies below A, so it appears in A's counts
        /// but not as a row.
        /// </summary>
        [Fact]
        public void DirectoryTable_ShowsTheSubfoldersOfAFolderWithTheirCounts_OneRowEach()
        {
            WriteFile(folder, "A", "a1.pdf");
            WriteFile(folder, "A", "a2.pdf");
            WriteFile(folder, "A", "C", "c.pdf");
            WriteFile(folder, "B", "b.pdf");
            long id = NewScannedLocation(folder);
            long rootId = ReadDirectory(folder).ID;

            var table = Open(new StorageLocationDirectoryTableEditControlViewModel(rootId)).TableEdit;

            Assert.Equal(folder, table.ParentDirectory.FilePath);
            Assert.Equal(id, table.ParentDirectory.StorageLocationID);
            var directories = table.Directories.ObservedEntities.OrderBy(d => d.FilePath).ToList();
            Assert.Equal(new[] { Path.Combine(folder, "A"), Path.Combine(folder, "B") }, directories.Select(d => d.FilePath));
            // A holds a1.pdf and a2.pdf directly, three files with C/c.pdf, and one subfolder; B
            // holds b.pdf and no subfolder.
            Assert.Equal(new[] { (2, 3, 1), (1, 1, 0) }, directories.Select(d => (d.CountFiles, d.CountAllFiles, d.CountDirectories)));
            // Compared as sorted ID lists, so there is exactly one row per listed folder and the
            // order of either list does not matter.
            Assert.Equal(directories.Select(d => d.ID).OrderBy(i => i),
                table.DirectoryRows.Items.Select(r => r.Directory.ID).OrderBy(i => i));
        }

        /// <summary>
        /// A typed name that matches an existing entry takes its ID; one that matches nothing has
        /// no ID and is created by the server on save.
        /// </summary>
        [Fact]
        public void DirectoryRows_TypedNamesResolveToEntries_AndOnlyChangedRowsAreSaved()
        {
            WriteFile(folder, "A", "a.pdf");
            WriteFile(folder, "B", "b.pdf");
            NewScannedLocation(folder);
            long categoryId = Call((IDocumentManagementService s, IClientRequest<ICategoryNewData> r) => s.NewCategory(r),
                (ICategoryNewData)new CategoryNewData(tenantId, null, "Steuer", null)).NewEntityID;
            var table = Open(new StorageLocationDirectoryTableEditControlViewModel(ReadDirectory(folder).ID)).TableEdit;
            StorageLocationDirectoryRowEditViewModel rowA = table.DirectoryRows.Items.Single(r => r.Directory.FilePath == Path.Combine(folder, "A"));

            // The grid edits a row between BeginEdit and EndEdit.
            ((IEditableObject)rowA).BeginEdit();
            rowA.Category.Name = "Steuer";
            rowA.KeyWord.Name = "Neu";
            ((IEditableObject)rowA).EndEdit();

            // "Steuer" is the category created above, so the row resolves to its ID; "Neu" matches
            // no keyword, so its ID stays null.
            Assert.Equal((categoryId, ReferencePropertyChangeType.ChangedExisting), (rowA.Category.ID, rowA.Category.ChangeType));
            Assert.Equal(((long?)null, ReferencePropertyChangeType.ChangedNew), (rowA.KeyWord.ID, rowA.KeyWord.ChangeType));
            Assert.Equal(ReferencePropertyChangeType.Unchanged, rowA.Person.ChangeType);

            // The request of StorageLocationDirectoryCmd.UpdateMany from the rows of the table.
            IEnumerable<IStorageLocationDirectoryRowEditViewModel> rows = table.DirectoryRows.Items;
            // A row is sent only if at least one of its five references has changed; each entry
            // carries the folder's row version together with the ID and name of every reference.
            var changed = rows.Where(c => c.Organization.ChangeType != ReferencePropertyChangeType.Unchanged
                                          || c.Person.ChangeType != ReferencePropertyChangeType.Unchanged
                                          || c.KeyWord.ChangeType != ReferencePropertyChangeType.Unchanged
                                          || c.Category.ChangeType != ReferencePropertyChangeType.Unchanged
                                          || c.DocumentKind.ChangeType != ReferencePropertyChangeType.Unchanged).Select(c =>
                (IStorageLocationDirectoryUpdateEntryData)new StorageLocationDirectoryUpdateEntryData(c.Directory.ID, c.Directory.RowVersion, c.Category.ID,
                    c.Category.Name, c.KeyWord.ID, c.KeyWord.Name, c.DocumentKind.ID, c.DocumentKind.Name, c.Organization.ID,
                    c.Organization.Name, c.Person.ID, c.Person.Name)).ToList();
            // B was never edited, so it is left out; only A is sent.
            Assert.Equal(new[] { rowA.Directory.ID }, changed.Select(c => c.ID));
            Call((IDocumentManagementService s, IClientRequest<IStorageLocationDirectoryUpdateManyData> r) => s.UpdateManyStorageLocationDirectories(r),
                (IStorageLocationDirectoryUpdateManyData)new StorageLocationDirectoryUpdateManyData(changed));

            // B's category still being null after the save shows that the rows left out were not
            // touched.
            StorageLocationDirectory a = ReadDirectory(Path.Combine(folder, "A"));
            using var db = client.OpenDatabase();
            Assert.Equal(categoryId, a.DocumentCategoryID);
            Assert.Equal("Neu", db.KeyWords.Single(k => k.ID == a.DocumentKeyWordID).Name);
            Assert.Null(ReadDirectory(Path.Combine(folder, "B")).DocumentCategoryID);
        }

        /// <summary>
        /// Sets references on a folder through the server, then checks that the row shows them,
        /// that CancelEdit undoes a typed change and that clearing a reference counts as a change.
        /// </summary>
        [Fact]
        public void DirectoryRow_ShowsTheSavedReference_CancelPutsItBack_AndClearingItIsAChange()
        {
            WriteFile(folder, "A", "a.pdf");
            NewScannedLocation(folder);
            StorageLocationDirectory a = ReadDirectory(Path.Combine(folder, "A"));
            // The entry carries names only and no IDs, so the server resolves or creates the
            // category and the person by name.
            Call((IDocumentManagementService s, IClientRequest<IStorageLocationDirectoryUpdateManyData> r) => s.UpdateManyStorageLocationDirectories(r),
                (IStorageLocationDirectoryUpdateManyData)new StorageLocationDirectoryUpdateManyData(new IStorageLocationDirectoryUpdateEntryData[]
                {
                    new StorageLocationDirectoryUpdateEntryData(a.ID, a.RowVersion, null, "Steuer", null, null, null, null, null, null, null, "Dr. Anna Muster"),
                }));
            // Read again because the update changed the reference IDs and the row version of the
            // folder.
            a = ReadDirectory(Path.Combine(folder, "A"));
            var table = Open(new StorageLocationDirectoryTableEditControlViewModel(ReadDirectory(folder).ID)).TableEdit;
            StorageLocationDirectoryRowEditViewModel row = table.DirectoryRows.Items.Single();

            Assert.Equal((a.DocumentCategoryID, "Steuer", ReferencePropertyChangeType.Unchanged), (row.Category.ID, row.Category.Name, row.Category.ChangeType));
            Assert.Equal((a.DocumentPersonID, "Dr. Anna Muster"), (row.Person.ID, row.Person.Name));

            ((IEditableObject)row).BeginEdit();
            row.Category.Name = "Anders";
            ((IEditableObject)row).CancelEdit();
            // CancelEdit restores the name, the ID and the Unchanged state from before BeginEdit.
            Assert.Equal((a.DocumentCategoryID, "Steuer", ReferencePropertyChangeType.Unchanged), (row.Category.ID, row.Category.Name, row.Category.ChangeType));

            row.Category.ClearTargetEntity();
            // A cleared reference has no ID and an empty name, and it reports ChangedExisting
            // rather than Unchanged, so a changed-row filter like the one in the UpdateMany test
            // would send this row.
            Assert.Equal(((long?)null, string.Empty, ReferencePropertyChangeType.ChangedExisting), (row.Category.ID, row.Category.Name, row.Category.ChangeType));
        }

        /// <summary>
        /// Only the top level of both folders is compared: the six rows hold the files and folders
        /// directly under each root, and x.pdf and y.pdf inside A and B do not appear.
        /// </summary>
        [Fact]
        public void PathUpdate_MatchesTheNewFolderWithTheStoredOne_AndTheLocationMovesThere()
        {
            WriteFile(folder, "A", "x.pdf");
            WriteFile(folder, "B", "y.pdf");
            WriteFile(folder, "a.pdf");
            WriteFile(folder, "b.pdf");
            long id = NewScannedLocation(folder);
            // A second temporary folder outside the one Dispose deletes, so it is removed in the
            // finally block.
            string other = Directory.CreateTempSubdirectory("syretec-vm-storloc-other-").FullName;
            try
            {
                WriteFile(other, "A", "x.pdf");
                Directory.CreateDirectory(Path.Combine(other, "C"));
                WriteFile(other, "a.pdf");
                WriteFile(other, "c.pdf");
                var pathUpdate = new StorageLocationPathUpdateViewModel();

                // Without a new folder nothing is asked.
                pathUpdate.UpdateStorageLocationID(id).GetAwaiter().GetResult();
                Assert.Empty(pathUpdate.Matches.ListItems.Cast<object>());

                pathUpdate.NewDirectoryPath = other;
                // Setting NewDirectoryPath starts the comparison without a call to wait on, so the
                // test polls until all six rows are there.
                WaitFor(() => pathUpdate.Matches.ListItems.Cast<object>().Count() == 6);

                var matches = pathUpdate.Matches.ListItems.Cast<StorageLocationFileSystemMatchViewModel>().OrderBy(m => m.IsDirectory).ThenBy(m => m.Name).ToList();
                // Entries in both trees are Match; those only in the stored tree (b.pdf, B) are
                // NotInFileSystem; those only in the new folder (c.pdf and the empty C) are
                // NotInStorageLocation.
                Assert.Equal(new[]
                {
                    (false, "a.pdf", StorageLocationFileSystemMatchResult.Match),
                    (false, "b.pdf", StorageLocationFileSystemMatchResult.NotInFileSystem),
                    (false, "c.pdf", StorageLocationFileSystemMatchResult.NotInStorageLocation),
                    (true, "A", StorageLocationFileSystemMatchResult.Match),
                    (true, "B", StorageLocationFileSystemMatchResult.NotInFileSystem),
                    (true, "C", StorageLocationFileSystemMatchResult.NotInStorageLocation),
                }, matches.Select(m => (m.IsDirectory, m.Name, m.Match)));
                // One file and one folder in each group, two per count.
                Assert.Equal((2, 2, 2), (pathUpdate.CountMatch, pathUpdate.CountNoFileSystem, pathUpdate.CountNoStorageLocation));

                // The request of StorageLocationCmd.ChangeDirectory with the folder of the view model.
                Call((IDocumentManagementService s, IClientRequest<IStorageLocationNewDirectoryData> r) => s.UpdateStorageLocationChangeDirectory(r),
                    (IStorageLocationNewDirectoryData)new StorageLocationNewDirectoryData(id, pathUpdate.NewDirectoryPath));
                // Opened after the change so it loads from the server: the definition and the root
                // folder now both point to the new folder.
                var window = Open(new StorageLocationCreateEditWindowViewModel(id));

                Assert.Equal(other, window.StorageLocation.Entity.Definition);
                Assert.Equal(other, window.StorageLocation.Entity.RootDirectory.FilePath);
            }
            finally
            {
                // Runs even when an assertion fails, so the second folder never outlives the test.
                Directory.Delete(other, true);
            }
        }
    }
}
