/*
 * Immutable address entry pointing at a location ID with an optional relation ID, plus country,
 * city, postal code, street and house number as plain strings.
 */
namespace Syretec.General.Communication
{
    public class LocationData : ILocationData
    {
        public LocationData(
            long locationID,
            long? locationRelationID,
            string country,
            string city,
            string postalCode,
            string street,
            string houseNumber)
        {
            LocationID = locationID;
            LocationRelationID = locationRelationID;
            Country = country;
            City = city;
            PostalCode = postalCode;
            Street = street;
            HouseNumber = houseNumber;
        }

        public long LocationID { get; }

        public long? LocationRelationID { get; }

        public string Country { get; }

        public string City { get; }

        /// <summary>
        /// Postal code and house number are strings, so leading zeros and suffixes such as 12a are
        /// kept.
        /// </summary>
        public string PostalCode { get; }

        public string Street { get; }

        public string HouseNumber { get; }
    }
}
