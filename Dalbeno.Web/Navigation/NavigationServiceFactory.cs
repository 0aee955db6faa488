/*
 * Builds a NavigationService wired to the concrete WebService and Serializer, returning a new
 * instance on each call.
 */
using Dalbeno.Web.Tools;

namespace Dalbeno.Web.Navigation
{
    public static class NavigationServiceFactory 
    {
        public static INavigationService Get() 
        {
            return new NavigationService(new WebService(), new Serializer());
        }
    }
}
