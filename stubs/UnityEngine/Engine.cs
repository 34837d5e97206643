// Stand-in for the Unity engine's player loop, not the engine: scenes are registered by name and
// built in code; each frame runs Start once and then Update on every active object's scripts, then
// OnCollisionEnter on both sides of box colliders that start touching. Scene loads, vibrations and
// the quit are printed and recorded here so a run can see them.
using System;
using System.Collections.Generic;
using System.Reflection;

namespace UnityEngine
{
	public static class Engine
	{
		static readonly Dictionary<string, Action> scenes = new Dictionary<string, Action>();

		static readonly HashSet<(BoxCollider, BoxCollider)> touching = new HashSet<(BoxCollider, BoxCollider)>();

		internal static List<GameObject> objects = new List<GameObject>();

		internal static string pending;

		static KeyCode? nextkey;

		public static string scene;

		public static bool quit;

		public static int vibrations;

		public static void Register(string name, Action build)
		{
			scenes[name] = build;
		}

		/// <summary>
		/// The old scene's objects are gone; statics keep their values.
		/// </summary>
		public static void Load(string name)
		{
			objects = new List<GameObject>();
			touching.Clear();
			scene = name;
			scenes[name]();
			Console.WriteLine("scene " + name + " loaded");
			StartScripts();
		}

		public static GameObject Find(string name)
		{
			return objects.Find(o => o.name == name);
		}

		public static void Tilt(float x)
		{
			Input.acceleration = new Vector3(x, 0, 0);
		}

		public static void KeyDown(KeyCode key)
		{
			nextkey = key;
		}

		/// <summary>
		/// A level asked for by Application.LoadLevel is loaded at the end of the frame.
		/// </summary>
		public static void Frame()
		{
			Input.down = nextkey;
			nextkey = null;
			StartScripts();
			foreach (GameObject o in objects.ToArray())
			{
				foreach (Component c in o.components.ToArray())
				{
					if (o.active && c is MonoBehaviour)
					{
						Call(c, "Update");
					}
				}
			}
			Collide();
			Input.down = null;
			if (pending != null)
			{
				string name = pending;
				pending = null;
				Load(name);
			}
		}

		static void StartScripts()
		{
			foreach (GameObject o in objects.ToArray())
			{
				foreach (Component c in o.components.ToArray())
				{
					if (o.active && c is MonoBehaviour m && !m.started)
					{
						m.started = true;
						Call(c, "Start");
					}
				}
			}
		}

		// The engine calls the scripts' private messages by name.
		static void Call(Component c, string message, params object[] args)
		{
			MethodInfo method = c.GetType().GetMethod(message, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic);
			if (method != null)
			{
				method.Invoke(c, args);
			}
		}

		internal static List<BoxCollider> Colliders()
		{
			List<BoxCollider> found = new List<BoxCollider>();
			foreach (GameObject o in objects)
			{
				BoxCollider box = o.GetComponent<BoxCollider>();
				if (o.active && box != null)
				{
					found.Add(box);
				}
			}
			return found;
		}

		static void Collide()
		{
			List<BoxCollider> boxes = Colliders();
			for (int i = 0; i < boxes.Count; i++)
			{
				for (int j = i + 1; j < boxes.Count; j++)
				{
					(BoxCollider, BoxCollider) pair = (boxes[i], boxes[j]);
					if (!Overlap(boxes[i], boxes[j]))
					{
						touching.Remove(pair);
					}
					else if (touching.Add(pair))
					{
						Touch(boxes[i], boxes[j]);
						Touch(boxes[j], boxes[i]);
					}
				}
			}
		}

		static void Touch(BoxCollider self, BoxCollider other)
		{
			foreach (Component c in self.gameObject.components.ToArray())
			{
				if (c is MonoBehaviour)
				{
					Call(c, "OnCollisionEnter", new Collision(other.gameObject));
				}
			}
		}

		internal static float[] Axes(Vector3 v)
		{
			return new float[] { v.x, v.y, v.z };
		}

		// Boxes are axis-aligned around the object's position; rotation is not taken into account.
		static bool Overlap(BoxCollider a, BoxCollider b)
		{
			float[] pa = Axes(a.transform.position), pb = Axes(b.transform.position);
			float[] sa = Axes(a.size), sb = Axes(b.size);
			for (int i = 0; i < 3; i++)
			{
				if (Math.Abs(pa[i] - pb[i]) >= (sa[i] + sb[i]) / 2)
				{
					return false;
				}
			}
			return true;
		}
	}
}
