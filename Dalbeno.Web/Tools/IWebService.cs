/*
 * Abstraction for downloading a URL's content as a string.
 */
namespace Dalbeno.Web.Tools
{
    public interface IWebService
    {
        string GetFileAsString(string url);
    }
}
