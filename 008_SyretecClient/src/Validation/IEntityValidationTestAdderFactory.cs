using Syretec.Database.Model.Path;
using Syretec.General.Trace;

namespace Syretec.Client.Validation
{
    /// <summary>
    /// Creates the test adder of one entity view model type; an adder that validates such an
    /// entity as a sub-entity gets it as a type argument.
    /// </summary>
    /// <typeparam name="TViewModel">Interface of the entity view model.</typeparam>
    public interface IEntityValidationTestAdderFactory<in TViewModel>
    {
        /// <summary>
        /// Creates an adder that adds the checks of the view model to the collector; the pathes
        /// give the sub-entities that are checked with it.
        /// </summary>
        IValidationTestAdder CreateValidationRuleAdder(ApplicationEvent evt, EntityPathes pathes, TViewModel viewModel, IValidationTestCollector validationRules);
    }
}
