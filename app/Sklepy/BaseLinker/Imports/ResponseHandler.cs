/*
 * Records whether the BaseLinker token is blocked: Handle sets a shared static flag from each API
 * response, and Reset clears it.
 */
using Dalbeno.BaseLinker.Client;
using Sklepy.BaseLinker.Helpers;

namespace Sklepy.BaseLinker.Imports
{
    public static class ResponseHandler
    {
        public static void Handle(BaseLinkerResponse response)
        {
            // Any other outcome, including other failures, clears the flag again.
            if (BaseLinkerResponseHelper.Failed(response) && response.ErrorMessage.Contains("ERROR_BLOCKED_TOKEN"))
            {
                BaseLinkerTokenState.IsLocked = true;
            }
            else
            {
                BaseLinkerTokenState.IsLocked = false;
            }
        }
    }

    public static class BaseLinkerTokenState
    {
        public static bool IsLocked { get; set; }

        public static void Reset() => IsLocked = false;
    }
}
