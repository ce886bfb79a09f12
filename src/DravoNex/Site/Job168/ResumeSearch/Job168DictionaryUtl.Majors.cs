/*
 * Builds a static lookup table that maps six-digit codes to other six-digit codes, and hands the
 * same dictionary instance to later readers. Its only entry point is the DicMajors getter. The
 * getter checks the cached field; when the field is null or empty, it fills a fresh local
 * dictionary through a long run of Add calls and indexer assignments, stores it, and returns the
 * field. Statement order matters: a later indexer assignment replaces an earlier value for the
 * same key, while an Add of a key already present throws.
 */
namespace DravoNex.Site.Job168.ResumeSearch
{
    using System.Collections.Generic;
    using System.Runtime.CompilerServices;

    public partial class Job168DictionaryUtl
    {
        /// <summary>
        /// There is no setter, so the table changes only through the dictionary this getter
        /// returns. Once built, the same instance comes back on each call, so an entry one caller
        /// adds or removes is seen by all. A caller that empties it with Clear makes the next read
        /// rebuild the full table.
        /// </summary>
        public static Dictionary<string, string> DicMajors
        {
            // Keeps the JIT from inlining this getter into its callers; this affects only code
            // generation, not which table is returned.
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                // The short-circuit || means Count is read only when the field is not null, so the
                // first read does not dereference null. Count == 0 covers a table emptied after it
                // was stored. The built table always holds at least the empty-string entry, so
                // after the first build this test is false until the table is emptied.
                if ((dicMajors == null) || (dicMajors.Count == 0))
                {
                    // Entries are collected in a local dictionary and stored in the field only
                    // when complete, so a reader never gets a half-filled table from the field.
                    // A key that comes again is set through the indexer, as Dictionary.Add throws
                    // ArgumentException on a key that is already present.
                    var stringList = new Dictionary<string, string>();
                    // Maps the empty key to the empty value, so a lookup with "" yields "" instead
                    // of throwing KeyNotFoundException. This entry also keeps Count above zero for
                    // the cache check.
                    stringList.Add("", "");
                    // Keys are matched as exact strings and are not trimmed or normalized, so
                    // "80302" without the leading zero finds nothing here.
                    stringList.Add("080302", "040105");
                    stringList.Add("080303", "040004");
                    stringList.Add("080304", "040002");
                    // Several keys share one value: "080305", "081310" and "090309" all map to
                    // "040013". The table therefore cannot be reversed into a unique value-to-key
                    // lookup.
                    stringList.Add("080305", "040013");
                    stringList.Add("080306", "040012");
                    stringList.Add("080309", "040006");
                    stringList.Add("080310", "040008");
                    stringList.Add("080311", "040034");
                    stringList.Add("080312", "040123");
                    stringList.Add("080313", "040025");
                    stringList.Add("080314", "040070");
                    stringList.Add("080315", "040003");
                    stringList.Add("080316", "040056");
                    stringList.Add("080317", "040009");
                    stringList.Add("080318", "040017");
                    stringList.Add("080319", "040011");
                    // Some values hold two codes joined by '|'; splitting "040013|040023" on '|'
                    // gives "040013" and "040023". A reader that compares the whole value with one
                    // code will not match such entries.
                    stringList.Add("080322", "040013|040023");
                    stringList.Add("080324", "040050");
                    stringList.Add("080320", "040041");
                    stringList.Add("080401", "040022");
                    stringList.Add("080402", "040043");
                    stringList.Add("080403", "040044");
                    stringList.Add("080404", "040045");
                    stringList.Add("080405", "040046");
                    stringList.Add("080406", "040126");
                    stringList.Add("080407", "040127");
                    stringList.Add("080408", "040038");
                    stringList.Add("080409", "040100");
                    stringList.Add("080410", "040037");
                    stringList.Add("080411", "040025");
                    stringList.Add("080414", "040050");
                    stringList.Add("080415", "040049");
                    stringList.Add("080416", "040010");
                    stringList.Add("080502", "040085");
                    stringList.Add("080501", "040067");
                    stringList.Add("080504", "040083");
                    stringList.Add("080506", "040055");
                    stringList.Add("080503", "040081");
                    stringList.Add("080515", "040068");
                    stringList.Add("080505", "040069");
                    stringList.Add("080601", "040075");
                    stringList.Add("080602", "040076");
                    stringList.Add("080603", "040074");
                    stringList.Add("080604", "040089");
                    stringList.Add("080902", "040073");
                    stringList.Add("080903", "040076|040075");
                    stringList.Add("080904", "040090");
                    stringList.Add("080905", "040079");
                    stringList.Add("081001", "040109");
                    stringList.Add("081002", "040106");
                    stringList.Add("080801", "040110");
                    stringList.Add("081003", "040116");
                    stringList.Add("081103", "040080");
                    stringList.Add("081102", "040006");
                    stringList.Add("081104", "040011");
                    stringList.Add("081106", "040009");
                    // Setting an existing key through the indexer replaces its value without
                    // error. Here "081104" already holds "040011" from its Add, so this line
                    // leaves the table unchanged; the same holds for the similar reassignments
                    // that follow.
                    stringList["081104"] = "040011";
                    stringList.Add("081303", "040066");
                    stringList.Add("081301", "040052");
                    stringList.Add("081302", "040065");
                    stringList.Add("081305", "040096");
                    stringList.Add("081304", "040054");
                    stringList.Add("081306", "040056");
                    stringList.Add("081307", "040023");
                    stringList.Add("081308", "040093");
                    stringList.Add("081309", "040006");
                    stringList.Add("081310", "040013");
                    stringList.Add("081311", "040025");
                    stringList.Add("081312", "040070");
                    stringList.Add("081501", "040083");
                    stringList.Add("080701", "040043");
                    stringList.Add("080702", "040035");
                    stringList.Add("080704", "040048");
                    stringList.Add("080705", "040009");
                    stringList.Add("080706", "040017");
                    stringList.Add("080707", "040041");
                    stringList["080706"] = "040017";
                    stringList["080707"] = "040041";
                    stringList.Add("081601", "040002|040004");
                    stringList.Add("081602", "040003");
                    // Added here with an empty value, but a later indexer assignment for "081603"
                    // replaces it. A read of DicMajors["081603"] therefore returns "040014", not
                    // "".
                    stringList.Add("081603", "");
                    stringList.Add("081604", "040025");
                    stringList.Add("081605", "040145");
                    stringList.Add("081406", "040128");
                    stringList.Add("081408", "040099");
                    stringList.Add("081411", "040104");
                    stringList.Add("081412", "040011");
                    stringList.Add("081707", "040055");
                    stringList.Add("081708", "040108");
                    stringList.Add("081710", "040029");
                    stringList.Add("080101", "040107");
                    stringList.Add("080102", "040108");
                    stringList.Add("080103", "040020");
                    stringList.Add("080104", "040016");
                    stringList.Add("080105", "040017|040016");
                    stringList.Add("080106", "040008");
                    stringList.Add("080107", "040029");
                    stringList.Add("080109", "040111");
                    stringList.Add("080110", "040018");
                    stringList.Add("080111", "040019");
                    stringList["080111"] = "040019";
                    stringList.Add("080112", "040012");
                    stringList.Add("080114", "040023");
                    stringList.Add("080115", "040015");
                    stringList.Add("080117", "040025");
                    stringList.Add("080118", "040031");
                    stringList.Add("080119", "040051");
                    stringList.Add("080120", "040056");
                    stringList.Add("080121", "040014");
                    stringList.Add("080122", "040024");
                    stringList.Add("080123", "040058");
                    stringList.Add("080125", "040010");
                    stringList.Add("080126", "040041");
                    stringList.Add("080127", "040042");
                    // From here most statements reassign keys already added, nearly all with the
                    // same value. An indexer assignment on an absent key adds it instead, so these
                    // lines cannot throw. The Add calls mixed in between, such as "080906" or
                    // "081101", do throw if their key already exists, so any Add placed here needs
                    // a key not used earlier.
                    stringList["080401"] = "040022";
                    stringList["080402"] = "040043";
                    stringList["080403"] = "040044";
                    stringList["080404"] = "040045";
                    stringList["080405"] = "040046";
                    stringList["080406"] = "040126";
                    stringList["080407"] = "040127";
                    stringList["080408"] = "040038";
                    stringList["080409"] = "040100";
                    stringList["080501"] = "040067";
                    stringList["080502"] = "040085";
                    stringList["080503"] = "040081";
                    stringList["080504"] = "040083";
                    stringList["080505"] = "040069";
                    stringList["080506"] = "040055";
                    stringList["080515"] = "040068";
                    stringList["080601"] = "040075";
                    stringList["080602"] = "040076";
                    stringList["080603"] = "040074";
                    stringList["080604"] = "040089";
                    stringList["080701"] = "040043";
                    stringList["080702"] = "040035";
                    stringList["080704"] = "040048";
                    stringList["080705"] = "040009";
                    stringList["080706"] = "040017";
                    stringList["080707"] = "040041";
                    stringList["080801"] = "040110";
                    stringList["080902"] = "040073";
                    stringList["080903"] = "040076|040075";
                    stringList["080904"] = "040090";
                    stringList["080905"] = "040079";
                    stringList.Add("080906", "040116");
                    stringList.Add("080907", "040117");
                    stringList.Add("080908", "040118");
                    stringList["081001"] = "040109";
                    stringList["081002"] = "040106";
                    stringList.Add("081101", "040020");
                    stringList["081102"] = "040006";
                    stringList["081103"] = "040080";
                    stringList["081104"] = "040011";
                    stringList["081106"] = "040009";
                    stringList["081301"] = "040052";
                    stringList["081302"] = "040065";
                    stringList["081303"] = "040066";
                    stringList["081304"] = "040054";
                    stringList["081305"] = "040096";
                    stringList["081306"] = "040056";
                    stringList["081307"] = "040023";
                    stringList["081308"] = "040093";
                    stringList["081309"] = "040006";
                    stringList["081310"] = "040013";
                    stringList["081311"] = "040025";
                    stringList["081312"] = "040070";
                    stringList.Add("081401", "040040");
                    stringList["081501"] = "040083";
                    stringList["081601"] = "040002|040004";
                    stringList["081602"] = "040003";
                    // The one reassignment in this run that changes a value: "081603" goes from ""
                    // to "040014". Moving this line before the Add of "081603" would make that Add
                    // throw, because the key would already exist.
                    stringList["081603"] = "040014";
                    stringList["081604"] = "040025";
                    stringList["081605"] = "040145";
                    stringList["081406"] = "040128";
                    stringList["081408"] = "040099";
                    stringList["081411"] = "040104";
                    // Assigning the same key twice in a row still leaves a single entry; Count
                    // does not grow.
                    stringList["081411"] = "040104";
                    stringList["081412"] = "040011";
                    stringList.Add("081706", "040040");
                    stringList["081707"] = "040055";
                    stringList["081708"] = "040108";
                    // Entries from here on are new keys added with Add. A key repeated from any
                    // earlier statement would make the build throw ArgumentException before the
                    // field is set. Every read would then throw again, since the cache stays null.
                    stringList.Add("090201", "040136");
                    stringList.Add("090202", "040114");
                    stringList.Add("090203", "040120");
                    // An empty value, as for "090204" and "090209", means the key is present but
                    // maps to nothing. A lookup returns "" rather than throwing, whereas
                    // TryGetValue on an absent key returns false.
                    stringList.Add("090204", "");
                    stringList.Add("090205", "040144");
                    stringList.Add("090206", "040032");
                    stringList.Add("090207", "040137");
                    stringList.Add("090208", "040122");
                    stringList.Add("090209", "");
                    stringList.Add("090210", "040131");
                    stringList.Add("090211", "040129");
                    stringList.Add("090212", "040124");
                    stringList.Add("090213", "040130");
                    stringList.Add("090214", "040141");
                    stringList.Add("090215", "040051");
                    stringList.Add("090216", "040138");
                    stringList.Add("090217", "040126");
                    stringList.Add("090218", "040017");
                    stringList.Add("090301", "040006");
                    stringList.Add("090302", "040056");
                    stringList.Add("090303", "040041");
                    stringList.Add("090304", "040008");
                    stringList.Add("090306", "040017");
                    stringList.Add("090307", "040010");
                    stringList.Add("090308", "040011");
                    stringList.Add("090309", "040013");
                    stringList.Add("090310", "040014");
                    stringList.Add("090311", "040025");
                    stringList.Add("090312", "040024");
                    stringList.Add("090317", "040001");
                    stringList.Add("090318", "040145");
                    stringList.Add("090321", "040045");
                    stringList.Add("090401", "040004");
                    stringList.Add("090402", "040005");
                    stringList.Add("090403", "040041");
                    stringList.Add("090501", "040028");
                    stringList.Add("090502", "040030");
                    stringList.Add("090601", "040032");
                    stringList.Add("090602", "040031");
                    stringList.Add("090603", "040035");
                    stringList.Add("090604", "040036");
                    stringList.Add("090605", "040135");
                    stringList.Add("090701", "040132");
                    stringList.Add("090702", "040114");
                    stringList.Add("090703", "040115");
                    stringList.Add("090704", "040120");
                    stringList.Add("090801", "040138");
                    stringList.Add("090802", "040016");
                    stringList.Add("090803", "040141");
                    stringList.Add("090804", "040134");
                    stringList.Add("090805", "040145");
                    // These ten keys do not follow the six-digit pattern of the others. They are
                    // still plain Add entries, so each must differ from every key above.
                    stringList.Add("MAJOR_KEY_235", "MAJOR_VALUE_235");
                    stringList.Add("MAJOR_KEY_236", "MAJOR_VALUE_236");
                    stringList.Add("MAJOR_KEY_237", "MAJOR_VALUE_237");
                    stringList.Add("MAJOR_KEY_238", "MAJOR_VALUE_238");
                    stringList.Add("MAJOR_KEY_239", "MAJOR_VALUE_239");
                    stringList.Add("MAJOR_KEY_240", "MAJOR_VALUE_240");
                    stringList.Add("MAJOR_KEY_241", "MAJOR_VALUE_241");
                    stringList.Add("MAJOR_KEY_242", "MAJOR_VALUE_242");
                    stringList.Add("MAJOR_KEY_243", "MAJOR_VALUE_243");
                    stringList.Add("MAJOR_KEY_244", "MAJOR_VALUE_244");
                    // From this point readers get this same object. Nothing copies it on return,
                    // so changes callers make to it persist for as long as the field holds it.
                    dicMajors = stringList;
                }
                // Returns the field, not the local. When the table was already non-empty, the
                // build is skipped and the earlier instance comes back.
                return dicMajors;
            }
        }
    }
}
