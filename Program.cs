/*
 * Plays a scripted 30-frame scene: a Map, a deactivated Thing, a BibosRobotTail tied to a Bibos
 * that starts swimming after frame 10, and a BonusLabel aimed at y = 3. It prints each frame's
 * state, then removes the Thing.
 */
using System;
using UnityEngine;

new GameObject().AddComponent<Assets.Code.Maps.Map>();
var thing = new GameObject().AddComponent<Assets.Code.Thing>();
thing.gameObject.SetActive(false);
var tail = new GameObject().AddComponent<BibosRobotTail>();
var bibos = tail.bibos = new GameObject().AddComponent<Assets.Code.GameLogic.Things.SpecialFishes.Bibos>();
var label = new GameObject().AddComponent<BonusLabel>();
label.Mesh = label.gameObject.AddComponent<tk2dTextMesh>();
label.Text = "+100";
label.Target = new Vector3(0, 3, 0);
for (int frame = 1; frame <= 30; frame++)
{
	bibos.IsSwimming = frame > 10;
	// Each frame advances 0.05 s, so the loop covers 1.5 s.
	MonoBehaviour.Frame(0.05f);
	// The overloaded == makes a destroyed label compare equal to null, so it prints as gone.
	var shown = label != null ? $"{label.Mesh.text} at {label.transform.position.y:0.0} scale {label.transform.localScale.x:0.0}" : "gone";
	Console.WriteLine($"{frame}: thing {thing.ID} active {thing.gameObject.activeSelf}, tail {tail.speed}, label {shown}");
}
thing.Remove();
Console.WriteLine($"removed: thing {thing.ID}, destroyed {thing == null}");
