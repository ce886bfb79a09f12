/*
 * Event data pairing a TagFalgMenuType with a TagFalgs value, both set once in the constructor and
 * read-only to code outside the class.
 */
namespace DravoNex.renveTra.HR.API
{
    using DravoNex.renveTra.Entities;
    using System;

    public class TagFalgMenuClickEventArgs : EventArgs
    {
        public TagFalgMenuClickEventArgs(TagFalgMenuType menuType, TagFalgs tagFalgs)
        {
            this.MenuType = menuType;
            this.TagFalgs = tagFalgs;
        }

        public TagFalgMenuType MenuType { get; private set; }

        public TagFalgs TagFalgs { get; private set; }
    }
}
