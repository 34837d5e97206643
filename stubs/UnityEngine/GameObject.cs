// Stand-in for the Unity engine's GameObject: a new one belongs to the scene being built, and an
// inactive one gets no Start or Update.
using System.Collections.Generic;

namespace UnityEngine
{
	public class GameObject
	{
		public string name;

		public bool active = true;

		public Transform transform = new Transform();

		internal List<Component> components = new List<Component>();

		public GameObject(string name)
		{
			this.name = name;
			Engine.objects.Add(this);
		}

		public T AddComponent<T>() where T : Component, new()
		{
			T component = new T();
			component.gameObject = this;
			components.Add(component);
			return component;
		}

		public T GetComponent<T>() where T : Component
		{
			foreach (Component c in components)
			{
				if (c is T found)
				{
					return found;
				}
			}
			return null;
		}

		public T[] GetComponents<T>() where T : Component
		{
			return components.FindAll(c => c is T).ConvertAll(c => (T)c).ToArray();
		}
	}
}
