using System;
using System.Drawing;
using System.Text.RegularExpressions;
using System.Windows.Forms;

namespace DravoNex.renveTra.Controls
{
    /// <summary>
    /// An HTML editor: a WebBrowser in design mode under a tool bar (bold, italic, underline,
    /// ordered list, link, image). The text set through <see cref="DocumentText"/> is kept too,
    /// so <see cref="BodyHtml"/> and <see cref="BodyText"/> answer even where the browser has no
    /// document.
    /// </summary>
    public class ExtHtmlEditor : UserControl
    {
        private readonly WebBrowser browser = new WebBrowser();
        private readonly ToolStrip toolBar = new ToolStrip();
        private readonly ToolStripButton btnOrderList;
        private readonly ToolStripButton btnLink;
        private readonly ToolStripButton btnImage;
        private string documentText = string.Empty;
        private Color borderColor = Color.FromArgb(159, 195, 218);
        private bool readOnly;

        public ExtHtmlEditor()
        {
            toolBar.GripStyle = ToolStripGripStyle.Hidden;
            toolBar.Dock = DockStyle.Top;
            toolBar.Items.Add(CommandButton("B", "Bold"));
            toolBar.Items.Add(CommandButton("I", "Italic"));
            toolBar.Items.Add(CommandButton("U", "Underline"));
            btnOrderList = CommandButton("1.", "InsertOrderedList");
            btnLink = CommandButton("@", "CreateLink");
            btnImage = CommandButton("[]", "InsertImage");
            toolBar.Items.Add(btnOrderList);
            toolBar.Items.Add(btnLink);
            toolBar.Items.Add(btnImage);
            browser.Dock = DockStyle.Fill;
            browser.AllowWebBrowserDrop = false;
            browser.IsWebBrowserContextMenuEnabled = false;
            browser.DocumentCompleted += (sender, e) => ApplyDesignMode();
            Controls.Add(browser);
            Controls.Add(toolBar);
            Padding = new Padding(1);
            EnableImageButton = EnableLinkButton = EnableOrderList = true;
            ShowImageLink = ShowOrderList = true;
            EditorBackColor = Color.White;
            EditorForeColor = Color.Black;
            FontSize = FontSize.NA;
            tickTimer.Interval = 500;
            tickTimer.Tick += OnTickTimer;
            tickTimer.Start();
        }

        public delegate void TickDelegate();

        /// <summary>Raised shortly after the user changed the text (checked every half second).</summary>
        public event TickDelegate Tick;

        private readonly Timer tickTimer = new Timer();
        private string lastTickText;

        private void OnTickTimer(object sender, EventArgs e)
        {
            if (Tick == null || !Visible)
                return;
            string text = BodyHtml;
            if (text == lastTickText)
                return;
            lastTickText = text;
            Tick();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
                tickTimer.Dispose();
            base.Dispose(disposing);
        }

        /// <summary>Raised when the user presses a mouse button in the document.</summary>
        public event EventHandler OnMouseDown;

        private ToolStripButton CommandButton(string text, string command)
        {
            ToolStripButton button = new ToolStripButton(text);
            button.DisplayStyle = ToolStripItemDisplayStyle.Text;
            button.Click += (sender, e) =>
            {
                if (browser.Document != null && !readOnly)
                    browser.Document.ExecCommand(command, true, null);
            };
            return button;
        }

        private void ApplyDesignMode()
        {
            HtmlDocument document = browser.Document;
            if (document == null)
                return;
            document.ExecCommand("EditMode", false, null);
            if (document.Body != null)
            {
                document.Body.Style = "background-color:" + ColorTranslator.ToHtml(EditorBackColor) + ";color:" + ColorTranslator.ToHtml(EditorForeColor) + (FontName != null ? ";font-family:" + FontName.Name : string.Empty);
                document.Body.MouseDown += (sender, e) => { if (OnMouseDown != null) OnMouseDown(this, EventArgs.Empty); };
            }
        }

        /// <summary>The whole HTML of the edited document.</summary>
        public string DocumentText
        {
            get
            {
                HtmlDocument document = browser.Document;
                if (document != null && document.Body != null && document.Body.Parent != null)
                    return document.Body.Parent.OuterHtml;
                return documentText;
            }
            set
            {
                documentText = value ?? string.Empty;
                browser.DocumentText = documentText;
            }
        }

        /// <summary>The HTML inside the document's body.</summary>
        public string BodyHtml
        {
            get
            {
                HtmlDocument document = browser.Document;
                if (document != null && document.Body != null)
                    return document.Body.InnerHtml;
                Match match = Regex.Match(documentText, "<body[^>]*>(.*)</body>", RegexOptions.IgnoreCase | RegexOptions.Singleline);
                return match.Success ? match.Groups[1].Value : documentText;
            }
            set
            {
                HtmlDocument document = browser.Document;
                if (document != null && document.Body != null)
                    document.Body.InnerHtml = value;
                else
                    DocumentText = "<html><body>" + value + "</body></html>";
            }
        }

        /// <summary>The text of the document's body, without markup.</summary>
        public string BodyText
        {
            get
            {
                HtmlDocument document = browser.Document;
                if (document != null && document.Body != null)
                    return document.Body.InnerText;
                string text = Regex.Replace(BodyHtml ?? string.Empty, "<br\\s*/?>|</p>", "\r\n", RegexOptions.IgnoreCase);
                return System.Net.WebUtility.HtmlDecode(Regex.Replace(text, "<[^>]+>", string.Empty));
            }
            set
            {
                HtmlDocument document = browser.Document;
                if (document != null && document.Body != null)
                    document.Body.InnerText = value;
                else
                    BodyHtml = System.Net.WebUtility.HtmlEncode(value ?? string.Empty).Replace("\r\n", "<br/>").Replace("\n", "<br/>");
            }
        }

        public HtmlDocument Document
        {
            get { return browser.Document; }
        }

        public bool ShowToolBar { get { return toolBar.Visible; } set { toolBar.Visible = value; } }
        public Color BorderColor { get { return borderColor; } set { borderColor = value; Invalidate(); } }
        public Color EditorBackColor { get; set; }
        public Color EditorForeColor { get; set; }
        public bool EnableImageButton { get { return btnImage.Enabled; } set { btnImage.Enabled = value; } }
        public bool EnableLinkButton { get { return btnLink.Enabled; } set { btnLink.Enabled = value; } }
        public bool EnableOrderList { get { return btnOrderList.Enabled; } set { btnOrderList.Enabled = value; } }
        public bool ShowImageLink { get { return btnImage.Visible && btnLink.Visible; } set { btnImage.Visible = btnLink.Visible = value; } }
        public bool ShowOrderList { get { return btnOrderList.Visible; } set { btnOrderList.Visible = value; } }
        public FontFamily FontName { get; set; }
        public FontSize FontSize { get; set; }

        /// <summary>True stops editing: the document is shown as it is.</summary>
        public bool ReadOnly
        {
            get { return readOnly; }
            set
            {
                readOnly = value;
                toolBar.Enabled = !value;
                if (browser.Document != null)
                    browser.Document.ExecCommand(value ? "BrowseMode" : "EditMode", false, null);
            }
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            using (Pen pen = new Pen(borderColor))
                e.Graphics.DrawRectangle(pen, 0, 0, Width - 1, Height - 1);
        }
    }
}
