using System;
using System.Linq.Expressions;
using Syretec.Client.Command;
using Syretec.Client.Composition;
using Syretec.Client.Resources;
using Syretec.Client.Validation;
using Syretec.Client.View;
using Syretec.Client.ViewModel;
using Syretec.General.Info;

namespace Syretec.Client.CommandContainer
{
    /// <summary>
    /// Base of the command providers of views about one kind of entity: they create their
    /// commands through the display info of the entity, for the flavor of the view.
    /// </summary>
    public abstract class AppCmdProviderEntityBase<TViewModel, TDisplayInfo> : AppCmdProviderBase<TViewModel>
        where TViewModel : class, IViewModel
        where TDisplayInfo : class
    {
        private TDisplayInfo displayInfo;

        protected AppCmdProviderEntityBase(TViewModel viewModel, int viewFlavor, IValidator validator)
            : base(viewModel, validator)
        {
            ViewFlavor = viewFlavor;
        }

        /// <summary>
        /// Display info of the entity, taken from the container on first use.
        /// </summary>
        public TDisplayInfo DisplayInfo => displayInfo ??= UIDataDatabase.GetEntityDisplayInfo<TDisplayInfo>();

        /// <summary>
        /// The display info as the display info of an entity that has views of its own; null for
        /// other display infos. The standard commands of the providers are built with it.
        /// </summary>
        protected IEntityDisplayInfoStandard StandardDisplayInfo => DisplayInfo as IEntityDisplayInfoStandard;

        /// <summary>
        /// Flavor of the view the commands belong to.
        /// </summary>
        public int ViewFlavor { get; }

        /// <summary>
        /// Adds the command that opens the list of the entities.
        /// </summary>
        protected AppCmdDescriptor AddCommandNavList(IAppCmd command)
            => command == null ? null : AddCommand(StandardCmdNames.CMD_NAV_LIST, command, StandardCmdIconDefs.CmdOpenListView);

        /// <summary>
        /// The member path a selector names, relative to the view model.
        /// </summary>
        protected static string GetPath(Expression<Func<TViewModel, object>> selector)
            => selector == null ? null : TypeInfo.GetMemberPath(selector);
    }
}
