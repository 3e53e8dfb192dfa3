namespace Syretec.General.Messages
{
    using System.Collections.Generic;
    using System.Globalization;
    using System.Linq;

    /// <summary>
    /// Stelle eine Liste als Parameter zur Verfügung.
    /// </summary>
    public class UserMessageParameterList
    {
        private readonly string separator;
        private readonly string elementFormat;
        private readonly IEnumerable<UserMessageParameter> parameterList;
        private readonly string elementFormatter;

        /// <summary>
        /// Erzeugt eine Instanz.
        /// </summary>
        /// <param name="parameterList">Die Liste mit deren Elementen.</param>
        /// <param name="separator">Das Formatierungstrennzeichen das zwischen den Elementen anzuzeigen ist.</param>
        /// <param name="elementFormat">Alle Elemente in eine bestimmte Textformat übertragen.</param>
        public UserMessageParameterList(
            IEnumerable<UserMessageParameter> parameterList,
            string separator,
            string elementFormat = null)
        {
            // The caller's original format is kept, so ElementFormat stays null or empty when none
            // was given, while the formatter below uses "G".
            this.elementFormat = elementFormat;
            if (string.IsNullOrEmpty(elementFormat))
            {
                elementFormat = "G";
            }

            // This builds a composite format string for a single element. For example, "N2" gives
            // "{0:N2}", and no format gives "{0:G}".
            this.elementFormatter = $"{{0:{elementFormat}}}";

            this.separator = separator;
            // The list is copied at once, so later changes to the source do not affect this
            // instance. A null list makes this constructor throw.
            this.parameterList = new List<UserMessageParameter>(parameterList);
        }

        /// <summary>
        /// Alle Elemente in eine bestimmte Textformat übertragen.
        /// </summary>
        public string ElementFormat => this.elementFormat;

        /// <summary>
        /// Alle Elemente in eine bestimmte Textformatvorlage übertragen.
        /// </summary>
        public string ElementFormatter => this.elementFormatter;

        /// <summary>
        /// Hole das Formatierungstrennzeichen das zwischen den Elementen anzuzeigen ist.
        /// </summary>
        public string Separator => this.separator;

        /// <summary>
        /// Hole die Liste mit deren Elementen.
        /// </summary>
        public IEnumerable<UserMessageParameter> List => this.parameterList;

        /// <inheritdoc />
        public override string ToString()
        {
            // Count() walks the stored list. The invariant culture keeps this diagnostic text the
            // same across locales.
            return string.Format(
                CultureInfo.InvariantCulture,
                "{0}(Anzahl={1}, Separator=<{2}>, ElementFormt=<{3}>)",
                this.GetType().FullName,
                this.List.Count(),
                this.Separator,
                this.ElementFormat);
        }
    }
}
