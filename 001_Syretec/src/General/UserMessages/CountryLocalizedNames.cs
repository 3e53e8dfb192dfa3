/*
 * Declares one sealed, parameterless UserMessage subclass per language or country name, so a name
 * can be shown in German or English by picking the matching attribute text. The Lang_ classes hold
 * lower-case language adjectives and the Country_ classes hold capitalized country names. No text
 * has a placeholder and no constructor passes parameters to the base, so each message is a single
 * fixed word per language. Unlike the other messages here, these classes carry no Serializable
 * attribute.
 */
using Syretec.General.Messages;

namespace Syretec.General.UserMessages
{
    /// <summary>
    /// The 22 language classes run in alphabetical order of their English name, from albanian to
    /// swedish; a new language keeps that order and needs both a UserMessageInfoDe and a
    /// UserMessageInfoEn attribute.
    /// </summary>
    [UserMessageInfoDe("albanisch")]
    [UserMessageInfoEn("albanian")]
    public sealed class Lang_Albananian : UserMessage
    {
        /// <summary>
        /// Every constructor in this file calls the base with no arguments, which matches texts
        /// that contain no {0}-style slots.
        /// </summary>
        public Lang_Albananian() : base()
        {
        }
    }

    [UserMessageInfoDe("bulgarisch")]
    [UserMessageInfoEn("bulgarian")]
    public sealed class Lang_Bulgarian : UserMessage
    {
        public Lang_Bulgarian() : base()
        {
        }
    }

    [UserMessageInfoDe("krotisch")]
    [UserMessageInfoEn("croatian")]
    public sealed class Lang_Croatian : UserMessage
    {
        public Lang_Croatian() : base()
        {
        }
    }

    [UserMessageInfoDe("tschechisch")]
    [UserMessageInfoEn("czech")]
    public sealed class Lang_Czech : UserMessage
    {
        public Lang_Czech() : base()
        {
        }
    }

    [UserMessageInfoDe("dänish")]
    [UserMessageInfoEn("danish")]
    public sealed class Lang_Danish : UserMessage
    {
        public Lang_Danish() : base()
        {
        }
    }

    [UserMessageInfoDe("niederländisch")]
    [UserMessageInfoEn("dutch")]
    public sealed class Lang_Dutch : UserMessage
    {
        public Lang_Dutch() : base()
        {
        }
    }

    [UserMessageInfoDe("englisch")]
    [UserMessageInfoEn("english")]
    public sealed class Lang_English : UserMessage
    {
        public Lang_English() : base()
        {
        }
    }

    [UserMessageInfoDe("finnisch")]
    [UserMessageInfoEn("finnish")]
    public sealed class Lang_Finnish : UserMessage
    {
        public Lang_Finnish() : base()
        {
        }
    }

    [UserMessageInfoDe("französisch")]
    [UserMessageInfoEn("french")]
    public sealed class Lang_French : UserMessage
    {
        public Lang_French() : base()
        {
        }
    }

    [UserMessageInfoDe("deutsch")]
    [UserMessageInfoEn("german")]
    public sealed class Lang_German : UserMessage
    {
        public Lang_German() : base()
        {
        }
    }

    [UserMessageInfoDe("griechisch")]
    [UserMessageInfoEn("greek")]
    public sealed class Lang_Greek : UserMessage
    {
        public Lang_Greek() : base()
        {
        }
    }

    [UserMessageInfoDe("ungarisch")]
    [UserMessageInfoEn("hungarian")]
    public sealed class Lang_Hungarian : UserMessage
    {
        public Lang_Hungarian() : base()
        {
        }
    }

    [UserMessageInfoDe("italienisch")]
    [UserMessageInfoEn("italian")]
    public sealed class Lang_Italian : UserMessage
    {
        public Lang_Italian() : base()
        {
        }
    }

    [UserMessageInfoDe("norwegisch")]
    [UserMessageInfoEn("norwegian")]
    public sealed class Lang_Norwegian : UserMessage
    {
        public Lang_Norwegian() : base()
        {
        }
    }

    [UserMessageInfoDe("polnisch")]
    [UserMessageInfoEn("polish")]
    public sealed class Lang_Polish : UserMessage
    {
        public Lang_Polish() : base()
        {
        }
    }

    [UserMessageInfoDe("portugiesisch")]
    [UserMessageInfoEn("portuguese")]
    public sealed class Lang_Portuguese : UserMessage
    {
        public Lang_Portuguese() : base()
        {
        }
    }

    [UserMessageInfoDe("rumänisch")]
    [UserMessageInfoEn("romanian")]
    public sealed class Lang_Romanian : UserMessage
    {
        public Lang_Romanian() : base()
        {
        }
    }

    [UserMessageInfoDe("serbisch")]
    [UserMessageInfoEn("serbian")]
    public sealed class Lang_Serbian : UserMessage
    {
        public Lang_Serbian() : base()
        {
        }
    }

    /// <summary>
    /// Slovakian and Slovenian sit next to each other with texts that differ by only a few letters,
    /// so check both attribute pairs when editing either class.
    /// </summary>
    [UserMessageInfoDe("slowakisch")]
    [UserMessageInfoEn("slovakian")]
    public sealed class Lang_Slovakian : UserMessage
    {
        public Lang_Slovakian() : base()
        {
        }
    }

    [UserMessageInfoDe("slowenisch")]
    [UserMessageInfoEn("slovenian")]
    public sealed class Lang_Slovenian : UserMessage
    {
        public Lang_Slovenian() : base()
        {
        }
    }

    [UserMessageInfoDe("spanisch")]
    [UserMessageInfoEn("spanish")]
    public sealed class Lang_Spanish : UserMessage
    {
        public Lang_Spanish() : base()
        {
        }
    }

    [UserMessageInfoDe("schwedisch")]
    [UserMessageInfoEn("swedish")]
    public sealed class Lang_Swedish : UserMessage
    {
        public Lang_Swedish() : base()
        {
        }
    }

    /// <summary>
    /// The five country classes cover the countries of the first five languages, Albania to
    /// Denmark, again in alphabetical order of the English name.
    /// </summary>
    [UserMessageInfoDe("Albanien")]
    [UserMessageInfoEn("Albania")]
    public sealed class Country_Albanania : UserMessage
    {
        /// <summary>
        /// As with the language classes, the constructor is empty and passes nothing to
        /// UserMessage, so the only text is the attribute string for each language.
        /// </summary>
        public Country_Albanania() : base()
        {
        }
    }

    [UserMessageInfoDe("Bulgarien")]
    [UserMessageInfoEn("Bulgaria")]
    public sealed class Country_Bulgaria : UserMessage
    {
        public Country_Bulgaria() : base()
        {
        }
    }

    [UserMessageInfoDe("Krotien")]
    [UserMessageInfoEn("Croatia")]
    public sealed class Country_Croatia : UserMessage
    {
        public Country_Croatia() : base()
        {
        }
    }

    [UserMessageInfoDe("Tschechien")]
    [UserMessageInfoEn("Czechia")]
    public sealed class Country_Czechia : UserMessage
    {
        public Country_Czechia() : base()
        {
        }
    }

    [UserMessageInfoDe("Dänemark")]
    [UserMessageInfoEn("Denmark")]
    public sealed class Country_Denmark : UserMessage
    {
        public Country_Denmark() : base()
        {
        }
    }
}
