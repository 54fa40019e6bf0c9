/*
 * Holds a raw cable-code byte and whether a cable is plugged in, along with masks and bit
 * positions for the fields packed into that byte and string properties for their text forms.
 */
namespace LanreNor
{
    public class EncCableCode
    {
        /// <summary>
        /// Each field is (raw &gt;&gt; POS) &amp; MASK. For example, the type uses bits 0–2,
        /// resolution bits 4–5, encoder mode bit 6 and operating mode bit 7.
        /// </summary>
        private const byte  ENC_TYPE_MASK       = 0x07;
        private const byte  ENC_RES_MASK        = 0x03;
        private const byte  ENC_MODE_MASK       = 0x01;
        private const byte  OP_MODE_MASK        = 0x01;
        private const byte  EXTD_MODE_MASK      = 0x01;

        private const byte  ENC_TYPE_POS        = 0;
        private const byte  ENC_RES_POS         = 4;
        private const byte  ENC_MODE_POS        = 6;
        private const byte  OP_MODE_POS         = 7;

        /// <summary>
        /// The extended-mode position 3 lies between the type and resolution fields, covering bit
        /// 3.
        /// </summary>
        private const byte  EXTD_MODE_POS       = 3;

    	private bool            plugged;
    	private byte            rawCableCode;
    	private string          encType;
    	private string          encRes;
    	private string          encMode;
    	private string          opMode;
    	private string          extdMode;

        /// <summary>
        /// Only the plugged flag and the raw byte are set here; the string fields are not assigned
        /// in the constructor.
        /// </summary>
        public EncCableCode(bool plugged, byte rawCableCode)
        {
            this.plugged        = plugged;
            this.rawCableCode   = rawCableCode;
        }

        public bool Plugged
        {
            get { return this.plugged; }
        }

        public byte RawCableCode
        {
            get { return this.rawCableCode; }
        }

        public string EncType
        {
            get { return this.encType; }
        }

        public string EncRes
        {
            get { return this.encRes; }
        }

        public string EncMode
        {
            get { return this.encMode; }
        }

        public string OpMode
        {
            get { return this.opMode; }
        }

        public string ExtdMode
        {
            get { return this.extdMode; }
        }
    }
}
