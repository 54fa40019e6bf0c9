/*
 * Holds one EEPROM address and its 16-bit value as a mutable pair; Clone returns a new instance
 * with both fields, so later changes to either stay separate.
 */
namespace Control_Loading_Setup;

public class EEPROMBackupValue
{
        
    private int address;
    private short value;

    public int Address
    {
        get { return address; }
        set { address = value; }
    }

    public short Value
    {
        get { return this.value; }
        set { this.value= value; }
    }

    public EEPROMBackupValue(int address, short value)
    {
        Address = address;
        Value = value;
    }

    public EEPROMBackupValue Clone()
    {
        return new EEPROMBackupValue(address, value);
    }
}
