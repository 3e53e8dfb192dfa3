/*
 * Declares the DocumentManagement module descriptor that the group classes resolve from the module
 * dictionary by MODULE_ID. It registers under that id, and its constructor takes no dependencies,
 * so it sits at the root of the module to group to form chain.
 */
namespace Syretec.General.UAC.Modules
{
    using System;
    using Syretec.Composition;
    using Syretec.General.Messages;

    // uac modules

    [ContainerRegistrationInfoClass]
    internal class DocumentManagementMI : UACModuleInfo
    {
        /// <summary>
        /// Public; each group class repeats this text in its own private MODULE_ID, so renaming the
        /// module means changing those too.
        /// </summary>
        public const string MODULE_ID = "DocumentManagement";

        [ContainerRegisterMethod]
        public static void Register(IGenericRegistrationContainer c)
        {
            ContainerRegistrationHelperGeneral.RegisterModuleInfo<DocumentManagementMI>(c, DocumentManagementMI.MODULE_ID);
        }

        /// <summary>
        /// Takes no parameters, unlike groups and forms, and passes the id as a literal that must
        /// equal MODULE_ID.
        /// </summary>
        public DocumentManagementMI()
            : base(
                "DocumentManagement",
                new DocumentManagementMI_Name(),
                new DocumentManagementMI_Description()
                )
        {
        }

        /// <summary>
        /// Represents a userMessage storing name of module token
        /// </summary>
        [Serializable]
        [UserMessageInfoDe("Dokumentenverwaltung")]
        [UserMessageInfoEn("Document management")]
        public sealed class DocumentManagementMI_Name : UserMessage
        {
            public DocumentManagementMI_Name()
                : base()
            {

            }
        }

        /// <summary>
        /// Represents a userMessage storing description of module token
        /// </summary>
        [Serializable]
        [UserMessageInfoDe("Berechtigungen für die Verwaltung von Dokumenten")]
        [UserMessageInfoEn("Access rights for manageing documents")]
        public sealed class DocumentManagementMI_Description : UserMessage
        {
            public DocumentManagementMI_Description()
                : base()
            {

            }
        }
    }
}
