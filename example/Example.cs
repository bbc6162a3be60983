// Does the engine's part: builds the scene's object, starts it, calls the method each input line names.
using System;
using System.Reflection;
using UnityEngine;
using UnityEngine.UI;

public static class Example {
	/// <summary>
	/// Every public field of MainScripts typed Text; Build fills each with a new Text, and Main
	/// prints each after every call.
	/// </summary>
	static readonly FieldInfo[] texts = Array.FindAll(typeof(MainScripts).GetFields(), f => f.FieldType == typeof(Text));

	public static MainScripts Build()
	{
		var main = new GameObject();
		main.AddComponent<Animator>();
		var script = main.AddComponent<MainScripts>();
		foreach(var field in texts){
			field.SetValue(script, new Text());
		}
		return script;
	}

	static void Main()
	{
		var script = Build();
		var animator = script.gameObject.GetComponent<Animator>();
		// The stub's Quit only raises quitting, so this handler is what ends the process when a
		// called method quits.
		Application.quitting += () => Environment.Exit(0);
		script.Start();
		for(string line; (line = Console.ReadLine()) != null;){
			// DeclaredOnly limits lookup to public instance methods that MainScripts itself
			// declares, and each is invoked with no arguments.
			var method = typeof(MainScripts).GetMethod(line, BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly);
			if(method == null){
				Console.WriteLine("No public method " + line);
				continue;
			}
			method.Invoke(script, null);
			Console.WriteLine($"First {animator.GetBool("First")}, HaveLang {animator.GetBool("HaveLang")}");
			foreach(var field in texts){
				Console.WriteLine(field.Name + ": " + ((Text)field.GetValue(script)).text);
			}
		}
	}
}
