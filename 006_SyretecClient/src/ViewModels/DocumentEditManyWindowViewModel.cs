/*
 * Window-level view model for editing many documents: it takes the same parameter type as the
 * inner DocumentEditManyViewModel, hands ParameterValue to it unchanged in InitializeData, and
 * registers it as its only child, so the inner model's initialization and monitoring hang off this
 * window's lifecycle.
 */
using Syretec.Client.Command;
using Syretec.Client.EntityViewModels;
using Syretec.Client.ViewModel;
using Syretec.Client.ViewModelParams;
using Syretec.Database.Entities;
using Syretec.General.Trace;

namespace Syretec.Client.ViewModels
{
    public class DocumentEditManyWindowViewModel
            : ViewModelBase<DocumentEditManyViewParam>
    {
        public DocumentEditManyViewModel
                EditManyData
        {
            get;
            private set;
        }

        public
        DocumentEditManyWindowViewModel(DocumentEditManyViewParam param)
            : base(param)
        {
        }

        protected override void
        InitializeData(ApplicationEvent evt)
        {
            base.InitializeData(evt);

            {
                this.EditManyData = new DocumentEditManyViewModel(this.ParameterValue);
            }

            AddChild(evt, this.EditManyData);
        }
    }
}
