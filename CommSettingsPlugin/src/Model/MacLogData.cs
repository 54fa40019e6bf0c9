namespace CommSettingsPlugin.Model
{
    /// <summary>
    /// User, date and time of one MAC log file line (MAC\tdd.MM.yyyy\tHH:mm:ss\tUSER).
    /// </summary>
    public class MacLogData
    {
        public string UserName { get; }
        public string Date { get; }
        public string Time { get; }

        public MacLogData(string userName, string date, string time)
        {
            UserName = userName;
            Date = date;
            Time = time;
        }
    }
}
