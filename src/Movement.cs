using UnityEngine;

/// <summary>
/// Placeholder behaviour: every method body is empty.
/// </summary>
[System.Serializable]
public class Movement : MonoBehaviour
{
	
	// Use this for initialization
	public virtual void Start()
	{
		
	}
	
	// Update is called once per frame
	public virtual void Update()
	{
		
	}
	
	public virtual void Main()
	{
	}
}
