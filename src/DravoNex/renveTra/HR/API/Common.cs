/*
 * Turns resume enum values into display text: source text comes from a factory helper, create-type
 * text from the RemarkAttribute on the matching enum field.
 */
using DravoNex.renveTra.Entities;
using System;
using System.Runtime.CompilerServices;

#pragma warning disable

namespace DravoNex.renveTra.HR.API
{
    class Common
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static string GetResumeSourceText(DravoNex.renveTra.Entities.ResumeSource source)
        {
            return DravoNex.renveTra.Entities.Factories.ResumeSourceFactory.ResumeSourceSiteHelper.GetText(source);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static string GetResumeCreateTypeRemark(ResumeCreateType createType)
        {
            try
            {
                //反射技术 拿到属性上的备注
                var enumType = typeof(ResumeCreateType);
                // A value that is not a single named member matches no field, so fieldInfo is null
                // and the lookup below throws into the catch.
                var fieldInfo = enumType.GetField(createType.ToString());
                var remarkAttr = (RemarkAttribute)Attribute.GetCustomAttribute(fieldInfo, typeof(RemarkAttribute));
                if (remarkAttr != null)
                {
                    return remarkAttr.Text;
                }
                return string.Empty;
            }
            catch
            {
                // Such failures give the same empty result as a field without a remark.
                return string.Empty;
            }
        }
    }
}
