/*
 * Horizontal diagram axis with a height setting, starting at zero, whose changes raise the base
 * axis's change notification.
 */
#region


#endregion

namespace VelbeFen.LineDiagram.Scale.Axis
{
	public class DiagramXAxis : DiagramAxis
	{
		private uint height;

		public uint Height
		{
			get { return height; }
			set
			{
				this.height = value;
				this.onPropertyChanged();
			}
		}

		public DiagramXAxis()
		{
			this.height = 0;
			this.Description = "X-Axis";
		}
	}
}
