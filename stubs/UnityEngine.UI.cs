// Stands in for the Unity engine's UI types that the scripts use; not the engine's own.
namespace UnityEngine.UI
{
	public class Text : Behaviour
	{
		public string text;
	}

	public class Image : Behaviour
	{
		public float fillAmount = 1f;
		public Color color = new Color(0f, 0f, 0f, 1f);
	}
}
