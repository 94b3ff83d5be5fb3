using System;
using System.Xml.Serialization;

namespace Common.Interfaces.Data
{
    /// <summary>
    /// Surrogate is read-only here; other fields can be set by callers and by Clone.
    /// </summary>
    public interface IClientData
    {
        string Surrogate { get; }
        string UserClinicId { get; set; }
        string FirstName { get; set; }
        string LastName { get; set; }
        string Gender { get; set; }
        DateTime? DateOfBirth { get; set; }
        DateTime? DateOfModification { get; set; }
    }

    public interface IAddress
    {
        string Address1 { get; set; }
        string Address2 { get; set; }
        string City { get; set; }
        string ZipCode { get; set; }
        string State { get; set; }
        string Country { get; set; }
        int CountryId { get; set; }
    }
}
