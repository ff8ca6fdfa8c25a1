/*
 * Sends log text to Unity's Debug log, routing error-level messages to Debug.LogError and
 * Normal-level ones to Debug.Log.
 */
namespace sdolib
{
    public class DebugerLog
    {
        public enum ErrorLevel
        {
            Normal,
            Error
        }

        public static void Log(string msg)
        {
            UnityEngine.Debug.Log(msg);
        }

        public static void LogError(string msg)
        {
            // The one-argument form always logs at Error level.
            LogError(msg, ErrorLevel.Error);
        }

        /// <summary>
        /// Normal 级别只作为普通日志输出。
        /// </summary>
        public static void LogError(string msg, ErrorLevel level)
        {
            if (level == ErrorLevel.Error)
            {
                UnityEngine.Debug.LogError(msg);
            }
            else
            {
                UnityEngine.Debug.Log(msg);
            }
        }
    }
}
