/*
 * Opens a file in the application the operating system assigns to it. As in DirectoryOpen, the
 * file path comes from a view model member that the constructor binds to the SCFilePath dependency
 * property, and the static Create helper converts a lambda into that member path. SCFilePath is
 * registered as a can-execute dependency. GetIsAvailable reports false while the path is null or
 * empty. The path is handed to ProcessStarter.StartStandardApp without further checks.
 */
using Syretec.Client.Command;
using Syretec.General.Info;
using Syretec.General.Messages;
using Syretec.General.OperatingSystem;
using Syretec.General.Trace;
using Syretec.Client.Composition;
using Syretec.Client.ViewModel;
using System;
using System.Linq.Expressions;
using System.Windows;
using System.IO;
using Syretec.Client.Controls;
using Syretec.Client.UserMessages;

#pragma warning disable SA1402 // File may only contain a single type

namespace Syretec.Client.Commands.FileSystemCmd;

public class FileOpen : AppCmdBase
{
    private static readonly System.Type ThisClass = typeof(FileOpen);

    /// <summary>
    /// Holds the bound file path. Because the setter is private, only the binding and this class
    /// set it.
    /// </summary>
    public static readonly DependencyProperty SCFilePathProperty = DependencyProperty.Register("SCFilePath", typeof(string), ThisClass);

    private static readonly AppCmdData commandData = new AppCmdData("File Open",
        new CmdVerbOpen(), new FileOpenCmdName(), new FileOpenCmdDescription());

    /// <summary>
    /// Serializable message with no members; its German and English texts come from the attributes.
    /// </summary>
    [Serializable]
    [UserMessageInfoDe("Datei öffnen")]
    [UserMessageInfoEn("File open")]
    public sealed class FileOpenCmdName : UserMessage
    {
    }

    [Serializable]
    [UserMessageInfoDe("Öffnet die Datei in der Standard-Applikation")]
    [UserMessageInfoEn("Opens the file in the standard application")]
    public sealed class FileOpenCmdDescription : UserMessage
    {
    }


    /// <summary>
    /// Turns a lambda like vm =&gt; vm.FilePath into a member path string and builds the command
    /// bound to that member.
    /// </summary>
    public static FileOpen Create<TViewModel>(TViewModel viewModel, Expression<Func<TViewModel, string>> pathSelector)
        where TViewModel : class, IViewModel
        => new FileOpen(viewModel, TypeInfo.GetMemberPath(pathSelector));

    public FileOpen(IViewModel viewModel, string filePathPath)
        : base(viewModel, commandData)
        {
        AddPropertyBinder(SCFilePathProperty, viewModel, filePathPath);
        }


    public string SCFilePath
        {
        get => (string)GetValue(SCFilePathProperty);
        private set => SetValue(SCFilePathProperty, value);
        }

    /// <summary>
    /// Makes the availability follow the bound path, so the GetIsAvailable check runs again when
    /// SCFilePath changes.
    /// </summary>
    protected override void AddCanBeExecutedDependencies(PathCollector<AppCmdBase> pathCollector)
        {
        base.AddCanBeExecutedDependencies(pathCollector);
        pathCollector.AddPath(nameof(SCFilePath));
        }

    protected override Task ExecuteCommandAsync(ApplicationEvent evt)
        {
        // Synchronous launch; the method returns a completed task.
        ProcessStarter.StartStandardApp(SCFilePath);

        return Task.CompletedTask;
        }

    /// <summary>
    /// Requires the base conditions plus a non-empty path. A null or empty SCFilePath makes the
    /// command unavailable.
    /// </summary>
    protected override bool GetIsAvailable()
        {
        if (!base.GetIsAvailable())
            {
            return false;
            }

        return !string.IsNullOrEmpty(SCFilePath);
        }
    }
