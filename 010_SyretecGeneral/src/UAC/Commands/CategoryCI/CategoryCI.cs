/*
 * Declares five UAC command infos for categories: create, delete, final delete, undelete and
 * update. Each class carries a group key and a command ID, and registers its own type under that
 * ID through ContainerRegistrationHelperGeneral in a static method marked
 * [ContainerRegisterMethod]. In its constructor each class resolves the group from the
 * IUACGroupInfoDict it is given and passes it, the ID and two nested UserMessage types for name
 * and description to CommandInfo. The nested messages carry their German and English texts in
 * attributes. The same simple class names recur in other namespaces, so only the namespace tells
 * them apart.
 */
using System;
using Syretec.Composition;
using Syretec.General.Messages;

namespace Syretec.General.UAC.Commands.CategoryCI
{
        /// <summary>
        /// Kategorie anlegen
        /// </summary>
        [ContainerRegistrationInfoClass]
        internal class CreateCI : CommandInfo
        {
                /// <summary>
                /// Key into the group dictionary used by the constructor; create, delete, final
                /// delete and undelete share this key and so resolve the same group entry, while
                /// UpdateCI uses its own.
                /// </summary>
                private const string GROUP_ID = "DocMgmtCreate";
                /// <summary>
                /// Used both for registration and in the base constructor call, so both sides see
                /// the same value; the IDs in this file are 11501 to 11503, 11520 and 11521, and
                /// none repeats.
                /// </summary>
                public const string CMD_ID = "11502";

                /// <summary>
                /// Meldet die UAC-Kommandoconsten für diese Klasse an.
                /// </summary>
                /// <param name="c"></param>
                [ContainerRegisterMethod]
                public static void Register(IGenericRegistrationContainer c)
                {
                        // The type argument must be this class, because it is what ties CMD_ID to
                        // CreateCI; a copied line left unchanged in another class would register
                        // the wrong type under that class's ID.
                        ContainerRegistrationHelperGeneral.RegisterCommandInfo<CreateCI>(c, CMD_ID);
                }

                /// <summary>
                /// Konstruktor.
                /// </summary>
                public CreateCI(IUACGroupInfoDict groups)
                        : base(groups[GROUP_ID], CMD_ID,
                              new CmdInfo_CATEGORY_NEW_Name(),
                              new CmdInfo_CATEGORY_NEW_Description())
                {
                }

                /// <summary>
                /// Name UAC-Kommando
                /// </summary>
                [Serializable]
                [UserMessageInfoDe("Kategorie anlegen")]
                [UserMessageInfoEn("Category create")]
                public sealed class CmdInfo_CATEGORY_NEW_Name : UserMessage
                {
                        /// <summary>
                        /// Konstruktor;
                        /// Benötigt man zur Serialisierung.
                        /// </summary>
                        public CmdInfo_CATEGORY_NEW_Name()
                        {
                        }
                }

                /// <summary>
                /// Beschreibung UAC-Kommando
                /// </summary>
                [Serializable]
                [UserMessageInfoDe("Legt eine neue Kateogrie an")]
                [UserMessageInfoEn("Creates a new category")]
                public sealed class CmdInfo_CATEGORY_NEW_Description : UserMessage
                {
                        /// <summary>
                        /// Konstruktor;
                        /// Benötigt man zur Serialisierung.
                        /// </summary>
                        public CmdInfo_CATEGORY_NEW_Description()
                        {
                        }
                }
        }

        /// <summary>
        /// Kategorie löschen
        /// </summary>
        [ContainerRegistrationInfoClass]
        internal class DeleteCI : CommandInfo
        {
                /// <summary>
                /// Deleting shares the create group key; this file has no separate delete key.
                /// </summary>
                private const string GROUP_ID = "DocMgmtCreate";
                /// <summary>
                /// Public const values are copied into referencing code at compile time, so a
                /// change here reaches other code only after that code is rebuilt.
                /// </summary>
                public const string CMD_ID = "11503";

                /// <summary>
                /// Meldet die UAC-Kommandoconsten für diese Klasse an.
                /// </summary>
                /// <param name="c"></param>
                [ContainerRegisterMethod]
                public static void Register(IGenericRegistrationContainer c)
                {
                        // The generic argument resolves to this namespace's DeleteCI, a type
                        // distinct from the channel DeleteCI of the same simple name.
                        ContainerRegistrationHelperGeneral.RegisterCommandInfo<DeleteCI>(c, CMD_ID);
                }

                /// <summary>
                /// Konstruktor.
                /// </summary>
                public DeleteCI(IUACGroupInfoDict groups)
                        : base(groups[GROUP_ID], CMD_ID,
                              new CmdInfo_CATEGORY_DELETE_Name(),
                              new CmdInfo_CATEGORY_DELETE_Description())
                {
                }

                /// <summary>
                /// Name UAC-Kommando
                /// </summary>
                [Serializable]
                [UserMessageInfoDe("Kategorie löschen")]
                [UserMessageInfoEn("Category delete")]
                public sealed class CmdInfo_CATEGORY_DELETE_Name : UserMessage
                {
                        /// <summary>
                        /// Konstruktor;
                        /// Benötigt man zur Serialisierung.
                        /// </summary>
                        public CmdInfo_CATEGORY_DELETE_Name()
                        {
                        }
                }

                /// <summary>
                /// Beschreibung UAC-Kommando
                /// </summary>
                [Serializable]
                [UserMessageInfoDe("Löscht eine bestehende Kategorie")]
                [UserMessageInfoEn("Deletes an existing category")]
                public sealed class CmdInfo_CATEGORY_DELETE_Description : UserMessage
                {
                        /// <summary>
                        /// Konstruktor;
                        /// Benötigt man zur Serialisierung.
                        /// </summary>
                        public CmdInfo_CATEGORY_DELETE_Description()
                        {
                        }
                }
        }

        /// <summary>
        /// Kategorie endgültig löschen
        /// </summary>
        [ContainerRegistrationInfoClass]
        internal class DeleteFinalCI : CommandInfo
        {
                /// <summary>
                /// Final delete resolves the same group entry as create and delete.
                /// </summary>
                private const string GROUP_ID = "DocMgmtCreate";
                /// <summary>
                /// Identifies this command at registration; it differs from DeleteCI's 11503, so
                /// final delete and plain delete are separate commands.
                /// </summary>
                public const string CMD_ID = "11520";

                /// <summary>
                /// Meldet die UAC-Kommandoconsten für diese Klasse an.
                /// </summary>
                /// <param name="c"></param>
                [ContainerRegisterMethod]
                public static void Register(IGenericRegistrationContainer c)
                {
                        // Like every Register method here, it only records the type and the ID;
                        // the group lookup happens later, when the constructor runs with a group
                        // dictionary.
                        ContainerRegistrationHelperGeneral.RegisterCommandInfo<DeleteFinalCI>(c, CMD_ID);
                }

                /// <summary>
                /// Konstruktor.
                /// </summary>
                public DeleteFinalCI(IUACGroupInfoDict groups)
                        : base(groups[GROUP_ID], CMD_ID,
                              new CmdInfo_DEL_CATEGORY_DELETE_Name(),
                              new CmdInfo_DEL_CATEGORY_DELETE_Description())
                {
                }

                /// <summary>
                /// Name UAC-Kommando
                /// </summary>
                [Serializable]
                [UserMessageInfoDe("Kategorie endgültig löschen")]
                [UserMessageInfoEn("Category delete (final)")]
                public sealed class CmdInfo_DEL_CATEGORY_DELETE_Name : UserMessage
                {
                        /// <summary>
                        /// Konstruktor;
                        /// Benötigt man zur Serialisierung.
                        /// </summary>
                        public CmdInfo_DEL_CATEGORY_DELETE_Name()
                        {
                        }
                }

                /// <summary>
                /// Beschreibung UAC-Kommando
                /// </summary>
                [Serializable]
                [UserMessageInfoDe("Löscht die Kategorie endgültig")]
                [UserMessageInfoEn("Deletes the category irrevocably")]
                public sealed class CmdInfo_DEL_CATEGORY_DELETE_Description : UserMessage
                {
                        /// <summary>
                        /// Konstruktor;
                        /// Benötigt man zur Serialisierung.
                        /// </summary>
                        public CmdInfo_DEL_CATEGORY_DELETE_Description()
                        {
                        }
                }
        }

        /// <summary>
        /// Kategorie wiederherstellen
        /// </summary>
        [ContainerRegistrationInfoClass]
        internal class Undelete : CommandInfo
        {
                /// <summary>
                /// Undelete also resolves the create group, like the two delete commands.
                /// </summary>
                private const string GROUP_ID = "DocMgmtCreate";
                /// <summary>
                /// Directly follows final delete's 11520, and like the others it is passed both to
                /// registration and to the base class.
                /// </summary>
                public const string CMD_ID = "11521";

                /// <summary>
                /// Meldet die UAC-Kommandoconsten für diese Klasse an.
                /// </summary>
                /// <param name="c"></param>
                [ContainerRegisterMethod]
                public static void Register(IGenericRegistrationContainer c)
                {
                        // The generic argument is Undelete itself; this is the link between the
                        // type and 11521.
                        ContainerRegistrationHelperGeneral.RegisterCommandInfo<Undelete>(c, CMD_ID);
                }

                /// <summary>
                /// Konstruktor.
                /// </summary>
                public Undelete(IUACGroupInfoDict groups)
                        : base(groups[GROUP_ID], CMD_ID,
                              new CmdInfo_DEL_CATEGORY_UNDELETE_Name(),
                              new CmdInfo_DEL_CATEGORY_UNDELETE_Description())
                {
                }

                /// <summary>
                /// Name UAC-Kommando
                /// </summary>
                [Serializable]
                [UserMessageInfoDe("Kategorie wiederherstellen")]
                [UserMessageInfoEn("Category recreate")]
                public sealed class CmdInfo_DEL_CATEGORY_UNDELETE_Name : UserMessage
                {
                        /// <summary>
                        /// Konstruktor;
                        /// Benötigt man zur Serialisierung.
                        /// </summary>
                        public CmdInfo_DEL_CATEGORY_UNDELETE_Name()
                        {
                        }
                }

                /// <summary>
                /// Beschreibung UAC-Kommando
                /// </summary>
                [Serializable]
                [UserMessageInfoDe("Stellt die gelöschte Kategorie wieder her")]
                [UserMessageInfoEn("Recreates the deleted category")]
                public sealed class CmdInfo_DEL_CATEGORY_UNDELETE_Description : UserMessage
                {
                        /// <summary>
                        /// Konstruktor;
                        /// Benötigt man zur Serialisierung.
                        /// </summary>
                        public CmdInfo_DEL_CATEGORY_UNDELETE_Description()
                        {
                        }
                }
        }

        /// <summary>
        /// Kategorie ändern
        /// </summary>
        [ContainerRegistrationInfoClass]
        internal class UpdateCI : CommandInfo
        {
                /// <summary>
                /// The only group key in this file that differs from the others; it matches the key
                /// used by the channel and date-setting update command infos.
                /// </summary>
                private const string GROUP_ID = "DocMgmtUpdate";
                /// <summary>
                /// The lowest category ID here; the update command registers under it and passes it
                /// to the base class.
                /// </summary>
                public const string CMD_ID = "11501";

                /// <summary>
                /// Meldet die UAC-Kommandoconsten für diese Klasse an.
                /// </summary>
                /// <param name="c"></param>
                [ContainerRegisterMethod]
                public static void Register(IGenericRegistrationContainer c)
                {
                        // Registers UpdateCI; the dictionary later given to its constructor must
                        // resolve the update key, since the lookup there uses the indexer.
                        ContainerRegistrationHelperGeneral.RegisterCommandInfo<UpdateCI>(c, CMD_ID);
                }

                /// <summary>
                /// Konstruktor.
                /// </summary>
                public UpdateCI(IUACGroupInfoDict groups)
                        : base(groups[GROUP_ID], CMD_ID,
                              new CmdInfo_CATEGORY_UPDATE_Name(),
                              new CmdInfo_CATEGORY_UPDATE_Description())
                {
                }

                /// <summary>
                /// Name UAC-Kommando
                /// </summary>
                [Serializable]
                [UserMessageInfoDe("Kategorie ändern")]
                [UserMessageInfoEn("Category update")]
                public sealed class CmdInfo_CATEGORY_UPDATE_Name : UserMessage
                {
                        /// <summary>
                        /// Konstruktor;
                        /// Benötigt man zur Serialisierung.
                        /// </summary>
                        public CmdInfo_CATEGORY_UPDATE_Name()
                        {
                        }
                }

                /// <summary>
                /// Beschreibung UAC-Kommando
                /// </summary>
                [Serializable]
                [UserMessageInfoDe("Ändert die Eigenschaften einer Kategorie")]
                [UserMessageInfoEn("Changes the properties of a category")]
                public sealed class CmdInfo_CATEGORY_UPDATE_Description : UserMessage
                {
                        /// <summary>
                        /// Konstruktor;
                        /// Benötigt man zur Serialisierung.
                        /// </summary>
                        public CmdInfo_CATEGORY_UPDATE_Description()
                        {
                        }
                }
        }
}
