/*
 * Carries an operator type name, an email template type and an integer count.
 */
using DravoNex.renveTra.Entities;

namespace OperatorTemplates
{
	internal class OperatorTemplateInfo
	{
		public string OperatorTypeName
		{
			get;
			set;
		}

		public EmailTemplateType EnumEmailTemplateType
		{
			get;
			set;
		}

		public int Count
		{
			get;
			set;
		}
	}
}
