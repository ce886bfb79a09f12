// The image of a tag that ResumeFavoriteUserControl paints in the tag column of its other grid.
using DravoNex.renveTra.Entities;
using DravoNex.renveTra.HR.API;
using System.Drawing;

namespace DravoNex.renveTra.ResumeManagement
{
    public static class TagFalgsImageExtension
    {
        /// <summary>
        /// The tag drawn 15 px high (its colour square and name), or null for a tag with neither name nor colour.
        /// </summary>
        public static Image GetTagFalgImageNullable(this TagFalgs tagFalgs)
        {
            if (tagFalgs == null || (string.IsNullOrEmpty(tagFalgs.TagFalgName) && string.IsNullOrEmpty(tagFalgs.TagFalgColor)))
                return null;
            return ResumeHelper.CreateTagImage(tagFalgs, SystemFonts.DefaultFont, 15, false);
        }
    }
}
