// A plain stand-in for the Unity engine, the host that runs these scripts and is not on these
// machines. It holds only the members that the game's scripts, the example and the tests use.
using System.Collections.Generic;
using System.Linq;

namespace UnityEngine
{
	public class Object
	{
		public static void Destroy(Object obj)
		{
			Component component = obj as Component;
			if(component != null)
				component.gameObject.components.Remove(component);
		}
	}

	public class GameObject : Object
	{
		internal List<Component> components = new List<Component>();
		public bool activeSelf { get; private set; } = true;
		public string tag { get; set; } = "Untagged";

		public void SetActive(bool value)
		{
			activeSelf = value;
		}

		public T AddComponent<T>() where T : Component, new()
		{
			T component = new T { gameObject = this };
			components.Add(component);
			return component;
		}

		public T GetComponent<T>() where T : Component
		{
			return components.OfType<T>().FirstOrDefault();
		}
	}

	public class Component : Object
	{
		public GameObject gameObject { get; internal set; }
		public string tag { get { return gameObject.tag; } }
	}

	public class MonoBehaviour : Component {}
	public class Collider : Component {}
	public class Camera : Component {}

	public class Rigidbody : Component
	{
		public bool isKinematic { get; set; }
	}

	public class Animation : Component
	{
		private string playing;

		public void Play(string animation)
		{
			playing = animation;
		}

		public bool IsPlaying(string name)
		{
			return playing == name;
		}
	}
}

namespace UnityEngine.UI {}
namespace UnityEngine.SocialPlatforms {}
namespace UnityEngine.Advertisements {}
