// Stand-in for the Unity engine, which can't run here: only the members MessageDisplay uses.
namespace UnityEngine
{
	public class GameObject
	{
		public bool activeSelf = true;
		public bool destroyed;

		public void SetActive(bool value)
		{
			activeSelf = value;
		}
	}

	public class MonoBehaviour
	{
		public GameObject gameObject = new GameObject();

		public static void Destroy(GameObject target)
		{
			target.destroyed = true;
		}
	}
}

namespace UnityEngine.UI
{
	public class Text
	{
		public string text;
	}

	public class InputField
	{
		public string text;
	}
}
