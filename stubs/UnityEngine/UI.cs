// Stand-in for Unity's UI components, which these machines lack: only the state that src/ sets
// and reads. Showing is Behaviour.enabled.
namespace UnityEngine.UI {

	public class RawImage : Behaviour {
	}

	public class Text : Behaviour {
		public string text;
	}

	public class Button : Behaviour {
		public bool interactable = true;
	}

	public class Slider : Behaviour {
		public float value;
	}
}
