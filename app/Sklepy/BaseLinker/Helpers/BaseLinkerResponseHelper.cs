/*
 * Treats a BaseLinker response as failed whenever its status is anything but the exact string
 * "SUCCESS", including null.
 */
using Dalbeno.BaseLinker.Client;

namespace Sklepy.BaseLinker.Helpers
{
    public static class BaseLinkerResponseHelper
    {
        public static bool Failed(this BaseLinkerResponse response)
        {
            return response.Status != "SUCCESS";
        }
    }
}
