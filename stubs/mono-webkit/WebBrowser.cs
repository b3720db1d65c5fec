// A stand-in for a browser engine, which this host lacks: the assembly mono-webkit that Mono's
// WebBrowser loads under MONO_BROWSER_ENGINE=webkit. It loads nothing (no network, no renderer):
// about:blank starts an empty document and any other address leaves the document as it was. The
// document holds what Document.Write puts in it and is shown as plain text in a read-only text box.
using System;
using System.Collections;
using System.Net;
using System.Reflection;
using System.Runtime.Remoting.Messaging;
using System.Runtime.Remoting.Proxies;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using Mono.WebBrowser;
using Mono.WebBrowser.DOM;

namespace Mono.WebKit
{
    public class WebBrowser : IWebBrowser
    {
        string html = "";
        string url = "about:blank";
        bool loaded; // a load has finished since the last write: the next write starts afresh
        readonly TextBox view = new TextBox { Multiline = true, ReadOnly = true, ScrollBars = ScrollBars.Both, Dock = DockStyle.Fill };

        public bool Load(IntPtr handle, int width, int height)
        {
            Control.FromHandle(handle).Controls.Add(view);
            return true;
        }

        public IDocument Document { get { return Proxy.For<IDocument>(this); } }
        public INavigation Navigation { get { return Proxy.For<INavigation>(this); } }
        public bool Initialized { get { return true; } }
        public bool Offline { get; set; }
        /// <summary>
        /// Throws NotSupportedException, whereas a real engine gives the window object of the
        /// loaded page.
        /// </summary>
        public IWindow Window { get { throw new NotSupportedException(); } }

        // INavigation
        public void Go(string url)
        {
            LoadStarted?.Invoke(this, new LoadStartedEventArgs(url, ""));
            if (url == "about:blank")
                html = "";
            this.url = url;
            Finish();
        }

        public void Reload(ReloadOption option)
        {
            LoadStarted?.Invoke(this, new LoadStartedEventArgs(url, ""));
            Finish();
        }

        void Finish()
        {
            loaded = true;
            view.Text = Text(html);
            LoadCommited?.Invoke(this, new LoadCommitedEventArgs(url));
            LoadFinished?.Invoke(this, new LoadFinishedEventArgs(url));
        }

        // IDocument
        public void Write(string text)
        {
            html = (loaded ? "" : html) + text;
            loaded = false;
            view.Text = Text(html);
        }

        public IElement Body { get { return Proxy.For<IElement>(new BodyElement(this)); } }

        public IElementCollection GetElementsByTagName(string name)
        {
            ArrayList elements = new ArrayList();
            // Finds tags with a regular expression over the raw html, not in a parsed document as
            // a browser engine does, so a tag written inside a comment or script still counts.
            foreach (Match tag in Regex.Matches(html, "<" + name + @"\b[^>]*>", RegexOptions.IgnoreCase))
                elements.Add(Proxy.For<IElement>(new Element(this, html, tag)));
            return Proxy.For<IElementCollection>(elements);
        }

        /// <summary>What a person reads of some html: its text, tags removed and entities decoded.</summary>
        static string Text(string html)
        {
            string lines = Regex.Replace(html, @"<(br|hr)\b[^>]*>", "\r\n", RegexOptions.IgnoreCase);
            return WebUtility.HtmlDecode(Regex.Replace(lines, "<[^>]*>", ""));
        }

        class BodyElement
        {
            readonly WebBrowser browser;
            public BodyElement(WebBrowser browser) { this.browser = browser; }

            public string InnerHTML
            {
                get
                {
                    Match body = Regex.Match(browser.html, "<body[^>]*>", RegexOptions.IgnoreCase);
                    string inner = body.Success ? browser.html.Substring(body.Index + body.Length) : browser.html;
                    int end = inner.IndexOf("</body>", StringComparison.OrdinalIgnoreCase);
                    return end < 0 ? inner : inner.Substring(0, end);
                }
            }
        }

        class Element
        {
            readonly WebBrowser browser;
            readonly string html;
            readonly Match tag;
            public Element(WebBrowser browser, string html, Match tag) { this.browser = browser; this.html = html; this.tag = tag; }

            public string GetAttribute(string name)
            {
                Match value = Regex.Match(tag.Value, @"\s" + name + @"\s*=\s*(?:'([^']*)'|""([^""]*)""|([^\s>]*))", RegexOptions.IgnoreCase);
                return value.Success ? WebUtility.HtmlDecode(value.Groups[1].Value + value.Groups[2].Value + value.Groups[3].Value) : "";
            }

            /// <summary>Puts the text box's caret at the element's place in the text.</summary>
            public void ScrollIntoView(bool alignWithTop)
            {
                browser.view.Select(Text(html.Substring(0, tag.Index)).Length, 0);
                browser.view.ScrollToCaret();
            }
        }

        /// <summary>Gives an object here an interface of Mono.WebBrowser's: each call goes to the
        /// object's public member of the same name and parameters, and no other is supported.</summary>
        class Proxy : RealProxy
        {
            readonly object target;
            Proxy(Type type, object target) : base(type) { this.target = target; }

            public static T For<T>(object target) { return (T)new Proxy(typeof(T), target).GetTransparentProxy(); }

            public override IMessage Invoke(IMessage msg)
            {
                IMethodCallMessage call = (IMethodCallMessage)msg;
                MethodInfo method = target.GetType().GetMethod(call.MethodName, (Type[])call.MethodSignature);
                if (method == null)
                    return new ReturnMessage(new NotSupportedException(call.MethodName), call);
                return new ReturnMessage(method.Invoke(target, call.Args), null, 0, call.LogicalCallContext, call);
            }
        }

        public void Activate() { }
        public void Deactivate() { }
        public void FocusIn(FocusOption focus) { }
        public void FocusOut() { }
        public void Resize(int width, int height) { }
        public void Shutdown() { }
        /// <summary>
        /// A real engine runs the script in the page; this one throws.
        /// </summary>
        public void ExecuteScript(string script) { throw new NotSupportedException(); }
        /// <summary>
        /// A real engine displays the given content; every Render overload here throws instead.
        /// </summary>
        public void Render(byte[] data) { throw new NotSupportedException(); }
        public void Render(string html) { throw new NotSupportedException(); }
        public void Render(string html, string uri, string contentType) { throw new NotSupportedException(); }

#pragma warning disable 67 // events that nothing here raises
        public event AlertEventHandler Alert;
        public event ContextMenuEventHandler ContextMenuShown;
        public event CreateNewWindowEventHandler CreateNewWindow;
        public event EventHandler Focus;
        public event NodeEventHandler KeyDown;
        public event NodeEventHandler KeyPress;
        public event NodeEventHandler KeyUp;
        public event LoadCommitedEventHandler LoadCommited;
        public event LoadFinishedEventHandler LoadFinished;
        public event LoadStartedEventHandler LoadStarted;
        public event NodeEventHandler MouseClick;
        public event NodeEventHandler MouseDoubleClick;
        public event NodeEventHandler MouseDown;
        public event NodeEventHandler MouseEnter;
        public event NodeEventHandler MouseLeave;
        public event NodeEventHandler MouseMove;
        public event NodeEventHandler MouseUp;
        public event NavigationRequestedEventHandler NavigationRequested;
        public event ProgressChangedEventHandler ProgressChanged;
        public event SecurityChangedEventHandler SecurityChanged;
        public event StatusChangedEventHandler StatusChanged;
#pragma warning restore 67
    }
}
