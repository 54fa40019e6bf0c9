/*
 * Reads monitor and oscilloscope data from a CANopen node and plots it on four fast-line series,
 * loads curve files into the node, and reads or writes controller, motor and resolver parameters.
 * btnReadMonitorData_Click takes one of three paths. An encoder curve is read one sample at a time
 * through an index subentry and a value subentry. Demo-drive scope data is read per sample for
 * four channels. Servo scope data arrives as four segmented uploads into segDataBuffer0 to
 * segDataBuffer3, which are then decoded. The trace check boxes select a device monitor buffer and
 * retitle the series, and btnLoadCurve_Click replays them instead of loading a file when monitor
 * entry 7 is selected. The parameter readers and writers route through readTeb and writeTeb
 * helpers and pick object indexes by ui32ProductCode. All of it shares canOpen, canNode.NodeId,
 * sdoTimeout and the form's errorProvider.
 */
using System;
using System.IO;
using System.Globalization;
using System.Windows.Forms;

using VelbeFen.CanPlugin;
using VelbeFen.Communication;
using Steema.TeeChart.Drawing;
using Steema.TeeChart.Styles;

namespace SybeLio
{
    public partial class Panel : CanPluginBase
    {

        /// <summary>
        /// Fills the chart from the device according to combSelectMonitor: entry 8 reads an encoder
        /// curve, and every other entry reads four scope channels. A CanOpenException stops the
        /// read where it happened, and its message is shown on this button. Points plotted before
        /// the failure stay on the chart.
        /// </summary>
        private void btnReadMonitorData_Click(object sender, System.EventArgs e)
        {
            // Filled later from object 8488 multiplied by 50, and used as the x step per sample in
            // both scope branches.
            float fUmsperIncC3 = 0;  // Tend or Umdrehungen pro Encoderschritt

            // Curve scale as a fraction, d / 65535, so a raw 65535 gives 1.0.
            double fScale = 0;
            // c holds the latest raw sample, and lSum adds up the even encoder samples for the
            // total-increments label.
            long c = 0, lSum = 0;
            int pe = 0;

            long d = 0;
            // Loop index shared by all three read loops. The demo-drive loop temporarily doubles
            // it to address byte buffers.
            int	iArrayIndex;
            int maxsamples = 0;
            int sdoMonitorBaseIndex = 0;

  			// All four series are cleared before any branch runs, so the encoder path, which only
  			// fills fastLine1, leaves the other three empty.
  			fastLine1.Clear();
      		fastLine2.Clear();    
      		fastLine3.Clear();    
      		fastLine4.Clear();   
            
            try
			{
              	// Entry 8 reads the stored encoder curve. Any other entry goes to the scope
              	// branches below.
              	if (combSelectMonitor.SelectedIndex == 8)    // Encoder monitor values
              	{              		
              		// get number of samples
					if(numMSelectValue.Value < 5)
						sdoMonitorBaseIndex = 8480 + (int)numMSelectValue.Value;
					else
						sdoMonitorBaseIndex = 8490;
              		
              		// The object index comes from numMSelectValue: a value below 5 adds to 8480 (3
              		// gives 8483), and 5 or more always gives 8490. Subindex 4 of that object
              		// returns the number of stored samples.
              		maxsamples = canOpen.SdoUl(canNode.NodeId, sdoMonitorBaseIndex, 4, sdoTimeout);
              		
                	// With zero samples, the loop below is skipped and only the header values are
                	// shown.
                	pgbReadMonitor.Maximum = maxsamples;
                	pgbReadMonitor.Value = 0;

              		c = canOpen.SdoUl(canNode.NodeId, sdoMonitorBaseIndex, 7, sdoTimeout); // Dummy Read
              		// Writes 0 as a 4-byte value to subindex 8 so the first read in the loop below
              		// follows an index of 0.
              		canOpen.SdoDl(canNode.NodeId, sdoMonitorBaseIndex, 8, 4, 0, sdoTimeout);	// set index value

                    // read curve data above the setvalue and built sum
                    teb1Curve.Text = canOpen.SdoUl(canNode.NodeId, sdoMonitorBaseIndex, 1, sdoTimeout).ToString();
            		teb2Curve.Text = canOpen.SdoUl(canNode.NodeId, sdoMonitorBaseIndex, 2, sdoTimeout).ToString();
            		// Subindex 3 is the raw curve scale. For example, 32768 gives fScale of about
            		// 0.50, which is shown as "0.50".
            		d = canOpen.SdoUl(canNode.NodeId, sdoMonitorBaseIndex, 3, sdoTimeout);
            		fScale = (d / 65535.0);
            		teb3Curve.Text = fScale.ToString("F");
            	
            		// The track bar takes percent with a small rounding nudge. A d of 65535 gives
            		// 1.0, then 100.05, then 100.
            		traScale.Value = (int)((fScale + 0.0005) * 100);
            	
            		// Holds the scaled speed value plotted for each even sample.
            		long mdrehungen = 0;
            		for (iArrayIndex = 0; iArrayIndex < maxsamples; iArrayIndex++) 
           			{

						// The progress bar is updated every 20 samples, not on every SDO round
						// trip.
						if (iArrayIndex % 20 == 0)
						{
                        	pgbReadMonitor.Value = iArrayIndex;
						}
	
						// Every 100 samples the label is refreshed, and Application.DoEvents lets
						// the form repaint and process queued input while the blocking SDO loop
						// runs.
						if (iArrayIndex % 100 == 0)
						{
                        	labValues.Text = "Values: " + iArrayIndex.ToString();
                        	Application.DoEvents();
						}            
        	
          				// Subindex 7 returns the sample at the currently set index.
          				c = canOpen.SdoUl(canNode.NodeId, sdoMonitorBaseIndex, 7, sdoTimeout);
          
          				// Only samples with bit 0 clear are summed and plotted. An odd value is
          				// skipped, but the index write below still happens.
          				if ((c & 0x0001) == 0) 
          				{
          					lSum = c + lSum;
          					// Encoder steps come from teb1PE. A value of 0 falls back to 4096.
          					pe = strToInt(teb1PE.Text);
          					if (pe == 0)
          						pe = 4096; // standard encoder
          					// Worked example with c = 1024, pe = 4096 and d = 65535: 1024 * 150000
          					// = 153600000, shifted right by 9 gives 300000, divided by 4096 gives
          					// 73, and * 65535 / 65535 leaves 73.
          					mdrehungen = (((c * 2500 * 60) >> 9) / pe) * d / 65535;
              				// The x position is the sample index times 400, stretched by 65535/d,
              				// so a scale below 1.0 spreads the curve wider. A d of zero gives no
              				// x position, so such a sample is not plotted.
              				if (d != 0)
              					fastLine1.Add((double)((iArrayIndex * 400L * 65535L) / d), (double)mdrehungen);
              			}
	
						// After reading at loop index i, the value i itself is written to subindex
						// 8, so the read at loop index i + 1 follows a write of i.
						canOpen.SdoDl(canNode.NodeId, sdoMonitorBaseIndex, 8, 4, iArrayIndex, sdoTimeout);	// set index value
            		}     

            		// The final label and the progress bar are set to the full count after the
            		// loop.
            		labValues.Text = "Values: " + maxsamples.ToString();
                	pgbReadMonitor.Value = maxsamples;
            		// The sum is shifted right by 9. For example, an lSum of 5120 shows 10.
            		labTotalIncrements.Text = "Total Increments: " + (lSum >> 9).ToString();
        		
              	}
              	else
              	{
              		// data measurement values
              		
              		// for Demodrive
              		if ((combSelectMonitor.SelectedIndex == 7) && (
              			(ui32ProductCode == 3246u) || 
              			(ui32ProductCode == 3248u) || 
              			(ui32ProductCode == 3495u) || 
              			(ui32ProductCode == 4010u) || 
              			(ui32ProductCode == 3242u) || 
              			(ui32ProductCode == 3249u) || 
              			(ui32ProductCode == 3243u) || 
              			(ui32ProductCode == 3244u) || 
              			(ui32ProductCode == 3247u) || 
              			(ui32ProductCode == 3245u)
              		)){
              			//Oscilloscope am Demo Regler

              			int maxSamples = 0;    // max sample counts (default 200)
              			// numSamples is the part of maxSamples chosen on traReadValues.
              			int numSamples = 0;    // returned sample counts
                        // lSum_test tracks the smallest and lSum1 the largest value over all four
                        // channels. Both start at 0, so the fixed axis range set after the loop
                        // always includes zero.
                        Int64 lSum_test = 0;
                        Int64 lSum1 = 0;

                        // Product 3246 holds 2000 samples per channel, and the others hold 200.
                        // maxSamples is also the stride between channels in the device's sample
                        // index.
                        if (ui32ProductCode == 3246u)
                        {
                            maxSamples = 2000;
                        }
                        else
                        {
                            maxSamples = 200;
                        }

                        // take only a selected amount of samples
                        numSamples = (maxSamples * traReadValues.Value) / 100;
                        // For example, 200 samples with traReadValues at 50 gives 100 samples
                        // read.
                        pgbReadMonitor.Maximum = numSamples;
                		pgbReadMonitor.Value = 0;
                        
                        // The x step per sample is object 8488 subindex 0 times 50. For product
                        // 3246 with numMSelectValue of at least 2000, it is divided by 1000.
                        fUmsperIncC3 = canOpen.SdoUl(canNode.NodeId, 8488, 0, sdoTimeout) * 50;
              			if((ui32ProductCode == 3246u) && numMSelectValue.Value >= 2000)
              				fUmsperIncC3 = fUmsperIncC3 / 1000;

                        // The left axis scales automatically while points arrive, and is fixed to
                        // the measured range after the loop.
                        tchDemo1.Axes.Left.AutomaticMaximum = true;
              			tchDemo1.Axes.Left.AutomaticMinimum = true;

                        // Each pass reads one sample from each of the four channels. Channel k is
                        // addressed at iArrayIndex + k * maxSamples, so with 200 samples, sample 5
                        // is read at 5, 205, 405 and 605.
                        for (iArrayIndex = 0; iArrayIndex < numSamples; iArrayIndex++)
              			{
                          	// set index
	                        canOpen.SdoDl(canNode.NodeId, 8489, 1, 2,
	                                     iArrayIndex, sdoTimeout);

    	                    // Casting to Int16 keeps the low 16 bits as a signed value, so a raw
    	                    // 0xFFFF becomes -1.
    	                    c = (Int16)canOpen.SdoUl(canNode.NodeId, 8489, 2,
        	                                  sdoTimeout);

              				// The x value is the sample number times the per-sample step. The y
              				// value is the signed sample.
              				fastLine1.Add((double)((double)iArrayIndex * fUmsperIncC3), (double)c);	// channel 0

              				// The index is doubled into a byte offset, so sample 5 writes bytes 10
              				// and 11. It is halved again before the next channel, so the loop
              				// counter is unchanged at the end of the pass.
              				iArrayIndex <<= 1;
              				// Low byte first, which is the same little-endian layout the servo
              				// branch decodes from segmented uploads.
              				segDataBuffer0[iArrayIndex] = (byte)(c & 0xFF);
              				segDataBuffer0[iArrayIndex + 1] = (byte)((c >> 8) & 0xFF);

               				// Raises the running maximum.
               				if (lSum1 < c)
               				{
               					lSum1 = c;
               				}
               				// Lowers the running minimum.
               				if (lSum_test > c)
               				{
               					lSum_test = c;
               				}

              				// reset !!!
              				iArrayIndex >>= 1;

              				
              				// channel 1
  	                        canOpen.SdoDl(canNode.NodeId, 8489, 1, 2,
    	                                     iArrayIndex + maxSamples, sdoTimeout);
              				// Channel 1 is read from index iArrayIndex + maxSamples.
              				c = (Int16)canOpen.SdoUl(canNode.NodeId, 8489, 2,
              				                         sdoTimeout);
              				// It is plotted on the second series at the same x position as channel
              				// 0.
              				fastLine2.Add((double)((double)iArrayIndex * fUmsperIncC3), (double)c);

              				iArrayIndex <<= 1;
              				// Same two-byte little-endian store as channel 0, into segDataBuffer1.
              				segDataBuffer1[iArrayIndex] = (byte)(c & 0xFF);
              				segDataBuffer1[iArrayIndex + 1] = (byte)((c >> 8) & 0xFF);

               				if (lSum1 < c) lSum1 = c;
               				if (lSum_test > c) lSum_test = c;

              				// reset !!!
              				iArrayIndex >>= 1;

              				
              				// channel 2
  	                        canOpen.SdoDl(canNode.NodeId, 8489, 1, 2,
	                                     iArrayIndex + (maxSamples << 1), sdoTimeout);
              				// Channel 2 is read from index iArrayIndex + 2 * maxSamples.
              				c = (Int16)canOpen.SdoUl(canNode.NodeId, 8489, 2,
              				                         sdoTimeout);
              				fastLine3.Add((double)((double)iArrayIndex * fUmsperIncC3), (double)c);

              				iArrayIndex <<= 1;
              				// Same store into segDataBuffer2.
              				segDataBuffer2[iArrayIndex] = (byte)(c & 0xFF);
              				segDataBuffer2[iArrayIndex + 1] = (byte)((c >> 8) & 0xFF);

               				if (lSum1 < c) lSum1 = c;
               				if (lSum_test > c) lSum_test = c;

              				// reset !!!
              				iArrayIndex >>= 1;

              				
              				// channel 3
  	                        canOpen.SdoDl(canNode.NodeId, 8489, 1, 2,
	                                     iArrayIndex + (maxSamples << 1) + maxSamples, sdoTimeout);

              				// Channel 3 is read from index iArrayIndex + 3 * maxSamples.
              				c = (Int16)canOpen.SdoUl(canNode.NodeId, 8489, 2,
              				                         sdoTimeout);
              				fastLine4.Add((double)((double)iArrayIndex * fUmsperIncC3), (double)c);

              				iArrayIndex <<= 1;
              				// Same store into segDataBuffer3.
              				segDataBuffer3[iArrayIndex] = (byte)(c & 0xFF);
              				segDataBuffer3[iArrayIndex + 1] = (byte)((c >> 8) & 0xFF);

               				if (lSum1 < c) lSum1 = c;
               				if (lSum_test > c) lSum_test = c;

              				// reset !!!
              				iArrayIndex >>= 1;

              				// The progress bar shows the sample number, which is back in sample
              				// units after the last halving.
              				pgbReadMonitor.Value = iArrayIndex;
                        	// iSegmentedReadDataCounter is shared with the servo branch, where it
                        	// holds an upload's byte count. Here it is set to a fixed 4000 on
                        	// every pass, whatever numSamples is.
                        	iSegmentedReadDataCounter = 4000;
              			}

              			tchDemo1.Axes.Left.AutomaticMaximum = false;
              			tchDemo1.Axes.Left.AutomaticMinimum = false;

              			// Both limits are widened by 10 percent in integer arithmetic. For
              			// example, a maximum of 1000 gives 1100, and a minimum of -500 gives -550.
              			tchDemo1.Axes.Left.Maximum = (lSum1 * 110) / 100;
			            tchDemo1.Axes.Left.Minimum = (lSum_test * 110) / 100;
              		}
              		else
              		{
              			// for servo controller
              			fUmsperIncC3 = canOpen.SdoUl(canNode.NodeId, 8488, 1, sdoTimeout) * 50;
              		
                		// The four steps of the progress bar match the four channel uploads.
                		pgbReadMonitor.Maximum = 4;
                		pgbReadMonitor.Value = 0;

              			// Each segmented upload fills a buffer with raw bytes and overwrites
              			// iSegmentedReadDataCounter with its byte count. The decode loop therefore
              			// uses the count from the last upload, subindex 4, for all four buffers.
              			canOpen.SegmentedSdoUl(canNode.NodeId, 8245, 1, out iSegmentedReadDataCounter, segDataBuffer0, sdoTimeout);
                		pgbReadMonitor.Value = 1;
                        
		            	canOpen.SegmentedSdoUl(canNode.NodeId, 8245, 2, out iSegmentedReadDataCounter, segDataBuffer1, sdoTimeout);
                		pgbReadMonitor.Value = 2;
              		
              			canOpen.SegmentedSdoUl(canNode.NodeId, 8245, 3, out iSegmentedReadDataCounter, segDataBuffer2, sdoTimeout);
                		pgbReadMonitor.Value = 3;
              		
              			canOpen.SegmentedSdoUl(canNode.NodeId, 8245, 4, out iSegmentedReadDataCounter, segDataBuffer3, sdoTimeout);
              		
            			// Steps by 2 bytes, one 16-bit sample per channel per pass.
            			for (	iArrayIndex = 0; 
            					iArrayIndex < iSegmentedReadDataCounter; 
            					iArrayIndex += 2)
            			{
    						// Builds a little-endian 16-bit value and makes it signed. Bytes 0x34
    						// and 0x12 give 4660, and bytes 0xFF and 0xFF give 65535, which
    						// becomes -1.
    						c = (long) ((segDataBuffer0[iArrayIndex]) + (segDataBuffer0[iArrayIndex + 1] * 256));
							if (c >32767)
								c -= 65536;
       						// The byte offset is halved back to the sample number for the x value.
       						fastLine1.Add((double)((iArrayIndex >>1) * fUmsperIncC3), (double)c);	// channel 0
	
							// Channel 1 uses the same decoding from segDataBuffer1.
							c = (long) ((segDataBuffer1[iArrayIndex]) + (segDataBuffer1[iArrayIndex + 1] * 256));
							if (c >32767)
								c -= 65536;
              				fastLine2.Add((double)((iArrayIndex >>1) * fUmsperIncC3), (double)c);	// channel 1
              				
							// Channel 2 uses the same decoding from segDataBuffer2.
							c = (long) ((segDataBuffer2[iArrayIndex]) + (segDataBuffer2[iArrayIndex + 1] * 256));
							if (c >32767)
								c -= 65536;
              				fastLine3.Add((double)((iArrayIndex >>1) * fUmsperIncC3), (double)c);	// channel 2

							// Channel 3 uses the same decoding from segDataBuffer3.
							c = (long) ((segDataBuffer3[iArrayIndex]) + (segDataBuffer3[iArrayIndex + 1] * 256));
							if (c >32767)
								c -= 65536;
              				fastLine4.Add((double)((iArrayIndex >>1) * fUmsperIncC3), (double)c);	// channel 3

          					pgbReadMonitor.Value = 4;

            			}
            		}
            	}
    
           		// Success clears any earlier error shown on the button.
           		errorProvider.SetError((Control)btnReadMonitorData, "");
			}
        	catch (CanOpenException cex)
			{
            	// Only CanOpenException is caught here. Any other exception leaves the handler.
            	errorProvider.SetError((Control)btnReadMonitorData, cex.Message);
            
			}
            
        }

        /// <summary>
        /// CheckedChanged fires on both checking and unchecking. Only the newly checked box writes
        /// a buffer selection, so the device ends up on the latest choice.
        /// </summary>
        private void chkTraceA_CheckedChanged(object sender, System.EventArgs e)
		{
        	if (chkTraceA.Checked)
			{
            	// Selects buffer value 192 by writing 2 bytes to object 8291 subindex 1. If the
            	// write throws, the titles below stay unchanged.
            	try
            	{
                	// Select Buffer 
					canOpen.SdoDl(canNode.NodeId, 8291, 1, 2,
		                     192, sdoTimeout);	// MON Parameter
					fastLine1.Title = "CH1";
					fastLine2.Title = "CH2";
					fastLine3.Title = "CH3";
					fastLine4.Title = "CH4";
					errorProvider.SetError((Control)chkTraceA, "");
				}
            	catch (CanOpenException cex)
				{
                	errorProvider.SetError((Control)chkTraceA, cex.Message);
				}            
			}
		}

        /// <summary>
        /// Selects buffer value 320. The third and fourth titles depend on whether the product is
        /// 3246.
        /// </summary>
        private void chkTraceB_CheckedChanged(object sender, System.EventArgs e)
		{
        	if (chkTraceB.Checked)
			{
            	try
            	{
                	// Select Buffer 
					canOpen.SdoDl(canNode.NodeId, 8291, 1, 2,
		                     320, sdoTimeout);	// MON Parameter
					fastLine1.Title = "V Ist";
					fastLine2.Title = "V Soll";
					// Product 3246 gets unit hints in the last two titles.
					if(ui32ProductCode == 3246u)
					{
						fastLine1.Title = "V Ist";
						fastLine2.Title = "V Soll";
						fastLine3.Title = "U Ist (100mV)";
						fastLine4.Title = "I IST (10mA)";
					}
					else
					{
						fastLine1.Title = "V Ist";
						fastLine2.Title = "V Soll";
						fastLine3.Title = "U Ist";
						fastLine4.Title = "I IST";
					}
             
					errorProvider.SetError((Control)chkTraceB, "");
				}
            	catch (CanOpenException cex)
				{
                	errorProvider.SetError((Control)chkTraceB, cex.Message);
				}            
			}
        }

        /// <summary>
        /// Selects buffer value 576 and gives the series generic channel titles.
        /// </summary>
        private void chkTraceC_CheckedChanged(object sender, System.EventArgs e)
        {
        	if (chkTraceC.Checked)
			{
            	try
            	{
                	// Select Buffer 
					canOpen.SdoDl(canNode.NodeId, 8291, 1, 2,
		                     576, sdoTimeout);	// MON Parameter
					
					
					fastLine1.Title = "CH1";
					fastLine2.Title = "CH2";
					fastLine3.Title = "CH3";
					fastLine4.Title = "CH4";

					errorProvider.SetError((Control)chkTraceC, "");
				}
            	catch (CanOpenException cex)
				{
                	errorProvider.SetError((Control)chkTraceC, cex.Message);
				}            
			}
        }

        /// <summary>
        /// Selects buffer value 1088 and titles the series by product.
        /// </summary>
        private void chkTraceD_CheckedChanged(object sender, System.EventArgs e)
        {
			int data;
        	if (chkTraceD.Checked)
			{
            	try
            	{
                	// Select Buffer 
					canOpen.SdoDl(canNode.NodeId, 8291, 1, 2,
		                     1088, sdoTimeout);	// MON Parameter

					// Products other than 3242, 3249 and 3246 read each channel's source from
					// object 8487 subindexes 1 to 4.
					if (ui32ProductCode != 3242u 
						&& ui32ProductCode != 3249u 
						&& ui32ProductCode != 3246u
					)
					{	                	
						data = canOpen.SdoUl(canNode.NodeId, 8487, 1, sdoTimeout);
						// The title is the high 16 bits and then the low 16 bits, each in hex. For
						// example, 0x20610003 becomes "2061.3".
						fastLine1.Title = (data>> 16).ToString("X") + "." + (data & 0xFFFF).ToString("X");
						data = canOpen.SdoUl(canNode.NodeId, 8487, 2, sdoTimeout);
						fastLine2.Title = (data>> 16).ToString("X") + "." + (data & 0xFFFF).ToString("X");
						data = canOpen.SdoUl(canNode.NodeId, 8487, 3, sdoTimeout);
						fastLine3.Title = (data>> 16).ToString("X") + "." + (data & 0xFFFF).ToString("X");
						data = canOpen.SdoUl(canNode.NodeId, 8487, 4, sdoTimeout);
						fastLine4.Title = (data>> 16).ToString("X") + "." + (data & 0xFFFF).ToString("X");
					}
					else if(ui32ProductCode == 3246u)
					{	
						fastLine1.Title = "V Ist";
						fastLine2.Title = "V Soll";
						fastLine3.Title = "Pos Ist/100";
						fastLine4.Title = "I IST (10mA)";
					}
					else
					{
						fastLine1.Title = "MOT Ang";
						fastLine2.Title = "Current";
						fastLine3.Title = "Force";
						fastLine4.Title = "Pos";
					}

					errorProvider.SetError((Control)chkTraceD, "");
				}
            	catch (CanOpenException cex)
				{
                	errorProvider.SetError((Control)chkTraceD, cex.Message);
				}            
			}
        }
        
            
		/// <summary>
		/// Converts text to 16.16 fixed point: the integer part shifted left by 16, plus the
		/// fraction times 65535, truncated. "1.5" gives 65536 + 32767 = 98303. "-1.5" truncates to
		/// -1 with fraction -32767, giving -98303.
		/// </summary>
		private int checkIq16Data(string strData, int imax, int imin)     // Get data with floating point
             {          
               long ld = 0;
               double xd;
  


                try
				{     
					// A comma is turned into a dot, so "1,5" parses as 1.5 under the invariant
					// culture. "1,000.5" becomes "1.000.5", fails to parse and returns 0.
					if (strData.Contains(","))
					{
						strData = strData.Replace(',', '.');
					}
					
                  	// Any parse failure is caught below and returns 0, so invalid text and "0"
                  	// give the same result.
                  	xd = Convert.ToDouble(strData, CultureInfo.InvariantCulture);
                  	
                	// DataControl
                  	ld = (long) xd;
                    // The integer part is clamped to [imin, imax]. Out-of-range input is clamped
                    // as a whole, so its fraction term is zero.
                    if (ld > imax)
                    	xd = ld = imax;
                    // With imax 32767, the largest result is 32767 * 65536 + 65534, which still
                    // fits in an int.
                    if (ld < imin)
                    	xd = ld = imin;

                  	// Subtracting the truncated integer part leaves only the fraction. For clamped
                  	// input this is 0.
                  	xd = (xd - ld) * 65535;     //  get platform part
                  	ld = ld << 16;              //  and shift left

                  	ld = (int)(ld + (int)xd);   //  and add platform part
                  	
                  	return (int) ld;

				}
               catch (Exception)
                  {
                  // Returning 0 on any error means callers cannot tell bad input from a real zero.
                  return 0;
                  }
             }


            /// <summary>
            /// Same scheme with 9 fractional bits and the fraction scaled by 511. "1.5" gives 512 +
            /// 255 = 767. With the ±255 limits used by btnLoadCurve_Click, the result stays within
            /// about ±131070.
            /// </summary>
            private int checkIq9Data(string strData, int imax, int imin)     // Get data with floating point
             {                     
               long ld = 0;
               double xd;

                try
				{
					// Accepts a comma as the decimal separator, as in checkIq16Data.
					if (strData.Contains(","))
					{
						strData = strData.Replace(',', '.');
					}
					
                  	xd = Convert.ToDouble(strData, CultureInfo.InvariantCulture);
                  	
                	// DataControl
                  	ld = (long) xd;
                    // The integer part is clamped first, so out-of-range input gets no fraction
                    // term.
                    if (ld > imax)
                    	xd = ld = imax;
                    if (ld < imin)
                    	xd = ld = imin;

                  	// 0.5 times 511 is 255.5, and the int cast below truncates it to 255.
                  	xd = (xd - ld) * 511;       //  get platform part
                  	ld = ld << 9;               //  and shift left

                  	ld = (int)(ld + (int)xd);   //  and add platform part

                  	return (int) ld;

				}
               catch (Exception)
                  {
                  // Parse errors give 0, as in checkIq16Data.
                  return 0;
                  }
             }

 
		/// <summary>
		/// Loads a curve file into the selected monitor object and plots it on fastLine1. When
		/// monitor entry 7 is selected, it only re-sends the buffer selection of whichever trace
		/// box is checked and returns without loading a file.
		/// </summary>
		private void btnLoadCurve_Click(object sender, System.EventArgs e)
        {
			int iTempSum = 0, values = 0, numValues = 0, i, curveScale = 0;
			int fac = 0, settemp, pe;
			double xd;
			string str;
			int totalLines = 0, pos;
			int sdoMonitorBaseIndex = 0;
			// Holds the scaled speed plotted for each even data value.
			Int64 motorSpeed = 0;


			// Each trace handler acts only if its box is checked, so calling all four re-applies
			// the current selection.
			if (combSelectMonitor.SelectedIndex == 7)
			{
										// for Demodrive
				chkTraceA_CheckedChanged(null, e);
				chkTraceB_CheckedChanged(null, e);
				chkTraceC_CheckedChanged(null, e);
				chkTraceD_CheckedChanged(null, e);
				return ;
			}

			// first select the right MONITORING group object
			if(numMSelectValue.Value < 5)
				sdoMonitorBaseIndex = 8480 + (int)numMSelectValue.Value;
			else
				sdoMonitorBaseIndex = 8490;
			
            // The dialog result is not checked. A cancelled dialog leaves FileName as "*.cuv", and
            // the failed open is reported through the catch below.
            openFileDialog1.RestoreDirectory = true;
            openFileDialog1.Filter = "curve files (*.cuv)|*.cuv|All files (*.*)|*.*";
            openFileDialog1.FileName = "*.cuv";
            openFileDialog1.ShowDialog();

			try
			{
				fastLine1.Clear();
				StreamReader sr  = new StreamReader(openFileDialog1.FileName);
				String input = sr.ReadToEnd();
				sr.Dispose();
				// Splitting on carriage return leaves each later line starting with the "\n" of a
				// CR LF pair. That is why the tags below are compared with a leading "\n", and why
				// the Remove counts include it.
				string[] lines = input.Split((char)13);

				totalLines = lines.GetLength(0);
				pgbReadMonitor.Maximum = totalLines;
				pgbReadMonitor.Value = 0;
								
				
				// first demand mirror offset curve
				canOpen.SdoDl(canNode.NodeId, sdoMonitorBaseIndex, 4, 4, 0, sdoTimeout);    // clear curve

				// A line that starts with the tag and continues, such as "\n$Mirror 5", compares
				// greater. Remove(0, 9) drops "\n$Mirror " and the value is sent to subindex 1.
				if (lines[1].CompareTo("\n$Mirror") > 0)
				{
					str = lines[1].Remove(0, 9);
					teb1Curve.Text = str;
					fac = (int)strToUInt(str);
					canOpen.SdoDl(canNode.NodeId, sdoMonitorBaseIndex, 1, 4, fac, sdoTimeout);
				}

				// "\n$Negative " is 11 characters. The value goes to subindex 2.
				if (lines[2].CompareTo("\n$Negative") > 0)
				{
					str = lines[2].Remove(0, 11);
					teb2Curve.Text = str;
					fac = (int)strToUInt(str);
					canOpen.SdoDl(canNode.NodeId, sdoMonitorBaseIndex, 2, 4, fac, sdoTimeout);
				}
				
				// "\n$Scale " is 8 characters. xd only drives the track bar, and the value sent
				// comes from the 16.16 conversion.
				if(lines[3].CompareTo("\n$Scale") > 0)
				{
					str = lines[3].Remove(0, 8);
					teb3Curve.Text = str;
             		xd = Convert.ToDouble(str.Replace(',', '.'), CultureInfo.InvariantCulture);
                  	
                	// Data in format 16.16 
                  	settemp = checkIq16Data(str, (32767), (-32767));
                  	// "1.0" converts to 65536, one above the 16-bit range, so it is sent as 65535
                  	// and shown as "1.000". That matches the read side, where 65535 / 65535 gives
                  	// 1.0.
                  	if (settemp > 65535)
					{
						curveScale = 65535;
						str = "1.000";
						teb3Curve.Text = str;
					}
					else
                    curveScale = (int)settemp;
              	
            		// Percent for the track bar. "0.5" gives 50.
            		traScale.Value = (int)((xd + 0.0005) * 100);
				    
				    canOpen.SdoDl(canNode.NodeId, sdoMonitorBaseIndex, 3, 4, curveScale, sdoTimeout);	// Scaling is the 3rd entry in the array
				}				


				for (i = 4; i < totalLines; i++)
				{
					if (i % 20 == 0)
					{                       
	                       pgbReadMonitor.Value = i;
	                }
	
					// "$DataX" is tested first because "$Data" is a substring of it and would also
					// match.
					if (lines[i].Contains("$DataX"))  //hex -values
					{
						// Any trailing "//" comment is cut off before the tag prefix is removed.
						if (lines[i].Contains("//"))
						{
							pos = lines[i].IndexOf("//");
							str = lines[i].Remove(pos);
							str = str.Remove(0, 8); 		// Text "$DataX " entfernen	
						}
						else
						{
							str = lines[i].Remove(0, 8);   	// Text "$DataX " entfernen
						}
						
						// The value is hex text. For example, "3FF" gives 1023.
						values = int.Parse(str, System.Globalization.NumberStyles.HexNumber);
					}
					else if (lines[i].Contains("$Data"))
					{
						if (lines[i].Contains("//"))
						{
							pos = lines[i].IndexOf("//");
							str = lines[i].Remove(pos);
							str = str.Remove(0, 7); 	// Text "$Data " entfernen	
						}
						else
						{
							str = lines[i].Remove(0, 7);	// Text "$Data " entfernen
						}
						
						// Values with a dot become 9-bit fixed point clamped to ±255. "2.5" gives
						// 1024 + 255 = 1279.
						if (str.Contains("."))  // Float -Zahlenwert
						{
							values = checkIq9Data(str, (255), (-255));
						}
						else
						{
							// Without a dot, a comma is still accepted but the value is truncated.
							// "2,5" becomes 2.
							xd = Convert.ToDouble(str.Replace(',', '.'), CultureInfo.InvariantCulture);
							values = (int)xd;
						}
					}
					else
						continue;
					
					// The same even-value rule as the encoder read: odd values are sent to the
					// device but neither summed nor plotted.
					if ((values & 0x01) == 0)										// C3 !!! Increments mit verwertbarem Wert
					{
              			iTempSum = values + iTempSum;

              			motorSpeed = values;
              			pe = strToInt(teb1PE.Text);
              			if (pe == 0)
              				pe = 4096; // standard encoder
              			// The same speed formula as the encoder read loop, split into two steps.
              			// It uses curveScale where the read used d.
              			motorSpeed = (((motorSpeed * 2500 * 60) >> 9) / pe);
              			motorSpeed = (motorSpeed * curveScale) / 65535;
              			// x comes from the file line index i, not from a count of data values, so
              			// blank or skipped lines leave gaps.
              			fastLine1.Add((double)((i * 400L * 65535L) / curveScale), (double)motorSpeed);
					}
					// Counts every data line, odd or even.
					numValues++;												// Messwert Zaehler hochzaehlen
							
					if (numValues % 100 == 0)									// regelmaessig Neuaufbau Bildschirm
					{		
						Application.DoEvents();
                     	labValues.Text = "Values: " + numValues.ToString();						
					}	
						
					// A line with neither $Data nor $DataX tag is skipped above and sends
					// nothing.
					canOpen.SdoDl(canNode.NodeId, sdoMonitorBaseIndex, 7, 4, values, sdoTimeout); 
					labValues.Text = "Values: " + numValues.ToString();
				}			
				// Total increments are the sum shifted right by 9, as on the read side.
				labTotalIncrements.Text = "Total Increments: " + (iTempSum>>9).ToString();
				pgbReadMonitor.Value = totalLines;
				
         		errorProvider.SetError((Control)btnLoadCurve, "");
			}
			catch (System.Exception ex)
			{
                errorProvider.SetError((Control)btnLoadCurve, ex.Message);
			}            
		}

        // Controll Parameter Page
		private void readGenMotParam()
        {			
			// Only product 3242 reads object 12300, where a value of 1 checks the box. Both
			// branches make the box visible.
			if (ui32ProductCode == 3242u)
			{
				chkDisableDefault.Visible = true;
				// SDO-read input current gain !
				if(canOpen.SdoUl(canNode.NodeId, 12300, 0, sdoTimeout) == 1)
					chkDisableDefault.Checked = true;
				else
					chkDisableDefault.Checked = false;
			}
			else
				chkDisableDefault.Visible = true;

			// Three integer parameters are read first, then two values from 0x2061, which is
			// object 8289, the one the flux and torque pages use.
			readTebIntData(8288, 0, teb1GenMotParam, 0);
        	readTebIntData(24691, 0, teb2GenMotParam, 0);
        	readTebIntData(24693, 0, teb3GenMotParam, 0);

        	readTebFloatData(0x2061, 1, teb4GenMotParam);
        	readTebFloatData(0x2061, 2, teb5GenMotParam); 

        }


        private void btnReadGenMotParam_Click(object sender, System.EventArgs e)
        {
            readGenMotParam();
        }

        /// <summary>
        /// For product 3242, the box state is stored as 1 or 0 at EEPROM address 430 before the
        /// parameter writes. An error there is shown on the button, and the writes below still run.
        /// </summary>
        private void btnWriteGenMotParam_Click(object sender, System.EventArgs e)
        {
			if (ui32ProductCode == 3242u)
			{
				try
				{
					if(chkDisableDefault.Checked)
					{
						// The EEPROM write at 430 is placed between disabling and enabling
						// password protection. Protection is enabled again even if
						// WriteEepromData throws.
						DisablePwProtection();
						try { WriteEepromData(430, 1); }
						finally { EnablePwProtection(); }
					}
					else
					{
						DisablePwProtection();
						try { WriteEepromData(430, 0); }
						finally { EnablePwProtection(); }
					}
				}
				catch (Exception ex)
				{
					errorProvider.SetError((Control)btnWriteGenMotParam, ex.Message);
				}    
			}
           	// These writes mirror readGenMotParam, with sizes of 2, 2 and 4 bytes.
           	writeTebUInt32Data(8288, 0, 2, teb1GenMotParam);
           	writeTebUInt32Data(24691, 0, 2, teb2GenMotParam);
           	writeTebUInt32Data(24693, 0, 4, teb3GenMotParam);

        	writeTebIq16Data(0x2061, 1, 4, teb4GenMotParam);
        	writeTebIq16Data(0x2061, 2, 4, teb5GenMotParam); 
        }


		/// <summary>
		/// Products 3244 and 3247 keep flux values in object 8298 subindexes 1 to 5, with the fifth
		/// read through the Neg variant. The others use 8289, that is 0x2061, subindexes 3 to 7,
		/// matching the labels set in readMotorType.
		/// </summary>
		private void readFluxPid()
        {			

			if ((ui32ProductCode == 3244u) ||
            	(ui32ProductCode == 3247u))
			{
				readTebFloatData(8298, 1, teb1FluxPid);
        		readTebFloatData(8298, 2, teb2FluxPid);
        		readTebFloatData(8298, 3, teb3FluxPid);
        		readTebFloatData(8298, 4, teb4FluxPid);
        		readTebFloatNegData(8298, 5, teb5FluxPid);
			}
			else
			{
				readTebFloatData(8289, 3, teb1FluxPid);
				readTebFloatData(8289, 4, teb2FluxPid);
				readTebFloatData(8289, 5, teb3FluxPid);
				readTebFloatData(8289, 6, teb4FluxPid);
				readTebFloatData(8289, 7, teb5FluxPid);
			}
		}

        private void btnReadFluxPid_Click(object sender, System.EventArgs e)
        {
			readFluxPid();
        }

        /// <summary>
        /// Writes back the same objects and subindexes that readFluxPid reads, as 4-byte 16.16
        /// values.
        /// </summary>
        private void btnWriteFluxPid_Click(object sender, System.EventArgs e)
        {
			if ((ui32ProductCode == 3244u) ||
            	(ui32ProductCode == 3247u))
			{
				
				writeTebIq16Data(8298, 1, 4, teb1FluxPid);
            	writeTebIq16Data(8298, 2, 4, teb2FluxPid);
            	writeTebIq16Data(8298, 3, 4, teb3FluxPid);
            	writeTebIq16Data(8298, 4, 4, teb4FluxPid);
            	writeTebIq16Data(8298, 5, 4, teb5FluxPid);
			}
			else
			{
				writeTebIq16Data(8289, 3, 4, teb1FluxPid);
				writeTebIq16Data(8289, 4, 4, teb2FluxPid);
				writeTebIq16Data(8289, 5, 4, teb3FluxPid);
				writeTebIq16Data(8289, 6, 4, teb4FluxPid);
				writeTebIq16Data(8289, 7, 4, teb5FluxPid);
			}
        }

        /// <summary>
        /// For 3244 and 3247, three values come from 8298 subindexes 6 to 8, with 7 read as an
        /// integer, and the fourth from 8289 subindex 9. In that branch teb5 to teb7 are not read.
        /// </summary>
        private void readTorqPid()
        {						

			if ((ui32ProductCode == 3244u) ||
            	(ui32ProductCode == 3247u))
			{
				readTebFloatData(8298, 6, teb1TorqPid);
	            readTebIntData(8298, 7, teb2TorqPid, 3);
	            readTebFloatData(8298, 8, teb3TorqPid);

	            readTebFloatData(8289, 9, teb4TorqPid);
			}
			else
			{
				readTebFloatData(8289, 8, teb1TorqPid);
	            readTebFloatData(8289, 9, teb2TorqPid);
	            readTebFloatData(8289, 10, teb3TorqPid);
	            readTebFloatData(8289, 11, teb4TorqPid);
	            readTebFloatData(8289, 12, teb5TorqPid);
	            readTebFloatData(8289, 13, teb6TorqPid);
	            readTebFloatData(8289, 14, teb7TorqPid);
			}
        }

        private void btnReadTorqPid_Click(object sender, System.EventArgs e)
        {
            readTorqPid();
        }


		/// <summary>
		/// Reads the motor mode from object 25602 and adapts the torque and flux controls. Modes 3
		/// and 10 to 13 show the torque group and check the matching radio button. Mode 7 hides it
		/// and relabels the flux group as U/F. Any other value leaves the form unchanged.
		/// </summary>
		private void readMotorType()
		{
			int iDummy = 0;
			
	        iDummy = canOpen.SdoUl(canNode.NodeId, 25602, 0, sdoTimeout);
	        
	        switch (iDummy)
	        {
	        	case 3:		// synchron
	        	case 10:	// Torque
	        	case 11:	// assynchron im V/f modus
	        	case 12:	// assynchron Flux-orientiert
	        	case 13:	// assynchron Flux_orientiert mit Encoder
					lab1TorqPid.Visible = true;
					lab2TorqPid.Visible = true;
					lab3TorqPid.Visible = true;
					lab4TorqPid.Visible = true;
					lab7TorqPid.Visible = true;
					teb1TorqPid.Visible = true;
					teb2TorqPid.Visible = true;
					teb3TorqPid.Visible = true;
					teb4TorqPid.Visible = true;
					teb7TorqPid.Visible = true;
					grbFluxPid.Text = "Flux PID Regulator";
					grbTorqPid.Text = "Torq PID Regulator";
					lab5TorqPid.Text = "Torq EMK 2061.12h";
					lab6TorqPid.Text = "Torq R 2061.13h";
		            lab1FluxPid.Text = "Flux Kp 2061.3h";
		            lab2FluxPid.Text = "Flux Ki 2061.4h";
		            lab3FluxPid.Text = "Flux Kc 2061.5h";
		            lab4FluxPid.Text = "Flux Kd 2061.6h";
		            lab5FluxPid.Text = "Flux Phase 2061.7h";

		            // The same code is matched again only to pick the radio button.
		            switch (iDummy)
		            {
		            	case 3:
				            rdbMotorT2.Checked = true;
		            		break;
		            	case 10:
				            rdbMotorT6.Checked = true;
		            		break;
		            	case 11:
				            rdbMotorT3.Checked = true;
		            		break;
		            	case 12:
				            rdbMotorT4.Checked = true;
		            		break;
		            	case 13:
				            rdbMotorT5.Checked = true;
		            		break;
		            }

					grbTorqPid.Visible = true;
	        		break;
	        	// U/F mode reuses the flux text boxes for frequency and voltage limits, and it is
	        	// the only mode that enables rdbFeedback1.
	        	case 7:
					teb1TorqPid.Visible = false;
					teb2TorqPid.Visible = false;
					teb3TorqPid.Visible = false;
					teb4TorqPid.Visible = false;
					teb5TorqPid.Visible = false;
					teb6TorqPid.Visible = false;
					teb7TorqPid.Visible = false;
					grbTorqPid.Visible = false;
			
					lab1TorqPid.Visible = false;
					lab3TorqPid.Visible = false;
					lab4TorqPid.Visible = false;
					lab5TorqPid.Visible = false;
			        lab6TorqPid.Visible = false;
					lab7TorqPid.Visible = false;
			        
					grbFluxPid.Text = "U/F Regulator 1";
			        grbTorqPid.Text = "U/F Regulator 2";       
			        
			        lab1FluxPid.Text = "Low Freq 2061.3h";
			        lab2FluxPid.Text = "High Freq 2061.4h";
			        lab3FluxPid.Text = "Freq Max 2061.5h";
			        lab4FluxPid.Text = "Volt Min 2061.6h";
			        lab5FluxPid.Text = "Volt Max 2061.7h";

					rdbMotorT1.Checked = true;
					rdbFeedback1.Enabled = true;			        
	        		break;
	        }
		}

        /// <summary>
        /// Reads position controller subindexes 1 to 5 of object 8290.
        /// </summary>
        private void readPosPid()
        {						
			readTebFloatData(8290, 1, teb1PosPid);
            readTebFloatData(8290, 2, teb2PosPid);
            readTebFloatData(8290, 3, teb3PosPid);
            readTebFloatData(8290, 4, teb4PosPid);
            readTebFloatData(8290, 5, teb5PosPid);
        }

        private void btnReadPosPid_Click(object sender, System.EventArgs e)
        {
            readPosPid();
        }

        /// <summary>
        /// Mirrors readTorqPid. Subindex 7 on 8298 is written as a plain Int32, the same way it is
        /// read as an integer.
        /// </summary>
        private void btnWriteTorqPid_Click(object sender, System.EventArgs e)
        {

			if ((ui32ProductCode == 3244u) ||
            	(ui32ProductCode == 3247u))
			{
				
				writeTebIq16Data(8298, 6, 4, teb1TorqPid);
	            writeTebInt32Data(8298, 7, 4, teb2TorqPid);
	            writeTebIq16Data(8298, 8, 4, teb3TorqPid);
	            writeTebIq16Data(8289, 9, 4, teb4TorqPid);
			}
			else
			{
				writeTebIq16Data(8289, 8, 4, teb1TorqPid);
	            writeTebIq16Data(8289, 9, 4, teb2TorqPid);
	            writeTebIq16Data(8289, 10, 4, teb3TorqPid);
	            writeTebIq16Data(8289, 11, 4, teb4TorqPid);
	            writeTebIq16Data(8289, 12, 4, teb5TorqPid);
	            writeTebIq16Data(8289, 13, 4, teb6TorqPid);
	            writeTebIq16Data(8289, 14, 4, teb7TorqPid);
			}
        }

        /// <summary>
        /// Writes the same five position subindexes as readPosPid, as 4-byte 16.16 values.
        /// </summary>
        private void btnWritePosPid_Click(object sender, System.EventArgs e)
        {
            writeTebIq16Data(8290, 1, 4, teb1PosPid);
            writeTebIq16Data(8290, 2, 4, teb2PosPid);
            writeTebIq16Data(8290, 3, 4, teb3PosPid);
            writeTebIq16Data(8290, 4, 4, teb4PosPid);
            writeTebIq16Data(8290, 5, 4, teb5PosPid);
        }

        /// <summary>
        /// Reads resolver settings from object 0x2020, and the current position from 0x2020 or
        /// 0x2065 depending on iEncoderType.
        /// </summary>
        private void readResolverSettings()
        {
			int iData = 0;
			
			iData = canOpen.SdoUl(canNode.NodeId, 0x2020, 4, sdoTimeout);
	    	// A value of 1 means checked, and any other value unchecked.
	    	if (iData == 1)
	    		chkResError.Checked = true;
	    	else
	    		chkResError.Checked = false;
	    	
	    	iData = canOpen.SdoUl(canNode.NodeId, 0x2020, 5, sdoTimeout);	// Frequenz der Resolveranregung
            // With processor type 1, the frequency list starts at 2. A value of 0 or above 20
            // becomes 2, so the index is iData - 2: 2 gives 0 and 20 gives 18.
            if (iProcessorType == 1)
            {
            	if (iData == 0 || iData > 20)
            		iData = 2;
            	
            	comResolverFrequ.SelectedIndex = iData-2;  //index with base 0
            	
        		// Subindex 6 is used directly as the resolution list index.
        		iData = canOpen.SdoUl(canNode.NodeId, 0x2020, 6, sdoTimeout);	// Aufloesung der Resolveranregung
            	comResolverResolution.SelectedIndex = iData;
            }
            else
            {
            	// Other processors use the value directly as the index, with anything above 20
            	// reset to 0.
            	if (iData > 20)
            		iData = 0;
            	
            	comResolverFrequ.SelectedIndex = iData;
            }
            
            // Encoder type 0 shows the raw position from 0x2020 subindex 2.
            if (iEncoderType == 0)
			{
            	iData = canOpen.SdoUl(canNode.NodeId, 0x2020, 2, sdoTimeout);
            	labIstResPos.Text = (iData).ToString();
			}
			else
			{
 		    	iData = canOpen.SdoUl(canNode.NodeId, 0x2065, 0, sdoTimeout);
                // The value is scaled to a 0 to 10000 range by multiplying by 10000 and shifting
                // right by 16. For example, 32768 shows 5000.
                iData = (10000 * iData) >> 16;
                labIstResPos.Text = (iData).ToString();
			}			


        }

    }
}
