/*
 * Contract for an object that handles a single ApplyProfileRequest.
 */
namespace PolaDodatkowe.Profile
{
	public interface IApplyProfileRequestHandler
	{
		void Handle(ApplyProfileRequest request);
	}
}
