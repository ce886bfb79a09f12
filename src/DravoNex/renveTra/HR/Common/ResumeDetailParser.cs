/*
 * Turns one resume, given as a file path or as text with an optional parsed HTML page, into a list
 * that holds exactly one Resume. When a page is supplied, it first works out the job site from the
 * page markup, or else from the raw file text. It then passes the page to a site-specific parser
 * and keeps that result only if it passes a completeness check. In every other case the text goes
 * to TextResumeDetailParse, and if that throws, to a fallback. The fallback splits the text into
 * sections at headings configured in the shared SettingManager and sends each section to a handler
 * that fills the same Resume through ref. Small resolvers use fixed regular expressions to pull
 * names, dates, phones, ID numbers and similar values out of text fragments, and ParserProxy calls
 * a site parser looked up by name through reflection.
 */
namespace DravoNex.renveTra.HR.Common;

using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Text.RegularExpressions;
using System.Threading;
using System.Windows.Forms;
using DravoNex.renveTra.Entities;
using DravoNex.renveTra.Entities.Factories;
using DravoNex.renveTra.HR.API;
using DravoNex.renveTra.ParseCore;
using DravoNex.renveTra.Site.Core.ResumeCatch;
using DravoNex.renveTra.Utilities;
using DravoNex.Properties;

/// <summary>
/// All members are static and share one SettingManager, whose patterns and lookups decide every
/// section split and label split below.
/// </summary>
public static class ResumeDetailParser
{
	/// <summary>
	/// Removed from names, residency text and phone text, and also used as an emptiness test in
	/// ConvertToDateTime and ResolveYrsofExperience; it is passed to Regex, so its text is regex
	/// syntax.
	/// </summary>
	private static readonly string mixedCharsDiscountPattern = "<mixed-chars-discount-pattern>";

	/// <summary>
	/// Used throughout as an emptiness test: a fragment that becomes empty once matches of this
	/// pattern are removed is skipped or treated as having no value.
	/// </summary>
	private static readonly string splitIfPattern = "<split-if-pattern>";

	/// <summary>
	/// Removed from section and value text before it is stored in most string fields of Resume.
	/// </summary>
	private static readonly string contentPattern = "<content-pattern>";

	/// <summary>
	/// Removed in ResolveYrsofExperience after the first cleanup and before the digit search.
	/// </summary>
	private static readonly string experienceNoisePattern = "<experience-noise-pattern>";

	/// <summary>
	/// Every match is replaced by two newlines before the fallback section split runs.
	/// </summary>
	private static readonly string lineBreakPattern = "<line-break-pattern>";

	/// <summary>
	/// ResolveEmail returns the first match of this pattern.
	/// </summary>
	private static readonly string emailPattern = "<email-pattern>";

	/// <summary>
	/// Used as a plain lookup string, not as a regex: ResolveName accepts a candidate whose first
	/// character occurs anywhere in it.
	/// </summary>
	private static readonly string firstChinesePattern = "<first-chinese-pattern>";

	/// <summary>
	/// Also a plain lookup string: ResolveName accepts a candidate whose first two characters occur
	/// together anywhere in it.
	/// </summary>
	private static readonly string chineseAndEnglishPattern = "<chinese-and-english-pattern>";

	/// <summary>
	/// A single instance supplies BigTypesPattern, SpecialChars and the big and small type lookups
	/// to every parse below.
	/// </summary>
	private static SettingManager settingManager = new SettingManager();

	/// <summary>
	/// The HtmlDocument is read from the helper after ReadText has run on the same helper, and it
	/// is passed on together with the text and the path.
	/// </summary>
	[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
	public static List<Resume> ParseByFilePath(string filePath)
	{
		FileReaderHelper fileReaderHelper = new FileReaderHelper();
		string strText = fileReaderHelper.ReadText(filePath);
		return ParseByText(strText, filePath, fileReaderHelper.HtmlDocument);
	}

	/// <summary>
	/// Returns a one-item list. A site parser is tried first only when a document is given and a
	/// site name can be found; any rejection or exception there falls through to text parsing. The
	/// path, empty by default, becomes the resume URL on both routes.
	/// </summary>
	[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
	public static List<Resume> ParseByText(string strText, string filePath = "", HtmlDocument document = null)
	{
		List<Resume> list = new List<Resume>();
		Resume resume = new Resume();
		if (document != null)
		{
			// The site is first detected from the markup of the document body.
			string siteName = GetSiteName(document);
			// If the body gives no site and a path is known, the whole file is re-read and
			// detection runs on the raw text. A read or detection failure leaves the name empty,
			// which means text parsing.
			if (string.IsNullOrEmpty(siteName) && !string.IsNullOrEmpty(filePath))
			{
				try
				{
					siteName = GetSiteNameBySource(ResumeSourceFactory.ResumeSourceSiteHelper.GetResumeSourceIndistinct(File.ReadAllText(filePath)));
				}
				catch
				{
					siteName = "";
				}
			}
			if (!string.IsNullOrEmpty(siteName))
			{
				// This call sits outside the try below, so an exception raised while building the
				// parser for a name leaves ParseByText.
				DravoNex.renveTra.Site.Core.ResumeCatch.IDetailParser detailParser = CreateDetailParser(siteName);
				if (detailParser != null)
				{
					// Any exception from the site parser or from CanvertToResume is swallowed, and
					// control drops to the text route at the end of the method.
					try
					{
						resume = new Resume();
						TempResume siteResume = detailParser.Parse(document);
						// Results from MytalentResumeDetailParser are always accepted. Any other
						// result needs a Name plus an Email or a MobilePhone. For example, a
						// result with a name and only a WorkTel is rejected, because the phone
						// fallback below runs only after this check.
						if (detailParser is MytalentResumeDetailParser || (!string.IsNullOrEmpty(siteResume.Name) && (!string.IsNullOrEmpty(siteResume.Email) || !string.IsNullOrEmpty(siteResume.MobilePhone))))
						{
							if (string.IsNullOrEmpty(siteResume.MobilePhone))
							{
								// An empty mobile number is filled from WorkTel, then from
								// HomeTel, then with an empty string.
								siteResume.MobilePhone = ((!string.IsNullOrEmpty(siteResume.WorkTel)) ? siteResume.WorkTel : ((!string.IsNullOrEmpty(siteResume.HomeTel)) ? siteResume.HomeTel : ""));
							}
							resume = DravoNex.renveTra.HR.API.ResumeHelper.CanvertToResume(siteResume);
							resume.URL = filePath;
							resume.CreateType = ResumeCreateType.NOJavaScript;
							// An update time supplied by the site is kept; only a missing one
							// becomes the current time.
							resume.UpdateTime = resume.UpdateTime ?? DateTime.Now;
							list.Add(resume);
							return list;
						}
					}
					catch
					{
					}
				}
			}
		}
		// Exceptions from CreateResumeByText are not caught here, so a split timeout in its
		// fallback reaches the caller of ParseByText.
		resume = CreateResumeByText(strText);
		resume.URL = filePath;
		resume.UpdateTime = resume.UpdateTime ?? DateTime.Now;
		list.Add(resume);
		return list;
	}

	/// <summary>
	/// The Resume is created before the try, so when TextResumeDetailParse throws, the fallback
	/// fills a fresh, empty Resume rather than a partial result. Both routes end with the same
	/// CreateType and Source values.
	/// </summary>
	[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
	private static Resume CreateResumeByText(string text)
	{
		Resume resume = new Resume();
		try
		{
			// The fallback below runs only when this parser throws; an empty or poor result from
			// it is returned as it is.
			TextResumeDetailParse textResumeDetailParse = new TextResumeDetailParse();
			resume = textResumeDetailParse.Parse(text);
		}
		catch
		{
			int waitCount = 0;
			bool isSplitComplete = false;
			string header = string.Empty;
			BigType bigType = null;
			// The text is padded with a newline at each end, and line breaks are normalized,
			// before the section split sees it.
			text = Environment.NewLine + text + Environment.NewLine;
			text = Replace(text, lineBreakPattern, Environment.NewLine + Environment.NewLine);
			string[] strParts = null;
			// The split runs on its own thread so that its time can be bounded. The worker assigns
			// strParts before it raises isSplitComplete, which the loop below polls.
			Thread thread = new Thread(() =>
			{
				isSplitComplete = false;
				strParts = Regex.Split(text, settingManager.BigTypesPattern, RegexOptions.IgnoreCase);
				isSplitComplete = true;
			});
			thread.Start();
			// The loop polls every 20 ms and gives up on the 100th poll, about 2 seconds in all.
			// It aborts the worker if it is still running and leaves strParts as it was.
			while (!isSplitComplete)
			{
				waitCount++;
				Thread.Sleep(20);
				if (!isSplitComplete && waitCount == 100)
				{
					if (thread.ThreadState == ThreadState.Running)
					{
						thread.Abort();
					}
					break;
				}
			}
			// A null strParts means the split never finished. The exception thrown here is outside
			// the try, so it leaves this method.
			if (strParts == null)
			{
				throw new Exception("Splitting the resume text timed out.");
			}
			// Headings show up in strParts only if BigTypesPattern has a capture group, because
			// Regex.Split puts captured text into its result. The loop depends on this to switch
			// bigType, and every part after a heading goes to that section's handler until the
			// next heading.
			foreach (string part in strParts)
			{
				if (string.IsNullOrEmpty(Replace(part, splitIfPattern, string.Empty)))
				{
					continue;
				}
				if (IsMatch(part, settingManager.BigTypesPattern, RegexOptions.IgnoreCase))
				{
					bigType = settingManager.GetBigType(part);
				}
				else if (bigType == null)
				{
					if (string.IsNullOrEmpty(header))
					{
						header = part;
					}
				}
				else if (bigType.Name == "个人信息")
				{
					ParseBasicInfo(part, ref resume);
				}
				else if (bigType.Name == "<job-intention>")
				{
					ParseJobIntention(part, bigType, ref resume);
				}
				else if (bigType.Name == "<self-assessment>")
				{
					ParseSelfAssessment(part, bigType, ref resume);
				}
				else if (bigType.Name == "<work-experience>")
				{
					ParseWorkExperience(part, bigType, ref resume);
				}
				else if (bigType.Name == "<work-detail>")
				{
					ParseWorkDetail(part, bigType, ref resume);
				}
				else if (bigType.Name == "<edu-experience>")
				{
					ParseEduExperience(part, bigType, ref resume);
				}
				else if (bigType.Name == "<language>")
				{
					ParseLanguage(part, bigType, ref resume);
				}
				else if (bigType.Name == "<training>")
				{
					ParseTraining(part, bigType, ref resume);
				}
				else if (bigType.Name == "<skill-1>" || bigType.Name == "<skill-2>" || bigType.Name == "<skill-3>")
				{
					ParseSkill(part, bigType, ref resume);
				}
				else if (bigType.Name == "<contact>")
				{
					ParseContact(part, bigType, ref resume);
				}
				else if (bigType.Name == "<edu-and-training>")
				{
					ParseEduAndTraining(part, bigType, ref resume);
				}
				else if (bigType.Name == "<other>")
				{
					ParseOther(part, bigType, ref resume);
				}
				else if (bigType.Name == "<work-experience-text>")
				{
					// Each such section is put in front of the existing text. With two such
					// sections, the one that appears later in the resume ends up first.
					resume.WorkExperience = Replace(part, contentPattern, string.Empty) + Environment.NewLine + resume.WorkExperience;
				}
				else if (bigType.Name == "<credentials>")
				{
					// Each credentials section replaces the previous one, so the last one wins.
					resume.Credentials = Replace(part, contentPattern, string.Empty);
				}
				else if (bigType.Name == "<education>")
				{
					ParseEducation(part, bigType, ref resume);
				}
			}
			// One part means that no heading split the text, so the whole text is read as basic
			// information. The header is parsed only when headings were found.
			if (strParts.Length == 1)
			{
				ParseBasicInfo(strParts[0], ref resume);
			}
			else if (!string.IsNullOrEmpty(header))
			{
				ParseHeader(header, ref resume);
			}
		}
		resume.CreateType = ResumeCreateType.NOJavaScript;
		resume.Source = ResumeSource.NONE;
		return resume;
	}

	/// <summary>
	/// Splits the text at the small-type labels of the 个人信息 section. Each label sets the current
	/// small type, and the next value goes to SetBasicInfoValue. Salary labels also record which
	/// unit marker they contain, for the suffix rule at the end.
	/// </summary>
	[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
	private static void ParseBasicInfo(string text, ref Resume resume)
	{
		bool firstUnitFound = false;
		bool secondUnitFound = false;
		BigType bigType = settingManager.GetBigTypeByLocalName("个人信息");
		string smallTypesPattern = bigType.SmallTypesPattern;
		string[] parts = Regex.Split(text, smallTypesPattern, RegexOptions.IgnoreCase);
		// The starting type is a blank SmallType rather than null. A value that comes before the
		// first label therefore reaches SetBasicInfoValue, which returns early unless that type
		// has a PropertyName.
		SmallType smallType = new SmallType();
		foreach (string part in parts)
		{
			if (string.IsNullOrEmpty(Replace(part, splitIfPattern, string.Empty)))
			{
				continue;
			}
			if (IsMatch(part, smallTypesPattern, RegexOptions.IgnoreCase))
			{
				smallType = settingManager.GetSmallType(bigType, part);
				// Only the first unit marker found in a salary label counts, and the first marker
				// is checked before the second.
				if (smallType.Name == "<salary-type>")
				{
					if (part.IndexOf("<unit-1>") != -1)
					{
						firstUnitFound = true;
					}
					else if (part.IndexOf("<unit-2>") != -1)
					{
						secondUnitFound = true;
					}
				}
			}
			else if (smallType != null)
			{
				SetBasicInfoValue(smallType, part, ref resume);
			}
		}
		// After every part has been handled, the matching unit suffix is added to DesiredSalary
		// unless the salary text already contains that unit. When the first unit was seen, the
		// second is never considered.
		if (firstUnitFound)
		{
			if (!string.IsNullOrEmpty(resume.DesiredSalary) && resume.DesiredSalary.IndexOf("<unit-1>") == -1)
			{
				resume.DesiredSalary += "<suffix-1>";
			}
		}
		else if (secondUnitFound && !string.IsNullOrEmpty(resume.DesiredSalary) && resume.DesiredSalary.IndexOf("<unit-2>") == -1)
		{
			resume.DesiredSalary += "<suffix-2>";
		}
	}

	/// <summary>
	/// Chooses the Resume field by smallType.Name. Most text fields are overwritten with the value
	/// after contentPattern is removed. Fields that use a resolver change only when the resolver
	/// finds something, except UpdateTime and Education, which are always assigned, even to null or
	/// an empty string.
	/// </summary>
	[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
	private static void SetBasicInfoValue(SmallType smallType, string strText, ref Resume resume)
	{
		// Nothing is set when no type is pending, when the type has no property name, or when the
		// value is empty after splitIfPattern is removed.
		if (smallType == null || string.IsNullOrEmpty(smallType.PropertyName) || string.IsNullOrEmpty(Replace(strText, splitIfPattern, string.Empty)))
		{
			return;
		}
		// The name is cleaned with mixedCharsDiscountPattern instead of contentPattern.
		if (smallType.Name == "姓名")
		{
			resume.Name = Replace(strText, mixedCharsDiscountPattern, string.Empty);
		}
		else if (smallType.Name == "性别")
		{
			string gender = ResolveGender(strText);
			if (!string.IsNullOrEmpty(gender))
			{
				resume.Gender = gender;
			}
		}
		else if (smallType.Name == "DateofBirth")
		{
			DateTime? dateTime = ConvertToDateTime(strText);
			if (dateTime.HasValue)
			{
				// The first birth date found is kept. A later date replaces it only when the
				// stored day is 1 and the new day is not. For example, a stored 1990-05-01 gives
				// way to 1990-05-17, but not the other way round.
				if (!resume.DateofBirth.HasValue)
				{
					resume.DateofBirth = dateTime;
				}
				else if (resume.DateofBirth.Value.Day == 1 && dateTime.Value.Day != 1)
				{
					resume.DateofBirth = dateTime;
				}
			}
		}
		else if (smallType.Name == "Married")
		{
			int? married = ResolveMarried(strText);
			if (married.HasValue)
			{
				resume.Married = married;
			}
		}
		else if (smallType.Name == "居住地")
		{
			resume.Residency = Replace(strText, contentPattern, string.Empty);
		}
		else if (smallType.Name == "户口")
		{
			resume.HuKou = Replace(strText, contentPattern, string.Empty);
		}
		else if (smallType.Name == "IdType")
		{
			IdType? idType = ResolveIdType(strText);
			if (idType.HasValue)
			{
				resume.IdType = idType;
			}
		}
		else if (smallType.Name == "IdNumber")
		{
			string idNumber = ResolveIdNumber(strText);
			if (!string.IsNullOrEmpty(idNumber))
			{
				resume.IdNumber = idNumber;
			}
		}
		else if (smallType.Name == "HomeTel")
		{
			string homeTel = ResolveTel(strText);
			if (!string.IsNullOrEmpty(homeTel))
			{
				resume.HomeTel = homeTel;
			}
		}
		else if (smallType.Name == "MobilePhone")
		{
			string mobilePhone = ResolveMobilePhone(strText);
			if (!string.IsNullOrEmpty(mobilePhone))
			{
				resume.MobilePhone = mobilePhone;
			}
		}
		else if (smallType.Name == "UpdateTime")
		{
			// Assigned even when no date parses, which clears an earlier value. ParseByText fills
			// a null with the current time afterwards.
			resume.UpdateTime = ConvertToDateTime(strText);
		}
		else if (smallType.Name == "WorkTel")
		{
			string workTel = ResolveTel(strText);
			if (!string.IsNullOrEmpty(workTel))
			{
				resume.WorkTel = workTel;
			}
		}
		else if (smallType.Name == "Email")
		{
			string email = ResolveEmail(strText);
			if (!string.IsNullOrEmpty(email))
			{
				resume.Email = email;
			}
		}
		else if (smallType.Name == "当前年薪")
		{
			resume.CurrentSalary = Replace(strText, contentPattern, string.Empty);
		}
		else if (smallType.Name == "在职状况")
		{
			resume.CurSituation = Replace(strText, contentPattern, string.Empty);
		}
		else if (smallType.Name == "YrsofExperience")
		{
			string yrsofExperience = ResolveYrsofExperience(strText);
			if (!string.IsNullOrEmpty(yrsofExperience))
			{
				resume.YrsofExperience = yrsofExperience;
			}
		}
		else if (smallType.Name == "从属")
		{
			resume.Boss = Replace(strText, contentPattern, string.Empty);
		}
		else if (smallType.Name == "Education")
		{
			resume.Education = ResolveEducation(strText);
		}
		else if (smallType.Name == "关键字")
		{
			resume.Keyword = Replace(strText, contentPattern, string.Empty);
		}
		else if (smallType.Name == "到岗时间")
		{
			resume.CanStart = Replace(strText, contentPattern, string.Empty);
		}
		else if (smallType.Name == "薪资要求")
		{
			resume.DesiredSalary = Replace(strText, contentPattern, string.Empty);
		}
		else if (smallType.Name == "工作地区")
		{
			resume.DesiredLocation = Replace(strText, contentPattern, string.Empty);
		}
		else if (smallType.Name == "从事行业")
		{
			resume.DesiredIndustry = Replace(strText, contentPattern, string.Empty);
		}
		else if (smallType.Name == "期望职位")
		{
			resume.DesiredPosition = Replace(strText, contentPattern, string.Empty);
		}
		else if (smallType.Name == "工作性质")
		{
			resume.EmploymentType = Replace(strText, contentPattern, string.Empty);
		}
		else if (smallType.Name == "当前职位")
		{
			resume.CurrentPosition = Replace(strText, contentPattern, string.Empty);
		}
		else if (smallType.Name == "专业")
		{
			resume.Major = Replace(strText, contentPattern, string.Empty);
		}
		else if (smallType.Name == "掌握语言")
		{
			resume.LanguageSkill = Replace(strText, contentPattern, string.Empty);
		}
		else if (smallType.Name == "编码")
		{
			// Looks for 210 followed by nine more digits. When the match starts after position 0,
			// the text is cut to the match: "No:210123456789x" gives "210123456789". A match at
			// position 0 leaves the text whole, and contentPattern is then removed from whatever
			// text remains.
			Match match = Regex.Match(strText, "210\\d{9}");
			int codeIndex = -1;
			if (match.Success)
			{
				codeIndex = strText.IndexOf(match.Value);
			}
			if (codeIndex > 0)
			{
				strText = strText.Substring(codeIndex, match.Length);
			}
			resume.Code = Replace(strText, contentPattern, string.Empty);
		}
		else if (smallType.Name == "毕业院校")
		{
			resume.GraduationColleges = Replace(strText, contentPattern, string.Empty);
		}
		else if (smallType.Name == "简历来源")
		{
			// The source is looked up from the label value after splitIfPattern is removed.
			resume.Source = new ResumeSourceFactory().GetResumeSource(Replace(strText, splitIfPattern, string.Empty));
		}
	}

	/// <summary>
	/// Reads the free-form header before the first heading. Text after the first 姓名 goes to
	/// ParseCurrentJob. Text before it is cut at SettingManager.SpecialChars into pieces. Pieces
	/// that contain labels are paired label to value; pieces without labels are matched against a
	/// fixed order of value resolvers.
	/// </summary>
	[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
	private static void ParseHeader(string text, ref Resume resume)
	{
		if (string.IsNullOrEmpty(text))
		{
			return;
		}
		BigType bigTypeByLocalName = settingManager.GetBigTypeByLocalName("个人信息");
		string[] nameParts = Regex.Split(text, "姓名");
		if (nameParts.Length > 1)
		{
			ParseCurrentJob(nameParts[1], settingManager.GetBigTypeByLocalName("简历来源"), ref resume);
		}
		// Only the text before the first 姓名 is split here; anything after a second 姓名 is never
		// read.
		string[] headerParts = Regex.Split(nameParts[0], settingManager.SpecialChars, RegexOptions.IgnoreCase);
		// Declared outside the loop, so a label found at the end of one piece can supply the type
		// for the next piece.
		SmallType smallType = null;
		foreach (string part in headerParts)
		{
			if (string.IsNullOrEmpty(Replace(part, splitIfPattern, string.Empty)))
			{
				continue;
			}
			// More than one element means the piece contained at least one label of the 个人信息
			// section.
			string[] labelParts = Regex.Split(part, bigTypeByLocalName.SmallTypesPattern, RegexOptions.IgnoreCase);
			if (labelParts.Length > 1)
			{
				foreach (string labelPart in labelParts)
				{
					if (string.IsNullOrEmpty(Replace(labelPart, splitIfPattern, string.Empty)))
					{
						continue;
					}
					if (IsMatch(labelPart, bigTypeByLocalName.SmallTypesPattern, RegexOptions.IgnoreCase))
					{
						smallType = settingManager.GetSmallType(bigTypeByLocalName, labelPart);
						// A gender label also gets its own text checked for an ID type, but only
						// while no ID type is set.
						if (smallType.Name == "性别" && !resume.IdType.HasValue)
						{
							resume.IdType = ResolveIdType(labelPart);
						}
						continue;
					}
					// With no label pending, the first unlabeled value is skipped, and the type
					// becomes a blank SmallType so that later values are matched by the resolvers.
					if (smallType == null)
					{
						smallType = new SmallType();
						continue;
					}
					// A type with a null Name, such as one reset below, sends the value to the
					// resolver branch rather than to SetBasicInfoValue.
					if (smallType.Name != null)
					{
						if (smallType.Name == "姓名")
						{
							// For a name label, any text from an intro marker onward is split off.
							// The text before the marker is stored as the name, and the text after
							// it is tried as a name only if no name has been set.
							string[] nameAndIntro = SplitNameAndIntro(labelPart);
							SetBasicInfoValue(smallType, nameAndIntro[0], ref resume);
							if (!string.IsNullOrWhiteSpace(nameAndIntro[1]) && string.IsNullOrWhiteSpace(resume.Name))
							{
								resume.Name = ResolveName(nameAndIntro[1]);
							}
						}
						else
						{
							SetBasicInfoValue(smallType, labelPart, ref resume);
						}
					}
					else
					{
						// Each guess fills only an empty field. The age and birth-date checks read
						// the whole piece rather than this fragment.
						if (string.IsNullOrEmpty(resume.MobilePhone))
						{
							resume.MobilePhone = ResolveMobilePhone(labelPart);
						}
						if (!resume.Married.HasValue)
						{
							resume.Married = ResolveMarried(labelPart);
						}
						if (string.IsNullOrEmpty(resume.Name))
						{
							resume.Name = ResolveName(labelPart);
						}
						if (!resume.Age.HasValue)
						{
							int? age = ResolveAge(part);
							if (age.HasValue)
							{
								resume.Age = age;
							}
							if (resume.Age.HasValue)
							{
								DateTime? dateTime = ConvertToDateTime(part);
								// A birth date is accepted only if its year is more than 15 years
								// before the current year. With the current year Y, a date in year
								// Y−16 passes, and a date in year Y−15 does not.
								if (dateTime.HasValue && DateTime.Now.Year - dateTime.Value.Year > 15)
								{
									resume.DateofBirth = ConvertToDateTime(part);
								}
								// This continue skips the reset below, so the pending type stays
								// as it is.
								continue;
							}
						}
					}
					// After a value is used, the label is cleared so that it applies to only one
					// value.
					smallType = new SmallType();
				}
			}
			else if (smallType != null && !string.IsNullOrEmpty(smallType.PropertyName))
			{
				SetBasicInfoValue(smallType, part, ref resume);
				smallType = new SmallType();
			}
			else
			{
				if (string.IsNullOrEmpty(resume.Name))
				{
					string name = ResolveName(part);
					if (!string.IsNullOrEmpty(name))
					{
						resume.Name = name;
					}
				}
				if (string.IsNullOrEmpty(resume.Gender))
				{
					string gender = string.Empty;
					// The name found so far is removed from the piece first, so a 男 or 女 inside
					// the name is not taken as the gender.
					gender = (string.IsNullOrWhiteSpace(resume.Name) ? ResolveGender(part) : ResolveGender(StaticUtility.ReplaceEx(part, resume.Name ?? string.Empty, string.Empty)));
					if (!string.IsNullOrEmpty(gender))
					{
						resume.Gender = gender;
						continue;
					}
				}
				if (!resume.Age.HasValue)
				{
					int? age = ResolveAge(part);
					if (age.HasValue)
					{
						resume.Age = age;
					}
					if (resume.Age.HasValue)
					{
						DateTime? dateTime = ConvertToDateTime(part);
						if (dateTime.HasValue && DateTime.Now.Year - dateTime.Value.Year > 15)
						{
							resume.DateofBirth = ConvertToDateTime(part);
						}
						continue;
					}
				}
				if (string.IsNullOrEmpty(resume.MobilePhone))
				{
					resume.MobilePhone = ResolveMobilePhone(part);
				}
				if (string.IsNullOrEmpty(resume.Email))
				{
					resume.Email = ResolveEmail(part);
				}
				// A piece marked with 出生日期 supplies a birth date when none is stored, and
				// otherwise replaces the stored one when the stored day is 1.
				if (part.IndexOf("出生日期") != -1)
				{
					DateTime? birthDate = ConvertToDateTime(part);
					if (birthDate.HasValue)
					{
						if (!resume.DateofBirth.HasValue)
						{
							resume.DateofBirth = birthDate;
						}
						else if (resume.DateofBirth.Value.Day == 1 && birthDate.Value.Day != 0)
						{
							resume.DateofBirth = birthDate;
						}
					}
				}
				if (part.IndexOf("居住地") != -1 && string.IsNullOrEmpty(resume.Residency))
				{
					string residency = part.Replace("居住地", string.Empty);
					resume.Residency = Replace(residency, mixedCharsDiscountPattern, string.Empty);
				}
				if (!resume.Married.HasValue)
				{
					int? married = ResolveMarried(part);
					if (married.HasValue)
					{
						resume.Married = married;
						continue;
					}
				}
				// The 从业年限 text is parsed only in pieces shorter than 15 characters. A piece with
				// 工作年限 sets a fixed resource string instead of a parsed value.
				if (string.IsNullOrEmpty(resume.YrsofExperience) && part.Contains("从业年限") && part.Length < 15)
				{
					resume.YrsofExperience = ResolveYrsofExperience(part);
				}
				else if (string.IsNullOrEmpty(resume.YrsofExperience) && part.Contains("工作年限"))
				{
					resume.YrsofExperience = DravoNex.Properties.Resources.Resume_ExaminationPeriod;
				}
			}
		}
	}

	/// <summary>
	/// Reads a contact section by label. Unlike SetBasicInfoValue, these assignments overwrite
	/// earlier values even when the resolver returns an empty string.
	/// </summary>
	[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
	private static void ParseContact(string text, BigType type, ref Resume resume)
	{
		string smallTypesPattern = type.SmallTypesPattern;
		string[] parts = Regex.Split(text, smallTypesPattern, RegexOptions.IgnoreCase);
		SmallType smallType = null;
		foreach (string part in parts)
		{
			if (string.IsNullOrEmpty(Replace(part, splitIfPattern, string.Empty)))
			{
				continue;
			}
			if (IsMatch(part, smallTypesPattern, RegexOptions.IgnoreCase))
			{
				smallType = settingManager.GetSmallType(type, part);
			}
			else if (smallType != null)
			{
				if (smallType.Name == "手机")
				{
					resume.MobilePhone = ResolveMobilePhone(part);
				}
				else if (smallType.Name == "固定电话" || smallType.Name == "联系地址")
				{
					// Landline and address are written through reflection, using the PropertyName
					// of the small type, so that name must be a writable property of Resume. The
					// address keeps its text minus contentPattern, and the phone goes through
					// ResolveTel.
					resume.GetType().GetProperty(smallType.PropertyName).SetValue(resume, smallType.Name == "联系地址" ? Replace(part, contentPattern, string.Empty) : ResolveTel(part), null);
				}
				else if (smallType.Name == "邮箱")
				{
					resume.Email = ResolveEmail(part);
				}
			}
		}
	}

	/// <summary>
	/// Skips a part that, after splitIfPattern is removed, equals one of the type's other names, or
	/// that matches the type's own pattern; such parts are only the heading text.
	/// </summary>
	[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
	private static void ParseSkill(string content, BigType type, ref Resume resume)
	{
		string text = Replace(content, splitIfPattern, string.Empty);
		if (type.OtherNames.Contains(text))
		{
			return;
		}
		if (IsMatch(content, type.Pattern, RegexOptions.IgnoreCase))
		{
			return;
		}
		if (type.Name == "语言能力")
		{
			// The new text is placed before the existing skills, and a newline is added after
			// them. The loop below then takes the level value as LanguageSkill.
			resume.PrefessionalSkill = Replace(content, contentPattern, string.Empty) + resume.PrefessionalSkill + Environment.NewLine;
			string smallTypesPattern = type.SmallTypesPattern;
			string[] parts = Regex.Split(content, smallTypesPattern, RegexOptions.IgnoreCase);
			SmallType smallType = null;
			foreach (string part in parts)
			{
				if (string.IsNullOrEmpty(Replace(part, splitIfPattern, string.Empty)))
				{
					continue;
				}
				if (IsMatch(part, smallTypesPattern, RegexOptions.IgnoreCase))
				{
					smallType = settingManager.GetSmallType(type, part);
				}
				else if (smallType != null && smallType.Name == "语言水平")
				{
					resume.LanguageSkill = Replace(part, contentPattern, string.Empty);
					break;
				}
			}
			return;
		}
		// Appends a titled block. For a type named X and the content "C#", it adds a newline, then
		// X经验要点, a newline, then "C#" and a final newline.
		resume.PrefessionalSkill = resume.PrefessionalSkill + Environment.NewLine + type.Name + "经验要点" + Environment.NewLine + Replace(content, contentPattern, string.Empty) + Environment.NewLine;
	}

	[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
	private static void ParseTraining(string content, BigType type, ref Resume resume)
	{
		// Each training section replaces the previous text.
		resume.Training = Replace(content, contentPattern, string.Empty);
	}

	[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
	private static void ParseLanguage(string text, BigType type, ref Resume resume)
	{
		// Overwrites LanguageSkill, including any value set by ParseSkill or ParseOther earlier.
		resume.LanguageSkill = Replace(text, contentPattern, string.Empty);
	}

	/// <summary>
	/// Stores the whole section as one entry with an empty school name. The new list replaces any
	/// list already on the resume, so only the last such section survives.
	/// </summary>
	[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
	private static void ParseEduExperience(string editor, BigType type, ref Resume resume)
	{
		IList<ResumeEduExperience> list = new List<ResumeEduExperience>();
		ResumeEduExperience item = new ResumeEduExperience
		{
			SchoolName = string.Empty,
			Description = Replace(editor, contentPattern, string.Empty)
		};
		list.Add(item);
		resume.ResumeEduExperienceList = list;
	}

	[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
	private static void ParseEducation(string detail, BigType type, ref Resume resume)
	{
		string smallTypesPattern = type.SmallTypesPattern;
		string[] parts = Regex.Split(detail, smallTypesPattern, RegexOptions.IgnoreCase);
		if (parts.Length == 1)
		{
			return;
		}
		SmallType smallType = null;
		foreach (string part in parts)
		{
			if (string.IsNullOrEmpty(Replace(part, splitIfPattern, string.Empty)))
			{
				continue;
			}
			if (IsMatch(part, smallTypesPattern, RegexOptions.IgnoreCase))
			{
				smallType = settingManager.GetSmallType(type, part);
				continue;
			}
			if (smallType == null)
			{
				continue;
			}
			if (smallType.Name == "Education")
			{
				resume.Education = Replace(part, contentPattern, string.Empty);
			}
			else if (smallType.Name == "专业")
			{
				resume.Major = Replace(part, contentPattern, string.Empty);
			}
			else if (smallType.Name == "毕业院校")
			{
				// The college name is cut out of the value by ResolveGraduationColleges, not just
				// cleaned.
				resume.GraduationColleges = ResolveGraduationColleges(part);
			}
		}
	}

	[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
	private static void ParseCurrentJob(string detail, BigType type, ref Resume resume)
	{
		string smallTypesPattern = type.SmallTypesPattern;
		// Runs of two or more whitespace characters are collapsed to one space before the split.
		detail = Regex.Replace(detail, "\\s{2,}", " ");
		string[] parts = Regex.Split(detail, smallTypesPattern, RegexOptions.IgnoreCase);
		if (parts.Length == 1)
		{
			return;
		}
		SmallType smallType = null;
		foreach (string part in parts)
		{
			if (string.IsNullOrEmpty(Replace(part, splitIfPattern, string.Empty)))
			{
				continue;
			}
			if (IsMatch(part, smallTypesPattern, RegexOptions.IgnoreCase))
			{
				smallType = settingManager.GetSmallType(type, part);
				continue;
			}
			if (smallType == null)
			{
				continue;
			}
			// Only the first value after the 职位 label is used, and it is stored in Boss.
			if (smallType.Name == "职位")
			{
				resume.Boss = Replace(part, contentPattern, string.Empty);
				break;
			}
		}
	}

	[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
	private static void ParseWorkDetail(string content, BigType type, ref Resume resume)
	{
		// Each call replaces WorkDetail, so the last such section wins.
		resume.WorkDetail = Replace(content, contentPattern, string.Empty);
	}

	[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
	private static void ParseWorkExperience(string editorHtml, BigType type, ref Resume resume)
	{
		// As in ParseEduExperience, the whole section becomes a single entry that replaces any
		// earlier list.
		IList<ResumeWorkExperience> list = new List<ResumeWorkExperience>();
		ResumeWorkExperience item = new ResumeWorkExperience
		{
			Description = Replace(editorHtml, contentPattern, string.Empty)
		};
		list.Add(item);
		resume.ResumeWorkExperienceList = list;
	}

	[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
	private static void ParseSelfAssessment(string text, BigType type, ref Resume resume)
	{
		string smallTypesPattern = type.SmallTypesPattern;
		// The whole section is stored first. If a 特长 label exists, each value after it overwrites
		// Keyword, so the last one wins.
		resume.SelfAssessment = Replace(text, contentPattern, string.Empty);
		string[] parts = Regex.Split(text, smallTypesPattern, RegexOptions.IgnoreCase);
		if (parts.Length == 1)
		{
			return;
		}
		SmallType smallType = null;
		foreach (string part in parts)
		{
			if (string.IsNullOrEmpty(Replace(part, splitIfPattern, string.Empty)))
			{
				continue;
			}
			if (IsMatch(part, smallTypesPattern, RegexOptions.IgnoreCase))
			{
				smallType = settingManager.GetSmallType(type, part);
			}
			else if (smallType != null && smallType.Name == "特长")
			{
				resume.Keyword = Replace(part, contentPattern, string.Empty);
			}
		}
	}

	/// <summary>
	/// Uses the same label walk and the same salary-unit suffix rule as ParseBasicInfo. Here,
	/// though, the type starts as null, so values before the first label are dropped.
	/// </summary>
	[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
	private static void ParseJobIntention(string text, BigType type, ref Resume resume)
	{
		bool firstUnitFound = false;
		bool secondUnitFound = false;
		string smallTypesPattern = type.SmallTypesPattern;
		string[] parts = Regex.Split(text, smallTypesPattern, RegexOptions.IgnoreCase);
		SmallType smallType = null;
		foreach (string part in parts)
		{
			if (string.IsNullOrEmpty(Replace(part, splitIfPattern, string.Empty)))
			{
				continue;
			}
			if (IsMatch(part, smallTypesPattern, RegexOptions.IgnoreCase))
			{
				smallType = settingManager.GetSmallType(type, part);
				if (smallType.Name == "<salary-type>")
				{
					if (part.IndexOf("<unit-1>") != -1)
					{
						firstUnitFound = true;
					}
					else if (part.IndexOf("<unit-2>") != -1)
					{
						secondUnitFound = true;
					}
				}
				continue;
			}
			if (smallType == null)
			{
				continue;
			}
			if (smallType.Name == "开始时间")
			{
				resume.CanStart = Replace(part, contentPattern, string.Empty);
			}
			else if (smallType.Name == "薪资要求")
			{
				resume.DesiredSalary = Replace(part, contentPattern, string.Empty);
			}
			else if (smallType.Name == "工作地区")
			{
				resume.DesiredLocation = Replace(part, contentPattern, string.Empty);
			}
			else if (smallType.Name == "行业")
			{
				resume.DesiredIndustry = Replace(part, contentPattern, string.Empty);
			}
			else if (smallType.Name == "职位")
			{
				resume.DesiredPosition = Replace(part, contentPattern, string.Empty);
			}
			else if (smallType.Name == "工作类型")
			{
				resume.EmploymentType = Replace(part, contentPattern, string.Empty);
			}
		}
		if (firstUnitFound)
		{
			if (!string.IsNullOrEmpty(resume.DesiredSalary) && resume.DesiredSalary.IndexOf("<unit-1>") == -1)
			{
				resume.DesiredSalary += "<suffix-1>";
			}
		}
		else if (secondUnitFound && !string.IsNullOrEmpty(resume.DesiredSalary) && resume.DesiredSalary.IndexOf("<unit-2>") == -1)
		{
			resume.DesiredSalary += "<suffix-2>";
		}
	}

	[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
	private static void ParseEduAndTraining(string content, BigType type, ref Resume resume)
	{
		string smallTypesPattern = type.SmallTypesPattern;
		string[] parts = Regex.Split(content, smallTypesPattern, RegexOptions.IgnoreCase);
		// A section with no labels is stored whole, as one education entry, using the 教育培训 type.
		if (parts.Length == 1)
		{
			ParseEduExperience(content, settingManager.GetBigTypeByLocalName("教育培训"), ref resume);
			return;
		}
		SmallType smallType = null;
		foreach (string part in parts)
		{
			if (string.IsNullOrEmpty(Replace(part, splitIfPattern, string.Empty)))
			{
				continue;
			}
			if (IsMatch(part, smallTypesPattern, RegexOptions.IgnoreCase))
			{
				smallType = settingManager.GetSmallType(type, part);
				continue;
			}
			if (smallType == null)
			{
				continue;
			}
			if (smallType.Name == "个人评价")
			{
				resume.EduExperience = Replace(part, contentPattern, string.Empty);
			}
			else if (smallType.Name == "行业")
			{
				resume.Training = Replace(part, contentPattern, string.Empty);
			}
		}
	}

	/// <summary>
	/// Fills SelfAssessment and LanguageSkill only while they are blank, so earlier sections win. A
	/// self-assessment or language section that comes later still overwrites them.
	/// </summary>
	[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
	private static void ParseOther(string text, BigType type, ref Resume resume)
	{
		string smallTypesPattern = type.SmallTypesPattern;
		string[] parts = Regex.Split(text, smallTypesPattern, RegexOptions.IgnoreCase);
		SmallType smallType = null;
		foreach (string part in parts)
		{
			if (string.IsNullOrEmpty(Replace(part, splitIfPattern, string.Empty)))
			{
				continue;
			}
			if (IsMatch(part, smallTypesPattern, RegexOptions.IgnoreCase))
			{
				smallType = settingManager.GetSmallType(type, part);
			}
			else if (smallType != null)
			{
				if (smallType.Name == "基本资料")
				{
					if (string.IsNullOrWhiteSpace(resume.SelfAssessment))
					{
						resume.SelfAssessment = Replace(part, contentPattern, string.Empty);
					}
				}
				else if (smallType.Name == "语言能力" && string.IsNullOrWhiteSpace(resume.LanguageSkill))
				{
					resume.LanguageSkill = Replace(part, contentPattern, string.Empty);
				}
			}
		}
	}

	/// <summary>
	/// Returns two elements: the text before the intro marker and the text after it. The markers
	/// are tried in order, and the last occurrence of each is used. A marker found at position 0
	/// counts as absent, in which case the whole text is returned with an empty second element.
	/// </summary>
	[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
	private static string[] SplitNameAndIntro(string strText)
	{
		string[] parts = new string[2];
		string[] markers = new string[2] { "个人简介", "人才分析概要" };
		int markerIndex = -1;
		foreach (string marker in markers)
		{
			markerIndex = strText.LastIndexOf(marker);
			if (markerIndex > 0)
			{
				break;
			}
		}
		if (markerIndex < 1)
		{
			parts[0] = strText;
			parts[1] = string.Empty;
		}
		else
		{
			parts[0] = strText.Substring(0, markerIndex);
			parts[1] = strText.Substring(markerIndex + 1);
		}
		return parts;
	}

	/// <summary>
	/// Accepts 2 to 5 characters once splitIfPattern is removed; anything longer or shorter gives
	/// an empty string. The first one or two characters must be found in the lookup strings, and a
	/// trailing 男 or 女 is dropped, so a three-character match ending in 女 returns its first two
	/// characters.
	/// </summary>
	[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
	private static string ResolveName(string strText)
	{
		strText = Replace(strText, splitIfPattern, string.Empty);
		if (strText.Length >= 2 && strText.Length <= 5)
		{
			// The first five words are rejected wherever they appear; the last two only when the
			// text starts with them.
			if (strText.Contains("吗") || strText.Contains("为啥") || strText.Contains("算法") || strText.Contains("画家") || strText.Contains("企业家") || strText.IndexOf("退役军人") == 0 || strText.IndexOf("优秀未就业") == 0)
			{
				return string.Empty;
			}
			if (firstChinesePattern.IndexOf(strText[0]) >= 0 || chineseAndEnglishPattern.IndexOf(strText[0].ToString() + strText[1]) >= 0)
			{
				string lastChar = strText.Substring(strText.Length - 1);
				if (lastChar == "女" || lastChar == "男")
				{
					strText = strText.Substring(0, strText.Length - 1);
				}
				return strText;
			}
		}
		return string.Empty;
	}

	[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
	private static string ResolveGender(string strText)
	{
		// Returns the first 男 or 女 in the text, or empty if there is none.
		string pattern = "[男女]";
		Match match = Regex.Match(strText, pattern);
		if (match.Success)
		{
			return match.Value;
		}
		return string.Empty;
	}

	[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
	private static int? ResolveMarried(string strText)
	{
		strText = Replace(strText, splitIfPattern, string.Empty);
		if (string.IsNullOrEmpty(strText))
		{
			return null;
		}
		// The two-character prefix is optional, so any text containing 已婚 returns 0. That check
		// runs first, so text containing both words also returns 0. Text containing only 未婚
		// returns 1.
		string pattern = "[\u4e00-\u9eff]{0,2}已婚";
		Match match = Regex.Match(strText, pattern);
		if (match.Success)
		{
			return 0;
		}
		pattern = "[\u4e00-\u9eff]{0,2}未婚";
		match = Regex.Match(strText, pattern);
		if (match.Success)
		{
			return 1;
		}
		return null;
	}

	[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
	private static int? ResolveAge(string strText)
	{
		strText = Replace(strText, splitIfPattern, string.Empty);
		if (string.IsNullOrEmpty(strText))
		{
			return null;
		}
		// An age written with 岁 wins, for example "28岁" returns 28. The final branch takes the
		// first run of up to three digits, so any number in the text is taken as an age.
		Match match = Regex.Match(strText, "\\d{1,3}岁");
		if (match.Success)
		{
			return int.Parse(match.Value.TrimEnd('岁'));
		}
		match = Regex.Match(strText, "\\d{4}我");
		if (match.Success)
		{
			return int.Parse(match.Result("$`"));
		}
		match = Regex.Match(strText, "\\d{1,3}");
		if (match.Success)
		{
			return int.Parse(match.Value);
		}
		return null;
	}

	/// <summary>
	/// Returns the text from the first digit through the year marker. For a text left as "3年2月工作"
	/// after cleanup, the first digit is at index 0 and 年 is at index 1, which gives "3年"; 月 comes
	/// later, so "月" is added, and 工作 is present, so "工作" is added, giving "3年月工作".
	/// </summary>
	[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
	private static string ResolveYrsofExperience(string strText)
	{
		strText = Replace(strText, mixedCharsDiscountPattern, string.Empty);
		if (string.IsNullOrEmpty(strText))
		{
			return string.Empty;
		}
		strText = Replace(strText, experienceNoisePattern, string.Empty);
		string digits = "1234567890.";
		int firstDigitIndex = -1;
		for (int i = 0; i < strText.Length; i++)
		{
			if (digits.Contains(strText[i]))
			{
				firstDigitIndex = i;
				break;
			}
		}
		if (firstDigitIndex < 0)
		{
			return string.Empty;
		}
		string years = string.Empty;
		// When there is no 年, a hyphen marks the end of the number.
		int yearMarkIndex = strText.IndexOf("年");
		if (yearMarkIndex == -1)
		{
			yearMarkIndex = strText.IndexOf("-");
		}
		// The marker must come after the first digit; otherwise the text is checked for 应届 and
		// then read as a plain number.
		if (yearMarkIndex > 0 && yearMarkIndex > firstDigitIndex)
		{
			years = strText.Substring(firstDigitIndex, yearMarkIndex - firstDigitIndex + 1);
			if (strText.IndexOf("月") > yearMarkIndex)
			{
				years += "月";
			}
			if (strText.IndexOf("工作") != -1)
			{
				years += "工作";
			}
			return years;
		}
		strText = Replace(strText, splitIfPattern, string.Empty);
		if (strText.Contains("应届"))
		{
			return "0";
		}
		double result = -1.0;
		// A text that is only a number is returned in double format, for example "3.5" gives
		// "3.5"; anything else gives an empty string.
		if (double.TryParse(strText, out result))
		{
			return result.ToString();
		}
		return string.Empty;
	}

	[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
	private static string ResolveIdNumber(string strText)
	{
		if (string.IsNullOrEmpty(Replace(strText, splitIfPattern, string.Empty)))
		{
			return string.Empty;
		}
		// The 18-character forms, all digits or ending in x, X or *, are tried before the 15-digit
		// one, so a full 18-character number is never cut short.
		Match match = Regex.Match(strText, "\\d{18}", RegexOptions.IgnoreCase);
		if (match.Success)
		{
			return match.Value;
		}
		match = Regex.Match(strText, "\\d{17}x", RegexOptions.IgnoreCase);
		if (match.Success)
		{
			return match.Value;
		}
		match = Regex.Match(strText, "\\d{17}X", RegexOptions.IgnoreCase);
		if (match.Success)
		{
			return match.Value;
		}
		match = Regex.Match(strText, "\\d{17}\\*", RegexOptions.IgnoreCase);
		if (match.Success)
		{
			return match.Value;
		}
		match = Regex.Match(strText, "\\d{15}", RegexOptions.IgnoreCase);
		if (match.Success)
		{
			return match.Value;
		}
		return string.Empty;
	}

	[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
	private static IdType? ResolveIdType(string strText)
	{
		strText = Replace(strText, splitIfPattern, string.Empty);
		if (string.IsNullOrEmpty(strText))
		{
			return null;
		}
		// The checks run in a fixed order and the first phrase found decides the type. Only the
		// letters ID in the first phrase ignore case.
		Match match = Regex.Match(strText, "中华人民共和国(?i:ID)卡");
		if (match.Success)
		{
			return IdType.IDCard;
		}
		match = Regex.Match(strText, "港澳通行证");
		if (match.Success)
		{
			return IdType.Passport;
		}
		match = Regex.Match(strText, "台湾通行证");
		if (match.Success)
		{
			return IdType.Chihi;
		}
		match = Regex.Match(strText, "军官证");
		if (match.Success)
		{
			return IdType.Officer;
		}
		match = Regex.Match(strText, "其他证件");
		if (match.Success)
		{
			return IdType.Other;
		}
		return null;
	}

	[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
	private static string ResolveEmail(string strText)
	{
		if (string.IsNullOrEmpty(Replace(strText, splitIfPattern, string.Empty)))
		{
			return string.Empty;
		}
		Match match = Regex.Match(strText, emailPattern);
		if (match.Success)
		{
			return match.Value;
		}
		return string.Empty;
	}

	[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
	private static string ResolveTel(string strText)
	{
		if (string.IsNullOrEmpty(Replace(strText, splitIfPattern, string.Empty)))
		{
			return string.Empty;
		}
		// Needs an area code of 3 or 4 digits, a hyphen, then 7 or 8 digits, so "0755-1234567"
		// matches and "01012345678" does not.
		string pattern = "\\d{3,4}-\\d{7,8}";
		Match match = Regex.Match(Replace(strText, mixedCharsDiscountPattern, string.Empty), pattern);
		if (match.Success)
		{
			return match.Value;
		}
		return string.Empty;
	}

	[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
	private static string ResolveMobilePhone(string strText)
	{
		if (string.IsNullOrEmpty(Replace(strText, splitIfPattern, string.Empty)))
		{
			return string.Empty;
		}
		string pattern = "<mobile-phone-pattern>";
		// A newline is added before matching. Spaces, '|' characters and line breaks are then
		// removed from the match, because the character class lists '|' as a literal.
		Match match = Regex.Match(strText + "\n", pattern);
		if (match.Success)
		{
			return Regex.Replace(match.Value, "[ |\\r|\\n]", string.Empty);
		}
		return string.Empty;
	}

	[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
	private static DateTime? ConvertToDateTime(string strText)
	{
		if (string.IsNullOrEmpty(Replace(strText, mixedCharsDiscountPattern, string.Empty)))
		{
			return null;
		}
		// The year must be 1000 to 2999. The month and day accept one or two digits. For example,
		// "1985年3月7日" is parsed as "1985-3-7".
		Match match = Regex.Match(strText, "(?<year>[12]\\d{3})[-|/|\u4e95|年|.| ](?<month>(1\\d)|[0]{0,1}\\d)[-|\u4e95|月|.| ](?<day>(3[0-1]|[12]\\d|0{0,1}\\d))[\u4e00-\u9fa5|\\s|:|\\d|-]{0,19}");
		if (match.Success)
		{
			DateTime result = default(DateTime);
			// The pieces are rebuilt as year-month-day and checked by DateTime.TryParse, so a date
			// that does not exist, such as 1985-2-30, gives null. The trailing part of the pattern
			// does not change the groups.
			if (DateTime.TryParse(match.Result("${year}") + "-" + match.Result("${month}") + "-" + (string.IsNullOrEmpty(match.Result("${day}")) ? "1" : match.Result("${day}")), out result))
			{
				return result;
			}
		}
		return null;
	}

	[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
	private static string ResolveEducation(string strText)
	{
		if (string.IsNullOrEmpty(strText))
		{
			return string.Empty;
		}
		strText = Replace(strText, contentPattern, string.Empty);
		// The levels are checked in list order, and the first one contained in the text wins, so
		// text that mentions both 硕士 and 本科 returns 硕士.
		List<string> list = "硕士，博士，研究生，本科，大专，中专，高中，初中，无等级".Split(new char[1] { '，' }).ToList();
		for (int i = 0; i < list.Count; i++)
		{
			if (strText.Contains(list[i]))
			{
				return list[i];
			}
		}
		return string.Empty;
	}

	[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
	private static string ResolveGraduationColleges(string strText)
	{
		// Takes a run of characters that are not digits, '|' or 年 and that comes right before a
		// month number followed by 月. For example, "ABC大学09月入学" gives "ABC大学". With no such run
		// the result is empty.
		Match match = Regex.Match(strText, "(?<Name>[^\\d|年]+)(?=(30-0|[0-2]?\\d)月)");
		if (!match.Success)
		{
			return string.Empty;
		}
		return match.Groups["Name"].Value;
	}

	/// <summary>
	/// Every caller in this class passes IgnoreCase explicitly.
	/// </summary>
	[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
	private static bool IsMatch(string target, string pattern, RegexOptions option = RegexOptions.IgnoreCase)
	{
		return Regex.Match(target, pattern, option).Success;
	}

	/// <summary>
	/// No options are passed, so these replacements are case-sensitive, unlike the IsMatch calls.
	/// </summary>
	[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
	private static string Replace(string target, string pattern, string newText)
	{
		return Regex.Replace(target, pattern, newText);
	}

	/// <summary>
	/// Always returns an instance. MyTalent gets its own parser, and every other name gets a
	/// ParserProxy.
	/// </summary>
	[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
	private static DravoNex.renveTra.Site.Core.ResumeCatch.IDetailParser CreateDetailParser(string siteName)
	{
		if (siteName == "MyTalent")
		{
			return new MytalentResumeDetailParser();
		}
		return new ParserProxy(siteName);
	}

	[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
	private static string GetSiteName(HtmlDocument document)
	{
		// Detection errors are swallowed, and an empty name means no site parser is used.
		string innerHtml = document.Body.InnerHtml;
		if (string.IsNullOrWhiteSpace(innerHtml))
		{
			return string.Empty;
		}
		try
		{
			ResumeSource resumeSourceIndistinct = ResumeSourceFactory.ResumeSourceSiteHelper.GetResumeSourceIndistinct(innerHtml);
			return GetSiteNameBySource(resumeSourceIndistinct);
		}
		catch
		{
		}
		return string.Empty;
	}

	[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
	private static string GetSiteNameBySource(ResumeSource resumeSource)
	{
		// NONE, k5u and any value not listed map to an empty name, which sends ParseByText to text
		// parsing.
		return resumeSource switch
		{
			ResumeSource.NONE => string.Empty, 
			ResumeSource.CJOL => "CJOL", 
			ResumeSource.Sijibao => "SJB", 
			ResumeSource.ChinaHr => "ChinaHR", 
			ResumeSource.ZhiLian => "ZhiLian", 
			ResumeSource.OpenResume => "OpenResume", 
			ResumeSource.EasyCloudflyJobs => "EasyCloudflyJobs", 
			ResumeSource.ShangraoRecruitment => "ShangraoRecruitment", 
			ResumeSource.JobUI => "JobUI", 
			ResumeSource.RledezhaoPin => "Rledezhao", 
			ResumeSource.Wallstreetcn => "Wallstreetcn", 
			ResumeSource.JinangWant => "JNWANT", 
			ResumeSource.k5u => string.Empty, 
			ResumeSource.MyTalent => "MyTalent", 
			ResumeSource.TalentResumeLibraryDay => "TalentResumeLibraryDay", 
			_ => string.Empty, 
		};
	}

	/// <summary>
	/// Adapts an object that is resolved from the container by site name and has no static type
	/// here to IDetailParser. Only the HtmlDocument overload works, and it calls the object's
	/// public instance Parse method through reflection.
	/// </summary>
	public class ParserProxy : DravoNex.renveTra.Site.Core.ResumeCatch.IDetailParser
	{
		private object parser;

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public ParserProxy(string siteName)
		{
			// The site parser is resolved once, when the proxy is built, and reused for every
			// Parse call on it.
			parser = Container.Default.Resolve<object>(siteName);
		}

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public TempResume Parse(DravoNex.renveTra.Site.Core.ResumeCatch.RequestProxy proxy)
		{
			// Parsing from a request proxy is not offered by this adapter and always throws.
			throw new NotSupportedException();
		}

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public TempResume Parse(HtmlDocument document)
		{
			// InvokeMember wraps an exception thrown inside the site parser in a
			// TargetInvocationException. ParseByText catches every exception, so either that or a
			// failed cast to TempResume falls back to text parsing.
			return (TempResume)parser.GetType().InvokeMember("Parse", BindingFlags.Instance | BindingFlags.Public | BindingFlags.InvokeMethod, null, parser, new object[] { document });
		}
	}
}
