using System;
using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// The start: does the engine's part for one hand script. It builds the arm, attaches the script,
/// calls Start once, then for each coordinate string delivers it, runs one frame and prints the bones.
/// </summary>
public static class Program
{
	/// <summary>
	/// Adds an arm of 20 bones at the origin under body, named as the hand scripts find them
	/// (side is "r" or "l"), and returns them in slot order: bone n is moved by slot n.
	/// </summary>
	public static List<Transform> BuildArm(GameObject body, string side)
	{
		List<Transform> bones = new List<Transform>();
		Transform parent = body.transform;
		foreach (string name in new string[] { "upperarm", "lowerarm1", "lowerarm2", "lowerarm3", "hand" })
		{
			parent = AddBone(parent, name + "_" + side);
			bones.Add(parent);
		}
		for (int joint = 1; joint <= 3; joint++)
		{
			foreach (string finger in new string[] { "index", "middle", "pinky", "ring", "thumb" })
			{
				bones.Add(AddBone(joint == 1 ? bones[4] : bones[bones.Count - 5], finger + joint + "_" + side));
			}
		}
		return bones;
	}

	static Transform AddBone(Transform parent, string name)
	{
		Transform bone = new GameObject(name).transform;
		bone.parent = parent;
		return bone;
	}

	public static int Main(string[] args)
	{
		if (args.Length == 0 || (args[0] != "left" && args[0] != "right"))
		{
			Console.WriteLine("usage: example left|right \"x y z x y z ...\" ...");
			return 1;
		}
		GameObject body = new GameObject("body");
		List<Transform> bones = BuildArm(body, args[0] == "left" ? "l" : "r");
		Action<string> setCoordinates;
		Action update;
		if (args[0] == "left")
		{
			LeftHandMove hand = body.AddComponent<LeftHandMove>();
			hand.Start();
			setCoordinates = hand.SetCoordinates;
			update = hand.Update;
		}
		else
		{
			RightHandMove hand = body.AddComponent<RightHandMove>();
			hand.Start();
			setCoordinates = hand.SetCoordinates;
			update = hand.Update;
		}
		for (int frame = 1; frame < args.Length; frame++)
		{
			Console.WriteLine("frame " + frame + ": \"" + args[frame] + "\"");
			try
			{
				setCoordinates(args[frame]);
			}
			catch (Exception e)
			{
				// The engine logs a script's exception and goes on with the next frame.
				Debug.Log(e.GetType().Name + ": " + e.Message);
			}
			update();
			foreach (Transform bone in bones)
			{
				Console.WriteLine(bone.name + " " + bone.position);
			}
		}
		return 0;
	}
}
