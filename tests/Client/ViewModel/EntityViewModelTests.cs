/*
 * Checks the category view models one behavior at a time: each test builds a view model, calls
 * Initialize, feeds it an entity through UpdateEntityData and then edits, discards, accepts or
 * reloads it. Along the way it reads the view model's properties and the PropertyChanged events it
 * raises. Most tests start from LoadedCategory, which fills a view model with no related pathes.
 * The reference and list tests pass their own pathes, so the related Tenant or the child list gets
 * a view model of its own.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Syretec.Client.EntityViewModels;
using Syretec.Database.Entities;
using Syretec.Database.Model.Path;
using Syretec.General.Trace;
using Xunit;

namespace Syretec.Tests.Client.ViewModel
{
    /// <summary>
    /// An entity view model holds the values of its entity, tells of every change and takes the
    /// user's edits back to the loaded values.
    /// </summary>
    public class EntityViewModelTests
    {
        private static readonly ApplicationEvent Evt = ApplicationEventFactory.Instance.NewEvent(nameof(EntityViewModelTests));

        /// <summary>
        /// Gives a category view model loaded as if from the server, with ID 7, tenant 1 and row
        /// version 3. EntityPathes.Empty means no related entity gets a view model. Initialize runs
        /// before UpdateEntityData, the order every test here keeps. The unforced load makes these
        /// values the loaded ones that HasChanges is measured against.
        /// </summary>
        private static CategoryViewModel LoadedCategory(string name, string description)
        {
            var category = new Category { ID = 7, TenantID = 1, Name = name, Description = description, RowVersion = 3 };
            var viewModel = new CategoryViewModelFactory().CreateEntityViewModel(EntityPathes.Empty);
            viewModel.Initialize(Evt);
            viewModel.UpdateEntityData(Evt, category, false);
            return viewModel;
        }

        [Fact]
        public void FilledFromEntity_ShowsItsValues_AndTellsOfAChangedName()
        {
            CategoryViewModel viewModel = LoadedCategory("Invoices", null);
            var changed = new List<string>();
            // The handler is attached after loading, so only the events of the edit below land in
            // the list.
            viewModel.PropertyChanged += (s, e) => changed.Add(e.PropertyName);

            Assert.Equal(7, viewModel.ID);
            Assert.Equal(1, viewModel.TenantID);
            Assert.Equal("Invoices", viewModel.Name);
            Assert.False(viewModel.IsNull);
            Assert.False(viewModel.HasChanges);

            viewModel.Name = "Bills";

            Assert.Equal("Bills", viewModel.Name);
            Assert.Contains(nameof(CategoryViewModel.Name), changed);
            Assert.True(viewModel.HasChanges);
        }

        [Fact]
        public void ChangedDescription_RecalculatesThePlainText()
        {
            CategoryViewModel viewModel = LoadedCategory("Invoices", "<Section><Paragraph>Paid</Paragraph></Section>");
            Assert.Equal("Paid", viewModel.DescriptionPlain);
            var changed = new List<string>();
            viewModel.PropertyChanged += (s, e) => changed.Add(e.PropertyName);

            // Setting the markup recomputes DescriptionPlain and raises its own event; each
            // paragraph becomes one line, so two paragraphs give their texts joined by
            // Environment.NewLine.
            viewModel.Description = "<Section><Paragraph>Open</Paragraph><Paragraph>2024</Paragraph></Section>";

            Assert.Contains(nameof(CategoryViewModel.DescriptionPlain), changed);
            Assert.Equal("Open" + Environment.NewLine + "2024", viewModel.DescriptionPlain);
        }

        [Fact]
        public void Discard_PutsBackTheLoadedValue()
        {
            CategoryViewModel viewModel = LoadedCategory("Invoices", null);
            viewModel.Name = "Bills";

            viewModel.DiscardAllPropertyChanges(Evt);

            Assert.Equal("Invoices", viewModel.Name);
            Assert.False(viewModel.HasChanges);
        }

        [Fact]
        public void Reload_KeepsTheUsersEdit_UnlessForced()
        {
            CategoryViewModel viewModel = LoadedCategory("Invoices", null);
            viewModel.Name = "Bills";

            // A reload with force false keeps a pending edit: Name stays at the user's value while
            // other fields take the server's (RowVersion goes from 3 to 4), and HasChanges stays
            // true.
            viewModel.UpdateEntityData(Evt, new Category { ID = 7, TenantID = 1, Name = "Receipts", RowVersion = 4 }, false);
            Assert.Equal("Bills", viewModel.Name);
            Assert.Equal(4, viewModel.RowVersion);
            Assert.True(viewModel.HasChanges);

            // The same data with force true overwrites the edit, so Name takes the server's value
            // and nothing is left pending.
            viewModel.UpdateEntityData(Evt, new Category { ID = 7, TenantID = 1, Name = "Receipts", RowVersion = 4 }, true);
            Assert.Equal("Receipts", viewModel.Name);
            Assert.False(viewModel.HasChanges);
        }

        [Fact]
        public void Accept_MakesTheEditTheLoadedValue()
        {
            CategoryViewModel viewModel = LoadedCategory("Invoices", null);
            viewModel.Name = "Bills";

            // Accepting makes the edited value the loaded one, so the discard that follows has
            // nothing to put back.
            viewModel.AcceptAllPropertyChanges();
            viewModel.DiscardAllPropertyChanges(Evt);

            Assert.Equal("Bills", viewModel.Name);
            Assert.False(viewModel.HasChanges);
        }

        [Fact]
        public void NewEntityID_AsACreateFormPreparesIt_MakesANewEntryNoNullOne()
        {
            CategoryViewModel viewModel = LoadedCategory("Invoices", null);
            // An ID for an entity not yet stored; passing it as the query parameter prepares the
            // view model for a new entity.
            long newId = Syretec.Client.Composition.UIDataDatabase.CreateNewEntityID();

            viewModel.UpdateQueryParameterAsync(Evt, newId).GetAwaiter().GetResult();

            // A null entity would leave the create commands unavailable.
            Assert.Equal((newId, false, (string)null), (viewModel.ID, viewModel.IsNull, viewModel.Name));
        }

        [Fact]
        public void Reference_InPathes_IsFilledFromTheEntityItCarries()
        {
            var category = new Category { ID = 7, TenantID = 2, Name = "Invoices", Tenant = new Tenant { ID = 2, Description = "Office" } };
            // Only the path names listed here get a related view model; with the Tenant path, the
            // Tenant the entity carries fills it.
            var viewModel = new CategoryViewModel(new EntityPathes(new[] { "Tenant" }));
            viewModel.Initialize(Evt);

            viewModel.UpdateEntityData(Evt, category, false);

            Assert.NotNull(viewModel.Tenant);
            Assert.Equal(2, viewModel.Tenant.ID);
            Assert.Equal("Office", viewModel.Tenant.Description);
            // Parent is not in the pathes, so no view model is built for it.
            Assert.Null(viewModel.Parent);
        }
        [Fact]
        public void ListInPathes_ShowsTheItemsOfTheEntity_AndKeepsThemOnReload()
        {
            var deleted = new DEL_Category
            {
                ID = 4, TenantID = 1, DeletedItemID = 8, OriginalID = 7,
                ChildCategories = new List<DEL_ChildCategory>
                {
                    new DEL_ChildCategory { ID = 11, TenantID = 1, CategoryID = 4, Name = "2023" },
                    new DEL_ChildCategory { ID = 12, TenantID = 1, CategoryID = 4, Name = "2024" },
                },
            };
            var viewModel = new DEL_CategoryViewModel(new EntityPathes(new[] { "ChildCategories" }));
            viewModel.Initialize(Evt);

            viewModel.UpdateEntityData(Evt, deleted, false);
            // The item view model for ID 12, kept to prove below that a reload updates existing
            // items in place rather than building new ones.
            var first = viewModel.ChildCategories.GetEntityByID(12);

            Assert.Equal(new[] { "2023", "2024" }, viewModel.ChildCategories.ObservedEntities.Select(c => c.Name));
            Assert.Equal(2, viewModel.ChildCategories.ItemCount);

            // Dropping the child with ID 11 leaves ID 12 alone in the collection; renaming it lets
            // the reload show that the kept item takes the new values.
            deleted.ChildCategories.RemoveAt(0);
            deleted.ChildCategories[0].Name = "2024 Q1";
            viewModel.UpdateEntityData(Evt, deleted, false);

            var item = Assert.Single(viewModel.ChildCategories.ObservedEntities);
            Assert.Same(first, item);
            Assert.Equal("2024 Q1", item.Name);
        }
    }
}
