// Stand-in for 2D Toolkit's text mesh; nothing is drawn.
using UnityEngine;

public class tk2dTextMesh : MonoBehaviour
{
	public string text;
	public Color color;
	public Vector3 scale = new(1, 1, 1);
}
