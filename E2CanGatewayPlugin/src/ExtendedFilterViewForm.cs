/*
 * Shows a fixed grid of panels, one per node index, where each panel's Tag is its index into the
 * sorted node list. Accepted nodes are drawn with a green-to-white gradient and rejected nodes
 * with red. Clicking a panel flips that node's NodeAccepted flag, recolours the panel and passes
 * the node to the callback given to one of the ShowDialog overloads. Hovering lightens a panel's
 * first colour, and leaving restores it from a shared saved colour.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace E2CanGatewayPlugin
{
    public partial class ExtendedFilterViewForm : Form
    {
        /// <summary>
        /// ColorOne of the hovered panel as it was before lightening, so MouseLeave can put it
        /// back; Click also updates it.
        /// </summary>
        private Color oldColor;
        private ChangeNodeState changeNodeState;
        public delegate void ChangeNodeState(E2CanNode node);
        private List<E2CanNode> nodes = new List<E2CanNode>();
        public List<E2CanNode> Nodes
        {
            set { nodes = value; }
            get { return nodes; }
        }

        public ExtendedFilterViewForm(List<E2CanNode> nodes)
        {
            InitializeComponent();
            if (nodes != null)
            {
                this.nodes = nodes;
                showFilterSettings();
            }
        }

        /// <summary>
        /// Accepted nodes are added before rejected ones, but showFilterSettings then sorts the
        /// list, so this order does not decide panel positions.
        /// </summary>
        public ExtendedFilterViewForm(E2CanOpenPdoFilter filter)
        {
            InitializeComponent();
            nodes = new List<E2CanNode>();
            if (filter != null)
            {
                this.nodes.AddRange(filter.AcceptedNodes);
                this.nodes.AddRange(filter.NotAcceptedNodes);
                showFilterSettings();
            }
        }

        /// <summary>
        /// Panels whose Tag is at or past nodes.Count keep their designer text and transparent
        /// colours, so unused slots stay blank.
        /// </summary>
        private void showFilterSettings()
        {
            List<TextPanel> panels = new List<TextPanel>();
            foreach (Control contr in this.Controls)
            {
                if (contr is TextPanel)
                {
                    panels.Add((TextPanel)contr);
                }
            }

            // Sorts the list in place, which is the same list object passed to the first
            // constructor. The sort fixes which node each Tag index points to, and Click indexes
            // this same list.
            nodes.Sort();
            foreach (TextPanel panel in panels)
            {
                int tag = Convert.ToInt32(panel.Tag);
                if (tag < nodes.Count)
                {
                    panel.Text = nodes[tag].NodeName;
                    if (nodes[tag].NodeAccepted)
                    {
                        changeTextPanelColor(panel, Color.Green, Color.White, GradientDirection.TopDown);
                    }
                    else
                    {
                        changeTextPanelColor(panel, Color.Red, Color.White, GradientDirection.TopDown);
                    }
                }
            }
        }

        private void changeTextPanelColor(TextPanel panel, Color color1, Color color2, GradientDirection gradient)
        {
            panel.ColorOne = color1;
            panel.ColorTwo = color2;
            panel.Direction = gradient;
        }

        private void txtPanNode_MouseEnter(object sender, EventArgs e)
        {
            if (sender is TextPanel)
            {
                Color color = ((TextPanel)sender).ColorOne;
                oldColor = color;
                // Each channel is raised by 70 and capped at 255, and alpha is dropped.
                // Color.Green (0,128,0) becomes (70,198,70), and Color.Red (255,0,0) becomes
                // (255,70,70).
                int[] values = {color.R,color.G,color.B};
                for (int index = 0; index < values.Length; index++ )
                {
                    if (values[index] + 70 <= 255)
                    {
                        values[index] += 70;
                    }
                    else
                    {
                        values[index] = 255;
                    }
                }
                color = Color.FromArgb(values[0], values[1], values[2]);
                ((TextPanel)sender).ColorOne = color;
            }
        }

        private void txtPanNode_MouseLeave(object sender, EventArgs e)
        {
            if (sender is TextPanel)
            {
                ((TextPanel)sender).ColorOne = oldColor;
            }
        }

        private void txtPanNode_Click(object sender, EventArgs e)
        {
            if (sender is TextPanel)
            {
                int tag = Convert.ToInt32(((TextPanel)sender).Tag);
                if (tag >= nodes.Count)
                {
                    return;
                }
                nodes[tag].NodeAccepted = !nodes[tag].NodeAccepted;
                if (nodes[tag].NodeAccepted)
                {
                    changeTextPanelColor((TextPanel)sender, Color.Green, Color.White, GradientDirection.TopDown);
                }
                else
                {
                    changeTextPanelColor((TextPanel)sender, Color.Red, Color.White, GradientDirection.TopDown);
                }
                // The cursor is still over the panel, so the saved colour must match the toggled
                // colour. Otherwise MouseLeave would restore the colour from before the click.
                oldColor = ((TextPanel)sender).ColorOne;
                changeNodeState(nodes[tag]);
            }
        }

        private void txtPanNode_DoubleClick(Object sender, EventArgs e)
        {
            // Runs the click path again, so the node is toggled once more and the callback fires
            // again.
            txtPanNode_Click(sender, null);
        }

        public DialogResult ShowDialog(ChangeNodeState callback)
        {
            // The callback must be stored before the modal loop starts, because clicks during the
            // dialog invoke it.
            this.changeNodeState = callback;
            return base.ShowDialog();
        }

        public DialogResult ShowDialog(ChangeNodeState callback, IWin32Window owner)
        {
            this.changeNodeState = callback;
            return base.ShowDialog(owner);
        }
    }
}
