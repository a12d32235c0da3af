// Stand-in for the Unity engine: only what the scripts, the example and the tests call.
using System;
using System.Collections.Generic;
using System.Reflection;

namespace UnityEngine
{
	public class Object
	{
		public string name;

		public static void Destroy(Object obj)
		{
			Debug.Log("Destroyed " + obj.name);
		}
	}

	public class GameObject : Object
	{
		public string tag;
		public bool activeSelf = true;
		public Transform transform;
		private List<Component> components = new List<Component>();

		public GameObject(string name)
		{
			this.name = name;
			transform = AddComponent<Transform>();
		}

		public void SetActive(bool value)
		{
			activeSelf = value;
		}

		public T AddComponent<T>() where T : Component, new()
		{
			T component = new T();
			component.gameObject = this;
			components.Add(component);
			component.SendMessage("Awake", null);
			return component;
		}

		public T GetComponent<T>() where T : Component
		{
			return (T)components.Find(component => component is T);
		}
	}

	public class Component : Object
	{
		public GameObject gameObject;

		public bool CompareTag(string tag)
		{
			return gameObject.tag == tag;
		}

		/// <summary>
		/// Reaches only this component and stays silent when the method is missing, whereas Unity
		/// calls every MonoBehaviour on the GameObject and by default logs an error.
		/// </summary>
		public void SendMessage(string methodName, object value)
		{
			MethodInfo method = GetType().GetMethod(methodName, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic);
			if (method != null)
			{
				method.Invoke(this, method.GetParameters().Length == 0 ? null : new[] { value });
			}
		}
	}

	public class Transform : Component
	{
		public Transform parent;
	}

	public class Collider : Component
	{
	}

	public class MonoBehaviour : Component
	{
		/// <summary>
		/// Runs the method at once and ignores time, unlike Unity, which waits that many seconds.
		/// </summary>
		public void Invoke(string methodName, float time)
		{
			SendMessage(methodName, null);
		}
	}

	public static class Debug
	{
		public static void Log(object message)
		{
			Console.WriteLine(message);
		}

		public static void LogError(object message)
		{
			Console.WriteLine(message);
		}
	}

	public static class PlayerPrefs
	{
		private static Dictionary<string, float> prefs = new Dictionary<string, float>();

		public static int GetInt(string key)
		{
			return (int)prefs.GetValueOrDefault(key);
		}

		public static void SetInt(string key, int value)
		{
			prefs[key] = value;
		}

		public static float GetFloat(string key)
		{
			return prefs.GetValueOrDefault(key);
		}

		public static void SetFloat(string key, float value)
		{
			prefs[key] = value;
		}
	}

	public static class Time
	{
		public static float timeScale = 1;
	}

	public static class Application
	{
		public static void Quit()
		{
			Debug.Log("Application quits");
		}
	}
}

namespace UnityEngine.SceneManagement
{
	public static class SceneManager
	{
		public static void LoadScene(string sceneName)
		{
			Debug.Log("Loaded scene " + sceneName);
		}
	}
}
