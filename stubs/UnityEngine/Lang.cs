// A stand-in for the Unity engine: the UnityScript.Lang namespace that the scripts name, empty.
namespace UnityScript.Lang
{
	internal static class Empty
	{
	}
}
