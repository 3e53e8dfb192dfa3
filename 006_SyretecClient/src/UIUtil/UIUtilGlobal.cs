namespace Syretec.Client.UIUtil
{
    /// <summary>
    /// Home of helpers of the user interface that commands import statically next to
    /// <see cref="Composition.UIData"/>; so far they take none of its members, and UIData gives
    /// them the session and the navigation.
    /// </summary>
    public static class UIUtilGlobal
    {
    }
}
