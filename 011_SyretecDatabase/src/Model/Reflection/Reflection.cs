namespace Syretec.Database.Model.Reflection
{
    /// <summary>
    /// Static helpers of the reflection model. The entity info files import it with
    /// <c>using static</c>; they call none of its members, so it has none yet.
    /// </summary>
    public static class Reflection
    {
    }
}
