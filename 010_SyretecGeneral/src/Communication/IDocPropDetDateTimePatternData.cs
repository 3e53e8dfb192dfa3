namespace Syretec.General.Communication
{
    /// <summary>
    /// Implemented by <see cref="DocPropDetDateTimePatternData"/>.
    /// </summary>
    public interface IDocPropDetDateTimePatternData
    {
        int Position { get; }

        string Pattern { get; }
    }
}
