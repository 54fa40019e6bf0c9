using VelbeFen.Communication;

namespace Temperatursensor.DS401
{
    /// <summary>
    /// Wraps the analog input interrupt trigger object (0x6421) for one node. Each subindex holds
    /// one byte of trigger flags.
    /// </summary>
    class AnalogInputInterruptTrigger : Ds401Data
    {
        #region Constants

        const int ANALOG_INPUT_INTERRUPT_TRIGGER_INDEX = 0x6421;
        const int TRIGGER_SELECTION_ANALOG_INPUT_SIZE = 1;

        #endregion


        #region Attributes

        CanOpen canOpen;
        CanOpenCommunication comm;
        int nodeId;
        #endregion


        #region Properties

        /// <summary>
        /// Gets or sets the can open.
        /// </summary>
        /// <value>The can open.</value>
        public CanOpen CanOpen
        {
            get { return canOpen; }
            set { canOpen = value; }
        }

        /// <summary>
        /// Gets or sets the comm.
        /// </summary>
        /// <value>The comm.</value>
        public CanOpenCommunication Comm
        {
            get { return comm; }
            set { comm = value; }
        }

        /// <summary>
        /// Gets or sets the node id.
        /// </summary>
        /// <value>The node id.</value>
        public int NodeId
        {
            get { return nodeId; }
            set { nodeId = value; }
        }
        #endregion


        /// <summary>
        /// Initializes a new instance of the <see cref="AnalogInputInterruptTrigger"/> class.
        /// </summary>
        public AnalogInputInterruptTrigger()
        { }


        /// <summary>
        /// Initializes a new instance of the <see cref="AnalogInputInterruptTrigger"/> class.
        /// </summary>
        /// <param name="canOpen">The can open.</param>
        /// <param name="comm">The comm.</param>
        /// <param name="nodeId">The node id.</param>
        public AnalogInputInterruptTrigger(CanOpen canOpen, CanOpenCommunication comm, int nodeId)
        {
            this.canOpen = canOpen;
            this.comm = comm;
            this.nodeId = nodeId;
        }

        #region Methods

        /// <summary>
        /// Reads the trigger selection analog input.
        /// </summary>
        /// <param name="sindex">The sindex.</param>
        /// <returns></returns>
        public int ReadTriggerSelectionAnalogInput(int sindex)
        {
            return comm.ReadSdoCommand(nodeId, ANALOG_INPUT_INTERRUPT_TRIGGER_INDEX, sindex, TIMEOUT);
        }

        /// <summary>
        /// Writes the trigger selection analog input.
        /// </summary>
        /// <param name="value">The trigger.</param>
        /// <param name="sindex">The sindex.</param>
        public void WriteTriggerSelectionAnalogInput(int[] value, int sindex)
        {
            int trigger = setTriggerBits(value);

            // The write is one byte wide, so only the low eight packed bits reach the device.
            comm.WriteSdoCommand(nodeId, ANALOG_INPUT_INTERRUPT_TRIGGER_INDEX, sindex, TRIGGER_SELECTION_ANALOG_INPUT_SIZE, trigger, TIMEOUT);
        }

        /// <summary>
        /// Sets the trigger bits.
        /// </summary>
        /// <param name="value">The value.</param>
        /// <returns></returns>
        private int setTriggerBits(int[] value)
        {
            int trigger = 0;
            int i = 0;
            foreach (int v in value)
            {
                trigger |= (v << i);
                i++;
            }
            return trigger;
        }


        /// <summary>
        /// Cuts the trigger bits.
        /// </summary>
        /// <param name="trigger">The trigger.</param>
        /// <returns></returns>
        public int[] CutTriggerBits(int trigger)
        {
            int[] value = new int[5];
            for (int i = 0; i < 5; i++)
            {
                value[i] = (trigger >> i) & 0x01;
            }
            return value;
        }
        #endregion
    }
}
