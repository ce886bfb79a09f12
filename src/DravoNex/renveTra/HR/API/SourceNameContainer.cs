/*
 * Turns resume source and creation-type values into display text. The text for a creation type
 * comes from the RemarkAttribute on its enum member.
 */
using System;
using DravoNex.renveTra.Entities;
using static DravoNex.renveTra.Entities.Factories.ResumeSourceFactory;
using System.Reflection;
using DravoNex.renveTra.SkinLoader;
using DravoNex.renveTra.Utilities;
namespace DravoNex.renveTra.HR.API
{
    internal class SourceNameContainer
    {
        public static string GetResumeSourceText(Entities.ResumeSource item)
        {
            return ResumeSourceSiteHelper.GetText(item);
        }
        /// <summary>
        /// An undefined value has no matching field, so GetField returns null and the attribute
        /// lookup throws, which yields the localized UnKnown text. A defined member without a
        /// RemarkAttribute gives an empty string instead.
        /// </summary>
        public static string GetResumeCreateTypeText(ResumeCreateType type)
        {
            try
            {
                Type enumType = typeof(ResumeCreateType);
                FieldInfo fieldInfo = enumType.GetField(type.ToString());
                RemarkAttribute attribute = (RemarkAttribute)Attribute.GetCustomAttribute(fieldInfo, typeof(RemarkAttribute));
                if (attribute != null)
                {
                    return attribute.Text;
                }
                return string.Empty;
            }
            catch
            {
                return DravoNex.renveTra.SkinLoader.I18nHelper.GetText("UnKnown");
            }
        }
    }
}
