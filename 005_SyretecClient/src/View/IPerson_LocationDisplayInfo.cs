namespace Syretec.Client.View
{
    /// <summary>
    /// Display info of the entity Person_Location, the location of a person.
    /// </summary>
    public interface IPerson_LocationDisplayInfo : IEntityDisplayInfoStandard
    {
    }
}
