// Stand-in for the paid mail library (not served by NuGet): only the members that src/ calls.
using System.Collections.Generic;

namespace Aspose.Email
{
    public class MailMessage
    {
        public List<MailAddress> To { get; set; } = new List<MailAddress>();
        public List<MailAddress> CC { get; set; } = new List<MailAddress>();
    }

    public class MailAddress
    {
        public MailAddress(string originalAddressString)
        {
            OriginalAddressString = originalAddressString;
        }

        /// <summary>The address as it was written.</summary>
        public string OriginalAddressString { get; set; }
    }
}
