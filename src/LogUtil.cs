/*
 * Writes exceptions as error entries through one log4net logger, with either the exception's
 * message or a caller-supplied message, and the exception attached.
 */
using System;
using log4net;

namespace SellaTia.MapControl.Demo.Forms
{
    /// <summary>
    /// 日志：经 log4net 写入程序旁的日志文件（App.config 配置）
    /// </summary>
    public static class LogUtil
    {
        private static readonly ILog Log = LogManager.GetLogger(typeof(LogUtil));

        public static void Error(Exception ex)
        {
            Log.Error(ex.Message, ex);
        }

        public static void Error(Exception ex, object message)
        {
            Log.Error(message ?? ex.Message, ex);
        }
    }
}
