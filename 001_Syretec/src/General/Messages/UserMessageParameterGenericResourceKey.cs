namespace Syretec.General.Messages
{
    /// <summary>
    /// Definiere der <see cref="Localization.GenericResourceKey"/> zu finden im Sprachentext.
    /// </summary>
    public class UserMessageParameterGenericResourceKey
    {
        private readonly string key;

        /// <summary>
        /// Erzeugt eine neue Instanz.
        /// </summary>
        /// <param name="key">Der Schlüssel.</param>
        public UserMessageParameterGenericResourceKey(string key)
        {
            // The key is stored exactly as given, and null is allowed.
            this.key = key;
        }

        /// <summary>
        /// Hole den Schlüssel.
        /// </summary>
        public string Key => this.key;
    }
}
