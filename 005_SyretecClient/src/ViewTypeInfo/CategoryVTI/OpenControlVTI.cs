/*
 * Registers a second category open view under its own form id with the Standard window size. It is
 * a ViewTypeInfo<NoData>, not an entity view type. It reuses OpenVTI's navigation key and its name
 * and description messages, so users see the same labels as for OpenVTI.
 */
using Syretec.Client.Composition;
using Syretec.Client.Controls;
using Syretec.Client.View;
using Syretec.Composition;
using Syretec.General.Communication;
using Syretec.General.Data;
using Syretec.General.Messages;
using Syretec.General.UAC;

namespace Syretec.Client.ViewTypeInfo.CategoryVTI;

[ContainerRegistrationInfoClass]
internal class OpenControlVTI : ViewTypeInfo<NoData>
{
    /// <summary>
    /// Public, unlike the form ids in the other category view types here.
    /// </summary>
    public const string FORM_ID = "11502";

    [ContainerRegisterMethod]
    public static void Register(IGenericRegistrationContainer c)
    {
        ContainerRegistrationClientHelper.RegisterViewTypeInfo<OpenControlVTI>(c, FORM_ID);
    }

    /// <summary>
    /// Passes new instances of OpenVTI's nested message classes, so any change to that text also
    /// changes this view.
    /// </summary>
    public OpenControlVTI(IFormInfoDict forms) : base(
        forms[FORM_ID],
        WindowSizesDb.Standard,
        "NavCategoryOpen",
        new OpenVTI.CmdNav_CategoryOpen_Name(),
        new OpenVTI.CmdNav_CategoryOpen_Description()
    )
    {
    }
}
