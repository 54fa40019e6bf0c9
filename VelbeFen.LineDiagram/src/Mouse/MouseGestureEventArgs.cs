/*
 * Carries the operations one recognized mouse gesture produces: a zoom box yields a pan followed
 * by a zoom-in, a right-drag step a single pan.
 */
#region

using System;
using System.Collections.Generic;
using VelbeFen.LineDiagram.Tools;

#endregion

namespace VelbeFen.LineDiagram.Mouse
{
	/// <summary>
	/// Event args for mouse gestures.
	/// </summary>
	public class MouseGestureEventArgs : EventArgs
	{
		#region Members

		private List<GraphicalOperation> operations;

		#endregion

		public List<GraphicalOperation> Operations
		{
			get { return operations; }
			set { operations = value; }
		}

		public MouseGestureEventArgs()
		{
			this.operations = new List<GraphicalOperation>();
		}
	}
}
