/*
 * Finds a posting's job ID by walking reflection accessors from the entity's _proc支持组件 member down
 * to UnreadableMember2's value. It then scans the rows of the first table whose class is jcdetail.
 * The first row whose third cell text equals that value and whose sixth cell date is today
 * supplies the ID, which is the digits at the end of the job link in that cell. The ID string is
 * written through the element's accessor. A null entity, a missing table or a missing ID throws.
 */
using System;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using DravoNex.renveTra.BindingModel;

namespace DravoNex.renveTra.Site.ChinaHR
{
	/// <summary>
	/// 职位ID匹配绑定器实现类。
	/// </summary>
	public class PositionMappingIdBinder : IElementBinder
	{
		#region IElementBinder 成员

		public void Bind(DravoNex.renveTra.BindingModel.Element element, object entity)
		{
			if (entity == null)
			{
				throw new ArgumentNullException("entity", "实体对象不能为空。");
			}

			// 获取需要匹配的字段值
			var factory = new AccessorFactory(entity.GetType());
			var supportComponent = factory.GetAccessor("_proc支持组件", AccessorType.PropertyOrField);

			// 获取支持组件对象
			var compInstance = supportComponent.GetValue(entity);

			factory = new AccessorFactory(supportComponent.Type);
			var dateAccessor = factory.GetAccessor("发布时间", AccessorType.PropertyOrField);
			var dateValue = dateAccessor.GetValue(compInstance);

			var subComponent = factory.GetAccessor("UnreadableMember1", AccessorType.PropertyOrField);
			var subInstance = subComponent.GetValue(compInstance);

			factory = new AccessorFactory(subComponent.Type);
			var subAccessor = factory.GetAccessor("UnreadableMember2", AccessorType.PropertyOrField);
			var subValue = subAccessor.GetValue(subInstance);

			// 获取发布职位表
			var tab = element.HtmlElement;
			var tbs = tab.GetElementsByTagName("table");
			HtmlElement myTable = null;
			foreach (HtmlElement table in tbs)
			{
				if (String.Equals(table.GetAttribute("className"), "jcdetail"))
				{
					myTable = table;
					break;
				}
			}

			if (myTable == null)
			{
				throw new ArgumentException("职位表不能为空");
			}

			var trs = myTable.GetElementsByTagName("tr");
			string s = null;
			foreach (HtmlElement tr in trs)
			{
				var date = DateTime.Today;
				var selfUpdateTime = tr.Children[2].InnerText.Trim();
				// Auto-updated rows carry this marker in the third cell and are skipped before
				// their date is parsed.
				if (selfUpdateTime == "【自动更新】")
				{
					continue;
				}

				// The sixth cell must parse as a date. To match, it must equal DateTime.Today
				// exactly, so a parsed value with a time of day never matches.
				var dt = DateTime.Parse(tr.Children[5].InnerText);
				if (object.Equals(subValue, selfUpdateTime) && object.Equals(date, dt))
				{
					var htmlText = tr.Children[2].InnerHtml;

					var match = System.Text.RegularExpressions.Regex.Match(htmlText,
					                                                       @"http://www.chinahr.com/company/job-index/\d+/\d+/jobshow_(\d+).htm",
					                                                       RegexOptions.IgnoreCase | RegexOptions.Multiline);
					if (match.Success)
					{
						// The captured number is stored, not the whole matched URL.
						s = match.Groups[1].Value;
					}

					// The scan stops at the first matching row. If that row's link yields no ID, s
					// stays null and the exception below is thrown.
					break;
				}
			}

			if (s == null)
			{
				throw new ArgumentException("未找到职位ID。");
			}

			element.Accessor.SetValue(entity, s);
		}

		#endregion
	}
}
