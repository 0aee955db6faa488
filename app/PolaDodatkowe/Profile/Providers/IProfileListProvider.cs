/*
 * Exposes the metadata of the available profiles as a list.
 */
using System.Collections.Generic;
using PolaDodatkowe.Profile.Metadata;

namespace PolaDodatkowe.Profile.Providers
{
	public interface IProfileListProvider
	{
		List<ProfileMetadata> Profiles { get; }
	}
}
