// The V7M document imports this namespace; the V7 family puts nothing of its own in it.
namespace Dalbeno.Jpk.Common.Helpers {
}
