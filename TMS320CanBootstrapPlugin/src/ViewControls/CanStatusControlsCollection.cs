/*
 * Holds the eight form controls that show the CAN error counters and status flags. They are handed
 * in once by the constructor and exposed through read-only properties, and CanStatusController
 * writes to them after each register read.
 */
using System.Windows.Forms;

namespace TMS320CanBootstrapPlugin.ViewControls
{
    public class CanStatusControlsCollection
    {
        /// <summary>
        /// Rec and Tec show the counters MainController reads with ReadRxErrorCounter and
        /// ReadTxErrorCounter.
        /// </summary>
        TextBox rec;
        TextBox tec;
        /// <summary>
        /// The five check boxes mirror the matching boolean fields of
        /// E2CanGateway.CanStatusRegister.
        /// </summary>
        CheckBox rxok;
        CheckBox txok;
        CheckBox epass;
        CheckBox ewarn;
        CheckBox boff;
        /// <summary>
        /// Lec shows the last error code name, and its background color doubles as the error
        /// indicator.
        /// </summary>
        TextBox lec;

        public CanStatusControlsCollection( TextBox rec,
                                            TextBox tec,
                                            CheckBox rxok,
                                            CheckBox txok,
                                            CheckBox epass,
                                            CheckBox ewarn,
                                            CheckBox boff,
                                            TextBox lec)
        {
            this.rec = rec;
            this.tec = tec;
            this.rxok = rxok;
            this.txok = txok;
            this.epass = epass;
            this.ewarn = ewarn;
            this.boff = boff;
            this.lec = lec;
        }

        public TextBox Rec
        {
            get { return this.rec; }
        }

        public TextBox Tec
        {
            get { return this.tec; }
        }

        public CheckBox Rxok
        {
            get { return this.rxok; }
        }

        public CheckBox Txok
        {
            get { return this.txok; }
        }

        public CheckBox Epass
        {
            get { return this.epass; }
        }

        public CheckBox Ewarn
        {
            get { return this.ewarn; }
        }

        public CheckBox Boff
        {
            get { return this.boff; }
        }

        public TextBox Lec
        {
            get { return this.lec; }
        }
    }
}
