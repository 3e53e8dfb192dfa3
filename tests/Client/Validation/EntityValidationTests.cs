/*
 * Tests the validation rules of categories, documents and date patterns. Each test builds a view
 * model, calls Initialize, and then loads an entity with UpdateEntityData. It then has the
 * entity's validation adder factory add all rules into a ValidationTestCollector and reads the
 * failed tests from it. The collector stays bound to the view model, so a property set after the
 * rules were added is checked again on the next GetFailedTests call. That lets one test show both
 * the failing value and the passing one.
 */
using System;
using System.Linq;
using Syretec.Client.EntityViewModels;
using Syretec.Client.EntityViewModels.Validation;
using Syretec.Client.Validation;
using Syretec.Database.Entities;
using Syretec.Database.Model.Path;
using Syretec.General.Trace;
using Xunit;

namespace Syretec.Tests.Client.Validation
{
    /// <summary>
    /// The validation rules of the entities, added through the entities' own test adder factories:
    /// each refuses its value with a message that names the property, and lets a good value pass.
    /// </summary>
    public class EntityValidationTests
    {
        /// <summary>
        /// One event shared by every test and helper here, passed to Initialize, UpdateEntityData
        /// and the adder factories.
        /// </summary>
        private static readonly ApplicationEvent Evt = ApplicationEventFactory.Instance.NewEvent(nameof(EntityValidationTests));

        private static ValidationTestCollector CategoryRules(CategoryViewModel viewModel)
        {
            var collector = new ValidationTestCollector();
            // Adds every category rule to a new collector, so each call starts with no earlier
            // results.
            new CategoryValidationTestAdderFactory().CreateValidationRuleAdder(Evt, EntityPathes.Empty, viewModel, collector).AddAllValidationTests();
            return collector;
        }

        private static CategoryViewModel Category(string name, long tenantID)
        {
            var viewModel = new CategoryViewModel(EntityPathes.Empty);
            // Initialize comes before UpdateEntityData, as in every view model setup in these
            // tests.
            viewModel.Initialize(Evt);
            // The tenant id is a parameter so MissingTenant can pass 0; the ID of 7 does not
            // matter to any rule.
            viewModel.UpdateEntityData(Evt, new Category { ID = 7, TenantID = tenantID, Name = name }, false);
            return viewModel;
        }

        private static string SingleFailure(ValidationTestCollector collector)
        {
            // Fails unless exactly one rule fails, so each test also proves that no other rule
            // rejects its entity.
            IValidationTest failed = Assert.Single(collector.GetFailedTests());
            Assert.Equal(ValidationState.Error, failed.FailState);
            return failed.CreateMessage().GetMessageText(null);
        }

        [Fact]
        public void GoodCategory_PassesEveryRule()
        {
            ValidationTestCollector collector = CategoryRules(Category("Invoices", 1));

            Assert.Empty(collector.GetFailedTests());
            Assert.Equal(ValidationState.Ok, collector.GetState());
        }

        [Theory]
        [InlineData("")]
        [InlineData("   ")]
        public void EmptyName_FailsTheNotEmptyRule(string name)
        {
            // Both the empty name and the name of only spaces are refused, so a whitespace-only
            // name counts as empty.
            ValidationTestCollector collector = CategoryRules(Category(name, 1));

            Assert.Equal("Name von Category darf nicht leer sein", SingleFailure(collector));
            Assert.Equal(ValidationState.Error, collector.GetState());
        }

        [Fact]
        public void NameOverItsLength_FailsTheMaxLengthRule_AtTheLimitPasses()
        {
            // A name of 301 characters is one over the limit of 300 named in the message.
            CategoryViewModel viewModel = Category(new string('x', 301), 1);
            ValidationTestCollector collector = CategoryRules(viewModel);

            Assert.Equal("Name von Category darf höchstens 300 Zeichen lang sein", SingleFailure(collector));

            // The rules follow the current value of the view model they are bound to.
            viewModel.Name = new string('x', 300);
            // 300 characters pass, so the limit is inclusive.
            Assert.Empty(collector.GetFailedTests());
        }

        [Fact]
        public void MissingTenant_FailsTheReferenceRule()
        {
            // A tenant id of 0 counts as an empty reference.
            ValidationTestCollector collector = CategoryRules(Category("Invoices", 0));

            Assert.Equal("TenantID von Category darf nicht leer sein", SingleFailure(collector));
        }

        [Fact]
        public void DocumentWithoutPublicationDate_FailsThePropertyRule()
        {
            // Every other required field and reference is set, so the missing publication date is
            // the only failure.
            var document = new Document { ID = 3, TenantID = 1, Name = "Scan", FilePath = @"C:\Scans\scan.pdf", KindID = 4, FileTypeID = 5, StorageLocationID = 6 };
            var viewModel = new DocumentViewModel(EntityPathes.Empty);
            viewModel.Initialize(Evt);
            viewModel.UpdateEntityData(Evt, document, false);
            var collector = new ValidationTestCollector();
            new DocumentValidationTestAdderFactory().CreateValidationRuleAdder(Evt, EntityPathes.Empty, viewModel, collector).AddAllValidationTests();

            Assert.Equal("DateDocumentPublished von Document darf nicht leer sein", SingleFailure(collector));

            viewModel.DateDocumentPublished = new DateTime(2024, 3, 1);
            // Setting the date clears the failure without adding the rules again.
            Assert.Empty(collector.GetFailedTests());
        }

        [Fact]
        public void InvalidDatePattern_FailsThePatternRuleWithItsMessage()
        {
            var pattern = new DocPropDetDateTimePattern { ID = 9, TenantID = 1, DocPropDetDateTimeID = 2, Pattern = "yyyy-mm" };
            var viewModel = new DocPropDetDateTimePatternViewModel(EntityPathes.Empty);
            viewModel.Initialize(Evt);
            viewModel.UpdateEntityData(Evt, pattern, false);
            var collector = new ValidationTestCollector();
            new DocPropDetDateTimePatternValidationTestAdderFactory().CreateValidationRuleAdder(Evt, EntityPathes.Empty, viewModel, collector).AddAllValidationTests();

            // This message comes from the pattern rule itself and does not follow the "property of
            // entity" form of the other messages.
            Assert.Equal("Das Datums-Muster ist ungültig", SingleFailure(collector));

            viewModel.Pattern = "yyyy-mm-dd";
            // The longer pattern passes the same rule.
            Assert.Empty(collector.GetFailedTests());
        }
    }
}
