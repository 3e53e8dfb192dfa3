using System;
using Syretec.General.Messages;

namespace Syretec.General.DocMgmtUserMessages
{
        /// <summary>
        /// Muster ist leer
        /// </summary>
        [Serializable]
        [UserMessageInfoDe("Muster ist leer")]
        [UserMessageInfoEn("Pattern is empty")]
        public sealed class MsgPatternEmpty : UserMessage
        {
                /// <summary>
                /// Konstruktor
                /// </summary>
                public MsgPatternEmpty()
                {
                }
        }

        /// <summary>
        /// Muster enthält '{0}' mehrfach
        /// </summary>
        [Serializable]
        [UserMessageInfoDe("Muster enthält '{0}' mehrfach")]
        [UserMessageInfoEn("Pattern contains '{0} several times")]
        public sealed class MsgPatternSeveralItems : UserMessage
        {
                /// <summary>
                /// Konstruktor
                /// </summary>
                /// <param name="c">Das Zeichen</param>
                public MsgPatternSeveralItems(char c)
                    : base(c)
                {
                }
        }

        /// <summary>
        /// Es sind nicht alle erwarteten Musterbestandteile vorhanden
        /// </summary>
        [Serializable]
        [UserMessageInfoDe("Muster ist unvollständig: Es enthält {0} Musterbestandteile, erwartet wurden {1}")]
        [UserMessageInfoEn("Pattern is incompleit: It contains {0} parterns, expected are {1}")]
        public sealed class MsgPatternWrongNumberOfItems : UserMessage
        {
                /// <summary>
                /// Konstruktor
                /// </summary>
                /// <param name="found">Gefundene Elemente</param>
                /// <param name="expected">Erwartete Element</param>
                public MsgPatternWrongNumberOfItems(int found, int expected)
                    : base(found, expected)
                {
                }
        }

        /// <summary>
        /// Die Anzahl der Zeichen passt nicht
        /// </summary>
        [Serializable]
        [UserMessageInfoDe("Muster für '{0}' ist fehlerhaft: Ungültige Anzahl {1} von Zeichen")]
        [UserMessageInfoEn("Pattern for '{0}' is wrong: Unexpected number {1} of characters")]
        public sealed class MsgPatternWrongLength : UserMessage
        {
                /// <summary>
                /// Konstruktor
                /// </summary>
                /// <param name="c">Das Zeichen</param>
                /// <param name="length">Die Anzahl der Zeichen</param>
                public MsgPatternWrongLength(char c, int length)
                    : base(c, length)
                {
                }
        }

        /// <summary>
        /// Das date-Muster ist ungültig
        /// </summary>
        [Serializable]
        [UserMessageInfoDe("Das Datums-Muster ist ungültig")]
        [UserMessageInfoEn("The date pattern is invalid")]
        public sealed class MsgPatternDateInvalid : UserMessage
        {
                /// <summary>
                /// Konstruktor
                /// </summary>
                public MsgPatternDateInvalid()
                {
                }
        }
}
