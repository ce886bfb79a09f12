/*
 * Looks up an address entity from the last segment of a hyphen-separated region string and writes
 * it to the bound entity. A null entity is left untouched.
 */
using System;
using System.Linq;
using DravoNex.renveTra.BindingModel;
using DravoNex.renveTra.Entities;
using DravoNex.renveTra.Factories;

namespace DravoNex.renveTra.Site.ChinaHR
{
	/// <summary>
	/// 地区元素绑定器。
	/// 匹配下数据中的地区名称
	/// 上海-长宁区-古北社区
	/// 从右侧开始取地区名称
	/// </summary>
	public class AddressBinder : IElementBinder
	{
		#region IElementBinder 成员

		public void Bind(DravoNex.renveTra.BindingModel.Element element, object entity)
		{
			if (entity == null)
			{
				return;
			}

			var text = element.Value;
			var splits = text.Split('-');
			var myQuery = from s in splits
				select s;

			// Only the last segment is looked up, after trimming. Text with no hyphen is used
			// whole.
			var adName = myQuery.Last().Trim();

			// Address.xml is read from an Entities folder one level above the base directory,
			// through a new factory on each call.
			var rootPath = System.IO.Path.Combine(AppDomain.CurrentDomain.BaseDirectory, @"..\Entities\Address.xml");
			var factory = new AddressFactory(rootPath);
			element.Accessor.SetValue(entity, factory.GetAddress(adName));
		}

		#endregion
	}
}
