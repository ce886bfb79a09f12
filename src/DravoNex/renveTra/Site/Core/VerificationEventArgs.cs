using System;
using System.Drawing;

namespace DravoNex.renveTra.Site.Core
{
    /// <summary>
    /// A site's request for a verification code: its image, a way to get a new one, and where
    /// the answer goes.
    /// </summary>
    public class VerificationEventArgs : EventArgs
    {
        private readonly Func<Image> getImage;
        private readonly Action<Action<Image>> change;
        private readonly Action<string> setCode;

        public VerificationEventArgs(string site, Func<Image> getImage, Action<Action<Image>> change, Action<string> setCode)
        {
            this.Site = site;
            this.getImage = getImage;
            this.change = change;
            this.setCode = setCode;
        }

        public string Site { get; private set; }

        /// <summary>
        /// The answer given, null until SetCode.
        /// </summary>
        public string Code { get; private set; }

        public Image GetImage()
        {
            return getImage == null ? null : getImage();
        }

        /// <summary>
        /// Asks the site for a new image, handed to changed.
        /// </summary>
        public void Change(Action<Image> changed)
        {
            if (change != null)
                change(changed);
        }

        public void SetCode(string code)
        {
            this.Code = code;
            if (setCode != null)
                setCode(code);
        }
    }
}
