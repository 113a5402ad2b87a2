// Stand-in for the paid mail library (not served by NuGet): only the members that src/ calls.
namespace Aspose.Email.Mapi
{
    public class MapiContact
    {
        public ContactElectronicAddresses ElectronicAddresses { get; set; }
        public ContactTelephones Telephones { get; set; }
        public ContactNameInfo NameInfo { get; set; }
        public ContactPersonalInfo PersonalInfo { get; set; }
        public ContactPhysicalAddresses PhysicalAddresses { get; set; }
    }

    public class ContactElectronicAddresses
    {
        public ContactEmailAddress DefaultEmailAddress { get; set; }
    }

    public class ContactEmailAddress
    {
        public string EmailAddress { get; set; }
        public string DisplayName { get; set; }
    }

    public class ContactTelephones
    {
        public string DefaultTelephoneNumber { get; set; }
        public string MobileTelephoneNumber { get; set; }
    }

    public class ContactNameInfo
    {
        public string DisplayName { get; set; }
        public string GivenName { get; set; }
        public string MiddleName { get; set; }
        public string Nickname { get; set; }
        public string Surname { get; set; }
    }

    public class ContactPersonalInfo
    {
        public ContactGender Gender { get; set; }
    }

    public enum ContactGender
    {
        Unspecified,
        Female,
        Male
    }

    public class ContactPhysicalAddresses
    {
        public ContactPhysicalAddress HomeAddress { get; set; }
        public ContactPhysicalAddress WorkAddress { get; set; }
        public ContactPhysicalAddress OtherAddress { get; set; }
    }

    public class ContactPhysicalAddress
    {
        public string Address { get; set; }
        public string City { get; set; }
        public string Country { get; set; }
        public string CountryCode { get; set; }
        public string PostalCode { get; set; }
        public string StateOrProvince { get; set; }
        public string Street { get; set; }
    }
}
