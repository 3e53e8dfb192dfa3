namespace Syretec.General.Communication
{
    /// <summary>
    /// Implemented by <see cref="PersonOrganizationData"/>.
    /// </summary>
    public interface IPersonOrganizationData
    {
        long OrganizationID { get; }

        long? OrganizationRelationID { get; }
    }
}
