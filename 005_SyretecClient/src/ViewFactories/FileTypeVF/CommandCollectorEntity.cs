/*
 * Defines the command collector that the file-type view-edit command providers create, fill
 * through AddCommands and pass to AddCommandsFromCollector while they build their command lists.
 * It derives from AppCmdCollectorBase and receives the entity view model that the calling provider
 * is bound to. AddCommands has an empty body, so each call leaves the collector holding only what
 * its base class holds, and the providers get no extra commands from it.
 */
using Syretec.Composition;
using Syretec.Client.Base.Validation;
using Syretec.Client.BaseViewFactories;
using Syretec.Client.CommandContainer;
using Syretec.Client.View;
using Syretec.Client.Controls;
using Syretec.Client.Command;
using Syretec.Client.Resources;
using Syretec.Client.ViewModel;
using Syretec.Client.Navigation;
using Syretec.Client.Validation;
using Syretec.Client.ViewModel.Sort;
using Syretec.Database.Model;
using Syretec.Database.Model.Path;
using Syretec.Database.Model.Query;
using Syretec.Database.Model.EntityConstraints;
using Syretec.Database.Model.Columns;
using Syretec.Database.Model.Entity;
using Syretec.Database.Model.Expressions;
using Syretec.Database.Model.Formatting;
using Syretec.Database.Model.OperatorDefinition;
using Syretec.Database.Model.PostProcess;
using Syretec.Database.Model.Reflection;
using Syretec.Database.Model.Trigger;
using Syretec.Database.Base;
using Syretec.Database.Base.Computation;
using Syretec.Database.Base.Constraints;
using Syretec.Database.Base.Data;
using Syretec.Database.Base.Database;
using Syretec.Database.Base.Effects;
using Syretec.Database.Base.Query;
using Syretec.Database.Base.Trigger;
using Syretec.General;
using Syretec.General.Data;
using Syretec.General.Function;
using Syretec.General.Messages;
using Syretec.General.Trace;
using System.Linq.Expressions;
using Syretec.Client.Dev;
using Syretec.Client.Base;
using Syretec.Client.Base.Navigation;
using Syretec.Client.Base.ViewFactories;
using Syretec.Client.Base.View;
using Syretec.Client.Base.Validation;
using Syretec.DocMgmt.Entities.Base;
using Syretec.DocMgmt.Com.Base;
using Syretec.Client.CommandContainer;
using Syretec.Client.Base.CommandContainer;
using Syretec.Client.Base.Command;
using Syretec.Client.Command;
using Syretec.Client.View;
using Syretec.Client.Base.ViewModel;
using Syretec.Client.Resources;
using Syretec.Client.ViewModel;
using Syretec.Client.Base.Data;
using Syretec.Client.Base.Resources;
using Syretec.Client.Base.LogicalProcedure;
using Syretec.Client.CommandData;
using Syretec.Client.Base.CommandData;
using Syretec.Client.LogicalProcedure;
using Syretec.Client.ViewFactories.FileTypeVF.SimpleControl;
using Syretec.DocMgmt.Client.Base;
using Syretec.DocMgmt.Client.Controls;
using Syretec.Client.Commands;
using Syretec.Client.Commands.FileTypeCmd;
using Syretec.Client.Commands.NavigationCmd;
using Syretec.Client.Commands.GenericCmd;
using Syretec.Client.Commands.LocalAppCmd;
using Syretec.Client.StandardCommands;
using Syretec.Client.StandardCommands.Standard;
using Syretec.Client.Base.Commands;
using System.Windows;
using Syretec.Client.EntityViewModels;
namespace Syretec.Client.ViewFactories.FileTypeVF
{
	using CreateArgs = ControlWithControlViewModelArgs<ISimpleEntityControlViewFactory<FileTypeViewModel, FileTypeViewModelFactory, IFileTypeViewModel, IFileTypeDisplayInfo>>;
	using FactoryInfo = ComponentFactoryInfo<ISimpleControlViewFactory<ControlWithControlViewModelArgs<ISimpleEntityControlViewFactory<FileTypeViewModel, FileTypeViewModelFactory, IFileTypeViewModel, IFileTypeDisplayInfo>>>, Controls.IEntityControlNavBinder>;
	
	/// <summary>
	/// A new instance is created in every AddAllCommands override that uses it. Nothing collected
	/// for one view model or one command rebuild carries over to the next.
	/// </summary>
	public class CommandCollectorEntity : AppCmdCollectorBase
	{
		/// <summary>
		/// Called once on each new collector, before the collector is passed to
		/// AddCommandsFromCollector, so a command must be added inside this call to reach the
		/// provider. The Control and SimpleControl view-edit providers both pass their SCViewModel
		/// as the argument.
		/// </summary>
		public void AddCommands (IViewModelEntity<IFileTypeViewModel> viewModel)
		{
		}
	}
}
