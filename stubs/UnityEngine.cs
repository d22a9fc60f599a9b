// A plain stand-in for the Unity engine: only the base class that EventsMngr derives from.
namespace UnityEngine
{
	public class MonoBehaviour
	{
	}
}
