/*
 * Declares contracts for reading a page loaded as a WinForms HtmlDocument into a Resume or
 * TempResume, and for finding a site's login form fields. Each parse method takes the page and a
 * ParseEngineType.
 */
namespace DravoNex.renveTra.ParseCore
{
    using DravoNex.renveTra.Entities;
    using DravoNex.renveTra.ParseEngine;
    using System.Windows.Forms;

    public interface IResumeDetailParse
    {
        Resume IntelligentParse(HtmlDocument Source, ParseEngineType FileType);

        Resume Parse(HtmlDocument Source, ParseEngineType FileType);
    }

    public interface ISiteLogin
    {
        /// <summary>
        /// Each lookup takes the browser and a site name, and returns one login-form HtmlElement.
        /// </summary>
        HtmlElement GetLoginButtonElement(WebBrowser webBrowser, string siteName);
        HtmlElement GetPasswordElement(WebBrowser webBrowser, string siteName);
        HtmlElement GetUserNameElement(WebBrowser webBrowser, string siteName);
        HtmlElement GetValiCodeElement(WebBrowser webBrowser, string siteName);
    }

    public interface ITempResumeDetailParse
    {
        TempResume IntelligentParse(HtmlDocument Source, ParseEngineType FileType);
        TempResume Parse(HtmlDocument Source, ParseEngineType FileType);
    }
}
