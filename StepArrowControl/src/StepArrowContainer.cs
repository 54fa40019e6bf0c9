/*
 * Lays out StepArrow controls in a single unwrapped row, numbers each by its position and expands
 * only the selected one. Adding or removing a child, and every selection change, calls CalcSteps,
 * which sets each arrow's BallText to its position counted from 1, collapses every arrow except
 * the one at selectedIndex and raises that one. Children that are not StepArrow are rejected, so
 * later code can cast any child to StepArrow.
 */
using System;
using System.Windows.Forms;

namespace StepArrowControl
{
    public class StepArrowContainer : FlowLayoutPanel
    {
        /// <summary>
        /// A value of -1 means no step is selected, so CalcSteps collapses every arrow.
        /// </summary>
        private int selectedIndex;

        public StepArrowContainer()
        {
            WrapContents = false;

            ControlAdded += new ControlEventHandler(StepArrowContainer_ControlAdded);
            ControlRemoved += new ControlEventHandler(StepArrowContainer_ControlRemoved);

            selectedIndex = -1;
            CalcSteps();
        }

        private void StepArrowContainer_ControlRemoved(Object sender, ControlEventArgs e)
        {
            if (e.Control is StepArrow) CalcSteps();
        }

        private void StepArrowContainer_ControlAdded(Object sender, ControlEventArgs e)
        {
            // Removing the rejected control raises ControlRemoved, which skips CalcSteps because
            // the control is not a StepArrow; the exception then reaches the caller of
            // Controls.Add.
            if (!(e.Control is StepArrow))
            {
                ((StepArrowContainer)sender).Controls.Remove(e.Control);
                throw new ArgumentException("This container does only accept instances of StepArrow!");
            }

            CalcSteps();
        }

        public void CalcSteps()
        {
            for(int i = 0; i < Controls.Count; i++)
            {
                if (Controls[i] is StepArrow)
                {
                    StepArrow arrow = (StepArrow)Controls[i];

                    // Set Step Number
                    if (arrow.BallText != (i + 1).ToString())
                    {
                        arrow.BallText = (i + 1).ToString();
                    }

                    // Set StepArrow Visibility
                    if (i != selectedIndex)
                    {
                        if (!arrow.IsCollapsed)
                        {
                            arrow.Collapse();
                        }
                    }
                    else
                    {
                        if (arrow.IsCollapsed)
                        {
                            arrow.Rise();
                        }
                    }
                }
            }

            Invalidate();
        }

        public void NextStep()
        {
            if (Controls.Count > 0)
            {
                // Wraps around: with 3 arrows, index 2 goes to 0, and the unselected state -1 also
                // goes to 0.
                if (selectedIndex + 1 >= Controls.Count)
                {
                    selectedIndex = 0;
                }
                else
                {
                    selectedIndex++;
                }

                CalcSteps();
            }
            else
            {
                selectedIndex = -1;
            }
        }

        public void PreviousStep()
        {
            if (Controls.Count > 0)
            {
                // Wraps backwards: with 3 arrows, index 0 or the unselected state -1 goes to the
                // last index, 2.
                if (selectedIndex <= 0 || selectedIndex > Controls.Count)
                {
                    selectedIndex = Controls.Count - 1;
                }
                else
                {
                    selectedIndex--;
                }

                CalcSteps();
            }
            else
            {
                selectedIndex = -1;
            }
        }

        public void ResetSteps()
        {
            selectedIndex = -1;
            CalcSteps();
        }

        public void SelectStep(int index)
        {
            // An out-of-range index is ignored, and the current selection stays as it was.
            if (index >= 0 && index < Controls.Count)
            {
                selectedIndex = index;
                CalcSteps();
            }
        }

        public StepArrow GetCurrentStep()
        {
            // Returns null when nothing is selected, for example after ResetSteps.
            if (selectedIndex >= 0 && selectedIndex < Controls.Count)
            {
                return (StepArrow)Controls[selectedIndex];
            }

            return null;
        }
    }
}
