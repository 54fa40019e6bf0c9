using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using System.Drawing;
using VelbeFen.LineDiagram.Tools;
using VelbeFen.LineDiagram.Data;
using VelbeFen.LineDiagram.Scale;
using VelbeFen.LineDiagram.Mouse;

namespace VelbeFen.LineDiagram
{
    /// <summary>
    /// Draws the scale, then the plotted channels and markers, then the gesture rectangle.
    /// dataPlotter.PlottingData and dataPlotter.Markers are kept index-for-index in step with
    /// Channels and Markers by the ListChanged handlers below.
    /// </summary>
    public class LineDiagram : Control
    {
        #region Members

        // diagram repainting
        private Boolean suspendRepaint;

        /// <summary>
        /// All three collaborators work on the same in-scale area. The scale owns that area, and
        /// scale_RequestRepaint copies it to the other two.
        /// </summary>
        private DiagramScale scale;
        private MouseGestureRecognition gestureRecognition;
        private DiagramDataPlotter dataPlotter;

        // channel management
        private BindingList<DiagramChannel> channels;

        /// <summary>
        /// Content serialization makes the designer add items to the existing list instead of
        /// assigning a new one, so the ListChanged handler attached in the constructor stays in
        /// effect.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public BindingList<DiagramChannel> Channels
        {
            get { return channels; }
            set
            {
                this.channels.ListChanged -= channels_ListChanged;
                channels = value;
                this.channels.ListChanged += new ListChangedEventHandler(channels_ListChanged);
                this.resetData();
            }
        }

        // marker management
        private BindingList<DiagramMarker> markers;

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public BindingList<DiagramMarker> Markers
        {
            get { return markers; }
            set
            {
                this.markers.ListChanged -= markers_ListChanged;
                markers = value;
                this.markers.ListChanged += new ListChangedEventHandler(markers_ListChanged);
                this.resetMarkers();
            }
        }
        #endregion

        #region Properties
        /// <summary>
        /// The scale can be edited as an expandable property in the designer, and its settings are
        /// serialized as content.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        [TypeConverter(typeof(ExpandableObjectConverter))]
        [EditorBrowsable(EditorBrowsableState.Always)]
        public DiagramScale DiagramScale
        {
            get { return scale; }
            set
            {
                this.scale.RequestRepaint -= this.scale_RequestRepaint;
                this.scale.DiagramScaleChanged -= this.scale_DiagramScaleChanged;
                scale = value;
                this.scale.RequestRepaint += new DiagramScale.RequestRepaintEventHandler(this.scale_RequestRepaint);
                this.scale.DiagramScaleChanged += new DiagramScale.DiagramScaleChangedHandler(this.scale_DiagramScaleChanged);
                this.scale.Size = this.Size;
                this.scale_RequestRepaint();
                this.scale_DiagramScaleChanged();
            }
        }
        #endregion

        #region Constructor
        public LineDiagram()
        {
            // This style must be set before BackColor is set to Color.Transparent further down,
            // because Windows Forms rejects a transparent back colour on a control without it.
            this.SetStyle(ControlStyles.SupportsTransparentBackColor, true);

            #region Diagram Scale instantiation
            // While repaint is suspended, scale_RequestRepaint leaves gestureRecognition and
            // dataPlotter alone. Both are still null until they are created below.
            this.SuspendRepaint();

            // instantiate a new diagram scale
            this.scale = new DiagramScale();

            // attach the diagram to the repaint event handler
            this.scale.RequestRepaint += new DiagramScale.RequestRepaintEventHandler(this.scale_RequestRepaint);

            // attach the diagram to the diagram scale changed event handler
            this.scale.DiagramScaleChanged += new DiagramScale.DiagramScaleChangedHandler(this.scale_DiagramScaleChanged);
            #endregion

            // obtain the in-scale area
            Rectangle scaledArea = this.scale.GetInScaleArea();

            # region Mouse Gesture Recognizer instantiation
            // instatiate the mouse gesture recognizer with the in-scale area
            this.gestureRecognition = new MouseGestureRecognition(this, scaledArea);
            
            // attach the diagram to the gesture recognized event handler
            this.gestureRecognition.MouseGestureRecognized += new EventHandler<MouseGestureEventArgs>(this.gestureRecognition_MouseGestureRecognized);

            // attach the diagram to the repaint event handler
            this.gestureRecognition.RequestRepaint += new MouseGestureRecognition.RequestRepaintEventHandler(this.gestureRecognition_RequestRepaint);
            #endregion

            #region Diagram Data Plotter instantiation
            // instatiate the data plotter with the in-scale area
            this.dataPlotter = new DiagramDataPlotter(scaledArea);

            // attach the diagram to the repaint event handler
            this.dataPlotter.RequestRepaint += new DiagramDataPlotter.RequestRepaintEventHandler(dataPlotter_RequestRepaint);
            #endregion

            #region [Channels]
            // instantiate the channels
            this.channels = new BindingList<DiagramChannel>();

            // attach the diagram to the list changed event handler
            this.channels.ListChanged += new ListChangedEventHandler(channels_ListChanged);
            #endregion

            #region [Markers]
            // instantiate the markers
            this.markers = new BindingList<DiagramMarker>();

            // attach the diagram to the list changed event handler
            this.markers.ListChanged += new ListChangedEventHandler(markers_ListChanged);
            #endregion

            // for flicker-free repainting
            this.DoubleBuffered = true;


            // SizeChanged is attached only after channels and markers exist, because its handler
            // walks both lists.
            this.SizeChanged += new EventHandler(LineDiagram_SizeChanged);
            this.BackColor = Color.Transparent;
            // ResumeRepaint does not invalidate by itself, so one explicit Invalidate follows to
            // draw the finished control.
            this.ResumeRepaint();
            this.Invalidate();
        }
        #endregion

        #region Methods



        // List changed for markers changed event handler method
        private void markers_ListChanged(object sender, ListChangedEventArgs e)
        {
            // diagnose the type of change 
            switch (e.ListChangedType)
            {
                // For ItemAdded and ItemDeleted, NewIndex is the index that was inserted or
                // removed, which is the same position in the plotter's marker list.
                case ListChangedType.ItemAdded:
                    {
                        // add the marker at the specified position 
                        this.addMarker(e.NewIndex);
                        break;
                    }
                case ListChangedType.ItemDeleted:
                    {
                        // remove the marker at the specified position 
                        this.removeMarker(e.NewIndex);
                        break;
                    }
                // BindingList.Clear and ResetBindings raise Reset, so every marker blueprint is
                // rebuilt to keep both lists the same length.
                case ListChangedType.Reset:
                    {
                        // rebuild all markers
                        this.resetMarkers();
                        break;
                    }
                // A replaced item at this index gets a freshly built blueprint.
                case ListChangedType.ItemChanged:
                    {
                        // update the marker at the specified position
                        this.updateMarker(e.NewIndex);
                        break;
                    }
                case ListChangedType.ItemMoved:
                    {
                        // move the marker
                        this.moveMarker(e.OldIndex, e.NewIndex);
                        break;
                    }
                // Property-descriptor changes need no work here.
                default:
                    {
                        break;
                    }
            }           
        }               

        // List changed for channels changed event handler method
        private void channels_ListChanged(object sender, ListChangedEventArgs e)
        {
            // diagnose the type of change 
            switch (e.ListChangedType)
            {
                // The plotting data must be inserted at the same index as the channel, because
                // refreshPlottingData pairs them by index.
                case ListChangedType.ItemAdded:
                    {
                        // add the data of the channel at the specified position 
                        this.addData(e.NewIndex);
                        break;
                    }
                case ListChangedType.ItemDeleted:
                    {
                        // remove the data of the channel at the specified position 
                        this.removeData(e.NewIndex);
                        break;
                    }
                case ListChangedType.Reset:
                    {
                        // rebuild all channels data
                        this.resetData();
                        break;
                    }
                // BindingList raises ItemChanged when a DiagramChannel raises PropertyChanged, so
                // every style or data change on a channel ends up in updateData.
                case ListChangedType.ItemChanged:
                    {
                        // update the data of the channel at the specified position
                        this.updateData(e.NewIndex);
                        break;
                    }
                case ListChangedType.ItemMoved:
                    {
                        // move the data
                        this.moveData(e.OldIndex, e.NewIndex);
                        break;
                    }
                // Property-descriptor changes need no work here.
                default:
                    {
                        break;
                    }
            }
        }
        
        // add data method
        private void addData(int channelIndex)
        {
            // obtain channel
            DiagramChannel channel = this.channels[channelIndex];

            // instantiate new diagram plotting data
            DiagramPlottingData plottingData = new DiagramPlottingData();

            // initialize the plotting data
            plottingData.Antialiasing = channel.Antialiasing;
            plottingData.LineColor = channel.LineColor;
            plottingData.LineWidth = channel.LineWidth;
            plottingData.Visible = channel.Visible;

            // add the plotting data
            if (channel.HasData)
            {
                // Channels set from y values alone get their x values spread evenly over the
                // scale's x range before conversion.
                if (channel.AutoGenerateXData)
                {
                    channel.GenerateXData(this.scale);
                }

                PointF[] coordinates;
                // Without data, Coordinates stays null and the plotting data reports IsEmpty.
                DiagramDataConverter.ConvertToCoordinates(channel.GetData(), this.scale, out coordinates, ConvertingFlags.CalcX | ConvertingFlags.CalcY);
                plottingData.Coordinates = coordinates;
            }

            // Inserting at channelIndex rather than appending keeps the plotter list aligned with
            // Channels.
            this.dataPlotter.PlottingData.Insert(channelIndex, plottingData);

            this.Invalidate();
        }

        // remove data method
        private void removeData(int channelIndex)
        {
            // The same index is removed from the plotter list, so later channels shift down
            // together.
            this.dataPlotter.PlottingData.RemoveAt(channelIndex);
            this.Invalidate();
        }
        
        // remove data method
        private void removeData()
        {
            this.dataPlotter.PlottingData.Clear();
            this.Invalidate();
        }

        // rebuild all plotting data from the channels
        private void resetData()
        {
            this.removeData();
            for (int i = 0; i < this.channels.Count; i++)
            {
                this.addData(i);
            }
        }

        // update data method
        private void updateData(int channelIndex)
        {
            // obtain the channel with the specified index
            DiagramChannel channel = this.channels[channelIndex];
            // Relies on the plotter list being aligned with Channels at this index.
            DiagramPlottingData plottingData = this.dataPlotter.PlottingData[channelIndex];

            // Coordinates are only converted when the channel has data, so a channel without data
            // has its coordinates cleared.
            if (channel.HasData)
            {
                if (channel.AutoGenerateXData)
                {
                    channel.GenerateXData(this.scale);
                }

                // convert the new channel data
                PointF[] coordinates;
                DiagramDataConverter.ConvertToCoordinates(channel.GetData(), this.scale, out coordinates, ConvertingFlags.CalcX | ConvertingFlags.CalcY);
                plottingData.Coordinates = coordinates;
            }
            else
            {
                plottingData.Coordinates = null;
            }

            // Style is copied on every change, because ItemChanged does not say which property
            // changed.
            plottingData.Antialiasing = channel.Antialiasing;
            plottingData.LineColor = channel.LineColor;
            plottingData.LineWidth = channel.LineWidth;
            plottingData.Visible = channel.Visible;

            this.Invalidate();
        }

        // move data method
        private void moveData(int oldChannelIndex, int newChannelIndex)
        {
            // obtain the plotting data with the specified index
            DiagramPlottingData temp = this.dataPlotter.PlottingData[oldChannelIndex];

            // remove the plotting data at the specified position
            this.dataPlotter.PlottingData.RemoveAt(oldChannelIndex);

            // insert new plotting data at the specified position
            this.dataPlotter.PlottingData.Insert(newChannelIndex, temp); 

            // Removing first and then inserting means newChannelIndex counts positions after the
            // removal, which matches the final index BindingList reports for the moved item.
            this.Invalidate();
        }

        // refresh plotting data method
        private void refreshPlottingData()
        {
            // for all data
            for (int i = 0; i < this.channels.Count; i++)
            {
                // obtain channel with the specified index
                DiagramChannel channel = this.channels[i];
                // Pixel positions depend on the scale and the control size, so every channel with
                // data is converted again.
                if (channel.HasData)
                {
                    // update x-axis values
                    if (channel.AutoGenerateXData)
                    {
                        // The x range of the scale may have changed, so generated x values are
                        // rebuilt before converting.
                        channel.GenerateXData(this.scale);
                    }

                    // The converter always assigns a new array through the out parameter, so this
                    // null is never used.
                    PointF[] coordinates = null;

                    // convert data into corresponding pixel expression
                    DiagramDataConverter.ConvertToCoordinates(channel.GetData(), this.scale, out coordinates, ConvertingFlags.CalcX | ConvertingFlags.CalcY);

                    // update all channel data with the newly converted coordinates
                    this.dataPlotter.PlottingData[i].Coordinates = coordinates;
                }
            }

            // for all markers
            DiagramDataPoint dataPoint = new DiagramDataPoint();
            // Markers are matched by index to dataPlotter.Markers, which must already hold one
            // blueprint per marker.
            for (int i = 0; i < this.markers.Count; i ++)
            {
                PointF coordinates;
                // One data point object is reused for every marker, because only its converted
                // coordinates are kept.
                dataPoint.Set(this.markers[i].DataPositionX, this.markers[i].DataPositionY);

                DiagramDataConverter.ConvertToCoordinates(dataPoint, this.scale, out coordinates, ConvertingFlags.CalcX | ConvertingFlags.CalcY);

                this.dataPlotter.Markers[i].Coordinates = coordinates;
            }
        }

        // add marker method
        private void addMarker(int markerIndex)
        {
            // The blueprint is inserted at the marker's own index to keep the two lists aligned.
            DiagramMarkerBlueprint markerBlueprint = this.createMarkerBlueprint(this.markers[markerIndex]);

            // add new marker blueprint
            this.dataPlotter.Markers.Insert(markerIndex, markerBlueprint);

            this.Invalidate();
        }

        // remove marker method
        private void removeMarker(int markerIndex)
        {
            this.dataPlotter.Markers.RemoveAt(markerIndex);
            this.Invalidate();
        }

        // remove marker method
        private void removeMarker()
        {
            this.dataPlotter.Markers.Clear();
            this.Invalidate();
        }

        // rebuild all marker blueprints from the markers
        private void resetMarkers()
        {
            this.removeMarker();
            for (int i = 0; i < this.markers.Count; i++)
            {
                this.addMarker(i);
            }
        }

        // update marker method
        private void updateMarker(int markerIndex)
        {
            // A whole new blueprint replaces the old one, so every property of the marker is
            // picked up, not just its position.
            this.dataPlotter.Markers[markerIndex] = this.createMarkerBlueprint(this.markers[markerIndex]);
            this.Invalidate();
        }

        // construct a marker blueprint out of diagram marker
        private DiagramMarkerBlueprint createMarkerBlueprint(DiagramMarker marker)
        {
            // The blueprint's pixel position is computed from the marker's data position on the
            // current scale.
            DiagramMarkerBlueprint markerBlueprint = new DiagramMarkerBlueprint(marker);

            DiagramDataPoint markerDataPoint = new DiagramDataPoint();
            markerDataPoint.Set(marker.DataPositionX, marker.DataPositionY);

            PointF markerCoordinates;
            DiagramDataConverter.ConvertToCoordinates(markerDataPoint, this.scale, out markerCoordinates, ConvertingFlags.CalcX | ConvertingFlags.CalcY);
            markerBlueprint.Coordinates = markerCoordinates;

            return markerBlueprint;
        }

        // move marker method
        private void moveMarker(int oldMarkerIndex, int newMarkerIndex)
        {
            // Removing first and then inserting means newMarkerIndex counts positions after the
            // removal.
            DiagramMarkerBlueprint temp = this.dataPlotter.Markers[oldMarkerIndex];

            // remove the marker blueprint at the specified position
            this.dataPlotter.Markers.RemoveAt(oldMarkerIndex);

            // insert new marker blueprint at the specified position
            this.dataPlotter.Markers.Insert(newMarkerIndex, temp);

            this.Invalidate();
        }

        // suspend repaint method
        public void SuspendRepaint()
        {
            // A single flag, not a counter: one ResumeRepaint ends any number of SuspendRepaint
            // calls.
            this.suspendRepaint = true;
        }

        // resume repaint method
        public void ResumeRepaint()
        {
            // Does not invalidate, so call Invalidate afterwards to see the changes.
            this.suspendRepaint = false;
        }
        #endregion

        #region EventHandling
        // repaint request event handler method
        private void scale_RequestRepaint()
        {
            // While suspended, the bounds are not synchronised. Invalidate still runs, but OnPaint
            // draws nothing until repainting resumes.
            if(!this.suspendRepaint)
            {
                // obtain the scaled area of the scale control
                Rectangle scaledArea = this.scale.GetInScaleArea();

                // set bounds of mouse gesture recognizer to the scaled area
                this.gestureRecognition.Bounds = scaledArea;

                // set bounds of data plotter to the scaled area
                this.dataPlotter.Bounds = scaledArea;
            }

            this.Invalidate();
        }

        // diagram scale changed event handler method
        private void scale_DiagramScaleChanged()
        {
            // update the coordinates of the plotting data
            this.refreshPlottingData();
            
            // set the zoom out graphical operation to reset the zoom and pan factor values 
            GraphicalOperation graphicalOperation = new GraphicalOperation(GraphicalOperationType.ZoomOut, 0, 0);
            // This runs after the coordinates are refreshed, so the reset view shows the newly
            // converted data.
            this.dataPlotter.SetGraphicalOperation(graphicalOperation);
        }

        // repaint request event handler method
        private void gestureRecognition_RequestRepaint()
        {
            if (!this.suspendRepaint)
            {
                this.Invalidate();
            }
        }

        // repaint request event handler method
        private void dataPlotter_RequestRepaint()
        {
            if (!this.suspendRepaint)
            {
                this.Invalidate();
            }            
        }

        // mouse gesture recognized event handler method
        private void gestureRecognition_MouseGestureRecognized(object sender, MouseGestureEventArgs e)
        {
            // Each operation goes first to the plotter and then to the scale, so that data and
            // axes show the same zoom and pan.
            foreach (GraphicalOperation op in e.Operations)
            {
                this.dataPlotter.SetGraphicalOperation(op);
                this.scale.SetGraphicalOperation(op);
            }
        }

        private void LineDiagram_Click(object sender, EventArgs e)
        {
            this.Invalidate();
        }

        // size changed event handler method
        private void LineDiagram_SizeChanged(object sender, EventArgs e)
        {
            // adjust scale size
            this.scale.Size = this.Size;

            // refresh plotting data
            this.refreshPlottingData();
        }
        #endregion

        #region OnPaint
        /// <summary>
        /// Repainting the whole area with DoubleBuffered set avoids flicker. While suspended,
        /// nothing is drawn.
        /// </summary>
        protected override void OnPaint(PaintEventArgs e)
        {   
            // The drawing order sets the layering: axes at the bottom, then the data, then the
            // gesture rectangle on top.
            if (!this.suspendRepaint)
            {
                // first paint the axes 
                this.scale.Repaint(e.Graphics);

                // now paint data
                this.dataPlotter.Repaint(e.Graphics);

                // finally paint the mouse gesture square
                if (this.gestureRecognition.ShowGestureRectangle)
                {
                    this.gestureRecognition.PaintGestureRectangle(e.Graphics);
                }
            }
        }
        #endregion
    }
}
