// Stand-in for the Unity engine, which can't run here: only the members the scripts call.
using System;
using System.Collections.Generic;
using System.Reflection;

namespace UnityEngine
{
	public class MonoBehaviour
	{
		public GameObject gameObject { get; internal set; }

		public static void print(object message)
		{
			Debug.Log(message);
		}
	}

	public class GameObject
	{
		public string name;
		public bool activeSelf { get; private set; } = true;

		public GameObject(string name)
		{
			this.name=name;
		}

		public void SetActive(bool value)
		{
			activeSelf=value;
		}

		/// <summary>
		/// Makes the component on this object and calls its Awake, as Unity does.
		/// </summary>
		public T AddComponent<T>() where T : MonoBehaviour
		{
			var component=Activator.CreateInstance<T>();
			component.gameObject=this;
			typeof(T).GetMethod("Awake",BindingFlags.Instance|BindingFlags.Public|BindingFlags.NonPublic)?.Invoke(component,null);
			return component;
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
			Console.Error.WriteLine(message);
		}
	}

	/// <summary>
	/// Values kept for the run; a missing key reads 0.
	/// </summary>
	public static class PlayerPrefs
	{
		private static readonly Dictionary<string,int> Ints=new Dictionary<string,int>();

		public static int GetInt(string key)
		{
			return Ints.TryGetValue(key,out var value) ? value : 0;
		}

		public static void SetInt(string key,int value)
		{
			Ints[key]=value;
		}
	}

	public static class Time
	{
		public static float timeScale=1;
	}
}

namespace UnityEngine.UI
{
}
