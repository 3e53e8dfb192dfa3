/*
 * Declares the three UAC command infos for communication channels: create, delete and update. Each
 * registers its own type under its command ID through ContainerRegistrationHelperGeneral. When
 * constructed, each resolves its group from the given IUACGroupInfoDict and hands the group, the
 * ID and the nested name and description messages to CommandInfo. Create and delete use the create
 * group key and update uses the update key. The class names repeat those of the category command
 * infos, and only the namespace separates them.
 */
using System;
using Syretec.Composition;
using Syretec.General.Messages;

namespace Syretec.General.UAC.Commands.ChannelCI
{
        /// <summary>
        /// Kommunikationsweg anlegen
        /// </summary>
        [ContainerRegistrationInfoClass]
        internal class CreateCI : CommandInfo
        {
                /// <summary>
                /// Same key as the category create command info, so channel creation and category
                /// creation resolve the same group entry.
                /// </summary>
                private const string GROUP_ID = "DocMgmtCreate";
                /// <summary>
                /// The channel IDs run from 10101 to 10103, and none of them equals a category or
                /// date-setting command ID in these files.
                /// </summary>
                public const string CMD_ID = "10102";

                /// <summary>
                /// Meldet die UAC-Kommandoconsten für diese Klasse an.
                /// </summary>
                /// <param name="c"></param>
                [ContainerRegisterMethod]
                public static void Register(IGenericRegistrationContainer c)
                {
                        // The generic argument is this namespace's CreateCI, a type distinct from
                        // the category CreateCI despite the shared name.
                        ContainerRegistrationHelperGeneral.RegisterCommandInfo<CreateCI>(c, CMD_ID);
                }

                /// <summary>
                /// Konstruktor.
                /// </summary>
                public CreateCI(IUACGroupInfoDict groups)
                        : base(groups[GROUP_ID], CMD_ID,
                              new CmdInfo_COMCHANNEL_NEW_Name(),
                              new CmdInfo_COMCHANNEL_NEW_Description())
                {
                }

                /// <summary>
                /// Name UAC-Kommando
                /// </summary>
                [Serializable]
                [UserMessageInfoDe("Kommunikationsweg anlegen")]
                [UserMessageInfoEn("Communication channel create")]
                public sealed class CmdInfo_COMCHANNEL_NEW_Name : UserMessage
                {
                        /// <summary>
                        /// Konstruktor;
                        /// Benötigt man zur Serialisierung.
                        /// </summary>
                        public CmdInfo_COMCHANNEL_NEW_Name()
                        {
                        }
                }

                /// <summary>
                /// Beschreibung UAC-Kommando
                /// </summary>
                [Serializable]
                [UserMessageInfoDe("Legt einen neuen Kommunikationsweg an")]
                [UserMessageInfoEn("Creates a new communication channel")]
                public sealed class CmdInfo_COMCHANNEL_NEW_Description : UserMessage
                {
                        /// <summary>
                        /// Konstruktor;
                        /// Benötigt man zur Serialisierung.
                        /// </summary>
                        public CmdInfo_COMCHANNEL_NEW_Description()
                        {
                        }
                }
        }

        /// <summary>
        /// Kommunikationsweg löschen
        /// </summary>
        [ContainerRegistrationInfoClass]
        internal class DeleteCI : CommandInfo
        {
                /// <summary>
                /// Delete also uses the create key; this file has no separate delete group.
                /// </summary>
                private const string GROUP_ID = "DocMgmtCreate";
                /// <summary>
                /// One above the create ID 10102; the same value goes to registration and to the
                /// base constructor.
                /// </summary>
                public const string CMD_ID = "10103";

                /// <summary>
                /// Meldet die UAC-Kommandoconsten für diese Klasse an.
                /// </summary>
                /// <param name="c"></param>
                [ContainerRegisterMethod]
                public static void Register(IGenericRegistrationContainer c)
                {
                        // Only the type and the ID are recorded here; the group is looked up once
                        // the constructor receives a group dictionary.
                        ContainerRegistrationHelperGeneral.RegisterCommandInfo<DeleteCI>(c, CMD_ID);
                }

                /// <summary>
                /// Konstruktor.
                /// </summary>
                public DeleteCI(IUACGroupInfoDict groups)
                        : base(groups[GROUP_ID], CMD_ID,
                              new CmdInfo_COMCHANNEL_DELETE_Name(),
                              new CmdInfo_COMCHANNEL_DELETE_Description())
                {
                }

                /// <summary>
                /// Name UAC-Kommando
                /// </summary>
                [Serializable]
                [UserMessageInfoDe("Kommunikationsweg löschen")]
                [UserMessageInfoEn("Communication channel delete")]
                public sealed class CmdInfo_COMCHANNEL_DELETE_Name : UserMessage
                {
                        /// <summary>
                        /// Konstruktor;
                        /// Benötigt man zur Serialisierung.
                        /// </summary>
                        public CmdInfo_COMCHANNEL_DELETE_Name()
                        {
                        }
                }

                /// <summary>
                /// Beschreibung UAC-Kommando
                /// </summary>
                [Serializable]
                [UserMessageInfoDe("Löscht einen Kommunikationsweg")]
                [UserMessageInfoEn("Deletes a communication channel")]
                public sealed class CmdInfo_COMCHANNEL_DELETE_Description : UserMessage
                {
                        /// <summary>
                        /// Konstruktor;
                        /// Benötigt man zur Serialisierung.
                        /// </summary>
                        public CmdInfo_COMCHANNEL_DELETE_Description()
                        {
                        }
                }
        }

        /// <summary>
        /// Daten ändern
        /// </summary>
        [ContainerRegistrationInfoClass]
        internal class UpdateCI : CommandInfo
        {
                /// <summary>
                /// The update key, shared with the category and date-setting update command infos.
                /// </summary>
                private const string GROUP_ID = "DocMgmtUpdate";
                /// <summary>
                /// The lowest of the three channel IDs; as a public const it is compiled into
                /// referencing code, so changing it requires rebuilding that code.
                /// </summary>
                public const string CMD_ID = "10101";

                /// <summary>
                /// Meldet die UAC-Kommandoconsten für diese Klasse an.
                /// </summary>
                /// <param name="c"></param>
                [ContainerRegisterMethod]
                public static void Register(IGenericRegistrationContainer c)
                {
                        // Registers UpdateCI; its constructor spreads the base call over more
                        // lines but passes the same four kinds of values as the others.
                        ContainerRegistrationHelperGeneral.RegisterCommandInfo<UpdateCI>(c, CMD_ID);
                }

                /// <summary>
                /// Konstruktor.
                /// </summary>
                public UpdateCI(IUACGroupInfoDict groups)
                        : base(groups[GROUP_ID], CMD_ID,
                              new CmdInfo_COMCHANNEL_UPDATE_Name(),
                              new CmdInfo_COMCHANNEL_UPDATE_Description()
                              )
                {
                }

                /// <summary>
                /// Name UAC-Kommando
                /// </summary>
                [Serializable]
                [UserMessageInfoDe("Kommunikationsweg ändern")]
                [UserMessageInfoEn("Communication channel update")]
                public sealed class CmdInfo_COMCHANNEL_UPDATE_Name : UserMessage
                {
                        /// <summary>
                        /// Konstruktor;
                        /// Benötigt man zur Serialisierung.
                        /// </summary>
                        public CmdInfo_COMCHANNEL_UPDATE_Name()
                        {
                        }
                }

                /// <summary>
                /// Beschreibung UAC-Kommando
                /// </summary>
                [Serializable]
                [UserMessageInfoDe("Ändert die Eigenschaften eines Kommunikationswegs")]
                [UserMessageInfoEn("Changes the properties of a communication channel")]
                public sealed class CmdInfo_COMCHANNEL_UPDATE_Description : UserMessage
                {
                        /// <summary>
                        /// Konstruktor;
                        /// Benötigt man zur Serialisierung.
                        /// </summary>
                        public CmdInfo_COMCHANNEL_UPDATE_Description()
                        {
                        }
                }
        }
}
