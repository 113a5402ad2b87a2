/*
 * Flattens Aspose MAPI calendar, task, journal and contact items into one plain string each, using
 * four overloads of GetItemText that differ only in which properties they read. Each overload
 * fills a StringBuilder one field at a time, skips blank values, and usually ends each field with
 * a carriage return. The finished text goes through stringdecoder before it is returned. Every
 * field read sits in its own try/catch, so a property that throws drops only that field, and an
 * error outside those blocks makes the method return an empty string.
 */
using System;
using System.Text;
using System.Windows.Forms;
using Aspose.Email.Mapi;

namespace PSTConverterWizard
{


    public partial class MainWindow : Form
    {
        /// <summary>
        /// Builds the calendar text in this order: body, HTML body, subject, start date, end date,
        /// location, then the recurrence start and end dates. Only the body, HTML body, subject and
        /// start date get a carriage return after them. For example, a body of "  Notes  ", an
        /// empty HTML body and the subject "Review" begin the text with "Notes\rReview\r", followed
        /// by the start date's text and "\r".
        /// </summary>
        private string GetItemText(Aspose.Email.Mapi.MapiCalendar currentItem)
        {
            try
            {
                StringBuilder sb = new StringBuilder();

                // Each property gets its own try/catch, so a null property (Trim on null throws)
                // or a failing getter skips just that field and the later fields are still read.
                // Removing these wrappers would send any one failure to the outer catch and return
                // "" for the whole item.
                try
                {
                    // The trimmed value is compared with "" so that text made only of whitespace
                    // is left out as well as empty text.
                    if (currentItem.Body.Trim() != "")
                    {
                        // Fields are separated by a single carriage return, (char)13, with no line
                        // feed after it.
                        sb.Append(currentItem.Body.Trim() + (char)13);
                    }
                }
                catch { }

                try
                {
                    // The HTML body is added as well as the plain body, so an item with both puts
                    // its content into the text twice, once in each form.
                    if (currentItem.BodyHtml.Trim() != "")
                    {
                        sb.Append(currentItem.BodyHtml.Trim() + (char)13);
                    }
                }
                catch { }


                try
                {
                    // The blank test uses the trimmed subject, but the subject is appended
                    // untrimmed, so any leading or trailing spaces stay in the output.
                    if (currentItem.Subject.Trim() != "")
                        sb.Append(currentItem.Subject + (char)13);
                }
                catch { }

                try
                {
                    // If StartDate is a nullable DateTime with no value, its ToString() returns an
                    // empty string and the block is skipped. If the cast below fails, the catch
                    // skips the field instead.
                    if (currentItem.StartDate.ToString().Trim() != "")
                    {
                        DateTime dt = (DateTime)currentItem.StartDate;
                        // DateTime.ToString() with no arguments formats the date with the current
                        // culture, so the same item can give different text on machines with
                        // different regional settings.
                        sb.Append(dt.ToString() + (char)13);
                    }
                }
                catch { }

                try
                {
                    // The end date gets no carriage return after it, so the location text that
                    // comes next is joined straight onto it.
                    if (currentItem.EndDate.ToString().Trim() != "")
                    {
                        DateTime dt = (DateTime)currentItem.EndDate;
                        sb.Append(dt.ToString().Trim());
                    }
                }
                catch { }

                try
                {
                    // Location is appended untrimmed and with no separator. Any recurrence dates
                    // that follow are joined straight onto it.
                    if (currentItem.Location.Trim() != "")
                        sb.Append(currentItem.Location);
                }
                catch { }

                try
                {

                    // If Recurrence itself is null, reading RecurrencePattern throws and this
                    // block's catch skips all recurrence output. A null pattern is skipped by the
                    // check.
                    if (currentItem.Recurrence.RecurrencePattern != null)
                    {

                        try
                        {
                            // The pattern's dates are turned into text with their own ToString(),
                            // not cast to DateTime first, and each one is tested for blank text
                            // before it is appended.
                            if (currentItem.Recurrence.RecurrencePattern.StartDate.ToString().Trim() != "")
                                sb.Append(currentItem.Recurrence.RecurrencePattern.StartDate.ToString());
                        }
                        catch { }

                        try
                        {
                            // The end date is appended right after the start date, with no
                            // separator between the two values.
                            if (currentItem.Recurrence.RecurrencePattern.EndDate.ToString().Trim() != "")
                                sb.Append(currentItem.Recurrence.RecurrencePattern.EndDate.ToString());
                        }
                        catch { }
                    }
                }
                catch { }



                // Every overload runs its assembled text through stringdecoder before returning
                // it, so any change to that method affects all four item types.
                return stringdecoder(sb.ToString());
            }
            catch
            {
                // This catch only sees exceptions thrown outside the per-field blocks, such as one
                // from stringdecoder or from building the string, and it returns an empty string
                // instead of letting them through.
                return "";
            }



        }

        /// <summary>
        /// Builds the task text in this order: body, HTML body, subject, start date and completion
        /// date, using the same blank checks and per-field catch blocks as the calendar overload.
        /// Only the completion date has no carriage return after it, so it ends the text.
        /// </summary>
        private string GetItemText(Aspose.Email.Mapi.MapiTask currentItem)
        {
            try
            {
                StringBuilder sb = new StringBuilder();

                try
                {
                    if (currentItem.Body.Trim() != "")
                    {
                        sb.Append(currentItem.Body.Trim() + (char)13);
                    }
                }
                catch { }

                try
                {
                    if (currentItem.BodyHtml.Trim() != "")
                    {
                        sb.Append(currentItem.BodyHtml.Trim() + (char)13);
                    }
                }
                catch { }


                try
                {
                    if (currentItem.Subject.Trim() != "")
                        sb.Append(currentItem.Subject + (char)13);
                }
                catch { }

                try
                {
                    if (currentItem.StartDate.ToString().Trim() != "")
                    {
                        DateTime dt = (DateTime)currentItem.StartDate;
                        sb.Append(dt.ToString() + (char)13);
                    }
                }
                catch { }

                try
                {
                    // DateCompleted is handled like the calendar start date. A value whose text is
                    // empty is skipped, and a failed cast to DateTime drops the field through the
                    // catch.
                    if (currentItem.DateCompleted.ToString().Trim() != "")
                    {
                        DateTime dt = (DateTime)currentItem.DateCompleted;
                        sb.Append(dt.ToString().Trim());
                    }
                }
                catch { }

                // If every field was blank or threw, stringdecoder receives an empty string.
                return stringdecoder(sb.ToString());
            }
            catch
            {
                return "";
            }
        }

        /// <summary>
        /// Builds the journal text in this order: body, HTML body, subject, companies, description,
        /// duration, end time, start time. Unlike the calendar overload, it trims the subject
        /// before appending it. Each field but the last has a carriage return after it, so the
        /// start time comes after the end time and ends the text.
        /// </summary>
        private string GetItemText(Aspose.Email.Mapi.MapiJournal currentItem)
        {
            try
            {
                StringBuilder sb = new StringBuilder();

                try
                {
                    if (currentItem.Body.Trim() != "")
                    {
                        sb.Append(currentItem.Body.Trim() + (char)13);
                    }
                }
                catch { }

                try
                {
                    if (currentItem.BodyHtml.Trim() != "")
                    {
                        sb.Append(currentItem.BodyHtml.Trim() + (char)13);
                    }
                }
                catch { }


                try
                {
                    if (currentItem.Subject.Trim() != "")
                        sb.Append(currentItem.Subject.Trim() + (char)13);
                }
                catch { }

                try
                {
                    // Companies is turned into text with its own ToString(), and that text is what
                    // is tested and appended. Whatever that ToString() returns goes into the
                    // output as it is.
                    if (currentItem.Companies.ToString().Trim() != "")
                    {
                        sb.Append(currentItem.Companies.ToString().Trim() + (char)13);
                    }
                }
                catch { }

                try
                {
                    if (currentItem.Description.Trim() != "")
                        sb.Append(currentItem.Description.Trim() + (char)13);
                }
                catch { }

                try
                {
                    // This check does not trim, unlike most others. TimeSpan.ToString() gives the
                    // constant format, for example 01:30:00 for ninety minutes, or 1.02:00:00 for
                    // one day and two hours.
                    if (currentItem.Duration.ToString() != "")
                    {
                        TimeSpan duration = (TimeSpan)currentItem.Duration;
                        sb.Append(duration.ToString().Trim() + (char)13);
                    }
                }
                catch { }

                try
                {
                    // End time is appended before start time and is trimmed after formatting. The
                    // carriage return after it separates it from the start time that follows.
                    if (currentItem.EndTime.ToString().Trim() != "")
                    {
                        DateTime dt = (DateTime)currentItem.EndTime;
                        sb.Append(dt.ToString().Trim() + (char)13);
                    }
                }
                catch { }

                try
                {
                    // This check does not trim either. Start time is the last field, so the
                    // journal text ends with it and no separator follows.
                    if (currentItem.StartTime.ToString() != "")
                    {
                        DateTime dt = (DateTime)currentItem.StartTime;
                        sb.Append(dt.ToString().Trim());
                    }
                }
                catch { }

                return stringdecoder(sb.ToString());
            }
            catch
            {
                return "";
            }
        }

        /// <summary>
        /// Builds the contact text from up to 28 values. These are the default email address and
        /// its display name, the default and mobile phone numbers, five name parts, gender, and
        /// seven parts each of the home, work and other postal addresses. Every appended value is
        /// trimmed and followed by a carriage return, so the result ends with (char)13 whenever any
        /// field is present.
        /// </summary>
        private string GetItemText(Aspose.Email.Mapi.MapiContact currentItem)
        {
            try
            {


                StringBuilder sb = new StringBuilder();

                try
                {
                    // If ElectronicAddresses or its default address is null, reading the chain
                    // throws and this catch skips only the email address. The display name below
                    // is read again on its own and is tested separately.
                    if (currentItem.ElectronicAddresses.DefaultEmailAddress.EmailAddress.Trim() != "")
                    {
                        sb.Append(currentItem.ElectronicAddresses.DefaultEmailAddress.EmailAddress.Trim());
                        sb.Append((char)13);
                    }
                }
                catch { }

                try
                {
                    // This is the display name stored with the default email address. The
                    // contact's own display name from NameInfo is added later, so the same name
                    // can appear twice.
                    if (currentItem.ElectronicAddresses.DefaultEmailAddress.DisplayName.Trim() != "")
                    {
                        sb.Append(currentItem.ElectronicAddresses.DefaultEmailAddress.DisplayName.Trim());
                        sb.Append((char)13);
                    }
                }
                catch { }

                try
                {
                    // The default number is read first and the mobile number second. If both hold
                    // the same number, it appears twice, because nothing removes repeated values.
                    if (currentItem.Telephones.DefaultTelephoneNumber.Trim() != "")
                    {
                        sb.Append(currentItem.Telephones.DefaultTelephoneNumber.Trim());
                        sb.Append((char)13);
                    }
                }
                catch { }

                try
                {
                    if (currentItem.Telephones.MobileTelephoneNumber.Trim() != "")
                    {
                        sb.Append(currentItem.Telephones.MobileTelephoneNumber.Trim());
                        sb.Append((char)13);
                    }
                }
                catch { }

                try
                {
                    // The name parts are added in this order: display name, given name, middle
                    // name, nickname, surname. This is not the order of a written full name.
                    if (currentItem.NameInfo.DisplayName.Trim() != "")
                    {
                        sb.Append(currentItem.NameInfo.DisplayName.Trim());
                        sb.Append((char)13);
                    }
                }
                catch { }

                try
                {
                    if (currentItem.NameInfo.GivenName.Trim() != "")
                    {
                        sb.Append(currentItem.NameInfo.GivenName.Trim());
                        sb.Append((char)13);
                    }
                }
                catch { }

                try
                {
                    if (currentItem.NameInfo.MiddleName.Trim() != "")
                    {
                        sb.Append(currentItem.NameInfo.MiddleName.Trim());
                        sb.Append((char)13);
                    }
                }
                catch { }

                try
                {
                    if (currentItem.NameInfo.Nickname.Trim() != "")
                    {
                        sb.Append(currentItem.NameInfo.Nickname.Trim());
                        sb.Append((char)13);
                    }
                }
                catch { }

                try
                {
                    if (currentItem.NameInfo.Surname.Trim() != "")
                    {
                        sb.Append(currentItem.NameInfo.Surname.Trim());
                        sb.Append((char)13);
                    }
                }
                catch { }

                try
                {
                    // Gender is added as the text its ToString() returns. Any value whose text is
                    // not blank is added, so a default or unset value appears too when it produces
                    // text.
                    if (currentItem.PersonalInfo.Gender.ToString().Trim() != "")
                    {
                        sb.Append(currentItem.PersonalInfo.Gender.ToString().Trim());
                        sb.Append((char)13);
                    }
                }
                catch { }

                try
                {
                    // The home, work and other addresses are each read in the same seven steps:
                    // Address, City, Country, CountryCode, PostalCode, StateOrProvince, Street. If
                    // Address already contains the other parts, they appear a second time.
                    if (currentItem.PhysicalAddresses.HomeAddress.Address.Trim() != "")
                    {
                        sb.Append(currentItem.PhysicalAddresses.HomeAddress.Address.Trim());
                        sb.Append((char)13);
                    }
                }
                catch { }

                try
                {
                    if (currentItem.PhysicalAddresses.HomeAddress.City.Trim() != "")
                    {
                        sb.Append(currentItem.PhysicalAddresses.HomeAddress.City.Trim());
                        sb.Append((char)13);
                    }
                }
                catch { }

                try
                {
                    if (currentItem.PhysicalAddresses.HomeAddress.Country.Trim() != "")
                    {
                        sb.Append(currentItem.PhysicalAddresses.HomeAddress.Country.Trim());
                        sb.Append((char)13);
                    }
                }
                catch { }

                try
                {
                    if (currentItem.PhysicalAddresses.HomeAddress.CountryCode.Trim() != "")
                    {
                        sb.Append(currentItem.PhysicalAddresses.HomeAddress.CountryCode.Trim());
                        sb.Append((char)13);
                    }
                }
                catch { }

                try
                {
                    if (currentItem.PhysicalAddresses.HomeAddress.PostalCode.Trim() != "")
                    {
                        sb.Append(currentItem.PhysicalAddresses.HomeAddress.PostalCode.Trim());
                        sb.Append((char)13);
                    }
                }
                catch { }

                try
                {
                    if (currentItem.PhysicalAddresses.HomeAddress.StateOrProvince.Trim() != "")
                    {
                        sb.Append(currentItem.PhysicalAddresses.HomeAddress.StateOrProvince.Trim());
                        sb.Append((char)13);
                    }
                }
                catch { }

                try
                {
                    if (currentItem.PhysicalAddresses.HomeAddress.Street.Trim() != "")
                    {
                        sb.Append(currentItem.PhysicalAddresses.HomeAddress.Street.Trim());
                        sb.Append((char)13);
                    }
                }
                catch { }

                try
                {
                    // The work address repeats the home address steps. A null WorkAddress makes
                    // each of its seven reads throw, so all seven are skipped one by one.
                    if (currentItem.PhysicalAddresses.WorkAddress.Address.Trim() != "")
                    {
                        sb.Append(currentItem.PhysicalAddresses.WorkAddress.Address.Trim());
                        sb.Append((char)13);
                    }
                }
                catch { }

                try
                {
                    if (currentItem.PhysicalAddresses.WorkAddress.City.Trim() != "")
                    {
                        sb.Append(currentItem.PhysicalAddresses.WorkAddress.City.Trim());
                        sb.Append((char)13);
                    }
                }
                catch { }

                try
                {
                    if (currentItem.PhysicalAddresses.WorkAddress.Country.Trim() != "")
                    {
                        sb.Append(currentItem.PhysicalAddresses.WorkAddress.Country.Trim());
                        sb.Append((char)13);
                    }
                }
                catch { }

                try
                {
                    if (currentItem.PhysicalAddresses.WorkAddress.CountryCode.Trim() != "")
                    {
                        sb.Append(currentItem.PhysicalAddresses.WorkAddress.CountryCode.Trim());
                        sb.Append((char)13);
                    }
                }
                catch { }

                try
                {
                    if (currentItem.PhysicalAddresses.WorkAddress.PostalCode.Trim() != "")
                    {
                        sb.Append(currentItem.PhysicalAddresses.WorkAddress.PostalCode.Trim());
                        sb.Append((char)13);
                    }
                }
                catch { }

                try
                {
                    if (currentItem.PhysicalAddresses.WorkAddress.StateOrProvince.Trim() != "")
                    {
                        sb.Append(currentItem.PhysicalAddresses.WorkAddress.StateOrProvince.Trim());
                        sb.Append((char)13);
                    }
                }
                catch { }

                try
                {
                    if (currentItem.PhysicalAddresses.WorkAddress.Street.Trim() != "")
                    {
                        sb.Append(currentItem.PhysicalAddresses.WorkAddress.Street.Trim());
                        sb.Append((char)13);
                    }
                }
                catch { }

                try
                {
                    // The other address is the last group read, so its Street, when present, is
                    // the final field before the closing carriage return.
                    if (currentItem.PhysicalAddresses.OtherAddress.Address.Trim() != "")
                    {
                        sb.Append(currentItem.PhysicalAddresses.OtherAddress.Address.Trim());
                        sb.Append((char)13);
                    }
                }
                catch { }

                try
                {
                    if (currentItem.PhysicalAddresses.OtherAddress.City.Trim() != "")
                    {
                        sb.Append(currentItem.PhysicalAddresses.OtherAddress.City.Trim());
                        sb.Append((char)13);
                    }
                }
                catch { }

                try
                {
                    if (currentItem.PhysicalAddresses.OtherAddress.Country.Trim() != "")
                    {
                        sb.Append(currentItem.PhysicalAddresses.OtherAddress.Country.Trim());
                        sb.Append((char)13);
                    }
                }
                catch { }

                try
                {
                    if (currentItem.PhysicalAddresses.OtherAddress.CountryCode.Trim() != "")
                    {
                        sb.Append(currentItem.PhysicalAddresses.OtherAddress.CountryCode.Trim());
                        sb.Append((char)13);
                    }
                }
                catch { }

                try
                {
                    if (currentItem.PhysicalAddresses.OtherAddress.PostalCode.Trim() != "")
                    {
                        sb.Append(currentItem.PhysicalAddresses.OtherAddress.PostalCode.Trim());
                        sb.Append((char)13);
                    }
                }
                catch { }

                try
                {
                    if (currentItem.PhysicalAddresses.OtherAddress.StateOrProvince.Trim() != "")
                    {
                        sb.Append(currentItem.PhysicalAddresses.OtherAddress.StateOrProvince.Trim());
                        sb.Append((char)13);
                    }
                }
                catch { }

                try
                {
                    if (currentItem.PhysicalAddresses.OtherAddress.Street.Trim() != "")
                    {
                        sb.Append(currentItem.PhysicalAddresses.OtherAddress.Street.Trim());
                        sb.Append((char)13);
                    }
                }
                catch { }

                // The contact text, with its trailing carriage return, is handed to stringdecoder
                // in the same way as in the other overloads.
                return stringdecoder(sb.ToString());
            }
            catch
            {
                return "";

            }

        }
    }
}
