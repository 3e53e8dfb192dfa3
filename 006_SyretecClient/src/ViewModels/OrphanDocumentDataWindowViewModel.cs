/*
 * Window view model parameterised by a storage location ID. On initialisation it creates the
 * orphan document view model, passes that ID on, and adds it as a child.
 */
using Syretec.General.Communication;
using Syretec.Client.EntityViewModels;
using Syretec.General.Trace;
using Syretec.Client.ViewModel;
using Syretec.Client.Threading;
using Syretec.Client.Composition;
using Syretec.Threading;
using Syretec.General.Model.Query;
using Syretec.General.Model;
using Syretec.Client.Query;
using Syretec.Client.Query.Template;
using Syretec.Database.Model.Path;
using Syretec.General.Collections;
#nullable enable



namespace Syretec.Client.ViewModels
{
	public class OrphanDocumentDataWindowViewModel : ViewModelBase<long>
	{
        public OrphanDocumentDataWindowViewModel(long storageLocationId) : base(storageLocationId)
        {
        }

        protected override void InitializeData(ApplicationEvent evt)
        {
            base.InitializeData(evt);

            OrphanData = new OrphanDocumentDataViewModel();
            // Documents and StorageLocation are still null here, so this call only stores the ID
            // and returns at once, which makes Wait finish immediately. The child's InitializeData
            // later reads the stored ID and starts the queries.
            OrphanData.UpdateStorageLocationIdAsync(evt, ParameterValue).Wait();
            AddChild(evt, OrphanData);
        }

        public OrphanDocumentDataViewModel OrphanData { get; private set; }
    }
}
