namespace Syretec.Client.View
{
    /// <summary>
    /// Display info of the entity DocPropDetDateTimePattern, the pattern of a date property.
    /// </summary>
    public interface IDocPropDetDateTimePatternDisplayInfo : IEntityDisplayInfoStandard
    {
    }
}
