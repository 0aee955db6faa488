/*
 * Requires implementers to expose a read-only integer IDPodmiotu.
 */
#pragma warning disable CA1050

namespace BaseClasses;
public interface ILicenceValidableForm
{
    int IDPodmiotu { get; }
}
#pragma warning restore CA1050
