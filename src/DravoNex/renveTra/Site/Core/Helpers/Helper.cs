using DravoNex.renveTra.Entities;

namespace DravoNex.renveTra.Site.Core.Helpers
{
    /// <summary>
    /// Checks on a parsed résumé.
    /// </summary>
    public static class Helper
    {
        /// <summary>
        /// True when the résumé holds a way to reach the person: an e-mail or a phone number.
        /// </summary>
        public static bool HasContact(ResumeBase resume)
        {
            if (resume == null)
                return false;
            return !string.IsNullOrEmpty(resume.Email) || !string.IsNullOrEmpty(resume.MobilePhone)
                || !string.IsNullOrEmpty(resume.WorkTel) || !string.IsNullOrEmpty(resume.HomeTel);
        }
    }
}
