/*
 * Builds the directory-selection dialog registered under form id 10300. The view model is built
 * from the DirectoryViewParam, the OK/Cancel command provider from that view model, and the window
 * view from both. The nested View puts a drive and directory selector into an SCNormalWindow and
 * binds it to the view model's DirectoryTree, whose selected item is the dialog's result. The
 * nested message class holds the title text in German and English.
 */
using System;
using System.Windows;
using Syretec.Client.Binders;
using Syretec.Client.CommandContainer;
using Syretec.Client.Controls;
using Syretec.Client.Navigation;
using Syretec.Client.View;
using Syretec.Client.ViewModelParams;
using Syretec.Client.ViewModels;
using Syretec.General.Messages;
using Syretec.General.Trace;

namespace Syretec.Client.ViewFactories.FileSystemVF.Window
{
 [Syretec.Composition.ContainerRegistrationInfoClass]
 internal class SelectWindow : WindowViewFactorySimple<FileSystemDirectoryTreeWindowViewModel, IAppCmdProvider, DirectoryViewParam>
 {
  public const string FORM_ID = "10300";

  [Syretec.Composition.ContainerRegisterMethod]
  public static void Register( Syretec.Composition.IGenericRegistrationContainer c )
  {
   // Registers this factory with the container under FORM_ID, so the form id is the key the dialog
   // is registered by.
   Syretec.Composition.ContainerRegistrationClientHelper.RegisterWindowViewFactory<SelectWindow>( c, FORM_ID );
  }

  protected override FileSystemDirectoryTreeWindowViewModel NewViewModel( ApplicationEvent evt, DirectoryViewParam parameterValue )
  {
   return new FileSystemDirectoryTreeWindowViewModel( parameterValue );
  }

  protected override IAppCmdProvider NewCommandProvider( ApplicationEvent evt, FileSystemDirectoryTreeWindowViewModel viewModel )
  {
   return new AppCmdProviderDialogOkCancel<ViewModel.IViewModel>( viewModel, null );
  }

  protected override IWindowView NewWindowView( ApplicationEvent evt, FileSystemDirectoryTreeWindowViewModel viewModel, IAppCmdProvider commandProvider, IViewInfo viewInfo )
  {
   // The factory's WindowTitleBinder is handed on so the window title can be bound in the base
   // WindowView.
   return new View( viewModel, commandProvider, viewInfo, this.WindowTitleBinder );
  }

  private class View : WindowView<FileSystemDirectoryTreeWindowViewModel, IAppCmdProvider, SCNormalWindow>
  {
   public View( FileSystemDirectoryTreeWindowViewModel viewModel, IAppCmdProvider commandProvider, IViewInfo viewInfo, IGenericPropertyBinder windowTitleBinder )
    : base( viewModel, commandProvider, new SCNormalWindow(), viewInfo, windowTitleBinder )
   {
   }

   protected override void Init_SetupAndBindControl( ApplicationEvent evt )
   {
    base.Init_SetupAndBindControl( evt );

    SCFileSystemDriveDirectorySelector driveDirSelector = new SCFileSystemDriveDirectorySelector();

    // Both bindings go through DirectoryTree, so the view model must have it set before this runs.
    // The selection is bound both ways: the folder the user picks in the tree is the result of
    // the dialog.
    driveDirSelector.SetBinding( SCFileSystemDriveDirectorySelector.SCDirectoriesProperty, this.ViewData.ViewModel, vm => vm.DirectoryTree.RootDirectoriesView );
    driveDirSelector.SetBinding( SCFileSystemDriveDirectorySelector.SCSelectedItemProperty, this.ViewData.ViewModel, vm => vm.DirectoryTree.SelectedItem, System.Windows.Data.BindingMode.TwoWay );

    // RootPath is copied once rather than bound, so a later change to the view model's RootPath
    // does not reach the selector.
    driveDirSelector.SCRootPath = this.ViewData.ViewModel.DirectoryTree.RootPath;
    driveDirSelector.Margin = Syretec.Client.Resources.StandardSizes.MarginAll;

    this.ViewData.Control.Content = driveDirSelector;
    // The selector is both the whole window content and its focused control.
    this.ViewData.Control.SCFocusedControl = driveDirSelector;
   }
  }

  /// <summary>
  /// Serializable, with one localized text per language attribute, German and English.
  /// </summary>
  [Serializable]
  [UserMessageInfoDe( "Wähle Verzeichnis aus" )]
  [UserMessageInfoEn( "Select directory" )]
  public class FileSystemDirectorySelect_Title : UserMessage
  {
  }
 }
}
