// Stand-in for the Unity engine: the members that src/ and the example use.
using System;
using System.Collections.Generic;

namespace UnityEngine;

public class Component {
	public GameObject gameObject { get; set; }
}

public class Transform {
	public Transform parent;
}

public class Collider : Component {
	public string tag => gameObject.tag;
}

public class MonoBehaviour : Component {
	public bool enabled { get; set; } = true;
}

public class GameObject {
	static List<GameObject> scene = new ();
	List<Component> components = new ();
	public string name;
	public string tag;
	public bool activeSelf = true;
	public Transform transform = new Transform ();
	public GameObject (string name){
		this.name = name;
		scene.Add (this);
	}
	/// <summary>
	/// This stub only records the flag; Unity also updates children and calls OnEnable or
	/// OnDisable.
	/// </summary>
	public void SetActive (bool value){
		activeSelf = value;
	}
	public T AddComponent<T> () where T : Component, new(){
		T component = new T { gameObject = this };
		components.Add (component);
		return component;
	}
	public T GetComponent<T> () where T : Component {
		return (T)components.Find (c => c is T);
	}
	public static GameObject Find (string name){
		return scene.FindLast (g => g.activeSelf && g.name == name);
	}
}

public static class Application {
	/// <summary>
	/// This stub prints the address instead of opening it, unlike Unity.
	/// </summary>
	public static void OpenURL (string url){
		Console.WriteLine ("OpenURL " + url);
	}
	public static void Quit (){
		Console.WriteLine ("Quit");
	}
}
