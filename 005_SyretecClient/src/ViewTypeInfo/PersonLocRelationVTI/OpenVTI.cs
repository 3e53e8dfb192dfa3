/*
 * Describes the property dialog for one person/location relation. It derives from
 * EntityViewTypeInfo and passes the base the entity name of PersonLocationRelation, the form entry
 * for its id, a fixed 400 by 400 size and the navigation key. Register hands the type and id to
 * the container, which builds the instance.
 */
using System;
using Syretec.Client.Controls;
using Syretec.Client.View;
using Syretec.Composition;
using Syretec.Database.Entities;
using Syretec.General.Data;
using Syretec.General.Messages;
using Syretec.General.UAC;

namespace Syretec.Client.ViewTypeInfo.PersonLocRelationVTI;

[ContainerRegistrationInfoClass]
internal class OpenVTI : EntityViewTypeInfo
{
    /// <summary>
    /// The id is private; the OpenControlVTI in this namespace keeps an id of its own and shares
    /// only the message classes.
    /// </summary>
    private const string FORM_ID = "11001";

    [ContainerRegisterMethod]
    public static void Register(IGenericRegistrationContainer c)
    {
        ContainerRegistrationClientHelper.RegisterViewTypeInfo<OpenVTI>(c, FORM_ID);
    }

    /// <summary>
    /// OpenControlVTI in this namespace also passes "NavPersonLocationRelationOpen", so both views
    /// carry the same key and messages.
    /// </summary>
    public OpenVTI(IFormInfoDict forms) /* Note: Do not add any instance parameters here! They will not be populated using the container and will cause runtime errors. */
        : base(forms[FORM_ID], PersonLocationRelation.ENTITY_NAME, WindowSizeDefinition.FromWidthAndHeight(400, 400), "NavPersonLocationRelationOpen", new CmdNav_PersonLocationRelationOpen_Name(), new CmdNav_PersonLocationRelationOpen_Description()) { }

    /// <summary>
    /// OpenControlVTI instantiates these as OpenVTI members, so renaming or moving them breaks that
    /// file.
    /// </summary>
    [Serializable]
    [UserMessageInfoDe("Person-Ort-Beziehung Eigenschaften")]
    [UserMessageInfoEn("Person location relation properties")]
    public sealed class CmdNav_PersonLocationRelationOpen_Name : UserMessage { }

    [Serializable]
    [UserMessageInfoDe("Öffnet den Eigenschaftsdialog der Arte von Beziehung zwischen Person und Ort")]
    [UserMessageInfoEn("Opens the property dialog of the type of relation between person and location")]
    public sealed class CmdNav_PersonLocationRelationOpen_Description : UserMessage { }
}
