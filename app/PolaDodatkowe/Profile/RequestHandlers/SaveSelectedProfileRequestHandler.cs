/*
 * Stores the applied profile's name and version through ProfileSettingsHelper.SetProfileSettings
 * each time an ApplyProfileRequest is handled.
 */
using PolaDodatkowe.Helpers;

namespace PolaDodatkowe.Profile.RequestHandlers
{
    public class SaveSelectedProfileRequestHandler : IApplyProfileRequestHandler
    {
        #region Methods

        public void Handle(ApplyProfileRequest request)
        {
            ProfileSettingsHelper.SetProfileSettings(request.Description.ProfileName, request.Description.Version);
        }

        #endregion Methods
    }
}
