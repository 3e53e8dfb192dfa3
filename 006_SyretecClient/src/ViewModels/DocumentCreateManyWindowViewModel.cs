/*
 * Window-level view model for creating many documents. InitializeData builds a
 * DocumentCreateManyViewModel from the same parameter value and adds it as a child, and
 * CreateValidator returns a new validator on every call.
 */
using Syretec.Client.Validation;
using Syretec.Client.ViewModel;
using Syretec.Client.ViewModelParams;
using Syretec.General.Trace;

namespace Syretec.Client.ViewModels
{
    public class DocumentCreateManyWindowViewModel : ViewModelBase<DocumentCreateManyViewParam>
    {
        public DocumentCreateManyWindowViewModel(DocumentCreateManyViewParam parameterValue) : base(parameterValue)
        {
        }

        protected override void InitializeData(ApplicationEvent evt)
        {
            base.InitializeData(evt);
            CreateManyData = new DocumentCreateManyViewModel(ParameterValue);
            AddChild(evt, CreateManyData);
        }
        
        public IValidator CreateValidator()
        {
            IValidator validator = new Validator();
            return validator;
        }
        
        public DocumentCreateManyViewModel CreateManyData { get; private set; }

        private class Validator : ValidatorBase<DocumentCreateManyWindowViewModel>
        {
            /// <summary>
            /// The body is empty, so this override adds nothing to ruleList for this view model.
            /// </summary>
            protected override void AddAllValidationRules(ApplicationEvent evt, DocumentCreateManyWindowViewModel viewModel, IValidationTestCollector ruleList)
            {
            }
        }
    }
}
