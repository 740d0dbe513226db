// Stand-in for Unity's UI module (UnityEngine.UI): only the namespace, which src/Ads.cs names in a
// using directive; none of its types are used.
namespace UnityEngine.UI
{
}
