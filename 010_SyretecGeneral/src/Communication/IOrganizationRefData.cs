namespace Syretec.General.Communication
{
    /// <summary>
    /// Implemented by <see cref="OrganizationRefData"/>.
    /// </summary>
    public interface IOrganizationRefData
    {
        long OrganizationID { get; }
    }
}
