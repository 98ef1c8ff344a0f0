/*
 * Builds a UIManager on four fresh UIToolkits, then steps a Boing along a three-point path by
 * calling Update by hand and printing each position.
 */
using System;
using UnityEngine;

public class Program {
	public static UIManager NewUIManager () {
		UIManager ui = new GameObject().AddComponent<UIManager>();
		ui.uiText = NewUIToolkit();
		ui.uiGameplay = NewUIToolkit();
		ui.uiHangarEnd = NewUIToolkit();
		ui.screenInput = NewUIToolkit();
		return ui;
	}

	static UIToolkit NewUIToolkit () {
		return new GameObject().AddComponent<UIToolkit>();
	}

	static void Main () {
		NewUIManager();
		Boing boing = new GameObject().AddComponent<Boing>();
		boing.path = new[] { new Vector3(1, 0, 0), new Vector3(1, 2, 0), new Vector3(0, 2, 0) };
		boing.speed = 25;
		// Ends only when the position equals path[2] exactly, since Vector3 is a record struct.
		do {
			boing.SendMessage("Update");
			Console.WriteLine("Boing at " + boing.transform.position);
		} while (boing.transform.position != boing.path[2]);
	}
}
