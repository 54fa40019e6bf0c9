/*
 * DiagramAxis keeps the value range, tick count and length, precision, colours, fonts and label of
 * a diagram axis, and reports every change through two events. Each property setter stores its
 * value and then calls onPropertyChanged. The MinValue and MaxValue setters first check the range,
 * store the new bound and call onValueRangeChanging, so range listeners run before general change
 * listeners. The constructor gives a range of 0 to 100, nine ticks of length 5 and a precision of
 * 3.
 */
#region

using System;
using System.Collections.Generic;
using System.Drawing;

#endregion

namespace VelbeFen.LineDiagram.Scale.Axis
{
	/// <summary>
	/// Abstract base class whose fields are protected. A subclass that writes them directly
	/// bypasses the range check and raises neither event.
	/// </summary>
	public abstract class DiagramAxis
	{
		#region Event

		/// <summary>
		/// Takes no arguments, so a listener cannot tell which property changed and must reread
		/// what it needs from the axis.
		/// </summary>
		public delegate void DiagramAxisChangedEventHandler();
		private DiagramAxisChangedEventHandler DiagramAxisChangedDelegate;
		/// <summary>
		/// Raised after any property change, so listeners can redraw the axis.
		/// </summary>
		public event DiagramAxisChangedEventHandler PropertyChanged
		{
			// Synchronized on an instance accessor locks the axis object itself while the handler
			// list is combined or removed.
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			add
			{
				this.DiagramAxisChangedDelegate = (DiagramAxisChangedEventHandler)System.Delegate.Combine(this.DiagramAxisChangedDelegate, value);
			}
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			remove
			{
				this.DiagramAxisChangedDelegate = (DiagramAxisChangedEventHandler)System.Delegate.Remove(this.DiagramAxisChangedDelegate, value);
			}
		}

		/// <summary>
		/// Fired when the value range is changing.
		/// </summary>
		public delegate void ValueRangeChangingEventHandler(double oldMin, double oldMax, double newMin, double newMax);
		/// <summary>
		/// Stays null until the first handler is added.
		/// </summary>
		private ValueRangeChangingEventHandler ValueRangeChangingDelegate;
		/// <summary>
		/// Raised after the range is stored, so handlers read the new values from the axis; the old ones come as arguments.
		/// </summary>
		public event ValueRangeChangingEventHandler ValueRangeChanging
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			add
			{
				this.ValueRangeChangingDelegate = (ValueRangeChangingEventHandler)System.Delegate.Combine(this.ValueRangeChangingDelegate, value);
			}
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			remove
			{
				this.ValueRangeChangingDelegate = (ValueRangeChangingEventHandler)System.Delegate.Remove(this.ValueRangeChangingDelegate, value);
			}
		}

		#endregion

		#region Members

		/// <summary>
		/// The setters keep minValue strictly below maxValue.
		/// </summary>
		protected double minValue;
		protected double maxValue;
		protected uint ticks;
		protected uint precision;
		protected uint tickLength;
		protected Color descriptionColor;
		protected Color scaleColor;
		protected Color lineColor;
		protected Font descriptionFont;
		protected Font scaleFont;
		protected bool precisionEnabled;
		protected string description;

		#endregion

		/// <summary>
		/// Each instance creates its own pair of Font objects, sized in pixels rather than points.
		/// </summary>
		public DiagramAxis()
		{
			this.minValue = 0;
			this.maxValue = 100;
			this.ticks = 9;
			this.tickLength = 5;
			this.precision = 3;
			this.descriptionColor = Color.Black;
			this.scaleColor = Color.Black;
			this.lineColor = Color.Black;
			this.descriptionFont = new Font("Calibri", 16, FontStyle.Regular, GraphicsUnit.Pixel);
			this.scaleFont = new Font("Calibri", 12, FontStyle.Regular, GraphicsUnit.Pixel);
			this.precisionEnabled = true;
			this.description = "Axis Description";
		}

		#region Properties

		/// <summary>
		/// To move the range from 0..100 to 200..300, set MaxValue first. Setting MinValue to 200
		/// first would be dropped, because 200 is not below the old maximum of 100.
		/// </summary>
		public double MinValue
		{
			get { return minValue; }
			set
			{
				// Keeps minimum strictly below maximum; an equal or larger value is dropped with
				// no event.
				if (value < this.maxValue)
				{
					double oldMin = this.minValue;
					this.minValue = value;
					// With a range of 0 to 100, setting MinValue to 20 passes (0, 100, 20, 100) to
					// the handlers.
					this.onValueRangeChanging(oldMin, this.maxValue, value, this.maxValue);
					this.onPropertyChanged();
				}
			}
		}

		public double MaxValue
		{
			get { return maxValue; }
			set
			{
				// Keeps maximum strictly above minimum; an equal or smaller value is dropped with
				// no event.
				if (value > this.minValue)
				{
					double oldMax = this.maxValue;
					this.maxValue = value;
					// With a range of 0 to 100, setting MaxValue to 50 passes (0, 100, 0, 50) to
					// the handlers.
					this.onValueRangeChanging(this.minValue, oldMax, this.minValue, value);
					this.onPropertyChanged();
				}
			}
		}

		public uint Ticks
		{
			get { return ticks; }
			set
			{
				// No range check; zero is accepted, and the event fires even when the value is
				// unchanged.
				this.ticks = value;
				this.onPropertyChanged();
			}
		}

		public uint TickLength
		{
			get { return tickLength; }
			set
			{
				this.tickLength = value;
				this.onPropertyChanged();
			}
		}

		public uint Precision
		{
			get { return precision; }
			set
			{
				// Values above 15 are silently ignored.
				if (value <= 15)
				{
					// Precision therefore always stays between 0 and 15.
					this.precision = value;
					this.onPropertyChanged();
				}
			}
		}

		public Color LineColor
		{
			get { return lineColor; }
			set
			{
				this.lineColor = value;
				this.onPropertyChanged();
			}
		}

		public Color DescriptionColor
		{
			get { return descriptionColor; }
			set
			{
				this.descriptionColor = value;
				this.onPropertyChanged();
			}
		}

		public Color ScaleColor
		{
			get { return scaleColor; }
			set
			{
				this.scaleColor = value;
				this.onPropertyChanged();
			}
		}

		public Font DescriptionFont
		{
			get { return descriptionFont; }
			set
			{
				this.descriptionFont = value;
				this.onPropertyChanged();
			}
		}

		public Font ScaleFont
		{
			get { return scaleFont; }
			set
			{
				this.scaleFont = value;
				this.onPropertyChanged();
			}
		}

		public bool PrecisionEnabled
		{
			get { return precisionEnabled; }
			set
			{
				this.precisionEnabled = value;
				this.onPropertyChanged();
			}
		}

		public string Description
		{
			get { return description; }
			set
			{
				this.description = value;
				this.onPropertyChanged();
			}
		}

		#endregion

		/// <summary>
		/// Does nothing without subscribers. Otherwise handlers run synchronously on the thread
		/// that set the property, before the setter returns.
		/// </summary>
		protected void onPropertyChanged()
		{
			if (DiagramAxisChangedDelegate != null)
			{
				DiagramAxisChangedDelegate();
			}
		}

		/// <summary>
		/// The arguments are passed through unchanged, old bounds first and then new ones.
		/// </summary>
		protected void onValueRangeChanging(double oldMin, double oldMax, double newMin, double newMax)
		{
			if (ValueRangeChangingDelegate != null)
			{
				ValueRangeChangingDelegate(oldMin, oldMax, newMin, newMax);
			}
		}
	}
}
