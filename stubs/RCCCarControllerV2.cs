// Stand-in for the RCC car controller, an outside car-physics asset that can't be had here: only
// what GameManager calls. It drives nothing; it keeps the steering settings and the pedals' state.
using UnityEngine;

public class RCCCarControllerV2 : MonoBehaviour {

	public enum SteeringInput { Accelerometer, SteeringWheel, Buttons }

	/// <summary>
	/// An on-screen pedal: the host sets pressing while it is touched.
	/// </summary>
	public class Pedal {
		public bool pressing;
		public float input { get { return pressing ? 1 : 0; } }
	}

	public float steerAngle;
	public Pedal gasPedalUI = new Pedal ();
	public Pedal brakePedalUI = new Pedal ();

	/// <summary>
	/// Which steering input the car follows.
	/// </summary>
	public SteeringInput steeringInput;

	public void acceletorBT () {
		steeringInput = SteeringInput.Accelerometer;
	}

	public void SteerwheelBT () {
		steeringInput = SteeringInput.SteeringWheel;
	}

	public void buttonBT () {
		steeringInput = SteeringInput.Buttons;
	}
}
