/*
 * Pulls the sending time out of raw mail header text and reads attachment bytes from stored
 * messages, using the LumiSoft MIME and mail types. GetDateTimeFromMailHeadString finds the first
 * "Date:" line and routes its value one of two ways. A value with a comma goes to ConvertDateTime.
 * Any other value tries DateTime.TryParse and then falls back to ParseDate, a token-by-token
 * parser with a table of zone abbreviations. GetAttachments and IsAttachment select body parts
 * whose Content-Disposition is "attachment", and ReadAttachment parses a message file from disk
 * and returns one attachment's data by index. Every member is static and no state is shared
 * between calls.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.IO;
using LumiSoft.Net.Mail;
using LumiSoft.Net.MIME;

namespace DravoNex.renveTra.HR.API.Email.POP3
{
    public class POP3Helper
    {
        /// <summary>
        /// Get the date and time of the mail string(Header)
        /// </summary>
        /// <param name="headerString">the string of mail Header</param>
        /// <returns></returns>
        public static DateTime GetDateTimeFromMailHeadString(string headerString)
        {
            // Null, empty, or header text with no Date line all give DateTime.MinValue, so callers
            // cannot tell "no date" apart from an unparseable one except by that sentinel.
            if (string.IsNullOrEmpty(headerString))
                return DateTime.MinValue;

            string line = null;
            using (StringReader reader = new StringReader(headerString))
            {
                while ((line = reader.ReadLine()) != null)
                {
                    // The match is case-sensitive and requires "Date:" at the very start of the
                    // line. Only the first matching line is used, because every branch below
                    // returns.
                    if (line.StartsWith("Date:"))
                    {
                        // Everything after the first colon is the value, so "Date: Sun, 04 Sep
                        // 2005 14:29:43 +0200" yields "Sun, 04 Sep 2005 14:29:43 +0200".
                        string datePart = line.Substring(line.IndexOf(':') + 1).Trim();
                        // A comma is taken to mean a leading weekday name, which is the layout
                        // ConvertDateTime expects. Its result is converted to UTC, while the other
                        // branches return an unconverted value or local time.
                        if (datePart.Contains("," ))
                        {
                            return ConvertDateTime(datePart);
                        }
                        else
                        {
                            // The " (CST)" suffix is removed only for the TryParse attempt.
                            // ParseDate below still receives the original, unstripped value.
                            string wrongDate = datePart.Replace(" (CST)","").Trim();
                            // The DateTime.Now value is always overwritten by the out parameter,
                            // so it never reaches the caller.
                            DateTime d = DateTime.Now;
                            if (DateTime.TryParse(wrongDate, out d))
                                return d;
                            // ParseDate throws ArgumentException on failure, so this branch can
                            // throw, unlike the MinValue fallbacks.
                            return ParseDate(datePart);
                        }
                    }
                }
            }
            return DateTime.MinValue;
        }

        /// <summary>
        /// Convert the Min string like:Sun, 04 Sep 2005 14:29:43 +0200,in string headStr
        /// </summary>
        /// <param name="dateString">the string Ste like: Sun, 04 Sep 2005 14:29:43 +0200</param>
        /// <returns></returns>
        static DateTime ConvertDateTime(string dateString)
        {                      
            // Format the date/time string so it is parsed correctly.
            string[] strSplit =  dateString.Split(new char[]{' ', ':'},
                                      StringSplitOptions.RemoveEmptyEntries);
            // Splitting "Sun, 04 Sep 2005 14:29:43 +0200" on spaces and colons gives eight pieces:
            // "Sun,", "04", "Sep", "2005", "14", "29", "43", "+0200". With fewer than seven pieces
            // the indexing throws IndexOutOfRangeException, and nothing here catches it.
            string goodDataString = string.Format("{0} {2} {1} {3} {4}:{5}:{6}", strSplit[0], strSplit[2], 
                strSplit[1], strSplit[3], strSplit[4],strSplit[5],strSplit[6]);
            // The format string reorders the pieces to "Sun, Sep 04 2005 14:29:43", and the zone
            // piece ("+0200") is left out. Convert.ToDateTime parses with the current culture and
            // returns a DateTime of Unspecified kind.
            DateTime dt = Convert.ToDateTime(goodDataString);
            // ConvertTimeToUtc treats an Unspecified value as local time. The shift applied
            // therefore comes from the machine's time zone, not from the offset written in the
            // header.
            dt = TimeZoneInfo.ConvertTimeToUtc(dt);
            return dt;
        }



        /// <summary>
        /// Converts Date field string to datetime.
        /// </summary>
        /// <param name="value">RFC 2822 3.3 date time value.</param>
        /// <returns></returns>
        /// <exception cref="ArgumentNullException">Is raised when <b>value</b> is null.</exception>
        static DateTime ParseDate(string value)
        {
            if (value == null)
            {
                throw new ArgumentNullException(value);
            }

            try
            {
                // From here on the value is consumed token by token: Atom reads the next word and
                // Char(true) reads one separator character.
                LumiSoft.Net.MIME.MIME_Reader r = new LumiSoft.Net.MIME.MIME_Reader(value);

                string datePart = r.Atom();
                // A three-character first token is taken as a weekday name. The separator after it
                // is skipped and the next token becomes the day, so "Sun, 04 Sep" and "04 Sep"
                // both give day 4.
                if (datePart.Length == 3)
                {
                    r.Char(true);
                    datePart = r.Atom();
                }

                int day = Convert.ToInt32(datePart);

                // Month names are compared in lower case, so "Sep", "SEP" and "sep" all give 9.
                datePart = r.Atom().ToLower();

                int month = 1;
                if (datePart == "jan")
                {
                    month = 1;
                }
                else if (datePart == "feb")
                {
                    month = 2;
                }
                else if (datePart == "mar")
                {
                    month = 3;
                }
                else if (datePart == "apr")
                {
                    month = 4;
                }
                else if (datePart == "may")
                {
                    month = 5;
                }
                else if (datePart == "jun")
                {
                    month = 6;
                }
                else if (datePart == "jul")
                {
                    month = 7;
                }
                else if (datePart == "aug")
                {
                    month = 8;
                }
                else if (datePart == "sep")
                {
                    month = 9;
                }
                else if (datePart == "oct")
                {
                    month = 10;
                }
                else if (datePart == "nov")
                {
                    month = 11;
                }
                else if (datePart == "dec")
                {
                    month = 12;
                }
                else
                {
                    // This is thrown inside the try, so the catch below replaces it with an
                    // exception carrying the same message.
                    throw new ArgumentException("Failed to convert string '" + value + "' to RFC 2822 3.3 Date time value.");
                }

                // Hours and minutes must be separated by one character, which is consumed without
                // checking what it is.
                int year = Convert.ToInt32(r.Atom());
                int h = Convert.ToInt32(r.Atom());
                r.Char(true);
                int m = Convert.ToInt32(r.Atom());
                int s = 0;
                // Seconds are optional: "04 Sep 2005 14:29 +0200" leaves s at 0, while ":43" sets
                // it to 43.
                if (r.Peek(true) == ':')
                {
                    r.Char(true);
                    s = Convert.ToInt32(r.Atom());
                }

                // The offset is kept in minutes east of UTC. A null token (nothing after the time)
                // leaves it at 0.
                int timezoneOffset = 0;
                datePart = r.Atom();
                if (datePart != null)
                {
                    // Numeric zones need at least five characters, a sign and HHMM: "+0200" gives
                    // 2*60+0 = 120, and "-0530" gives -(5*60+30) = -330. A shorter token makes
                    // Substring throw, which the catch turns into ArgumentException.
                    if (datePart[0] == '+' || datePart[0] == '-')
                    {
                        if (datePart[0] == '+')
                        {
                            timezoneOffset = Convert.ToInt32(datePart.Substring(1, 2)) * 60 + Convert.ToInt32(datePart.Substring(3, 2));
                        }
                        else
                        {
                            timezoneOffset = -(Convert.ToInt32(datePart.Substring(1, 2)) * 60 + Convert.ToInt32(datePart.Substring(3, 2)));
                        }
                    }
                    else
                    {
                        // Abbreviations are upper-cased first, so "est" and "EST" both match.
                        datePart = datePart.ToUpper();
                        if (datePart == "EST")
                        {
                            timezoneOffset = -300;
                        }
                        else if (datePart == "EDT")
                        {
                            timezoneOffset = -240;
                        }
                        else if (datePart == "CST")
                        {
                            timezoneOffset = -360;
                        }
                        else if (datePart == "CDT")
                        {
                            timezoneOffset = -300;
                        }
                        else if (datePart == "MST")
                        {
                            timezoneOffset = -420;
                        }
                        else if (datePart == "MDT")
                        {
                            timezoneOffset = -360;
                        }
                        else if (datePart == "CCT")
                        {
                            timezoneOffset = 480;
                        }
                        else if (datePart == "AWDT")
                        {
                            timezoneOffset = 540;
                        }
                        else if (datePart == "AWST")
                        {
                            timezoneOffset = 480;
                        }
                        else if (datePart == "PST")
                        {
                            timezoneOffset = -480;
                        }
                        else if (datePart == "PDT")
                        {
                            timezoneOffset = -420;
                        }
                        else if (datePart == "HST")
                        {
                            timezoneOffset = -600;
                        }
                        else if (datePart == "UT")
                        {
                            timezoneOffset = 0;
                        }
                        else if (datePart == "B")
                        {
                            timezoneOffset = -120;
                        }
                        else if (datePart == "C")
                        {
                            timezoneOffset = -180;
                        }
                        else if (datePart == "D")
                        {
                            timezoneOffset = -240;
                        }
                        else if (datePart == "E")
                        {
                            timezoneOffset = -300;
                        }
                        else if (datePart == "F")
                        {
                            timezoneOffset = -360;
                        }
                        else if (datePart == "G")
                        {
                            timezoneOffset = -420;
                        }
                        else if (datePart == "H")
                        {
                            timezoneOffset = -480;
                        }
                        else if (datePart == "I")
                        {
                            timezoneOffset = -540;
                        }
                        else if (datePart == "K")
                        {
                            timezoneOffset = -600;
                        }
                        else if (datePart == "L")
                        {
                            timezoneOffset = -660;
                        }
                        else if (datePart == "M")
                        {
                            timezoneOffset = -720;
                        }
                        else if (datePart == "N")
                        {
                            timezoneOffset = 60;
                        }
                        else if (datePart == "O")
                        {
                            timezoneOffset = 120;
                        }
                        else if (datePart == "P")
                        {
                            timezoneOffset = 180;
                        }
                        else if (datePart == "Q")
                        {
                            timezoneOffset = 240;
                        }
                        else if (datePart == "R")
                        {
                            timezoneOffset = 300;
                        }
                        else if (datePart == "S")
                        {
                            timezoneOffset = 360;
                        }
                        else if (datePart == "T")
                        {
                            timezoneOffset = 420;
                        }
                        else if (datePart == "U")
                        {
                            timezoneOffset = 480;
                        }
                        else if (datePart == "V")
                        {
                            timezoneOffset = 540;
                        }
                        else if (datePart == "W")
                        {
                            timezoneOffset = 600;
                        }
                        else if (datePart == "X")
                        {
                            timezoneOffset = 660;
                        }
                        else if (datePart == "Y")
                        {
                            timezoneOffset = 720;
                        }
                        else if (datePart == "Z")
                        {
                            timezoneOffset = 0;
                        }
                        else if (datePart == "ACDT")
                        {
                            timezoneOffset = 630;
                        }
                        else if (datePart == "ACST")
                        {
                            timezoneOffset = 570;
                        }
                        else if (datePart == "ACT")
                        {
                            timezoneOffset = 570;
                        }
                        else if (datePart == "ACWDT")
                        {
                            timezoneOffset = 585;
                        }
                        else if (datePart == "ACWST")
                        {
                            timezoneOffset = 525;
                        }
                        else if (datePart == "ADT")
                        {
                            timezoneOffset = -180;
                        }
                        else if (datePart == "AEDT")
                        {
                            timezoneOffset = 660;
                        }
                        else if (datePart == "AEST")
                        {
                            timezoneOffset = 600;
                        }
                        else if (datePart == "AHDT")
                        {
                            timezoneOffset = -540;
                        }
                        else if (datePart == "AHST")
                        {
                            timezoneOffset = -600;
                        }
                        else if (datePart == "AST")
                        {
                            timezoneOffset = -240;
                        }
                        else if (datePart == "AT")
                        {
                            timezoneOffset = -120;
                        }
                        else if (datePart == "ICT")
                        {
                            timezoneOffset = 420;
                        }
                        else if (datePart == "(Coordinated Universal Te")
                        {
                            timezoneOffset = -480;
                        }
                        else if (datePart == "HMT")
                        {
                            timezoneOffset = 0;
                        }
                        else if (datePart == "HKST")
                        {
                            timezoneOffset = 540;
                        }
                        else if (datePart == "LHST")
                        {
                            timezoneOffset = 630;
                        }
                        else if (datePart == "BST")
                        {
                            timezoneOffset = 60;
                        }
                        else if (datePart == "EGT")
                        {
                            timezoneOffset = -60;
                        }
                        else if (datePart == "IBST")
                        {
                            timezoneOffset = 0;
                        }
                        else if (datePart == "AKST")
                        {
                            timezoneOffset = -540;
                        }
                        else if (datePart == "MAGT")
                        {
                            timezoneOffset = 660;
                        }
                        else if (datePart == "NZST")
                        {
                            timezoneOffset = 720;
                        }
                        else if (datePart == "EGST")
                        {
                            timezoneOffset = 0;
                        }
                        else
                        {
                            // An unrecognised abbreviation gives an offset of 0, so the time is
                            // read as if it were UTC.
                            timezoneOffset = 0; // we get nonexisting time zone that we just ignore
                        }
                    }
                }

                // Subtracting the offset moves the header's wall-clock time to UTC. For 14:29:43
                // with +0200 (120 minutes), 14:29:43 minus 120 minutes gives 12:29:43.
                DateTime retVal = (new DateTime(year, month, day, h, m, s)).AddMinutes(-timezoneOffset);
                // The value is rebuilt with Kind Utc so that ToLocalTime applies the machine's
                // zone. The caller therefore receives local time, not UTC.
                return new DateTime(retVal.Year, retVal.Month, retVal.Day, retVal.Hour, retVal.Minute, retVal.Second, DateTimeKind.Utc).ToLocalTime();
            }
            catch (Exception)
            {
                // Every failure, including a bad number, a bad month or an out-of-range date,
                // leaves as ArgumentException naming the input. The original exception is not
                // attached.
                throw new ArgumentException("Failed to convert string '" + value + "' to RFC 2822 3.3 Date time value.");
            }
        }

         /// <summary>
         /// Only the direct body parts of the given multipart are checked; parts nested inside
         /// inner multiparts are not searched.
         /// </summary>
         public static List<MIME_Entity> GetAttachments(MIME_b_Multipart multipart)
        {
            //If multipart is null, return null
            if (null == multipart) return null;

            var list = new List<MIME_Entity>();

            foreach (var item in multipart.BodyParts)
            {
                if (IsAttachment(item))
                {
                    list.Add(item);
                }
            }

            // Both a null multipart and a multipart with no attachments give null rather than an
            // empty list, so callers must check for null.
            return list.Count == 0 ? null : list;               
        }

        public static bool IsAttachment(MIME_Entity entity)
        {
            // A part without a Content-Disposition header is never an attachment. The comparison
            // is case-sensitive, so "Attachment" does not match. A null entity throws
            // NullReferenceException here.
            if (null != entity.ContentDisposition
                && entity.ContentDisposition.DispositionType.CompareTo("attachment") == 0)
            {
                return true;
            }

            return false;
        }

        public static  byte[] ReadAttachment(int index,string attachmentFileName)
        {
            // These checks run outside the try, so bad arguments surface as ArgumentException
            // rather than the generic parse failure below.
            if (index < 0)
                throw new ArgumentException("Index shouldn't be less than 0.");

            if (null == attachmentFileName || attachmentFileName.Trim().Length == 0)
                throw new ArgumentException("Attachment name can't be empty string.");

            if (!File.Exists(attachmentFileName))
                throw new ArgumentException("File doesn't exist in your disk.");

            byte[] dataBytes = null;
            try
            {
                // The path names a whole stored mail message, not an attachment file. It is parsed
                // with UTF-8 and disposed when the block ends.
                using (var message = Mail_Message.ParseFromFile(attachmentFileName, Encoding.UTF8))
                {
                    // An index equal to or beyond the attachment count returns null instead of
                    // throwing.
                    if (null != message.Attachments && message.Attachments.Count() <= index)
                        return null;

                    // The as cast gives null for a body that is not single-part. The resulting
                    // NullReferenceException is caught below and reported as a parse failure.
                    dataBytes = (message.Attachments[index].Body as MIME_b_SinglepartBase).Data;
                    message.Dispose();
                }

                return dataBytes;
            }
            catch
            {
                // Any failure after validation becomes a plain Exception with this message, and
                // the original exception is discarded.
                throw new Exception("Parse file failed");
            }
        }
    }
}
