using Syretec.Client.Controls;
using Syretec.Client.View;
using Syretec.Composition;
using Syretec.General.Data;
using Syretec.General.Messages;
using Syretec.General.UAC;

namespace Syretec.Client.ViewTypeInfo.PersonComRelationVTI;

/// <summary>
/// Embedded person-communication-channel relation control that reuses the captions of the dialog.
/// </summary>
[ContainerRegistrationInfoClass]
internal class OpenControlVTI : ViewTypeInfo<NoData>
{
    /// <summary>
    /// Public so code outside this class can refer to this form id.
    /// </summary>
    public const string FORM_ID = "10904";

    [ContainerRegisterMethod]
    public static void Register(IGenericRegistrationContainer c)
    {
        ContainerRegistrationClientHelper.RegisterViewTypeInfo<OpenControlVTI>(c, FORM_ID);
    }
    /// <summary>
    /// Same navigation key and captions as OpenVTI, but with the standard size.
    /// </summary>
    public OpenControlVTI(IFormInfoDict forms) /* Note: Do not add any instance parameters here! They will not be populated using the container and will cause runtime errors. */
        : base(forms[FORM_ID], WindowSizesDb.Standard, "NavPersonCommunicationChannelRelationOpen", new OpenVTI.CmdNav_PersonCommunicationChannelRelationOpen_Name(), new OpenVTI.CmdNav_PersonCommunicationChannelRelationOpen_Description()) { }
}
