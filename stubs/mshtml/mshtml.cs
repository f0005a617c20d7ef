// Stand-in for the mshtml interop assembly (Microsoft.mshtml, the IE engine's DOM; Windows only):
// just the three interfaces WeiBoFrome's "send selected text" uses, so that it compiles. Mono's
// WebBrowser.Document.DomDocument is no mshtml document, so the cast in WeiBoFrome fails there and
// its catch leaves the click without effect.
namespace mshtml
{
    public interface IHTMLDocument2
    {
        IHTMLSelectionObject selection { get; }
    }

    public interface IHTMLSelectionObject
    {
        object createRange();
    }

    public interface IHTMLTxtRange
    {
        string text { get; set; }
    }
}
