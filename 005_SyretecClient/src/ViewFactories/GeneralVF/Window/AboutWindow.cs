/*
 * Builds the about window. Registration ties the factory to its form id, and the factory's
 * overrides create a fresh view model, an OK/Cancel dialog command provider and a private View.
 * The View wraps a new normal window, runs the base setup and then puts an about control inside
 * it. A serializable user message carries the window title in German and English.
 */
using System;
using System.IO;

using Syretec.Composition;
using Syretec.General.Data;
using Syretec.General.Messages;
using Syretec.Client.Boxes;
using Syretec.Client.Command;
using Syretec.Client.CommandContainer;
using Syretec.Client.Configuration;
using Syretec.Client.Controls;
using Syretec.Client.Helpers;
using Syretec.Client.ImageCache;
using Syretec.Client.Navigation;
using Syretec.Client.View;
using Syretec.Client.ViewModel;
using Syretec.Client.ViewModels;
using Syretec.Client.Composition;

using Syretec.General.Trace;
using Syretec.Client.Validation;
using Syretec.Database;

namespace Syretec.Client.ViewFactories.GeneralVF.Window
{
	[ContainerRegistrationInfoClass]
	class AboutWindow : WindowViewFactorySimple<AboutWindowViewModel, IAppCmdProvider, NoData>
	{
		public const string FORM_ID = "12400";

		[ContainerRegisterMethod]
		public static void Register(IGenericRegistrationContainer c)
		{
			// Enters the factory in the container as a window view factory keyed by FORM_ID.
			ContainerRegistrationClientHelper.RegisterWindowViewFactory<AboutWindow>(c, FORM_ID);
		}

		protected override AboutWindowViewModel NewViewModel(ApplicationEvent evt, NoData parameterValue)
		{
			return new AboutWindowViewModel();
		}

		protected override IAppCmdProvider NewCommandProvider(ApplicationEvent evt, AboutWindowViewModel viewModel)
		{
			// The dialog provider is typed on IViewModel, so it works only with the general
			// view-model members of the about view model.
			return new AppCmdProviderDialogOkCancel<IViewModel>(viewModel);
		}

		protected override IWindowView NewWindowView(ApplicationEvent evt, AboutWindowViewModel viewModel, IAppCmdProvider commandProvider, IViewInfo viewInfo)
		{
			return new View(viewModel, commandProvider, viewInfo, WindowTitleBinder);
		}

		private class View : WindowView<AboutWindowViewModel, IAppCmdProvider, SCNormalWindow>
		{
			public View(AboutWindowViewModel viewModel, IAppCmdProvider commandProvider, IViewInfo viewInfo, Binders.IGenericPropertyBinder windowTitleBinder)
				 : base(viewModel, commandProvider, new SCNormalWindow(), viewInfo, windowTitleBinder)
			{
			}

			protected override void Init_SetupAndBindControl(ApplicationEvent evt)
			{
				// The base setup runs before the content is set. The about control then serves as
				// both the window's content and the control that gets focus.
				base.Init_SetupAndBindControl(evt);

				SCAbout about = new SCAbout();
				ViewData.Control.Content = about;
				ViewData.Control.SCFocusedControl = about;
			}
		}

		[System.Serializable]
		[UserMessageInfoDe("Über Syretec File Manager")]
		[UserMessageInfoEn("About Syretec File Manager")]
		public sealed class AboutDialog_Title : UserMessage
		{
			public AboutDialog_Title()
				: base()
			{
			}
		}
	}
}
