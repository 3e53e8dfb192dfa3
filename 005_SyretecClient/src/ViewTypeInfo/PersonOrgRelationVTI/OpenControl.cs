using Syretec.Client.Controls;
using Syretec.Client.View;
using Syretec.Composition;
using Syretec.General.Data;
using Syretec.General.Messages;
using Syretec.General.UAC;

namespace Syretec.Client.ViewTypeInfo.PersonOrgRelationVTI;

/// <summary>
/// Embedded relation control; its name has no VTI suffix, unlike the other embedded views.
/// </summary>
[ContainerRegistrationInfoClass]
internal class OpenControl : ViewTypeInfo<NoData>
{
    /// <summary>
    /// Public so code outside this class can refer to this form id.
    /// </summary>
    public const string FORM_ID = "11104";

    [ContainerRegisterMethod]
    public static void Register(IGenericRegistrationContainer c)
    {
        ContainerRegistrationClientHelper.RegisterViewTypeInfo<OpenControl>(c, FORM_ID);
    }
    /// <summary>
    /// Shares the navigation key and captions with OpenVTI in this namespace, but uses the standard
    /// size.
    /// </summary>
    public OpenControl(IFormInfoDict forms) /* Note: Do not add any instance parameters here! They will not be populated using the container and will cause runtime errors. */
        : base(forms[FORM_ID], WindowSizesDb.Standard, "NavPersonOrganizationRelationOpen", new OpenVTI.CmdNav_PersonOrganizationRelationOpen_Name(), new OpenVTI.CmdNav_PersonOrganizationRelationOpen_Description()) { }
}
