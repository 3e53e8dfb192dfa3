/*
 * Declares the UAC command info for changing a date setting. It registers the Update type under
 * command ID 11901 and, when constructed, resolves the update group from the given
 * IUACGroupInfoDict. It then passes that group, the ID and the nested name and description
 * messages to CommandInfo.
 */
using System;
using Syretec.Composition;
using Syretec.General.Messages;

namespace Syretec.General.UAC.Commands.DocPropDetDateTimeCI
{
        /// <summary>
        /// Daten ändern
        /// </summary>
        [ContainerRegistrationInfoClass]
        internal class Update : CommandInfo
        {
                /// <summary>
                /// Same update key as the category and channel update command infos, so all three
                /// resolve one group entry.
                /// </summary>
                private const string GROUP_ID = "DocMgmtUpdate";
                /// <summary>
                /// 11901 is not used by any other command info in these files; the same value goes
                /// to registration and to the base constructor.
                /// </summary>
                public const string CMD_ID = "11901";

                /// <summary>
                /// Meldet die UAC-Kommandoconsten für diese Klasse an.
                /// </summary>
                /// <param name="c"></param>
                [ContainerRegisterMethod]
                public static void Register(IGenericRegistrationContainer c)
                {
                        // The type argument must stay this class, so that 11901 remains tied to
                        // Update and not to another command info.
                        ContainerRegistrationHelperGeneral.RegisterCommandInfo<Update>(c, CMD_ID);
                }

                /// <summary>
                /// Konstruktor.
                /// </summary>
                public Update(IUACGroupInfoDict groups)
                        : base(groups[GROUP_ID], CMD_ID,
                              new CmdInfo_DOCPRDDATETIME_UPDATE_Name(),
                              new CmdInfo_DOCPRDDATETIME_UPDATE_Description()
                              )
                {
                }

                /// <summary>
                /// Name UAC-Kommando
                /// </summary>
                [Serializable]
                [UserMessageInfoDe("Datumseinstellung ändern")]
                [UserMessageInfoEn("Update the date setting")]
                public sealed class CmdInfo_DOCPRDDATETIME_UPDATE_Name : UserMessage
                {
                        /// <summary>
                        /// Konstruktor;
                        /// Benötigt man zur Serialisierung.
                        /// </summary>
                        public CmdInfo_DOCPRDDATETIME_UPDATE_Name()
                        {
                        }
                }

                /// <summary>
                /// Beschreibung UAC-Kommando
                /// </summary>
                [Serializable]
                [UserMessageInfoDe("Ändert die Eigenschaften einer Datumseinstellung")]
                [UserMessageInfoEn("Changes the proerties of a date setting")]
                public sealed class CmdInfo_DOCPRDDATETIME_UPDATE_Description : UserMessage
                {
                        /// <summary>
                        /// Konstruktor;
                        /// Benötigt man zur Serialisierung.
                        /// </summary>
                        public CmdInfo_DOCPRDDATETIME_UPDATE_Description()
                        {
                        }
                }
        }
}
