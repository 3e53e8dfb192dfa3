/*
 * Opens the system file explorer for a path taken from a view model property. The path reaches the
 * command through the SCFilePath dependency property, which the constructor binds to the view
 * model member named by filePath. The static Create helper turns a lambda into that member path.
 * The path change is registered as a dependency of the can-execute state. When the command runs,
 * it opens either the path itself or its parent directory, depending on isDirectoryPath.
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

public class DirectoryOpen : AppCmdBase
    {
    /// <summary>
    /// Owner type passed to DependencyProperty.Register.
    /// </summary>
    private static readonly System.Type ThisClass = typeof(DirectoryOpen);
    /// <summary>
    /// Holds the bound path. It is registered once per type and bound per instance in the
    /// constructor.
    /// </summary>
    public static readonly DependencyProperty SCFilePathProperty = DependencyProperty.Register("SCFilePath", typeof(string), ThisClass);

    private static readonly AppCmdData commandData = new AppCmdData("Directory Open",
        new CmdVerbOpen(), new DirectoryOpenCmdName(), new DirectoryOpenCmdDescription());

    /// <summary>
    /// Serializable message with no members; its texts come only from the attributes.
    /// </summary>
    [Serializable]
    [UserMessageInfoDe("Verzeichnis öffnen")]
    [UserMessageInfoEn("Directory open")]
    public sealed class DirectoryOpenCmdName : UserMessage
        {
        }

    [Serializable]
    [UserMessageInfoDe("Öffnet einen Datei-Explorer im angegebenen Verzeichnis")]
    [UserMessageInfoEn("Opens a file explorer in the defined directory")]
    public sealed class DirectoryOpenCmdDescription : UserMessage
        {
        }


    /// <summary>
    /// Converts a lambda such as vm =&gt; vm.FolderPath into its member path string through
    /// TypeInfo.GetMemberPath, so callers do not need to write the path as a string literal.
    /// </summary>
    public static DirectoryOpen Create<TViewModel>(TViewModel viewModel, Expression<Func<TViewModel, string>> pathSelector, bool isDirectory)
        where TViewModel : class, IViewModel
        => new DirectoryOpen(viewModel, TypeInfo.GetMemberPath(pathSelector), isDirectory);

    public DirectoryOpen(IViewModel viewModel, string filePath, bool isDirectoryPath)
        : base(viewModel, commandData)
        {
        // Binds SCFilePathProperty to the member at filePath on viewModel, so SCFilePath follows
        // that property.
        AddPropertyBinder(SCFilePathProperty, viewModel, filePath);
        this.isDirectoryPath = isDirectoryPath;
        }


    public string SCFilePath
        {
        get => (string)GetValue(SCFilePathProperty);
        set => SetValue(SCFilePathProperty, value);
        }

    /// <summary>
    /// Adds SCFilePath to the paths the can-execute state depends on, so a change of the bound path
    /// causes it to be evaluated again.
    /// </summary>
    protected override void AddCanBeExecutedDependencies(PathCollector<AppCmdBase> pathCollector)
        {
        base.AddCanBeExecutedDependencies(pathCollector);
        pathCollector.AddPath(nameof(SCFilePath));
        }

    protected override Task ExecuteCommandAsync(ApplicationEvent evt)
        {
        string directoryPath;

        // With isDirectoryPath the bound value is opened as is; otherwise its directory part is
        // opened, for example C:\Data\report.pdf gives C:\Data.
        if (isDirectoryPath)
            {
            directoryPath = SCFilePath;
            }
        else
            {
            directoryPath = Path.GetDirectoryName(SCFilePath)!;
            }

        ProcessStarter.StartFileExplorer(directoryPath);

        // The work is synchronous, so a completed task is returned.
        return Task.CompletedTask;
        }
    /// <summary>
    /// Set only in the constructor; it chooses between opening the path itself and opening its
    /// parent.
    /// </summary>
    private readonly bool isDirectoryPath;
    }
