// Stand-in for Unity's Vector3 and Quaternion, which these machines lack. The script only turns
// objects by Euler angles and reads them back, so Quaternion keeps the angles (each in 0–360).
using System.Globalization;

namespace UnityEngine {

	public struct Vector3 {
		public float x;
		public float y;
		public float z;

		public Vector3 (float x, float y, float z) {
			this.x = x;
			this.y = y;
			this.z = z;
		}

		public override string ToString () {
			return string.Format (CultureInfo.InvariantCulture, "({0:0.##}, {1:0.##}, {2:0.##})", x, y, z);
		}
	}

	public struct Quaternion {
		public Vector3 eulerAngles;

		public static Quaternion Euler (float x, float y, float z) {
			return new Quaternion { eulerAngles = new Vector3 (Wrap (x), Wrap (y), Wrap (z)) };
		}

		static float Wrap (float angle) {
			angle %= 360;
			return angle < 0 ? angle + 360 : angle;
		}
	}
}
