/*
 * Plain holder for one move: the start and end positions, a direction flag (true by default) and
 * the acceleration and deceleration ramp bounds; every other value starts at zero.
 */
namespace DriveCyclicTestPlugin.Model
{
	public class MotionData
	{

		#region public properties


		public int StartPos { get; set; }

		public int EndPos { get; set; }

		public bool MotionDir { get; set; }

		public int AccRampBound { get; set; }

		public int DecRampBound { get; set; }


		#endregion public properties


		#region public methods


		public MotionData()
		{
			StartPos = 0;
			EndPos = 0;
			MotionDir = true;
			AccRampBound = 0;
			DecRampBound = 0;
		}


		#endregion public methods
	}
}
