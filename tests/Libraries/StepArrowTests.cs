/*
 * Drives a StepArrowContainer of four StepArrow children, each 300 wide, like a wizard through
 * ResetSteps, NextStep and PreviousStep. IsCollapsed shows which arrow is current. The constructor
 * fills a fresh container for every test.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using StepArrowControl;
using Xunit;

namespace CANopenCommander.Tests.Libraries
{
    public class StepArrowTests
    {
        private readonly StepArrowContainer container = new StepArrowContainer();

        public StepArrowTests()
        {
            for (int i = 0; i < 4; i++)
            {
                container.Controls.Add(new StepArrow { ArrowText = "Step", ArrowSize = new System.Drawing.Size(300, 40) });
            }
        }

        private StepArrow[] Arrows()
        {
            return container.Controls.Cast<StepArrow>().ToArray();
        }

        private int[] Expanded()
        {
            // Returns the indices of the arrows that are not collapsed, in child order. The list
            // is empty before the first NextStep.
            return Enumerable.Range(0, 4).Where(i => !Arrows()[i].IsCollapsed).ToArray();
        }

        [Fact]
        public void AWizardShowsItsCurrentStepExpandedWithTheStatusText()
        {
            container.ResetSteps();
            container.NextStep();
            container.GetCurrentStep().ArrowText = "Release the stick";
            Assert.Equal(new[] { 0 }, Expanded());
            Assert.Equal("Release the stick", Arrows()[0].ArrowText);
            Assert.Equal(300, Arrows()[0].ArrowSize.Width);
            // Collapsed arrows shrink below the constructor's width of 300, while the current one
            // keeps it.
            Assert.True(Arrows()[1].ArrowSize.Width < 300);
            // Ball texts number the arrows from 1 by their position in the container.
            Assert.Equal(new[] { "1", "2", "3", "4" }, Arrows().Select(a => a.BallText).ToArray());
        }

        [Fact]
        public void NextStepWrapsAfterTheLastAndResetCollapsesEveryArrow()
        {
            Assert.Empty(Expanded());
            Assert.Null(container.GetCurrentStep());
            for (int i = 0; i < 4; i++)
            {
                container.NextStep();
            }
            Assert.Equal(new[] { 3 }, Expanded());
            // NextStep after the last arrow wraps to the first, and PreviousStep from the first
            // wraps back to the last.
            container.NextStep();
            Assert.Equal(new[] { 0 }, Expanded());
            container.PreviousStep();
            Assert.Equal(new[] { 3 }, Expanded());

            container.ResetSteps();
            Assert.Empty(Expanded());
            Assert.Null(container.GetCurrentStep());
        }

        [Fact]
        public void AChildThatIsNoStepArrowIsRefused()
        {
            Assert.Throws<ArgumentException>(() => container.Controls.Add(new Button()));
            // The refused button is not kept, so the count stays at the four arrows.
            Assert.Equal(4, container.Controls.Count);
        }
    }
}
