/*
 * Extends IClientData with record members: a read-only Surrogate, a clinic id and a modification
 * time.
 */
using System;
using System.Xml.Serialization;

namespace Common.Interfaces.Data
{
    public partial interface IClientData
    {
        string Surrogate { get; }
        string UserClinicId { get; set; }
        DateTime? DateOfModification { get; set; }
    }
}
