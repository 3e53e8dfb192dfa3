/*
 * Fixes the generic SCBoTableViewStd to IFileSystemFileInfo items and declares no members of its
 * own.
 */
using System.Runtime.CompilerServices;
using System.Windows;
using System.Windows.Controls;
using Syretec.Client.CommandContainer;
using Syretec.Client.Resources;
using Syretec.General.Communication;
using Syretec.General.Messages;
using Syretec.General.Trace;

namespace Syretec.Client.Controls;

public class SCFileSystemFileInfoTableViewer
    : SCBoTableViewStd< IFileSystemFileInfo >
{
}
