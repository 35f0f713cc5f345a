// Stand-in for the Boo runtime: the namespaces that the scripts compiled from UnityScript name in their usings.
// Nothing of it is called, so they stay empty.
namespace Boo.Lang
{
}

namespace Boo.Lang.Runtime
{
}
