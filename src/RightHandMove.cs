/*
 * Moves the joints of a right arm and hand by per-joint offsets parsed from text. SetCoordinates
 * splits a string on single spaces and turns each run of three numbers into one Vector3 entry of
 * the shared array. On the next frame, Update finds the arm and finger transforms by name,
 * translates each in world space by its entry, and resets entries 1 to 19 to zero. Each parsed
 * offset therefore moves its joint only once.
 */
using UnityEngine;

[System.Serializable]
public class RightHandMove : MonoBehaviour
{
	
	
	public int handPositionX, handPositionY, handPositionZ;
	public float Distance;
	
	/// <summary>
	/// Holds 22 offsets, all zero initially. Update maps index 1 to lowerarm1_r through index 19 to
	/// thumb3_r. Index 0 is set and logged by SetCoordinates but is applied to no joint.
	/// </summary>
	public UnityScript.Lang.Array array = new UnityScript.Lang.Array(new object[] {
		new Vector3(0, 0, 0), new Vector3(0, 0, 0), new Vector3(0, 0, 0), new Vector3(0, 0, 0),
		new Vector3(0, 0, 0), new Vector3(0, 0, 0), new Vector3(0, 0, 0), new Vector3(0, 0, 0),
		new Vector3(0, 0, 0), new Vector3(0, 0, 0), new Vector3(0, 0, 0), new Vector3(0, 0, 0),
		new Vector3(0, 0, 0), new Vector3(0, 0, 0), new Vector3(0, 0, 0), new Vector3(0, 0, 0),
		new Vector3(0, 0, 0), new Vector3(0, 0, 0), new Vector3(0, 0, 0), new Vector3(0, 0, 0),
		new Vector3(0, 0, 0), new Vector3(0, 0, 0)
	});
	public UnityScript.Lang.Array strArray = new UnityScript.Lang.Array();
	
	
	
	
	// Use this for initialization
	public virtual void Start()
	{
		
	}
	
	// Update is called once per frame
	public virtual void Update()
	{
		
		
		// These lookups run every frame and each step takes a direct child name. If any name is
		// absent, Find returns null and the following call on it throws.
		Transform upperarm_r = transform.Find("upperarm_r");
		Transform r_lowerarm1 = upperarm_r.Find("lowerarm1_r");
		Transform r_lowerarm2 = r_lowerarm1.Find("lowerarm2_r");
		Transform r_lowerarm3 = r_lowerarm2.Find("lowerarm3_r");
		Transform r_hand = r_lowerarm3.Find("hand_r");
		Transform r_index1 = r_hand.Find("index1_r");
		Transform r_middle1 = r_hand.Find("middle1_r");
		Transform r_pinky1 = r_hand.Find("pinky1_r");
		Transform r_ring1 = r_hand.Find("ring1_r");
		Transform r_thumb1 = r_hand.Find("thumb1_r");
		Transform r_index2 = r_index1.Find("index2_r");
		Transform r_middle2 = r_middle1.Find("middle2_r");
		Transform r_pinky2 = r_pinky1.Find("pinky2_r");
		Transform r_ring2 = r_ring1.Find("ring2_r");
		Transform r_thumb2 = r_thumb1.Find("thumb2_r");
		Transform r_index3 = r_index2.Find("index3_r");
		Transform r_middle3 = r_middle2.Find("middle3_r");
		Transform r_pinky3 = r_pinky2.Find("pinky3_r");
		Transform r_ring3 = r_ring2.Find("ring3_r");
		Transform r_thumb3 = r_thumb2.Find("thumb3_r");
		// Parents move first and carry their children. For example, r_hand at (0,0,2) plus
		// r_index1 at (0,1,0) shifts r_index1 by (0,1,2) in world space.
		r_lowerarm1.Translate(((Vector3)(array[1])), Space.World);
		r_lowerarm2.Translate(((Vector3)(array[2])), Space.World);
		r_lowerarm3.Translate(((Vector3)(array[3])), Space.World);
		r_hand.Translate(((Vector3)(array[4])), Space.World);
		r_index1.Translate(((Vector3)(array[5])), Space.World);
		r_middle1.Translate(((Vector3)(array[6])), Space.World);
		r_pinky1.Translate(((Vector3)(array[7])), Space.World);
		r_ring1.Translate(((Vector3)(array[8])), Space.World);
		r_thumb1.Translate(((Vector3)(array[9])), Space.World);
		r_index2.Translate(((Vector3)(array[10])), Space.World);
		r_middle2.Translate(((Vector3)(array[11])), Space.World);
		r_pinky2.Translate(((Vector3)(array[12])), Space.World);
		r_ring2.Translate(((Vector3)(array[13])), Space.World);
		r_thumb2.Translate(((Vector3)(array[14])), Space.World);
		r_index3.Translate(((Vector3)(array[15])), Space.World);
		r_middle3.Translate(((Vector3)(array[16])), Space.World);
		r_pinky3.Translate(((Vector3)(array[17])), Space.World);
		r_ring3.Translate(((Vector3)(array[18])), Space.World);
		r_thumb3.Translate(((Vector3)(array[19])), Space.World);
		
		// Clearing the applied entries turns them into single-frame deltas; left in place, the
		// same shift would be added again each frame.
		array[1] = new Vector3(0, 0, 0);
		array[2] = new Vector3(0, 0, 0);
		array[3] = new Vector3(0, 0, 0);
		array[4] = new Vector3(0, 0, 0);
		array[5] = new Vector3(0, 0, 0);
		array[6] = new Vector3(0, 0, 0);
		array[7] = new Vector3(0, 0, 0);
		array[8] = new Vector3(0, 0, 0);
		array[9] = new Vector3(0, 0, 0);
		array[10] = new Vector3(0, 0, 0);
		array[11] = new Vector3(0, 0, 0);
		array[12] = new Vector3(0, 0, 0);
		array[13] = new Vector3(0, 0, 0);
		array[14] = new Vector3(0, 0, 0);
		array[15] = new Vector3(0, 0, 0);
		array[16] = new Vector3(0, 0, 0);
		array[17] = new Vector3(0, 0, 0);
		array[18] = new Vector3(0, 0, 0);
		array[19] = new Vector3(0, 0, 0);
}

public virtual void SetCoordinates(string str)
{
	
	// The loop count uses integer division, so trailing tokens that don't fill a triple are
	// skipped. For example, 8 tokens yield entries 0 and 1, and tokens 7 and 8 are unused. Entries
	// beyond those written stay as they were.
	strArray = (str.Split(' '));
	int i = 0;
	for (int x = 0; x < strArray.length / 3; x ++)
{
		// Single.Parse reads '.' as the decimal point in any culture and throws on a non-numeric
		// token. An empty token, as from a doubled space, also throws.
		array[x] = new Vector3(System.Single.Parse(System.String.Empty + strArray[i], System.Globalization.CultureInfo.InvariantCulture),
		                       System.Single.Parse(System.String.Empty + strArray[i + 1], System.Globalization.CultureInfo.InvariantCulture),
		                       System.Single.Parse(System.String.Empty + strArray[i + 2], System.Globalization.CultureInfo.InvariantCulture));
		i += 3;
}
Debug.Log(array[0]);
Debug.Log(array[1]);
}

public virtual void Main()
{
}
}
