/*
 * Defines the integer statuses that nodes return and the helpers that classify them. A status
 * counts as finished when it is OK or an error, and as executing in every other case.
 */
namespace EvveMex
{
    /// <summary>
    /// 状态返回值：
    /// EXECUTING: 表示行为需要在下一帧继续执行。
    /// FINISHED: 表示行为执行结束,可以执行下一个行为。
    /// TRANSITION: 表示行为不再执行，转移到别的行为执行。
    /// USER_EXECUTING: 预留给其他执行状态扩展，约定100～999为执行状态。
    /// USER_FINISHED: 预留给其他执行结束状态扩展，约定1000及以上为结束状态。
    /// 小于0的状态值为错误状态。
    /// </summary>
    public class TBTRunningStatus
    {
        public const int EXECUTING = 0;
        public const int FINISHED = 1;
        public const int TRANSITION = 2;

        /// <summary>
        /// 扩展执行状态的起始值。
        /// </summary>
        public const int USER_EXECUTING = 100;

        /// <summary>
        /// 扩展完成状态的起始值。
        /// </summary>
        public const int USER_FINISHED = 1000;

        public static bool IsOK(int runningStatus)
        {
            // Only 1 and values of 1000 or more are OK. TRANSITION (2), values 3 to 999, and the
            // user range from 100 are therefore neither OK nor errors.
            return runningStatus == FINISHED || runningStatus >= USER_FINISHED;
        }

        public static bool IsError(int runningStatus)
        {
            return runningStatus < 0;
        }

        public static bool IsFinished(int runningStatus)
        {
            // For example, 1005 and -3 are both finished.
            return IsOK(runningStatus) || IsError(runningStatus);
        }

        public static bool IsExecuting(int runningStatus)
        {
            // TRANSITION (2) and 150 both count as executing here, because neither is OK or an
            // error.
            return !IsFinished(runningStatus);
        }
    }
}
