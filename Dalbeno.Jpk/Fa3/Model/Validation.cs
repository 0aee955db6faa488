// Faktura.cs imports this namespace; nothing of it is used, no file of the first commit declares it.
namespace Dalbeno.Jpk.Validation
{
}
