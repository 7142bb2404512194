// Unity 引擎的替身（不是 Unity 本身）：只有脚本调用的成员，
// 以及 player/ 需要看到的状态：物体是否激活、声音是否在放、载入了哪个场景。
using System;
using System.IO;

namespace UnityEngine
{
	public class Component
	{
		public GameObject gameObject;
	}

	public class Transform : Component
	{
	}

	public class MonoBehaviour : Component
	{
	}

	public class AudioSource : Component
	{
		public bool isPlaying { get; private set; }

		public void Play ()
		{
			isPlaying = true;
		}

		public void Stop ()
		{
			isPlaying = false;
		}
	}

	public class GameObject
	{
		public string name;
		public bool activeSelf { get; private set; }

		public GameObject (string name)
		{
			this.name = name;
			activeSelf = true;
		}

		public void SetActive (bool value)
		{
			activeSelf = value;
		}

		public Component AddComponent (Type componentType)
		{
			Component component = (Component)Activator.CreateInstance (componentType);
			component.gameObject = this;
			return component;
		}

		public T AddComponent<T> () where T : Component
		{
			return (T)AddComponent (typeof(T));
		}
	}

	public static class Application
	{
		/// <summary>
		/// 最后一次 LoadLevel 的场景，由 player/ 载入
		/// </summary>
		public static string loadedLevelName;

		public static void LoadLevel (string name)
		{
			// Only the name is stored and nothing is loaded, unlike Unity, which replaces the
			// scene's objects.
			loadedLevelName = name;
		}

		/// <summary>
		/// 运行程序旁边的 StreamingAssets 文件夹，没有就建
		/// </summary>
		public static string streamingAssetsPath {
			get { return Directory.CreateDirectory (Path.Combine (AppDomain.CurrentDomain.BaseDirectory, "StreamingAssets")).FullName; }
		}
	}

	public static class Debug
	{
		public static void Log (object message)
		{
			Console.WriteLine (message);
		}
	}
}
