// A plain stand-in for two framework namespaces that Program.cs imports and takes no type from.
// An empty namespace is not seen from another assembly, so the program compiles this file itself.
namespace MicroFour.StrataFrame.UI.Forms
{
}

namespace MicroFour.StrataFrame.Utilities
{
}
