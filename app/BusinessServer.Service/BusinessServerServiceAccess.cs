using System.Runtime.CompilerServices;

// The service's Main (BusinessServer/Program.cs) is built as the BusinessServer exe over this library
// and drives the internal BusinessServerServiceController.
[assembly: InternalsVisibleTo("BusinessServer")]
