/*
 * Pairs a pattern string with an integer position; neither is checked, so duplicate or negative
 * positions pass through unchanged.
 */
namespace Syretec.General.Communication
{
    public class DocPropDetDateTimePatternData : IDocPropDetDateTimePatternData
    {
        public DocPropDetDateTimePatternData(int position, string pattern)
        {
            Position = position;
            Pattern = pattern;
        }

        public int Position { get; }

        public string Pattern { get; }
    }
}
