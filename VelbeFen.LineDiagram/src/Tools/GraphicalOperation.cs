#region

using System;

#endregion

namespace VelbeFen.LineDiagram.Tools
{
	/// <summary>
	/// Graphical operation class which can be exchanged between all other classes.
	/// </summary>
	public class GraphicalOperation
	{
		#region Members

		private float x;
		private float y;
		private GraphicalOperationType operationType;

		#endregion

		/// <summary>
		/// Default constructor.
		/// </summary>
        public GraphicalOperation()
        {
            x = 0;
            y = 0;
        }

		/// <summary>
		/// Constructor to create a graphical operation.
		/// </summary>
		/// <param name="type">Type of operation (zoom in, zoom out or pan)</param>
		/// <param name="x">Graphical operation for the x-axis.</param>
		/// <param name="y">Graphical operation for the y-axis.</param>
        public GraphicalOperation(GraphicalOperationType type, float x, float y)
        {
            this.x = x;
            this.y = y;

            this.operationType = type;
        }

		#region Properties

		public float X
		{
			get { return x; }
			set { x = value; }
		}

		public float Y
		{
			get { return y; }
			set { y = value; }
		}

		public GraphicalOperationType OperationType
		{
			get { return operationType; }
			set { operationType = value; }
		}

		#endregion
	}
}
