// 代替 Unity 运行脚本：载入场景，给每个脚本它的场景物体，调用 Start 和 Update，把点击交给处理方法。
using System;
using System.Collections.Generic;
using System.Reflection;
using UnityEngine;

public class Player
{
	/// <summary>
	/// Script types are looked up only in the assembly that holds SQLBDream, so a line can name
	/// only a script compiled alongside it.
	/// </summary>
	static readonly Assembly scripts = typeof(SQLBDream).Assembly;
	/// <summary>
	/// Scripts started for the current scene, plus out-of-scene scripts placed into it by Click;
	/// emptied whenever the loaded level changes.
	/// </summary>
	readonly List<MonoBehaviour> live = new List<MonoBehaviour> ();
	public string level;

	/// <summary>
	/// 一行 Script.Handler：点击当前场景里的脚本；场景外的脚本（标题按钮、新游戏、封面）放进当前场景
	/// </summary>
	public void Click (string line)
	{
		string[] names = line.Split ('.');
		MonoBehaviour script = live.Find (s => s.GetType ().Name == names [0]);
		Type type = scripts.GetType (names [0]);
		// 场景脚本与场景同名，只在自己的场景里
		if (script == null && type != null && type.IsSubclassOf (typeof(MonoBehaviour)) && !type.Name.Contains ("Scene"))
			script = Start (type);
		// A line needs exactly one dot and a public handler, so "Title" or "Title.A.B" is only
		// reported and changes nothing.
		if (script == null || names.Length != 2 || type.GetMethod (names [1]) == null) {
			Console.WriteLine ("nothing to click: " + line);
			return;
		}
		Call (script, names [1]);
		// The handler may have called Application.LoadLevel; a changed name drops all live scripts
		// and starts the script named after the new level, if that type exists.
		if (Application.loadedLevelName != level) {
			level = Application.loadedLevelName;
			live.Clear ();
			type = scripts.GetType (level);
			if (type != null)
				Start (type);
		}
		// After the handler and any scene change, every live script gets one Update per click.
		foreach (MonoBehaviour s in live.ToArray ())
			Call (s, "Update");
	}

	/// <summary>
	/// Each public Transform or AudioSource field gets a new component on its own GameObject named
	/// after the field, before Start runs, so Start can already use it.
	/// </summary>
	MonoBehaviour Start (Type type)
	{
		MonoBehaviour script = (MonoBehaviour)new GameObject (type.Name).AddComponent (type);
		foreach (FieldInfo field in type.GetFields ())
			if (field.FieldType == typeof(Transform) || field.FieldType == typeof(AudioSource))
				field.SetValue (script, new GameObject (field.Name).AddComponent (field.FieldType));
		live.Add (script);
		Call (script, "Start");
		return script;
	}

	static void Call (MonoBehaviour script, string method)
	{
		// Private methods are found too; a missing method is skipped, and an exception thrown
		// inside it is printed instead of ending the run.
		MethodInfo info = script.GetType ().GetMethod (method, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic);
		try {
			if (info != null)
				info.Invoke (script, null);
		} catch (TargetInvocationException e) {
			Console.WriteLine (e.InnerException);
		}
	}

	/// <summary>
	/// Names of public fields in live scripts whose value is a T that passes the filter; Main
	/// prints these after each click.
	/// </summary>
	List<string> Objects<T> (Predicate<T> shown) where T : Component
	{
		List<string> names = new List<string> ();
		foreach (MonoBehaviour script in live)
			foreach (FieldInfo field in script.GetType ().GetFields ())
				if (field.GetValue (script) is T component && shown (component))
					names.Add (field.Name);
		return names;
	}

	public List<string> Active ()
	{
		return Objects<Transform> (t => t.gameObject.activeSelf);
	}

	public List<string> Playing ()
	{
		return Objects<AudioSource> (a => a.isPlaying);
	}

	static void Main ()
	{
		Player player = new Player ();
		string line;
		while ((line = Console.ReadLine ()) != null) {
			player.Click (line.Trim ());
			Console.WriteLine ("level: " + player.level);
			Console.WriteLine ("active: " + string.Join (" ", player.Active ()));
			Console.WriteLine ("playing: " + string.Join (" ", player.Playing ()));
		}
	}
}
