/*
 * Shows one file-system drive as an icon and a caption, both worked out from the
 * FileSystemDriveViewModel held in SCDataContext. Two static binders do the work: one derives the
 * icon key from the drive type, the other builds the caption from name and label.
 * SCBindIconAndText, an override of the base drive view, attaches both binders to the icon image
 * and text block it is given, with this control as source. The bindings therefore follow this
 * control's SCDataContext rather than a copied value.
 */
using System.Windows;
using Syretec.Client.Resources;
using Syretec.Client.ViewModels;
using Syretec.General.Communication;
using Syretec.General.Trace;

namespace Syretec.Client.Controls;

public class SCFileSystemDriveView
    : SCFileSystemDriveDirectoryView
    , IControlWithTypedDataContext<FileSystemDriveViewModel>
{
    public static readonly DependencyProperty SCDataContextProperty = RegisterSCDataContextProperty<SCFileSystemDriveView, FileSystemDriveViewModel>();

    /// <summary>
    /// Shared by every instance; SetBinding supplies the source control, and the lambda reads that
    /// control's SCDataContext.Type.
    /// </summary>
    private static readonly Binders.GenericPropertyBinder< SCFileSystemDriveView, ComponentResourceKey > bindericon
        = new( c => GetIconKeyForType(c.SCDataContext.Type) );

    private static readonly Binders.GenericPropertyBinder< SCFileSystemDriveView, string > bindername
        = new( c => GetText(c.SCDataContext.Name, c.SCDataContext.Label) );

    public FileSystemDriveViewModel SCDataContext
    {
        get => (FileSystemDriveViewModel)GetValue( SCDataContextProperty );
        set => SetValue( SCDataContextProperty, value );
    }

    /// <summary>
    /// Any type other than Network or Medium, including values this switch does not name, falls
    /// back to the hard-drive icon.
    /// </summary>
    private static ComponentResourceKey GetIconKeyForType(FileSystemDriveType type)
    {
        switch ( type )
        {
            default:
                return StandardIconKeys.HardDrive;

            case FileSystemDriveType.Network:
                return StandardIconKeys.NetworkDrive;

            case FileSystemDriveType.Medium:
                return StandardIconKeys.CdDrive;
        }
    }

    /// <summary>
    /// Appends the label in parentheses only when it is non-empty: name "Data" with label "Backup"
    /// gives "Data (Backup)", while a null or empty label gives just "Data".
    /// </summary>
    private static string GetText(string name, string label)
    {
        if ( string.IsNullOrEmpty(label) )
        {
            return name;
        }
        else
        {
            return name + $" ({label})";
        }
    }

    protected override void SCBindIconAndText(ApplicationEvent evt, SCStandardIconImage icon, System.Windows.Controls.TextBlock text)
    {
        bindericon.SetBinding( icon, SCStandardIconImage.SCIconResourceKeyProperty, this );
        bindername.SetBinding( text, System.Windows.Controls.TextBlock.TextProperty, this );
    }

    /// <summary>
    /// Base template handling runs first; only after it is the typed data context property set up
    /// for this instance.
    /// </summary>
    protected override void SCOnApplyTemplate(ApplicationEvent evt)
    {
        base.SCOnApplyTemplate( evt );

        InitSCDataContextProperty( this as IControlWithTypedDataContext<FileSystemDriveViewModel> );
    }
}
