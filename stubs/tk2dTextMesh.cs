// Stand-in for 2D Toolkit's text mesh, which cannot be had here: it holds the text and draws nothing.
public class tk2dTextMesh : UnityEngine.MonoBehaviour {
	public string text;
}
