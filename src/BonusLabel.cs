/*
 * Label that, once started, moves toward Target while shrinking to zero, then destroys its own
 * object; both tweens run 0.75 seconds plus Time, so set Time and Target before Start.
 */
using UnityEngine;

public class BonusLabel : MonoBehaviour
{
    public tk2dTextMesh Mesh;
    private string _text;
    private float _size;
    private Color _color;

    void Start()
    {
        StartCoroutine(Ease._Vector3(transform.position, Target, 0.75f + Time, EaseType.InOut, v => transform.position = v, null));
        StartCoroutine(Ease._Vector3(transform.localScale, Vector3.zero, 0.75f + Time, EaseType.InOut, v => transform.localScale = v, () => Destroy(gameObject)));
    }


    public Color Color { get { return _color; } set {  _color = value; Mesh.color = value; } }
    public string Text { get { return _text; } set { _text = value; Mesh.text = value; } }
    /// <summary>
    /// Multiplies rather than assigns: setting 2 twice gives four times the mesh's scale.
    /// </summary>
    public float Scale { set { Mesh.scale *= value;} }

    public float Time { get; set; }

    public Vector3 Target { get; set; }
}
