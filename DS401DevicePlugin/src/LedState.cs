namespace DS401DevicePlugin
{
    public class LedState
    {
        private int ledState;

        public LedState(int state)
        {
            this.ledState = state;
        }

        public int getState()
        {
            return this.ledState;
        }

        /// <summary>
        /// <param name="state"> ID of LED Color, should be 0, 1 or 2</param>
        /// </summary>
        public void setState(int state)
        {
            // Values outside 0 to 2 (RED, GREEN, GRAY) are ignored and the old state is kept; the
            // constructor stores any value unchecked.
            if (state >= 0 && state <= 2)
            {
                this.ledState = state;
            }
        }

        //Colors
        public static int RED = 0;
        public static int GREEN = 1;
        public static int GRAY = 2;
    }
}
