namespace Syretec.Client.Localizations
{
    /// <summary>
    /// Home of texts that several views of the client share. The view models import it
    /// statically; so far they take none of its texts.
    /// </summary>
    public static class CommonLocalization
    {
    }
}
