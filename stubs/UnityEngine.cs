// Stand-in for the Unity engine and its Android bridge: no engine, Android or ad network runs here.
using System;
using System.Collections.Generic;
using System.Reflection;

namespace UnityEngine
{
	public enum RuntimePlatform { LinuxPlayer, Android }

	public static class Application { public static RuntimePlatform platform; }

	public static class Debug { public static void Log(object message) => Console.WriteLine(message); }

	public static class PlayerPrefs
	{
		static Dictionary<string, int> ints = new();
		public static int GetInt(string key, int defaultValue = 0) => ints.GetValueOrDefault(key, defaultValue);
		public static void SetInt(string key, int value) => ints[key] = value;
	}

	public class Object { public static void DontDestroyOnLoad(Object target) { } }

	public class MonoBehaviour : Object { public GameObject gameObject; }

	public class GameObject(string name) : Object
	{
		public string name = name;
		public T AddComponent<T>() where T : MonoBehaviour, new()
		{
			T component = new() { gameObject = this };
			typeof(T).GetMethod("Awake", BindingFlags.Instance | BindingFlags.NonPublic)?.Invoke(component, null);
			return component;
		}
	}

	public static class AndroidJNIHelper { public static bool debug; }

	public class AndroidJavaObject(string className) : IDisposable
	{
		/// <summary>
		/// Unlike Unity, which invokes the Java static method, this stub only logs the call, and
		/// the generic form returns default, so a bool is false.
		/// </summary>
		public void CallStatic(string methodName, params object[] args) => Debug.Log(className + "." + methodName + "(" + string.Join(", ", args) + ")");
		public T CallStatic<T>(string methodName, params object[] args) { CallStatic(methodName, args); return default; }
		public void Dispose() { }
	}

	public class AndroidJavaClass(string className) : AndroidJavaObject(className);
}
