/*
 * Keeps an in-memory list of EEPROM address/value pairs, at most one per address: Backup adds or
 * overwrites, RestoreAll and RestoreSingle hand out EEPROMBackupValue clones, and CopyBackup
 * replaces the whole list with another backup's clones.
 */
using System.Collections.Generic;

namespace Control_Loading_Setup;

public class EEPROMBackup
{
	private List<EEPROMBackupValue> backup;

	public EEPROMBackup()
	{
		backup = new List<EEPROMBackupValue>();
	}

	public void Backup(int addr, short val)
	{
		EEPROMBackupValue backupValue;
		if (BackupExists(addr, out backupValue))
		{
			backupValue.Value = val;
		}
		else
		{
			backup.Add(new EEPROMBackupValue(addr, val));
		}
	}

	public bool Available()
	{
		return backup.Count > 0;
	}

	public EEPROMBackupValue[] RestoreAll()
	{
		EEPROMBackupValue[] values = new EEPROMBackupValue[backup.Count];
		for (int i = 0; i < values.Length; i++)
		{
			values[i] = backup[i].Clone();
		}

		return values;
	}

	public EEPROMBackupValue RestoreSingle(int addr)
	{
		foreach (EEPROMBackupValue val in backup)
		{
			if (val.Address == addr)
			{
				return val.Clone();
			}

		}
		return null;
	}

	public bool BackupExists(int addr)
	{
		EEPROMBackupValue backupValue;
		return BackupExists(addr, out backupValue);
	}

	/// <summary>
	/// Unlike the Restore methods, this hands out the stored object itself, so changing it changes
	/// the backup.
	/// </summary>
	public bool BackupExists(int addr, out EEPROMBackupValue backupValue)
	{
		foreach (EEPROMBackupValue val in backup)
		{
			if (val.Address == addr)
			{
				backupValue = val;
				return true;
			}
		}

		backupValue = null;
		return false;
	}
	
	public void Clear()
	{
		backup.Clear();
		return;
	}

	/// <summary>
	/// Clear runs before the source is read, so passing this same instance leaves it empty.
	/// </summary>
	public void CopyBackup(EEPROMBackup srcBackup)
	{
		Clear();
		backup.AddRange(srcBackup.RestoreAll());
	}
}
