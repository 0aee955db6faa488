/*
 * Implements IWebService with WebClient, downloading a URL's body synchronously as a string and
 * disposing the client after each call.
 */
using System.Net;

namespace Dalbeno.Web.Tools
{
    public class WebService : IWebService
    {
        #region IWebService Members

        public string GetFileAsString(string url)
        {
            using (var webClient = new WebClient())
            {
                return webClient.DownloadString(url);
            }  
        }

        #endregion
    }
}
