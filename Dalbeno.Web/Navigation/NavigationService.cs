/*
 * Fetches the navigation XML from a fixed URL and turns it into WebLinks. The download goes
 * through the injected IWebService and the parsing through the injected ISerializer, so either
 * step can be swapped for another implementation.
 */
using Dalbeno.Web.Tools;

namespace Dalbeno.Web.Navigation
{
    public class NavigationService : INavigationService
    {
        private const string NavigationFileUrl = "https://navigation-host.example/navigation.xml";
        private readonly IWebService _webService;
        private readonly ISerializer _serializer;

        public NavigationService(IWebService webService, ISerializer serializer)
        {
            _webService = webService;
            _serializer = serializer;
        }

        public Model.WebLinks GetMap()
        {
            string xmlContent = _webService.GetFileAsString(NavigationFileUrl);
            var webMap = _serializer.Deserialize<Model.WebLinks>(xmlContent);
            return webMap;
        }
    }
}
