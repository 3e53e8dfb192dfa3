/*
 * Registers the category reference simple control. Register ties SCEntityReference to form ID
 * 11502. All view model, view and command behaviour comes from EntityReferenceControlViewFactory,
 * using the category view model, factory and display info types.
 */
using Syretec.Client.View;
using Syretec.Composition;
using Syretec.Database.Core;
using Syretec.General.Trace;
using Syretec.Client.Controls;
using Syretec.Client.Validation;
using Syretec.Client.ViewModel;

using Syretec.Client.Navigation;
using Syretec.Client.ViewFactories.CategoryVF;
using Syretec.Client.View.DocMgmt;
using Syretec.Client.View.StandardDisplayInfos;
using Syretec.Client.EntityViewModels;
using Syretec.Client.EntityViewModels.Validation;
using Syretec.Client.CommandContainer;
using Syretec.Client.Commands.CategoryCmd;
using Syretec.Client.ViewModels;
using Syretec.Client.Resources;
using Syretec.Client;
using Syretec.Database;
using Syretec.Database.Model.Path;
using Syretec.Database.Model.Query;
using Syretec.General.Data;

namespace Syretec.Client.ViewFactories.CategoryVF.SimpleControl
{

	[ContainerRegistrationInfoClass]
    internal class ReferenceControl : EntityReferenceControlViewFactory<CategoryViewModel, CategoryViewModelFactory, ICategoryViewModel, ICategoryDisplayInfo>
    {
		/// <summary>
		/// DocumentsViewControl uses the same form ID string but pairs it with
		/// SCCategoryDocumentsView, so the control type in each Register call differs.
		/// </summary>
		public const string FORM_ID = "11502";

		[ContainerRegisterMethod]
		public static void Register(IGenericRegistrationContainer c) => c.RegisterSimpleControlViewFactory<SCEntityReference, ReferenceControl>(FORM_ID);

	}
}
