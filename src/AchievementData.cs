/*
 * Holds one achievement's table row with its live progress, completion flag, completion ratio and
 * display-ready finish time. Setting CurrentValue clamps the value to the row's Value target and
 * recomputes completion and Percent together. servetTime turns a numeric time into display text.
 */
using GCGame.Table;

public class AchievementData: IDataSource
{
    public Tab_PELRERAAchievement AchievementTableInfo;
    public float Percent;
    long currentValue;
    public bool hasComplete;
    public string time;
     public AchievementData(Tab_PELRERAAchievement tabAchievement)
    {
        AchievementTableInfo = tabAchievement;
        currentValue = 0;
        hasComplete = false;
    }

     public long CurrentValue
     {
         get { return currentValue; }
         set
         {
             // Example: with a Value of "50", setting 80 stores 50, marks the entry complete and
             // gives a Percent of 1; setting 20 gives 0.4 and clears completion.
             currentValue = value;
             if(AchievementTableInfo != null)
             {
                 long maxValue = System.Convert.ToInt64(AchievementTableInfo.Value);
                 if(currentValue >= maxValue)
                 {
                     currentValue = maxValue;
                     hasComplete = true;
                 }
                 else
                 {
                     hasComplete = false;
                 }
                 Percent = (float)currentValue/(float)maxValue;
             }
         }
     }

     public int servetTime
     {
         set
         {
             string strTime = value.ToString();
             // Only eight-digit values are split 4-2-2 into the year, month and day pattern; any
             // other length is shown as plain digits.
             if(strTime.Length != 8)
             {
                 time = strTime;
             }
             else
             {
                 time = string.Format("{0}年{1}月{2}日", strTime.Substring(0, 4), strTime.Substring(4, 2), strTime.Substring(6, 2));
             }
         }
     }

     public int GetDataSourceId()
     {
         if(AchievementTableInfo != null)
         {
             return AchievementTableInfo.Id;
         }
         return -1;
     }
}
