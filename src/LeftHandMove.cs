/*
 * Moves the joints of a left arm and hand by offsets that arrive as text. SetCoordinates parses
 * space-separated numbers, three per entry, into the shared array of Vector3 values. On the next
 * frame, Update translates each arm and finger joint once in world space by its entry and then
 * zeroes entries 1 to 19. So the values are one-time deltas, and a later SetCoordinates call
 * before that frame overwrites the entries it covers.
 */
using UnityEngine;

[System.Serializable]
public class LeftHandMove : MonoBehaviour
{
	
	
	public int handPositionX, handPositionY, handPositionZ;
	public float Distance;
	
	/// <summary>
	/// Holds 22 offsets, all zero at start. Update applies index 1 to lowerarm1_l through index 19
	/// to thumb3_l, in the order of its Translate calls. Index 0 is filled and logged by
	/// SetCoordinates but moves no joint.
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
		
		
		// Each Find names a direct child, so the hierarchy must match these names exactly. A
		// missing name gives null, and the next Find or Translate on it throws.
		Transform upperarm_l = transform.Find("upperarm_l");
		Transform lowerarm1_l = upperarm_l.Find("lowerarm1_l");
		Transform lowerarm2_l = lowerarm1_l.Find("lowerarm2_l");
		Transform lowerarm3_l = lowerarm2_l.Find("lowerarm3_l");
		Transform hand_l = lowerarm3_l.Find("hand_l");
		Transform index1 = hand_l.Find("index1_l");
		Transform middle1 = hand_l.Find("middle1_l");
		Transform pinky1 = hand_l.Find("pinky1_l");
		Transform ring1 = hand_l.Find("ring1_l");
		Transform thumb1 = hand_l.Find("thumb1_l");
		Transform index2 = index1.Find("index2_l");
		Transform middle2 = middle1.Find("middle2_l");
		Transform pinky2 = pinky1.Find("pinky2_l");
		Transform ring2 = ring1.Find("ring2_l");
		Transform thumb2 = thumb1.Find("thumb2_l");
		Transform index3 = index2.Find("index3_l");
		Transform middle3 = middle2.Find("middle3_l");
		Transform pinky3 = pinky2.Find("pinky3_l");
		Transform ring3 = ring2.Find("ring3_l");
		Transform thumb3 = thumb2.Find("thumb3_l");
		// Translating a parent carries its children, so a joint's total world shift adds up along
		// its chain. For example, lowerarm1_l at (0,1,0) and lowerarm2_l at (1,0,0) leave
		// lowerarm2_l shifted by (1,1,0).
		lowerarm1_l.Translate(((Vector3)(array[1])), Space.World);
		lowerarm2_l.Translate(((Vector3)(array[2])), Space.World);
		lowerarm3_l.Translate(((Vector3)(array[3])), Space.World);
		hand_l.Translate(((Vector3)(array[4])), Space.World);
		index1.Translate(((Vector3)(array[5])), Space.World);
		middle1.Translate(((Vector3)(array[6])), Space.World);
		pinky1.Translate(((Vector3)(array[7])), Space.World);
		ring1.Translate(((Vector3)(array[8])), Space.World);
		thumb1.Translate(((Vector3)(array[9])), Space.World);
		index2.Translate(((Vector3)(array[10])), Space.World);
		middle2.Translate(((Vector3)(array[11])), Space.World);
		pinky2.Translate(((Vector3)(array[12])), Space.World);
		ring2.Translate(((Vector3)(array[13])), Space.World);
		thumb2.Translate(((Vector3)(array[14])), Space.World);
		index3.Translate(((Vector3)(array[15])), Space.World);
		middle3.Translate(((Vector3)(array[16])), Space.World);
		pinky3.Translate(((Vector3)(array[17])), Space.World);
		ring3.Translate(((Vector3)(array[18])), Space.World);
		thumb3.Translate(((Vector3)(array[19])), Space.World);
		
		// Resetting makes each offset apply once; without it every frame would repeat the move and
		// the joints would keep drifting.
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
	
	// Only whole triples are read. For example, 7 tokens give 7/3 = 2 vectors in entries 0 and 1,
	// and the seventh token is ignored. Entries past the last triple keep their earlier values.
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
