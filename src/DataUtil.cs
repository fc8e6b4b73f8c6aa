/*
 * Compares tick-based times: DateDiff gives an absolute gap in seconds, and IsAfter tells whether
 * the first value is strictly later.
 */
using System;

class DataUtil
{
	
	public DataUtil(){}
	
	public static int DateDiff(DateTime DateTime1, DateTime DateTime2)
	{
        return DateDiff(DateTime1.Ticks, DateTime2.Ticks);
	}

    /// <summary>
    /// 差异
    /// </summary>
    /// <param name="ticks1"></param>
    /// <param name="ticks2"></param>
    /// <returns></returns>
    static int DateDiff(long ticks1,long ticks2)
    {
        TimeSpan ts1 = new TimeSpan(ticks1);
        TimeSpan ts2 = new TimeSpan(ticks2);
        TimeSpan ts3 = ts1.Subtract(ts2).Duration();
        // Only the minutes and seconds parts count, so a gap of 1 h 2 min 3 s gives 123.
        int dateDiff = ts3.Minutes*60+ts3.Seconds;
        return dateDiff;
    }

    public static bool IsAfter(long ticks1, long ticks2)
    {
        return (ticks1 - ticks2 > 0) ? true : false;
    }
}
