/*
 * Builds a duplicate-detection key for a mail item by joining the text of the message parts the
 * user ticked and hashing the result. BuildMessageKey reads attachments and body, subject, sender
 * and delivery time from the MapiMessage, but To and CC from the MailMessage, so callers pass both
 * forms of one message. The parts go into three builders: main fields, recipients and attachments.
 * These are merged in a fixed order and passed to ComputeHash. Messages with equal selected text,
 * ignoring case and outer whitespace, get equal keys.
 */
using Aspose.Email;
using Aspose.Email.Mapi;
using System;
using System.IO;
using System.Linq;
using System.Security.Cryptography;
using System.Text;
using System.Windows.Forms;

namespace PSTConverterWizard
{
    public partial class MainWindow : Form
    {
        /// <summary>
        /// Returns a 32-character lowercase hex key, or an empty string if anything outside the
        /// per-field guards throws. Each field sits in its own empty catch, so a missing or failing
        /// field is skipped rather than aborting the key.
        /// </summary>
        private String BuildMessageKey(MapiMessage message, MailMessage mailMessage)
        {
            try
            {
                StringBuilder keyBuilder = new StringBuilder();
                StringBuilder attachmentBuilder = new StringBuilder();

                // Attachment text is gathered first but appended to the key last, after the main
                // fields and the recipients.
                if (chkAttachments.Checked)
                {
                    MapiAttachmentCollection attachments = message.Attachments;

                    foreach (MapiAttachment attachment in attachments)
                    {
                        try
                        {
                            // A null FileName throws here, and the catch skips just the name of
                            // this attachment.
                            String fileName = attachment.FileName.Trim();
                            if (fileName != String.Empty)
                            {
                                attachmentBuilder.Append(fileName);
                            }
                        }
                        catch { }

                        try
                        {
                            String content = attachment.Content.ToString();
                            if (content != String.Empty)
                            {
                                attachmentBuilder.Append(content.Trim());
                            }
                        }
                        catch { }
                    }
                }


                // To and CC addresses share one builder, so with both boxes ticked the To
                // addresses come first.
                StringBuilder recipientBuilder = new StringBuilder();
                if (chkTo.Checked)
                {
                    try
                    {
                        for (Int32 index = 0; index < mailMessage.To.Count; ++index)
                        {
                            // The per-address try lets one unreadable address be skipped while the
                            // loop carries on with the rest.
                            try
                            {
                                MailAddress address = mailMessage.To[index];
                                if (address.OriginalAddressString != String.Empty)
                                {
                                    recipientBuilder.Append(address.OriginalAddressString.Trim());
                                }
                            }
                            catch { }
                        }
                    }
                    catch { }
                }

                if (chkCc.Checked)
                {
                    try
                    {
                        for (Int32 index = 0; index < mailMessage.CC.Count; ++index)
                        {
                            try
                            {
                                MailAddress address = mailMessage.CC[index];
                                if (address.OriginalAddressString != String.Empty)
                                {
                                    recipientBuilder.Append(address.OriginalAddressString.Trim());
                                }
                            }
                            catch { }
                        }
                    }
                    catch { }
                }

                if (chkBody.Checked)
                {
                    try
                    {
                        // Body, subject, sender and date are appended in this order with no
                        // separator between them. For subject "Hi " and sender "Ann", the key text
                        // so far is "HiAnn".
                        if (message.Body.Trim() != String.Empty)
                        {
                            keyBuilder.Append(message.Body.Trim());
                        }
                    }
                    catch { }
                }

                if (chkSubject.Checked)
                {
                    try
                    {
                        if (message.Subject.Trim() != String.Empty)
                        {
                            keyBuilder.Append(message.Subject.Trim());
                        }
                    }
                    catch { }
                }

                if (chkSender.Checked)
                {
                    try
                    {
                        if (message.SenderName.Trim() != String.Empty)
                        {
                            keyBuilder.Append(message.SenderName.Trim());
                        }
                    }
                    catch { }
                }

                if (chkDate.Checked)
                {
                    try
                    {
                        DateTime deliveryTime = message.DeliveryTime;
                        // DateTime.ToString uses the current culture's format, so the same
                        // delivery time can produce a different key under another culture setting.
                        keyBuilder.Append(deliveryTime.ToString().Trim());
                    }
                    catch { }
                }


                try
                {
                    // Recipients join the key only when at least one main field gave text. With
                    // only To ticked, the key text ends up empty even if the message has
                    // addresses.
                    if (keyBuilder.ToString().Trim() != String.Empty)
                    {
                        keyBuilder.Append(recipientBuilder.ToString().Trim());
                    }
                }
                catch { }

                try
                {
                    // Attachments are added whether or not the main fields were empty.
                    if (attachmentBuilder.ToString().Trim() != String.Empty)
                    {
                        keyBuilder.Append(attachmentBuilder.ToString().Trim());
                    }
                }
                catch { }

                return ComputeHash(keyBuilder.ToString());

            }
            catch
            {
                return "";
            }

        }

        private static string ComputeHash(string text)
        {
            // Lowercasing before hashing makes the key case-insensitive, so "HiAnn" and "hiann"
            // hash the same.
            text = text.ToLower();
            string hash;
            // Encoding.Default depends on the platform and its settings, so non-ASCII text can
            // hash differently across machines.
            MemoryStream stream = new MemoryStream(System.Text.Encoding.Default.GetBytes(text));
            using (MD5 md5 = MD5.Create())
            {
                byte[] hashBytes = md5.ComputeHash(stream);
                // BitConverter gives dash-separated pairs such as "9E-10-7D..."; removing the
                // dashes and lowercasing leaves 32 hex characters for the 16 MD5 bytes.
                hash = BitConverter.ToString(hashBytes).Replace("-", "").ToLowerInvariant();
            }

            return hash;
        }
    }
}
