// Stand-in for Unity namespaces, which the scripts only import.
namespace UnityEngine.SceneManagement
{
}

namespace UnityEngine.UI
{
}
