using Syretec.Client.Controls;
using Syretec.Client.View;
using Syretec.Composition;
using Syretec.General.Data;
using Syretec.General.Messages;
using Syretec.General.UAC;

namespace Syretec.Client.ViewTypeInfo.PersonVTI;

/// <summary>
/// Embedded person detail control that reuses the captions of the person property dialog.
/// </summary>
[ContainerRegistrationInfoClass]
internal class OpenControlVTI : ViewTypeInfo<NoData>
{
    /// <summary>
    /// Public, unlike the other form ids, so code outside this class can refer to this id.
    /// </summary>
    public const string FORM_ID = "11302";

    [ContainerRegisterMethod]
    public static void Register(IGenericRegistrationContainer c)
    {
        ContainerRegistrationClientHelper.RegisterViewTypeInfo<OpenControlVTI>(c, FORM_ID);
    }
    /// <summary>
    /// Uses the same navigation key and captions as OpenVTI, but a standard size instead of 400 by
    /// 400.
    /// </summary>
    public OpenControlVTI(IFormInfoDict forms) /* Note: Do not add any instance parameters here! They will not be populated using the container and will cause runtime errors. */
        : base(forms[FORM_ID], WindowSizesDb.Standard, "NavPersonOpen", new OpenVTI.CmdNav_PersonOpen_Name(), new OpenVTI.CmdNav_PersonOpen_Description()) { }
}
