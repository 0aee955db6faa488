/*
 * Contract for any source that returns the site's link map as WebLinks.
 */
namespace Dalbeno.Web.Navigation
{
    public interface INavigationService 
    {
        Model.WebLinks GetMap();
    }
}
