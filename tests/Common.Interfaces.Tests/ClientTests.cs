/*
 * Checks the client and address helpers against an in-memory client record. Covered are the age in
 * full years from a date of birth, name text with an optional prefix and separator, and address
 * text on one line or two. Also covered is copying one record's properties into another while the
 * target keeps its own Surrogate. Each test builds records with object initializers and asserts
 * the exact strings, ages and copy results, including records with parts missing and null
 * receivers.
 */
using System;
using System.ComponentModel;
using Common.Interfaces.Data;
using Common.Interfaces.Enums;
using Xunit;

namespace Common.Interfaces.Tests
{
    public class ClientTests
    {
        /// <summary>
        /// Plays the database module's part: a client record.
        /// </summary>
        private class Client : IClientData
        {
            /// <summary>
            /// Declared only to satisfy the interface; nothing here raises it, as the tests only
            /// read and write plain auto-properties.
            /// </summary>
            public event PropertyChangedEventHandler PropertyChanged;
            public string Address1 { get; set; }
            public string Address2 { get; set; }
            public string City { get; set; }
            public string ZipCode { get; set; }
            public string State { get; set; }
            public string Country { get; set; }
            public int CountryId { get; set; }
            public string HomePhone { get; set; }
            public string MobilePhone { get; set; }
            public string Email { get; set; }
            public Guid Guid { get; set; }
            public int? ClientId { get; set; }
            public string Number { get; set; }
            public string FirstName { get; set; }
            public string LastName { get; set; }
            public string MiddleName { get; set; }
            public Gender Gender { get; set; }
            public DateTime? DateOfBirth { get; set; }
            public string SSN { get; set; }
            public string CreatedBy { get; set; }
            public DateTime CreatedDate { get; set; }
            public bool IsActive { get; set; }
            public string Physician { get; set; }
            public string Comment { get; set; }
            public string Surrogate { get; set; }
            public string UserClinicId { get; set; }
            public DateTime? DateOfModification { get; set; }
            /// <summary>
            /// MemberwiseClone gives a shallow copy of this record; the one-argument Clone(copy)
            /// calls in the tests resolve to a different overload that fills a given target.
            /// </summary>
            public IClientData Clone() => (IClientData)MemberwiseClone();
        }

        [Fact]
        public void ClientAndAddressText()
        {
            // The birth date is one day short of thirty years ago, so this year's birthday is
            // still tomorrow and the full-year age is 29, not 30.
            var client = new Client
            {
                FirstName = "Ann", LastName = "Lee", Gender = Gender.Female, DateOfBirth = DateTime.Today.AddYears(-30).AddDays(1),
                Address1 = "1 Main St", Address2 = "Apt 2", City = "Paris", ZipCode = "75001", Surrogate = "S1",
            };
            Assert.Equal(29, client.GetAgeYears());
            // With a prefix and no separator argument, the expected text joins the prefix and the
            // names with a colon and a space.
            Assert.Equal("Client: Ann Lee", client.GetFullName("Client"));

            var copy = new Client();
            // The fields checked below come from three different groups, the name, the gender and
            // the address, so the copy is expected to cover all of them.
            client.Clone(copy);
            Assert.Equal("Lee", copy.LastName);
            Assert.Equal(Gender.Female, copy.Gender);
            Assert.Equal("Paris", copy.City);

            // Passing true asks for one line with every part separated by a comma. Without it,
            // city and zip code go on a second line, joined by Environment.NewLine.
            Assert.Equal("1 Main St, Apt 2, Paris 75001", client.GetFullAddress(true));
            Assert.Equal("1 Main St, Apt 2" + Environment.NewLine + "Paris 75001", client.GetFullAddress());
        }

        [Fact]
        public void ClientNamesAgesAndCloneRules()
        {
            // Exactly thirty years ago today counts as a full 30, because the birthday has been
            // reached.
            var client = new Client { FirstName = "Ann", DateOfBirth = DateTime.Today.AddYears(-30), Surrogate = "S1" };
            Assert.Equal(30, client.GetAge().Years);
            Assert.Equal("Ann", client.GetFullName());
            Assert.Equal("Lee", new Client { LastName = "Lee" }.GetFullName());
            // With no names at all the result is null, and the same holds for a null receiver,
            // which is possible because these are extension methods.
            Assert.Null(new Client().GetFullName());
            Assert.Null(((IClientData)null).GetFullName());
            // A prefix with no names gives the prefix alone with no separator, and a null prefix
            // gives the names alone.
            Assert.Equal("Client", new Client().GetFullName("Client"));
            Assert.Equal("Client - Ann", client.GetFullName("Client", " - "));
            Assert.Equal("Ann", client.GetFullName(null));
            // Without a date of birth both age helpers return null rather than zero.
            Assert.Null(new Client().GetAge());
            Assert.Null(new Client().GetAgeYears());

            // The copy is expected to overwrite FirstName but leave the target's Surrogate as it
            // was, and to return the same target instance it was given.
            var copy = new Client { Surrogate = "S2", FirstName = "Bob" };
            Assert.Same(copy, client.Clone(copy));
            Assert.Equal("Ann", copy.FirstName);
            Assert.Equal("S2", copy.Surrogate);
        }

        [Fact]
        public void AddressParts()
        {
            // The state goes before the zip code and the country name comes last. When the country
            // name is missing, the CountryId value is printed in its place.
            Assert.Equal("1 Main St, Paris, IL 75001, France", new Client { Address1 = "1 Main St", City = "Paris", State = "IL", ZipCode = "75001", Country = "France", CountryId = 33 }.GetFullAddress(true));
            Assert.Equal("1 Main St, Paris, 33", new Client { Address1 = "1 Main St", City = "Paris", CountryId = 33 }.GetFullAddress(true));
            // Without city or zip code, no second line is added and the two street lines stay on
            // one line.
            Assert.Equal("1 Main St, Apt 2", new Client { Address1 = "1 Main St", Address2 = "Apt 2" }.GetFullAddress());
            Assert.Null(((IAddress)null).GetFullAddress());
        }
    }
}
