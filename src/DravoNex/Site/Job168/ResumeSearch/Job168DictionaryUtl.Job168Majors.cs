/*
 * Builds, on first read, a static lookup from 125 JobStr major strings to JobStr code strings, and
 * hands back that same cached instance on every later read. The DicJob168Majors getter is the only
 * code here that fills dicMajors: it fills a local dictionary and publishes it to dicMajors only
 * after every entry has been added. If the cache is ever emptied or set to null, the next read
 * rebuilds it from scratch, so callers need no setup call before reading. The other static
 * dictionaries in this part are only declared and initialised empty.
 */
using System.Collections.Generic;
using DravoNex.renveTra.BindingModel;
using DravoNex.renveTra.Utilities;
namespace DravoNex.Site.Job168.ResumeSearch
{
    /// <summary>
    /// 获取Job168的字典值的字典类：主要获取字典ID
    /// </summary>
    public partial class Job168DictionaryUtl
    {

        static Dictionary<string, string> dicReserved1 = new Dictionary<string, string>();
        static Dictionary<string, string> dicReserved2 = new Dictionary<string, string>();
        static Dictionary<string, string> dicReserved3 = new Dictionary<string, string>();
        /// <summary>
        /// Shared cache behind DicJob168Majors. It starts as an empty dictionary rather than null,
        /// so the first read goes down the Count == 0 branch. After that it holds the 125 pairs
        /// until something clears it or replaces it.
        /// </summary>
        static Dictionary<string, string> dicMajors = new Dictionary<string, string>();
        /// <summary>
        /// 专业
        /// </summary>
        /// <returns></returns>
        public static Dictionary<string, string> DicJob168Majors
        {
            // Works as a lazy initialiser. Each read checks the cache, fills it if needed, and
            // returns the cached object itself rather than a copy. Because of that, any entry a
            // caller adds or removes is seen by every later caller, and clearing it forces a
            // rebuild.
            get
            {
                // Both null and empty count as not built. For example, a caller that calls Clear()
                // on the returned dictionary drops Count to 0, and the next read builds all 125
                // pairs again.
                if (dicMajors == null || dicMajors.Count == 0)
                {
                    // Filling a local instead of dicMajors directly means the cache never holds a
                    // half-built table. If an Add throws partway through, dicMajors keeps its old
                    // empty or null state and the exception reaches the caller.
                    Dictionary<string, string> valueIds = new Dictionary<string, string>();
                    // Dictionary.Add throws ArgumentException on a repeated key and
                    // ArgumentNullException on a null key. So every JobStr key used below must be
                    // distinct and non-null, or no read of this property can succeed, because each
                    // retry hits the same Add. Values may repeat without error.
                    valueIds.Add(JobStr.Job168予備校, JobStr._901);
            valueIds.Add(JobStr.Job168教育_学校, JobStr._902);
            valueIds.Add(JobStr.Job168スポーツ, JobStr._903);
            valueIds.Add(JobStr.Job168医学_医療, JobStr._904);
            valueIds.Add(JobStr.Job168看護学部_看護師, JobStr._905);
            valueIds.Add(JobStr.Job168組み込み_第, JobStr._906);
            valueIds.Add(JobStr.Job168保育_幼児教育, JobStr._907);
            valueIds.Add(JobStr.Job168保健体育系學部, JobStr._908);
            valueIds.Add(JobStr.Job168福祉, JobStr._909);
            valueIds.Add(JobStr.Job168環境系, JobStr._910);
            valueIds.Add(JobStr.Job168都市情報, JobStr._911);
            valueIds.Add(JobStr.Job168芸術系学部, JobStr._912);
            valueIds.Add(JobStr.Job168通信工学, JobStr._913);
            valueIds.Add(JobStr.Job168農林環境学部, JobStr._914);
            valueIds.Add(JobStr.Job168農学部_農業, JobStr._915);
            valueIds.Add(JobStr.Job168農芸化学_農産製造学, JobStr._916);
            valueIds.Add(JobStr.Job168造形芸術, JobStr._917);
            valueIds.Add(JobStr.Job168音楽芸術, JobStr._918);
            valueIds.Add(JobStr.Job168電子情報工学, JobStr._919);
            valueIds.Add(JobStr.Job168電子材料工学, JobStr._920);
            valueIds.Add(JobStr.Job168電子通信工学, JobStr._921);
            valueIds.Add(JobStr.Job168電気情報工学, JobStr._922);
            valueIds.Add(JobStr.Job168電気材料工学, JobStr._923);
            valueIds.Add(JobStr.Job168電気電子工学, JobStr._924);
            valueIds.Add(JobStr.Job168電気工学, JobStr._925);
            valueIds.Add(JobStr.Job168電気系学部, JobStr._926);
            valueIds.Add(JobStr.Job168陶芸, JobStr._927);
            // Keys are looked up by their string value, not by the JobStr member name. For
            // example, JobStr.Job168第 and JobStr.Job168組み込み_第 are separate entries only as long as
            // their string values differ.
            valueIds.Add(JobStr.Job168第, JobStr._928);
            valueIds.Add(JobStr.Job168体操競技, JobStr._929);
            valueIds.Add(JobStr.Job168体育大学, JobStr._930);
            valueIds.Add(JobStr.Job168体育系学部, JobStr._931);
            valueIds.Add(JobStr.Job168体育, JobStr._932);
            valueIds.Add(JobStr.Job168社会福祉, JobStr._933);
            valueIds.Add(JobStr.Job168社会学部, JobStr._934);
            valueIds.Add(JobStr.Job168社会保障, JobStr._935);
            valueIds.Add(JobStr.Job168欧米文化, JobStr._936);
            valueIds.Add(JobStr.Job168女子栄養大学, JobStr._937);
            valueIds.Add(JobStr.Job168栄養士, JobStr._938);
            valueIds.Add(JobStr.Job168保育士, JobStr._939);
            valueIds.Add(JobStr.Job168医療福祉, JobStr._940);
            valueIds.Add(JobStr.Job168生物資源, JobStr._941);
            valueIds.Add(JobStr.Job168発達障害, JobStr._942);
            valueIds.Add(JobStr.Job168特別支援教育, JobStr._943);
            valueIds.Add(JobStr.Job168自然保護, JobStr._944);
            valueIds.Add(JobStr.Job168経営法学部, JobStr._945);
            valueIds.Add(JobStr.Job168住環境学科, JobStr._946);
            valueIds.Add(JobStr.Job168栄養士専攻科, JobStr._947);
            valueIds.Add(JobStr.Job168公共政策, JobStr._948);
            valueIds.Add(JobStr.Job168環境情報, JobStr._949);
            valueIds.Add(JobStr.Job168情報経済, JobStr._950);
            valueIds.Add(JobStr.Job168介護福祉学科, JobStr._951);
            valueIds.Add(JobStr.Job168事業専攻科, JobStr._952);
            valueIds.Add(JobStr.Job168福祉履修証明プログラム, JobStr._953);
            valueIds.Add(JobStr.Job168言語文明, JobStr._954);
            valueIds.Add(JobStr.Job168経理専攻科, JobStr._955);
            valueIds.Add(JobStr.Job168情報処理専攻科, JobStr._956);
            valueIds.Add(JobStr.Job168国際総合, JobStr._957);
            valueIds.Add(JobStr.Job168子ども健康学部, JobStr._958);
            valueIds.Add(JobStr.Job168英語専攻科, JobStr._959);
            valueIds.Add(JobStr.Job168法学部, JobStr._960);
            valueIds.Add(JobStr.Job168言語_経済, JobStr._961);
            valueIds.Add(JobStr.Job168ヘルスデータサイエンス学部, JobStr._962);
            valueIds.Add(JobStr.Job168管理栄養士養成, JobStr._963);
            valueIds.Add(JobStr.Job168子ども心理, JobStr._964);
            valueIds.Add(JobStr.Job168子ども学部, JobStr._965);
            valueIds.Add(JobStr.Job168子ども学科, JobStr._966);
            valueIds.Add(JobStr.Job168ビジネス実務専攻科, JobStr._967);
            valueIds.Add(JobStr.Job168外国語学部, JobStr._968);
            valueIds.Add(JobStr.Job168子ども教育, JobStr._969);
            valueIds.Add(JobStr.Job168教育人間科学, JobStr._970);
            valueIds.Add(JobStr.Job168ライフデザイン, JobStr._971);
            valueIds.Add(JobStr.Job168数理情報, JobStr._972);
            valueIds.Add(JobStr.Job168新聞専修科, JobStr._973);
            valueIds.Add(JobStr.Job168国語専攻科, JobStr._974);
            valueIds.Add(JobStr.Job168人文社会学部, JobStr._975);
            valueIds.Add(JobStr.Job168教養_経済, JobStr._976);
            valueIds.Add(JobStr.Job168人間総合, JobStr._977);
            valueIds.Add(JobStr.Job168人間科学, JobStr._978);
            valueIds.Add(JobStr.Job168人間関係学科, JobStr._979);
            valueIds.Add(JobStr.Job168人間生活, JobStr._980);
            valueIds.Add(JobStr.Job168人間学部, JobStr._981);
            valueIds.Add(JobStr.Job168人間学科, JobStr._982);
            valueIds.Add(JobStr.Job168医療保健学部, JobStr._983);
            valueIds.Add(JobStr.Job168医療スポーツ学部, JobStr._984);
            valueIds.Add(JobStr.Job168大学院, JobStr._985);
            valueIds.Add(JobStr.Job168介護福祉総合教育センター, JobStr._986);
            valueIds.Add(JobStr.Job168環境社会学部, JobStr._987);
            valueIds.Add(JobStr.Job168理学療法学科, JobStr._988);
            valueIds.Add(JobStr.Job168社会科学部, JobStr._989);
            valueIds.Add(JobStr.Job168情報科学部, JobStr._990);
            valueIds.Add(JobStr.Job168文化情報学部, JobStr._991);
            valueIds.Add(JobStr.Job168歯学部, JobStr._992);
            valueIds.Add(JobStr.Job168看護学科, JobStr._993);
            valueIds.Add(JobStr.Job168専攻科, JobStr._994);
            valueIds.Add(JobStr.Job168購買部, JobStr._995);
            valueIds.Add(JobStr.Job168グローバル教養教育センター, JobStr._996);
            valueIds.Add(JobStr.Job168健康生活学科, JobStr._997);
            valueIds.Add(JobStr.Job168経営学部, JobStr._998);
            valueIds.Add(JobStr.Job168経済学部, JobStr._999);
            valueIds.Add(JobStr.Job168経済学科, JobStr._1000);
            valueIds.Add(JobStr.Job168招聘教員, JobStr._1001);
            valueIds.Add(JobStr.Job168スポーツ医科学センター, JobStr._1002);
            valueIds.Add(JobStr.Job168総合医療センター, JobStr._1003);
            valueIds.Add(JobStr.Job168その他, JobStr._1004);
            // The entries from here to the end pair JobStr.Job168MajorNNN with JobStr._1NNN,
            // continuing the same one-step numbering. JobStr.Job168Major105 is the 105th pair and
            // maps to JobStr._1005, and the last pair maps Job168Major125 to _1025.
            valueIds.Add(JobStr.Job168Major105, JobStr._1005);
            valueIds.Add(JobStr.Job168Major106, JobStr._1006);
            valueIds.Add(JobStr.Job168Major107, JobStr._1007);
            valueIds.Add(JobStr.Job168Major108, JobStr._1008);
            valueIds.Add(JobStr.Job168Major109, JobStr._1009);
            valueIds.Add(JobStr.Job168Major110, JobStr._1010);
            valueIds.Add(JobStr.Job168Major111, JobStr._1011);
            valueIds.Add(JobStr.Job168Major112, JobStr._1012);
            valueIds.Add(JobStr.Job168Major113, JobStr._1013);
            valueIds.Add(JobStr.Job168Major114, JobStr._1014);
            valueIds.Add(JobStr.Job168Major115, JobStr._1015);
            valueIds.Add(JobStr.Job168Major116, JobStr._1016);
            valueIds.Add(JobStr.Job168Major117, JobStr._1017);
            valueIds.Add(JobStr.Job168Major118, JobStr._1018);
            valueIds.Add(JobStr.Job168Major119, JobStr._1019);
            valueIds.Add(JobStr.Job168Major120, JobStr._1020);
            valueIds.Add(JobStr.Job168Major121, JobStr._1021);
            valueIds.Add(JobStr.Job168Major122, JobStr._1022);
            valueIds.Add(JobStr.Job168Major123, JobStr._1023);
            valueIds.Add(JobStr.Job168Major124, JobStr._1024);
            valueIds.Add(JobStr.Job168Major125, JobStr._1025);
                    // Publishing happens only after all 125 Add calls have succeeded. Swapping the
                    // reference in one assignment means readers see either the old empty cache or
                    // the complete table.
                    dicMajors = valueIds;
                }
                // Returns the cached reference, whether it was just built or built on an earlier
                // read. Callers get a Dictionary<string, string>, so a lookup of a key not in the
                // table throws KeyNotFoundException through the indexer. TryGetValue avoids that
                // throw.
                return dicMajors;
            }
               
        }

    }
}
