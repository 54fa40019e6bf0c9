/*
 * Serves as the base type for the interrupt accessors shown, which take TIMEOUT from it. When
 * built with a connection, it creates one accessor of each kind for the same node and moves a
 * whole channel's settings in one call. ReadAnalogInputSettings fills cached arrays from the
 * device, and WriteAnalogInputSettings takes arrays of the same shape and sends them back in a
 * fixed order. The properties hand out the cached arrays by reference, so a caller can read, edit
 * in place and pass them to a write.
 */
using System;
using VelbeFen.Communication;

namespace Temperatursensor.DS401
{
    class Ds401Data
    {
        /// <summary>
        /// SDO timeout value 20000, passed on every read and write by this class and by the derived
        /// accessors.
        /// </summary>
        protected const int TIMEOUT = 20000;
        protected CanOpen baseCanOpen;
        protected CanOpenCommunication baseComm;
        protected int baseNodeId;
        /// <summary>
        /// One accessor per object, all bound by the three-argument constructor to the same node
        /// and connection.
        /// </summary>
        private AnalogInputInterruptDelta interruptDelta;
        private AnalogInputInterruptNegativeDelta negativeDelta;
        private AnalogInputInterruptPositiveDelta positiveDelta;
        private AnalogInputInterruptLowerLimit lowerLimit;
        private AnalogInputInterruptUpperLimit upperLimit;
        private AnalogInputInterruptTrigger interruptTrigger;
        private AnalogInputOffsetInteger offsetInteger;
        private AnalogInputScalingInteger scalingInteger;
        private ReadAnalogInput16Bit input16Bit;
        private ReadAnalogInput32Bit input32Bit;
        private GlobalAnalogInterrupt globalAnalogInterrupt;

        /// <summary>
        /// Cache filled by ReadAnalogInputSettings: scalingAndOffset is [scaling, offset], and
        /// interruptSettings is [upper, lower, delta, negative delta, positive delta], stored as
        /// doubles.
        /// </summary>
        private int[] scalingAndOffset;
        private double[] interruptSettings;
        /// <summary>
        /// Replaced by whatever array CutTriggerBits returns, so its initial length of 5 holds only
        /// until the first read.
        /// </summary>
        private int[] interruptTriggerCollection;
        private int interruptEnable;

        /// <summary>
        /// Derived accessors call this constructor implicitly. It creates no sub-objects or arrays,
        /// so the read, write and input methods here work only on instances built with the
        /// three-argument constructor.
        /// </summary>
        public Ds401Data()
        {
        }

        public Ds401Data(CanOpen canOpen,CanOpenCommunication comm,int nodeId)
        {
            this.baseCanOpen = canOpen;
            this.baseComm = comm;
            this.baseNodeId = nodeId;
            interruptDelta = new AnalogInputInterruptDelta(canOpen, comm, nodeId);
            negativeDelta = new AnalogInputInterruptNegativeDelta(canOpen, comm, nodeId);
            positiveDelta = new AnalogInputInterruptPositiveDelta(canOpen, comm, nodeId);
            lowerLimit = new AnalogInputInterruptLowerLimit(canOpen, comm, nodeId);
            upperLimit = new AnalogInputInterruptUpperLimit(canOpen, comm, nodeId);
            interruptTrigger = new AnalogInputInterruptTrigger(canOpen, comm, nodeId);
            offsetInteger = new AnalogInputOffsetInteger(canOpen, comm, nodeId);
            scalingInteger = new AnalogInputScalingInteger(canOpen, comm, nodeId);
            input16Bit = new ReadAnalogInput16Bit(canOpen, comm, nodeId);
            input32Bit = new ReadAnalogInput32Bit(canOpen, comm, nodeId);
            globalAnalogInterrupt = new GlobalAnalogInterrupt(canOpen, comm, nodeId);

            scalingAndOffset = new int[2];
            interruptSettings = new double[5];
            interruptTriggerCollection = new int[5];
        }

        /// <summary>
        /// Issues the SDO reads in sequence for one subindex and then reads the global interrupt
        /// enable, which takes no subindex. Ints are widened to double for storage without loss.
        /// </summary>
        public void ReadAnalogInputSettings(int sindex)
        {
                scalingAndOffset[0] = scalingInteger.ReadAnalogInputScalingInteger(sindex);
                scalingAndOffset[1] = offsetInteger.ReadAnalogInputOffset(sindex);

                interruptSettings[0] = Convert.ToDouble(upperLimit.ReadUpperLimitAnalogInput(sindex));
                interruptSettings[1] = Convert.ToDouble(lowerLimit.ReadLowerLimitAnalogInput(sindex));
                interruptSettings[2] = Convert.ToDouble(interruptDelta.ReadDeltaLimitAnalogInput(sindex));
                interruptSettings[3] = Convert.ToDouble(negativeDelta.ReadNegativeDeltaLimitAnalogInput(sindex));
                interruptSettings[4] = Convert.ToDouble(positiveDelta.ReadPositiveDeltaLimitAnalogInput(sindex));

                int data = interruptTrigger.ReadTriggerSelectionAnalogInput(sindex);
                interruptTriggerCollection = interruptTrigger.CutTriggerBits(data);
                interruptEnable = globalAnalogInterrupt.ReadInterruptEnable();
        }

        /// <summary>
        /// Uses the parameters, not the cache, and leaves the cache unchanged. It needs at least 2
        /// entries in scalingAndOffset and 5 in interruptSettings, in the order the read fills
        /// them. Convert.ToInt32 rounds to nearest with ties to even, so 12.5 becomes 12 and 13.5
        /// becomes 14, and values outside the int range throw OverflowException.
        /// </summary>
        public void WriteAnalogInputSettings(int[] scalingAndOffset, double[] interruptSettings, int[] interruptTriggerCollection, int interruptEnable, int sindex)
        {
            scalingInteger.WriteAnalogInputScalingInteger(scalingAndOffset[0], sindex);
            offsetInteger.WriteAnalogInputOffset(scalingAndOffset[1], sindex);

            upperLimit.WriteUpperLimitAnalogInput(Convert.ToInt32(interruptSettings[0]), sindex);
            lowerLimit.WriteLowerLimitAnalogInput(Convert.ToInt32(interruptSettings[1]), sindex);
            interruptDelta.WriteDeltaLimitAnalogInput(Convert.ToInt32(interruptSettings[2]), sindex);
            negativeDelta.WriteNegativeDeltaLimitAnalogInput(Convert.ToInt32(interruptSettings[3]), sindex);
            positiveDelta.WritePositiveDeltaLimitAnalogInput(Convert.ToInt32(interruptSettings[4]), sindex);

            interruptTrigger.WriteTriggerSelectionAnalogInput(interruptTriggerCollection, sindex);
            globalAnalogInterrupt.WriteInterruptEnable(interruptEnable);
        }

        /// <summary>
        /// Returns a two-element array for the same subindex: [0] from the 16-bit input read and
        /// [1] from the 32-bit input read.
        /// </summary>
        public int[] ReadAnalogInput(int sindex)
        {
            return new int[]{input16Bit.Read16BitAnalogInput(sindex),input32Bit.Read32BitAnalogInput(sindex)};
        }

        /// <summary>
        /// Getter returns the internal array itself, so changes through it alter the cache.
        /// </summary>
        public int[] ScalingAndOffset
        {
            get { return scalingAndOffset; }
            set { scalingAndOffset = value; }

        }

        public double[] InterruptSettings
        {
            get { return interruptSettings; }
            set { interruptSettings = value; }
        }

        public int[] InterruptTriggerCollection
        {
            get { return interruptTriggerCollection; }
            set { interruptTriggerCollection = value; }
        }
        public int InterruptEnable
        {
            get { return interruptEnable; }
            set { interruptEnable = value; }
        }

    }
}
