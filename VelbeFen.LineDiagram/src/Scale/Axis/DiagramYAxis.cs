/*
 * Extends the base axis with an unsigned width whose setter calls the inherited change
 * notification; a new instance starts with width zero and the description Y-Axis.
 */
using System.ComponentModel;
using System.Windows.Forms.Design;
using System.Windows.Forms;
using System.Drawing.Design;

namespace VelbeFen.LineDiagram.Scale.Axis
{
    public class DiagramYAxis : DiagramAxis
    {
        private uint width; // Breite des Y-Achsen-Labels
        public uint Width
        {
            set 
            { 
                this.width = value;
                this.onPropertyChanged();
            }
            get { return this.width; }
        }

        public DiagramYAxis()
            : base()
        {
            this.width = 0;
            this.Description = "Y-Axis";
        }
    }
}
