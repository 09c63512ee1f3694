/*
 * A postal address split into street, city, region, postal code and country, with latitude and
 * longitude as doubles.
 */
namespace Data.VO.Commons;

public class LocationInformationVO : EntityBase
{
    public virtual string Address { get; set; }
    public virtual string PostalCode { get; set; }
    public virtual string City { get; set; }
    public virtual string Country { get; set; }
    /// <summary>
    /// Unset coordinates are 0, which is a real position and not a marker for "no location".
    /// </summary>
    public virtual double Latitude { get; set; }
    public virtual double Longitude { get; set; }
    public virtual string Region { get; set; }
    public virtual string Street { get; set; }
}
