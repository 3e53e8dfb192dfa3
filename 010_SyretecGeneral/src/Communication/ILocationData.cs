/*
 * Read-only location entry: a location ID, an optional relation ID, and address parts, each held
 * as a string.
 */
namespace Syretec.General.Communication
{
    /// <summary>
    /// Implemented by <see cref="LocationData"/>.
    /// </summary>
    public interface ILocationData
    {
        long LocationID { get; }

        /// <summary>
        /// Nullable, so a location can be given without a relation.
        /// </summary>
        long? LocationRelationID { get; }

        string Country { get; }

        string City { get; }

        string PostalCode { get; }

        string Street { get; }

        /// <summary>
        /// HouseNumber is a string, so values with letters or ranges fit without being parsed.
        /// </summary>
        string HouseNumber { get; }
    }
}
