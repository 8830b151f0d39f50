// A stand-in for Unity: only what the game's scripts call.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace UnityEngine
{
	public class SerializeField : Attribute { }
	public class WaitForEndOfFrame { }

	public record WaitForSeconds(float seconds);

	public static class Debug
	{
		public static void Log(object message) => Console.WriteLine(message);
		public static void LogError(object message) => Console.Error.WriteLine(message);
	}

	public class Component
	{
		public GameObject gameObject;
		public Transform transform => gameObject.transform;
		public T GetComponent<T>() => gameObject.components.OfType<T>().FirstOrDefault();
	}

	public class Transform : Component
	{
		public Transform parent;
		public string name => gameObject.name;
		public Transform Find(string name) => GameObject.all.FirstOrDefault(o => o.transform.parent == this && o.name == name)?.transform;
	}

	public class GameObject
	{
		const BindingFlags Members = BindingFlags.Instance | BindingFlags.NonPublic;
		internal static List<GameObject> all = new();
		internal List<Component> components = new();
		public string name;
		public bool activeSelf = true;
		public Transform transform;

		public GameObject(string name)
		{
			this.name = name;
			transform = AddComponent<Transform>();
			all.Add(this);
		}

		/// <summary>
		/// Unlike Unity's AddComponent, this takes arguments that fill the type's [SerializeField]
		/// fields in turn, and no Start message is ever sent.
		/// </summary>
		public T AddComponent<T>(params object[] fields) where T : Component, new()
		{
			T component = new() { gameObject = this };
			components.Add(component);
			typeof(T).GetFields(Members).Where(f => f.IsDefined(typeof(SerializeField))).Zip(fields).ToList().ForEach(p => p.First.SetValue(component, p.Second));
			Send(component, "Awake");
			if (activeSelf)
			{
				Send(component, "OnEnable");
			}
			return component;
		}

		public void SetActive(bool active)
		{
			if (activeSelf != active)
			{
				activeSelf = active;
				components.ForEach(c => Send(c, active ? "OnEnable" : "OnDisable"));
			}
		}

		/// <summary>
		/// Only non-public methods receive messages here, whereas Unity also calls public Awake,
		/// Update and the like.
		/// </summary>
		internal static void Send(Component component, string message) => component.GetType().GetMethod(message, Members)?.Invoke(component, null);
	}

	public class MonoBehaviour : Component
	{
		static List<IEnumerator> routines = new();
		public bool enabled = true;

		public void StartCoroutine(IEnumerator routine)
		{
			IEnumerator running = Run(routine).GetEnumerator();
			if (running.MoveNext())
			{
				routines.Add(running);
			}
		}

		public static void Tick()
		{
			GameObject.all.Where(o => o.activeSelf).SelectMany(o => o.components).OfType<MonoBehaviour>().Where(b => b.enabled).ToList().ForEach(b => GameObject.Send(b, "Update"));
			// Each Tick advances every coroutine one step, so a yielded WaitForSeconds waits no
			// time, unlike Unity.
			routines.RemoveAll(r => !r.MoveNext());
		}

		// A yielded IEnumerator runs to its end first.
		static IEnumerable Run(IEnumerator routine)
		{
			while (routine.MoveNext())
			{
				foreach (object step in routine.Current is IEnumerator inner ? Run(inner) : new[] { routine.Current })
				{
					yield return step;
				}
			}
		}
	}
}
