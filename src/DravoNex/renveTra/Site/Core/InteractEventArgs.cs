using System;
using System.Windows.Forms;

namespace DravoNex.renveTra.Site.Core
{
    /// <summary>
    /// A site's request for the user to act on one of its pages: the window to show, how to
    /// prepare the page (Build) and how to take the result from it (Bind).
    /// </summary>
    public class InteractEventArgs : EventArgs
    {
        private readonly Action<HtmlDocument> build;
        private readonly Action<HtmlDocument> bind;

        public InteractEventArgs(string site, string title, int width, int height, bool scrollbar, Action<HtmlDocument> build, Action<HtmlDocument> bind)
        {
            this.Site = site;
            this.Title = title;
            this.Width = width;
            this.Height = height;
            this.Scrollbar = scrollbar;
            this.build = build;
            this.bind = bind;
        }

        public string Site { get; private set; }
        public string Title { get; private set; }
        public int Width { get; private set; }
        public int Height { get; private set; }
        public bool Scrollbar { get; private set; }

        public void Build(HtmlDocument document)
        {
            if (build != null)
                build(document);
        }

        public void Bind(HtmlDocument document)
        {
            if (bind != null)
                bind(document);
        }
    }
}
