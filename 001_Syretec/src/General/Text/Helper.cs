namespace Syretec.General.Text
{
    /// <summary>
    ///   A class containing extension methods dealing with strings.
    /// </summary>

    public static class Helper
    {
        /// <summary>
        ///   Converts the <paramref name="input" /> to invariant (upper case). Unlike <see cref="string.ToUpperInvariant" /> assumes that no input
        ///   is tolerable.
        /// </summary>
        /// <param name="input">The input string to attempt conversion.</param>
        /// <returns>
        ///   If <paramref name="input" /> is <see langword="null" /> or empty, returns <see langword="null" />, else returns <paramref name="input" />
        ///   converted to invariant (upper case).
        /// </returns>

        public static string GetInvariant(string input)
        {
            // Empty input maps to null, not to an empty string, so callers must handle null.
            if (string.IsNullOrEmpty(input))
                return null;
            return input.ToUpperInvariant();
        }
    }
}
