using System;

/// <summary>
/// Manipula timestamps inicializando de 1970
/// </summary>
internal sealed class UnixTimeConverter
{
    /// <summary>
    /// The epoch has DateTimeKind.Unspecified, so no time zone offset is applied or removed. Values
    /// count seconds in whatever clock the DateTime came from, and UnixNow and UnixToday use local
    /// time.
    /// </summary>
    private static DateTime Standard = new DateTime(1970, 1, 1, 0, 0, 0);
    public UnixTimeConverter() { }
    /// <summary>
    /// Retorna o timestamp inicializando em 1/1/1970
    /// </summary>
    public static long ToUnixSeconds(DateTime dateTime1)
    {
        // Integer division drops sub-second parts and truncates toward zero. For example, 1.9 s
        // after the epoch gives 1, and 1.5 s before it gives -1.
        long Ticks = (dateTime1.Ticks - Standard.Ticks) / TimeSpan.TicksPerSecond;
        return Ticks;
    }
    /// <summary>
    /// Converte timestamp de 1/1/1970 para datetime 
    /// </summary>
    public static DateTime FromUnixSeconds(long Ticks)
    {
        // For example, 86400 gives midnight one day after the epoch. Values beyond DateTime's
        // range throw ArgumentOutOfRangeException.
        long CalcTicks = Standard.Ticks + (Ticks * TimeSpan.TicksPerSecond);
        DateTime GregorianData = new DateTime(CalcTicks);
        return GregorianData;
    }
    public static long UnixNow()
    {
        return ToUnixSeconds(DateTime.Now);
    }
    public static long UnixToday()
    {
        return ToUnixSeconds(DateTime.Today);
        
    }
    /// <summary>
    /// Captura o último dia do mês com base em uma data.
    /// </summary>
    /// <param name="LastDate"></param>
    public static DateTime EndOfMonth(DateTime LastDate)
    {
        // Takes the first of the month, adds one month, then subtracts one day. Any day in
        // February of a leap year gives the 29th.
        return new DateTime(LastDate.Year, LastDate.Month, 1).AddMonths(1).AddDays(-1);
    }
    /// <summary>
    /// Returns -1 for blank input or a parse failure, which cannot be told apart from one second
    /// before the epoch. A null string throws NullReferenceException at Trim.
    /// </summary>
    public static long ParseToUnixSeconds(string dateofString, string dateofFormat)
    {
        {
            // trim no parametro
            dateofString = dateofString.Trim();

            if ((dateofString == string.Empty) || (dateofFormat == string.Empty))
                return -1;
        }
        // ajusta o formato da data do calendário
        if (dateofString.Length <= 10 && dateofFormat.Length > 10)
        {
            if (dateofFormat.IndexOf(" ") != -1)
            {
                dateofFormat = dateofFormat.Substring(0, dateofFormat.IndexOf(" ")).Trim();
            }
        }
        try
        {
            // A null provider makes ParseExact use the current culture.
            DateTime Data = DateTime.ParseExact(dateofString.Trim(), dateofFormat, null);
            return ToUnixSeconds(Data);
        }
        catch
        {
            return -1;
        }
    }
    /// <summary>
    /// Captura o contador com base em uma data dd/mm/yyyy
    /// </summary>
    /// <param name="dateofString"></param>
    public static long ParseDateToUnixSeconds(string dateofString)
    {
        return ParseToUnixSeconds(dateofString, "dd/MM/yyyy");
    }
    /// <summary>
    /// Captura o contador com base em uma data no formato alternativo
    /// </summary>
    /// <param name="dateofString"></param>
    public static long ParseAltDateToUnixSeconds(string dateofString)
    {
        return ParseToUnixSeconds(dateofString, StringPool.GetString(-1549498205));
    }
    /// <summary>
    /// Captura o contador em modo numerico com base em data e hora de 14 caracteres
    /// </summary>
    /// <param name="dateofString"></param>
    public static long ParseTimestampToUnixSeconds(string dateofString)
    {
        // Needs exactly 14 characters, with the date in the first 8 and the time in the last 6.
        // Any other length returns 0, not -1.
        if (dateofString == null || dateofString.Trim() == string.Empty || dateofString.Length != 14)
            return 0;

        // divide data e hora
        string ss_date = dateofString.Substring(0, 8);
        string ss_time = dateofString.Substring(8);


        return ParseAltDateToUnixSeconds(ss_date) - UnixToday() + ParseTimeToUnixSeconds(ss_time);
    }
    public static long ParseTimeToUnixSeconds(string timeofString)
    {
        // Six digits without colons are split in pairs, so "123045" becomes "12:30:45". A shorter
        // string throws at Substring.
        if (StringUtil.CountChar(timeofString, ':') == 0)
        {
            timeofString = timeofString.Substring(0, 2) + ":" + timeofString.Substring(2, 2) + ":" + timeofString.Substring(4, 2);
        }
        return ParseToUnixSeconds(timeofString, "HH:mm:ss");
    }
    /// <summary>
    /// Captura data intuitiva em formadto brasileiro com base em uma data
    /// </summary>
    /// <param name="dateofTime"></param>
    public static string ToShortDateText(DateTime dateofTime)
    {
        try
        {
            return dateofTime.ToShortDateString();
        }
        catch
        {
            return string.Empty;
        }
    }
    /// <summary>
    /// Captura data intuitiva em formadto brasileiro com base em um timestamp
    /// </summary>
    /// <param name="dateofString"></param>
    public static string UnixStringToShortDate(string dateofString)
    {
        if (dateofString == null || dateofString.Trim() == string.Empty || dateofString== StringPool.GetString(-1549468298))
            return string.Empty;
        string szData;
        // retorna data somente
        try
        {
            szData = UnixTimeConverter.FromUnixSeconds(long.Parse(dateofString)).ToShortDateString();
        }
        catch
        {
            szData = string.Empty;
        }
        return szData;
    }
    /// <summary>
    /// A uint widens to long without loss.
    /// </summary>
    public static string FormatNullableUintDate(uint? dateofString)
    {
        long? value = dateofString;
        return FormatNullableUintDate(value);
    }
    public static string FormatNullableUintDate(long? dateofString)
    {
        // retorna data sem hora
        if ((dateofString == null) || (dateofString.Value <= 0))
        {
            return string.Empty;
        }

        string szData;
        try
        {
            szData = UnixTimeConverter.FromUnixSeconds(dateofString.Value).ToShortDateString();
        }
        catch
        {
            szData = string.Empty;
        }
        return szData;
    }
    public static string TodayShortDate()
    {
        return DateTime.Now.ToShortDateString();
    }
    public static string UnixToShortTime(long dateofString)
    {
        return FromUnixSeconds(dateofString).ToShortTimeString();
    }
    public static string ToShortTimeText(System.DateTime dateofTime)
    {
        return dateofTime.ToShortTimeString();
    }
    public static string UnixToShortTimeText(long dateofString)
    {
        // The value is treated as an offset from DateTime.MinValue and shown as a time of day. For
        // example, 3725 shows 1:02:05, and whole days are dropped.
        return default(DateTime).AddSeconds(dateofString).ToShortTimeString();
    }
    public static string UnixToLongTimeText(long dateofString)
    {
        return default(DateTime).AddSeconds(dateofString).ToLongTimeString();
    }
    public static string UnixToClockText(long dateofString)
    {
        return FormatElapsedSeconds(dateofString, dateofString);
    }
    /// <summary>
    /// The larger argument is split into hours, minutes and seconds. For example, 3725 gives
    /// "01:02:05", and 360000 gives "100:00:00" because hours are not capped at two digits.
    /// </summary>
    public static string FormatElapsedSeconds(long dateofString, long trimofString)
    {
        // corrige para tempo total
        dateofString = Math.Max(dateofString, trimofString);
        // tempo total
        int gmPosition = (int)(dateofString / 3600);
        dateofString -= (gmPosition * 60 * 60);
        // tempo total
        int glPosition = (int)(dateofString / 60);
        dateofString -= (glPosition * 60);

        return string.Format("{0:00}:{1:00}:{2:00}", gmPosition, glPosition, dateofString);
    }
    public static string UnixToLongTimeString(long dateofString)
    {
        return FromUnixSeconds(dateofString).ToLongTimeString();
    }
    public static string ToLongTimeText(System.DateTime dateofTime)
    {
        return dateofTime.ToLongTimeString();
    }
    public static string ParseToShortTime(string dateofString)
    {
        return FromUnixSeconds(long.Parse(dateofString)).ToShortTimeString();
    }
    public static string ParseToDateTimeText(string dateofString)
    {
        if (dateofString == null || dateofString.Trim() == string.Empty || dateofString == StringPool.GetString(-1549468298))
            return string.Empty;
        try
        {
            return UnixStringToShortDate(dateofString) + " " + ParseToShortTime(dateofString);
        }
        catch
        {
            return string.Empty;
        }
    }
    public static string NowUnixDateTimeText()
    {
        return FormatUnixDateTime(UnixTimeConverter.ToUnixSeconds(DateTime.Now));
    }
    public static string FormatUnixDateTime(long dateofString)
    {
        // prepara data inexistente
        if (dateofString <= 0)
            return string.Empty;
        try
        {
            return FormatNullableUintDate(dateofString) + " " + UnixToShortTime(dateofString);
        }
        catch
        {
            return string.Empty;
        }
    }
    public static string ParseToLongDateTime(string dateofString)
    {
        if (dateofString == null || dateofString.Trim() == string.Empty || dateofString == StringPool.GetString(-1549468298))
            return string.Empty;
        try
        {
            return UnixStringToShortDate(dateofString) + " " + UnixToLongTimeString(long.Parse(dateofString));
        }
        catch
        {
            return string.Empty;
        }
    }
    public static string FormatUnixLongDateTime(long dateofString)
    {
        if (dateofString <= 0)
            return string.Empty;

        try
        {
            return FormatNullableUintDate(dateofString) + " " + UnixToLongTimeString(dateofString);
        }
        catch
        {
            return string.Empty;
        }
    }
    // returns the number of days in the future 
    public static long DaysUntilNow(uint numericDate)
    {
        // TimeSpan.Days truncates toward zero, and past dates give negative counts.
        return Convert.ToInt32(FromUnixSeconds((long)numericDate).Subtract(System.DateTime.Now).Days);
    }
    public static long DaysBetween(uint numericDate, uint numericInitDate)
    {
        DateTime Data1 = FromUnixSeconds((long)numericDate);
        DateTime Data0 = FromUnixSeconds((long)numericInitDate);

        return Convert.ToInt32(Data1.Subtract(Data0).Days);
    }
    // returns the number of hours in the future 
    public static long HoursUntilNow(uint numericDate)
    {
        // Convert.ToInt32(double) rounds to nearest with ties to even rather than truncating. For
        // example, 1.5 h gives 2 and 2.5 h gives 2.
        return Convert.ToInt32(FromUnixSeconds((long)numericDate).Subtract(System.DateTime.Now).TotalHours);
    }
    public static long HoursBetween(uint numericDate, uint numericInitDate)
    {
        DateTime Data1 = FromUnixSeconds((long)numericDate);
        DateTime Data0 = FromUnixSeconds((long)numericInitDate);

        return Convert.ToInt32(Data1.Subtract(Data0).TotalHours);
    }
    // returns the number of minutes in the future 
    public static long MinutesUntilNow(uint numericDate)
    {
        return Convert.ToInt32(FromUnixSeconds((long)numericDate).Subtract(System.DateTime.Now).TotalMinutes);
    }
    public static long MinutesBetween(uint numericDate, uint numericInitDate)
    {
        DateTime Data1 = FromUnixSeconds((long)numericDate);
        DateTime Data0 = FromUnixSeconds((long)numericInitDate);

        return Convert.ToInt32(Data1.Subtract(Data0).TotalMinutes);
    }
    /// <summary>
    /// Get Initial Time for Date Condition.
    /// 
    /// Retorna o valor numérico aplicado ao período inicial de uma consulta.
    /// 
    /// </summary>
    /// <param name="numericDate">Timestamp value.</param>
    /// <returns>Timestamp value at start of day</returns>
    public static long UnixStartOfDay(long numericDate)
    {
        // Cuts the value back to midnight of its day. For example, 90000 gives 86400.
        return UnixTimeConverter.ToUnixSeconds(UnixTimeConverter.FromUnixSeconds(numericDate).Date);
    }
    /// <summary>
    /// Get Final Time for Date Condition.
    /// 
    /// Retorna o valor numérico aplicado ao período final de uma consulta.
    /// 
    /// </summary>
    /// <param name="numericDate">Timestamp value.</param>
    /// <returns>Timestamp value at end of day</returns>
    public static long UnixEndOfDay(long numericDate)
    {
        System.DateTime ss_date = UnixTimeConverter.FromUnixSeconds(numericDate);
        // Gives the last whole second of the same day. For example, 90000 gives 172799.
        return UnixTimeConverter.ToUnixSeconds(ss_date.Date.AddDays(1).AddSeconds(-1));
    }
    /// <summary>
    /// Get Easter Day.
    /// 
    /// Retorna a dia da Páscoa na data de um ano.
    /// 
    /// </summary>
    /// <param name="year">Year.</param>
    /// <returns>Easter Sunday of the year</returns>
    public static DateTime CalculateEasterSunday(int year)
    {
        // Integer arithmetic throughout. intK counts days from March 1 as 1, so values above 31
        // roll into April and the result always falls in March or April.
        int intLetra;
        int intNumero;
        int intTempMes, intTempDia;
        int intI, intJ, intK, intL, intN;
        intLetra = year % 19;
        intNumero = year / 100;
        intI = (intNumero - (intNumero / 4) - ((8 * intNumero + 13) / 25) + 19 * intLetra + 15) % 30;
        intJ = intI - (intI / 28) * (1 - (intI / 28) * (29 / (intI + 1)) * ((21 - intLetra) / 11));
        intK = intJ - ((year + (year / 4) + intJ + 2 - intNumero + (intNumero / 4)) % 7) + 28;
        intTempMes = 3;
        if (intK > 31) { intTempMes++; intTempDia = intK - 31; } else { intTempDia = intK; }
        System.DateTime dtmDataPascoa = new DateTime(year, intTempMes, intTempDia);
        return dtmDataPascoa;
    }
    /// <summary>
    /// Get Easter Monday.
    /// 
    /// Retorna o dia seguinte à Páscoa na data de um ano.
    /// 
    /// </summary>
    /// <param name="year">Year.</param>
    /// <returns>Day after Easter Sunday</returns>
    public static DateTime CalculateEasterMonday(int year)
    {
        return CalculateEasterSunday(year).AddDays(1);
    }
}
