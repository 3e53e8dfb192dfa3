/*
 * Declares the main window as a view type that carries no data (NoData). Register gives the
 * container this type and its form id. The instance the container builds looks that id up in the
 * form dictionary and passes the entry to the base, along with the standard window size, the
 * navigation key "NavMainWindow" and a name and a description message.
 */
using System;
using Syretec.Client.Controls;
using Syretec.Client.View;
using Syretec.Composition;
using Syretec.General.Data;
using Syretec.General.Messages;
using Syretec.General.UAC;

namespace Syretec.Client.ViewTypeInfo.OverviewVTI;

[ContainerRegistrationInfoClass]
internal class MainWindowVTI : ViewTypeInfo<NoData>
{
    /// <summary>
    /// Register and the constructor's dictionary lookup both use this id, so the registration and
    /// the form entry always match.
    /// </summary>
    private const string FORM_ID = "1";

    [ContainerRegisterMethod]
    public static void Register(IGenericRegistrationContainer c)
    {
        ContainerRegistrationClientHelper.RegisterViewTypeInfo<MainWindowVTI>(c, FORM_ID);
    }

    public MainWindowVTI(IFormInfoDict forms) /* Note: Do not add any instance parameters here! They will not be populated using the container and will cause runtime errors. */
        : base(forms[FORM_ID], WindowSizes.Standard, "NavMainWindow", new CmdNav_MainWindow_Name(), new CmdNav_MainWindow_Description()) { }

    /// <summary>
    /// Both message classes have empty bodies; their German and English texts exist only in the
    /// attributes.
    /// </summary>
    [Serializable]
    [UserMessageInfoDe("Hauptfenster öffnen")]
    [UserMessageInfoEn("Open main window")]
    public sealed class CmdNav_MainWindow_Name : UserMessage { }

    [Serializable]
    [UserMessageInfoDe("Öffne das Hauptfenster der Referenzapplikation")]
    [UserMessageInfoEn("Open the main window of the reference application")]
    public sealed class CmdNav_MainWindow_Description : UserMessage { }
}
