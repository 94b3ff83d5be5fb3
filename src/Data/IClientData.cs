/*
 * Client personal data extending the address contract: a Guid and a nullable numeric id, names,
 * gender, an optional birth date, creator and creation date, an active flag, a physician and a
 * comment. Clone returns another IClientData.
 */
using System;

using Common.Interfaces.Enums;

namespace Common.Interfaces.Data
{
    public partial interface IClientData : IAddress
    {
        Guid Guid { get; set; }
        int? ClientId { get; set; }
        string Number { get; set; }
        string FirstName { get; set; }
        string LastName { get; set; }
        string MiddleName { get; set; }
        Gender Gender { get; set; }
        DateTime? DateOfBirth { get; set; }
        string SSN { get; set; }
        string CreatedBy { get; set; }
        DateTime CreatedDate { get; set; }
        bool IsActive { get; set; }
        string Physician { get; set; }
        string Comment { get; set; }

        IClientData Clone();
    }
}
