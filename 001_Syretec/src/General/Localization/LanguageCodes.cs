/*
 * Defines the supported two-letter language codes as constants and gathers them in the CODES
 * array. Each code is paired with a language-name message and a default-country message in a
 * LanguageDesc, and these are collected in DESCS. CODES and DESCS list the languages in the same
 * order, so CODES[i] equals DESCS[i].Code. GetCultureFromLanguageCode turns a code into a
 * CultureInfo and returns null instead of throwing for empty, wrongly sized or user-custom codes.
 * Some codes that DefaultLanguages returns, such as "ca" or "uk", have no constant here.
 */
namespace Syretec.General.Localization
{
    using System.Diagnostics.CodeAnalysis;
    using System.Globalization;

    using Syretec.General.UserMessages;

    /// <summary>
    /// Liste alle Sprachen Syretec unterstützt.
    /// </summary>
    [SuppressMessage("StyleCop", "SA1649", Justification = "Provided by CLP.")]
    public static class LanguageCodes
    {
        /// <summary>
        /// Because these are const, their values are copied into every assembly that uses them at
        /// compile time, so a changed value takes effect there only after those assemblies are
        /// rebuilt.
        /// </summary>
        public const string CODE_ALBANIAN    = "sq";
        public const string CODE_BULGARIAN   = "bg";
        public const string CODE_CROATIAN    = "hr";
        public const string CODE_CZECH       = "cs";
        public const string CODE_DANISH      = "da";
        public const string CODE_DUTCH       = "nl";
        public const string CODE_ENGLISH     = "en";
        public const string CODE_FINNISH     = "fi";
        public const string CODE_FRENCH      = "fr";
        public const string CODE_GERMAN      = "de";
        public const string CODE_GREEK       = "el";
        public const string CODE_HUNGARIAN   = "hu";
        public const string CODE_ITALIAN     = "it";
        public const string CODE_NORWEGIAN   = "no";
        public const string CODE_POLISH      = "pl";
        public const string CODE_PORTUGUESE  = "pt";
        public const string CODE_ROMANIAN    = "ro";
        public const string CODE_SERBIAN     = "sr";
        public const string CODE_SLOVAKIAN   = "sk";
        public const string CODE_SLOVENIAN   = "sl";
        public const string CODE_SPANISH     = "es";
        public const string CODE_SWEDISH     = "sv";

        /// <summary>
        /// Adding a language takes a new constant, an entry here, a matching DESC field and an
        /// entry in DESCS, each at the same position so that both arrays stay aligned.
        /// </summary>
        public static readonly string[] CODES =
            new [] 
            {
                CODE_ALBANIAN,
                CODE_BULGARIAN,    
                CODE_CROATIAN,    
                CODE_CZECH,    
                CODE_DANISH,   
                CODE_DUTCH,    
                CODE_ENGLISH,    
                CODE_FINNISH,    
                CODE_FRENCH,    
                CODE_GERMAN,    
                CODE_GREEK,    
                CODE_HUNGARIAN,   
                CODE_ITALIAN,   
                CODE_NORWEGIAN,   
                CODE_POLISH,    
                CODE_PORTUGUESE,   
                CODE_ROMANIAN,   
                CODE_SERBIAN,   
                CODE_SLOVAKIAN,   
                CODE_SLOVENIAN,   
                CODE_SPANISH, 
                CODE_SWEDISH
            };
        
        /// <summary>
        /// Static fields are initialized in textual order, so these descriptors exist before DESCS
        /// below reads them; moving DESCS above this block would fill it with nulls. Each language
        /// is paired with exactly one default country, for example English with Great Britain.
        /// </summary>
        public static readonly LanguageDesc DESC_ALBANIAN   = new LanguageDesc(CODE_ALBANIAN   , new Lang_Albananian(), new Country_Albanania());
        public static readonly LanguageDesc DESC_BULGARIAN  = new LanguageDesc(CODE_BULGARIAN  , new Lang_Bulgarian()  , new Country_Bulgaria());
        public static readonly LanguageDesc DESC_CROATIAN   = new LanguageDesc(CODE_CROATIAN   , new Lang_Croatian()   , new Country_Croatia());
        public static readonly LanguageDesc DESC_CZECH      = new LanguageDesc(CODE_CZECH      , new Lang_Czech()      , new Country_Czechia());
        public static readonly LanguageDesc DESC_DANISH     = new LanguageDesc(CODE_DANISH     , new Lang_Danish()     , new Country_Denmark());
        public static readonly LanguageDesc DESC_DUTCH      = new LanguageDesc(CODE_DUTCH      , new Lang_Dutch()      , new Country_Netherlands());
        public static readonly LanguageDesc DESC_ENGLISH    = new LanguageDesc(CODE_ENGLISH    , new Lang_English()    , new Country_GreatBritain());
        public static readonly LanguageDesc DESC_FINNISH    = new LanguageDesc(CODE_FINNISH    , new Lang_Finnish()    , new Country_Finland());
        public static readonly LanguageDesc DESC_FRENCH     = new LanguageDesc(CODE_FRENCH     , new Lang_French()     , new Country_France());
        public static readonly LanguageDesc DESC_GERMAN     = new LanguageDesc(CODE_GERMAN     , new Lang_German()     , new Country_Germany());
        public static readonly LanguageDesc DESC_GREEK      = new LanguageDesc(CODE_GREEK      , new Lang_Greek()      , new Country_Greece());
        public static readonly LanguageDesc DESC_HUNGARIAN  = new LanguageDesc(CODE_HUNGARIAN  , new Lang_Hungarian()  , new Country_Hungary());
        public static readonly LanguageDesc DESC_ITALIAN    = new LanguageDesc(CODE_ITALIAN    , new Lang_Italian()    , new Country_Italy());
        public static readonly LanguageDesc DESC_NORWEGIAN  = new LanguageDesc(CODE_NORWEGIAN  , new Lang_Norwegian()  , new Country_Norway());
        public static readonly LanguageDesc DESC_POLISH     = new LanguageDesc(CODE_POLISH     , new Lang_Polish()     , new Country_Poland());
        public static readonly LanguageDesc DESC_PORTUGUESE = new LanguageDesc(CODE_PORTUGUESE , new Lang_Portuguese() , new Country_Portugal());
        public static readonly LanguageDesc DESC_ROMANIAN   = new LanguageDesc(CODE_ROMANIAN   , new Lang_Romanian()   , new Country_Romania());
        public static readonly LanguageDesc DESC_SERBIAN    = new LanguageDesc(CODE_SERBIAN    , new Lang_Serbian()    , new Country_Serbia());
        public static readonly LanguageDesc DESC_SLOVAKIAN  = new LanguageDesc(CODE_SLOVAKIAN  , new Lang_Slovakian()  , new Country_Slovakia());
        public static readonly LanguageDesc DESC_SLOVENIAN  = new LanguageDesc(CODE_SLOVENIAN  , new Lang_Slovenian()  , new Country_Slovenia());
        public static readonly LanguageDesc DESC_SPANISH    = new LanguageDesc(CODE_SPANISH    , new Lang_Spanish()    , new Country_Spain());
        public static readonly LanguageDesc DESC_SWEDISH    = new LanguageDesc(CODE_SWEDISH    , new Lang_Swedish()    , new Country_Sweden());

        /// <summary>
        /// Holds the same instances as the DESC fields, so comparing by reference against either
        /// gives a match.
        /// </summary>
        public static readonly LanguageDesc[] DESCS =
            new[]
            {
                DESC_ALBANIAN,
                DESC_BULGARIAN,
                DESC_CROATIAN,
                DESC_CZECH,
                DESC_DANISH,
                DESC_DUTCH,
                DESC_ENGLISH,
                DESC_FINNISH,
                DESC_FRENCH,
                DESC_GERMAN,
                DESC_GREEK,
                DESC_HUNGARIAN,
                DESC_ITALIAN,
                DESC_NORWEGIAN,
                DESC_POLISH,
                DESC_PORTUGUESE,
                DESC_ROMANIAN,
                DESC_SERBIAN,
                DESC_SLOVAKIAN,
                DESC_SLOVENIAN,
                DESC_SPANISH,
                DESC_SWEDISH
            };

        /// <summary>
        /// Hole der Kultur von dem angegeben der Sprache.
        /// </summary>
        /// <param name="language_id">Der zugrundeliegend Sprachen Id.</param>
        /// <returns>Liefert der Kultur.</returns>
        [SuppressMessage("SonarLint.CodeSmell", "S2259:Null pointers should not be dereferenced", Justification = "Is it really dereferenced?")]
        public static CultureInfo GetCultureFromLanguageCode(string language_id)
        {
            // Null or empty input yields null instead of an exception, so callers must check the
            // result.
            if (string.IsNullOrEmpty(language_id))
            {
                return null;
            }

            // Only bare two-letter codes pass; a specific culture name such as "de-AT" has five
            // characters and yields null.
            if (language_id.Length != 2)
            {
                return null;
            }

            // Each call builds a new CultureInfo and nothing is cached, so two calls with "de"
            // return distinct objects.
            CultureInfo cultureDefault = new CultureInfo(language_id);

            // Cultures flagged as user-custom, that is defined on the machine rather than shipped
            // with the system, are rejected with null.
            if (cultureDefault.CultureTypes.HasFlag(CultureTypes.UserCustomCulture))
            {
                return null;
            }

            // The result is a neutral culture, for example "fr" for French.
            return cultureDefault;
        }
    }

    /// <summary>
    /// Kennzeichne eine Sprache mit dessen Bezeichnung und Ländeskennung.
    /// </summary>
    public class LanguageDesc
    {
        /// <summary>
        /// Set once in the constructor; the type offers no setters, so a descriptor never changes
        /// after creation.
        /// </summary>
        private readonly string code;
        private readonly Messages.UserMessage languageName;
        private readonly Messages.UserMessage defaultCountryName;

        /// <summary>
        /// Internal, so only code in this assembly creates descriptors; the arguments are stored as
        /// given without checks.
        /// </summary>
        internal LanguageDesc(string code, Messages.UserMessage languageName, Messages.UserMessage defaultConutryName)
        {
            this.code = code;
            this.languageName = languageName;
            this.defaultCountryName = defaultConutryName;
        }

        /// <summary>
        /// Hole der Sprach-Kode.
        /// </summary>
        public string Code => this.code;

        /// <summary>
        /// Hole der Sprachbezeichnung.
        /// </summary>
        public Messages.UserMessage LanguageName => this.languageName;

        /// <summary>
        /// Hole der Standard-Ländeskennung.
        /// </summary>
        public Messages.UserMessage DefaultCountryName => this.defaultCountryName;
    }
}
