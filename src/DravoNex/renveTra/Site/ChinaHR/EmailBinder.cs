/*
 * Fills a Position's Email from a component of at least six elements. The first three elements
 * hold marker names. The first marker that matches, checked in order and ignoring case, selects
 * the value element three places after it. If no marker matches, Email is set to an empty string.
 */
using System;
using DravoNex.renveTra.BindingModel;
using DravoNex.renveTra.Entities;

namespace DravoNex.renveTra.Site.ChinaHR
{
	/// <summary>
	/// 邮件地址组件绑定器实现类。
	/// </summary>
	public class EmailBinder : IComponentBinder
	{
		#region IComponentBinder 成员

		public void Bind(Component component, object entity)
		{
			if (entity == null) return;

			// Fewer than six elements makes this indexing throw before anything is set.
			var card1 = (DravoNex.renveTra.BindingModel.Element)component.Elements[0];
			var card2 = (DravoNex.renveTra.BindingModel.Element)component.Elements[1];
			var card3 = (DravoNex.renveTra.BindingModel.Element)component.Elements[2];
			var card4 = (DravoNex.renveTra.BindingModel.Element)component.Elements[3];
			var card5 = (DravoNex.renveTra.BindingModel.Element)component.Elements[4];
			var card6 = (DravoNex.renveTra.BindingModel.Element)component.Elements[5];
			string email = "";
			if (card1.Value.ToLower().Equals("emailcontactid"))
			{
				email = card4.Value;
			}
			else
			{
				if (card2.Value.ToLower().Equals("webaddressid"))
				{
					email = card5.Value;
				}
				else
				{
					// For web_find, only the text before the first comma is kept, so "x,y" gives
					// "x". Any exception there leaves Email empty.
					if (card3.Value.ToLower().Equals("web_find"))
					{
						try
						{
							email = card6.Value.Split(',')[0];
						}
						catch
						{
						}
					}
				}
			}
			var position = entity as Position;
			position.Email = email;
		}

		public void BindFrom(Component component, object entity)
		{
		}

		#endregion
	}
}
