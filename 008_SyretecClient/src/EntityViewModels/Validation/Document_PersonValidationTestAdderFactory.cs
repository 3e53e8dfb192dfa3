/*
 * Supplies validation for document-person view models: each CreateValidationRuleAdder call builds
 * a fresh Document_PersonValidationTestAdder from its four arguments, passed on unchanged, and the
 * factory keeps no state.
 */
using Syretec.Client.Validation;
using Syretec.General.Trace;
using Syretec.Database.Model.Path;

namespace Syretec.Client.EntityViewModels.Validation
{
    public class Document_PersonValidationTestAdderFactory : IEntityValidationTestAdderFactory<IDocument_PersonViewModel>
	{
        public IValidationTestAdder CreateValidationRuleAdder(ApplicationEvent evt, EntityPathes pathes, IDocument_PersonViewModel viewModel, IValidationTestCollector validationRules)
		{
            return new Document_PersonValidationTestAdder(evt, pathes, viewModel, validationRules);
        }
    }
}
