using System;
using System.Linq.Expressions;
using Syretec.Client.Validation;
using Syretec.Client.ViewModel;

namespace Syretec.Client.CommandContainer
{
    /// <summary>
    /// Command provider of a part of a view about one kind of entity. The entity selector names
    /// where the view model holds the entity the commands work on.
    /// </summary>
    public abstract class AppCmdProviderSimpleControlEntityBaseGen<TViewModel, TDisplayInfo> : AppCmdProviderEntityBase<TViewModel, TDisplayInfo>
        where TViewModel : class, IViewModel
        where TDisplayInfo : class
    {
        protected AppCmdProviderSimpleControlEntityBaseGen(TViewModel viewModel, Expression<Func<TViewModel, object>> entitySelector = null, IValidator validator = null, int viewFlavor = 0)
            : base(viewModel, viewFlavor, validator)
        {
            ViewModelEntityPath = GetPath(entitySelector);
        }

        /// <summary>
        /// Member path of the entity, relative to the view model; null when the part is about no
        /// single entity.
        /// </summary>
        public string ViewModelEntityPath { get; }
    }
}
