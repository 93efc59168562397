/*
 * Checks that the right and left hand scripts, fixed to a 20-bone arm from Program.BuildArm, move
 * bones by coordinate slots, and that SetCoordinates reads numbers regardless of the current
 * culture, drops leftover tokens and throws on non-numbers. Both hand tests share one helper,
 * which takes each script's SetCoordinates and Update as delegates.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using UnityEngine;
using Xunit;

public class HandTests
{
	// Slot 1 = (1,0,0) and slot 2 = (0,2,0): slot 0 is never applied, a child carries its parents' moves,
	// and a second Update moves nothing since the slots were cleared.
	static void AssertMovesBonesOnce(List<Transform> bones, Action<string> setCoordinates, Action update)
	{
		setCoordinates("9 9 9 1 0 0 0 2 0");
		// Running two frames shows that the second Update leaves every position unchanged.
		for (int frame = 0; frame < 2; frame++)
		{
			update();
			Assert.Equal(new Vector3(0, 0, 0), bones[0].position);
			Assert.Equal(new Vector3(1, 0, 0), bones[1].position);
			Assert.Equal(new Vector3(1, 2, 0), bones[2].position);
			// Bone 19 (thumb3) hangs below the hand, lowerarm3 and lowerarm2, so it ends at
			// lowerarm2's (1,2,0).
			Assert.Equal(new Vector3(1, 2, 0), bones[19].position);
		}
		// A comma-decimal culture reads "0.5" as a half too.
		CultureInfo culture = CultureInfo.CurrentCulture;
		CultureInfo.CurrentCulture = new CultureInfo("de-DE");
		try
		{
			setCoordinates("0 0 0 0.5 0 0");
		}
		finally
		{
			CultureInfo.CurrentCulture = culture;
		}
		update();
		// Translate adds to the earlier offset, so 1 + 0.5 = 1.5.
		Assert.Equal(new Vector3(1.5f, 0, 0), bones[1].position);
	}

	[Fact]
	public void RightHandMovesBonesOnceBySlots()
	{
		GameObject body = new GameObject("body");
		List<Transform> bones = Program.BuildArm(body, "r");
		RightHandMove hand = body.AddComponent<RightHandMove>();
		AssertMovesBonesOnce(bones, hand.SetCoordinates, hand.Update);
	}

	[Fact]
	public void LeftHandMovesBonesOnceBySlots()
	{
		GameObject body = new GameObject("body");
		List<Transform> bones = Program.BuildArm(body, "l");
		LeftHandMove hand = body.AddComponent<LeftHandMove>();
		AssertMovesBonesOnce(bones, hand.SetCoordinates, hand.Update);
	}

	[Fact]
	public void SetCoordinatesDropsLeftoverTokensAndRejectsNonNumbers()
	{
		RightHandMove hand = new GameObject("body").AddComponent<RightHandMove>();
		hand.SetCoordinates("1 2 3 4 5 6 7");
		Assert.Equal(new Vector3(1, 2, 3), hand.array[0]);
		Assert.Equal(new Vector3(4, 5, 6), hand.array[1]);
		// The seventh token "7" makes no whole triple, so slot 2 stays zero.
		Assert.Equal(new Vector3(0, 0, 0), hand.array[2]);
		Assert.Throws<FormatException>(() => hand.SetCoordinates("1 x 2"));
	}
}
