/*
 * Provides a combo-box factory over all file types and registers it under FORM_ID for the
 * SCEntityComboBox control. Its constructor hands the base combo factory three arguments: the
 * query type of the file-type all-query, 0, and a selector that picks each item's Name. Every
 * other behaviour comes from EntityComboAllControlViewFactory, since this class adds no command
 * provider or overrides.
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
using System.Linq;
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
using Syretec.Client.Base.Data;
using Syretec.Client.Base.Resources;
using Syretec.Client.Resources;
using Syretec.Client.ViewModel;
using Syretec.Client.Base.LogicalProcedure;
using Syretec.Client.CommandData;
using Syretec.Client.Base.CommandData;
using Syretec.Client.LogicalProcedure;
using Syretec.DocMgmt.Client.Base;
using Syretec.DocMgmt.Client.Controls;
using System.Windows;
using Syretec.Client.Navigation.SimpleControl;
using static Syretec.Client.Composition.UIDataDocMgmt;
using Syretec.Client.EntityViewModels;
namespace Syretec.Client.ViewFactories.FileTypeVF.SimpleControl
{
	using Model = ControlViewModelEntity<FileTypeViewModel, FileTypeViewModelFactory, IFileTypeViewModel, IFileTypeDisplayInfo>;
	using CreateArgs = ControlWithControlViewModelArgs<ISimpleEntityControlViewFactory<FileTypeViewModel, FileTypeViewModelFactory, IFileTypeViewModel, IFileTypeDisplayInfo>>;
	using InitArgs = ControlViewModelArgsWithNoData<FileTypeViewModel, FileTypeViewModelFactory, IFileTypeViewModel, NoData>;
	

	/// <summary>
	/// Internal and marked for container registration. The lambda c =&gt; c.Name passed to the base
	/// constructor is the only per-item member the base factory is given, so changing it changes
	/// the property the combo works from.
	/// </summary>
	[ContainerRegistrationInfoClass]
	internal class ComboBoxControl : EntityComboAllControlViewFactory<FileTypeViewModel, FileTypeViewModelFactory, IFileTypeViewModel, IFileTypeDisplayInfo>
	{
		#region Factory

		// To get an instance of this class, do not derive from this class. Instead create derived PopupFactory and specify that in the registration.
		public ComboBoxControl () : base (DocMgmtEntityModel.FileType.AllQuery.QueryType, 0, c => c.Name)
		{}

		/// <summary>
		/// Same key string as the file-type list and table viewer factories; this one is paired
		/// with SCEntityComboBox at registration.
		/// </summary>
		public const string FORM_ID = "11600";

		/// <summary>
		/// Registers SCEntityComboBox together with this factory as a simple control view factory
		/// under FORM_ID.
		/// </summary>
		[ContainerRegisterMethod]
		public static void Register (IGenericRegistrationContainer c)
		{
			ContainerRegistrationClientHelper.RegisterSimpleControlViewFactory<SCEntityComboBox, ComboBoxControl>(c, FORM_ID);
		}

		#endregion
	}
}
