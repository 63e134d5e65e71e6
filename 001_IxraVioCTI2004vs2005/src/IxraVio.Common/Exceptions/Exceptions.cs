using System;
using System.Windows.Forms;

namespace IxraVio.Common.Exceptions
{
    public class Exceptions : Exception
    {
        /// <summary>
        /// 异常处理
        /// </summary>
        /// <param name="form">当前状态窗体</param>
        /// <param name="ex">异常内容</param>
        public void ModuleLoadException(System.Windows.Forms.Form form, System.Exception ex)
        {
            // This overload never shows a message; the error is only logged.
            ModuleLoadException(form,ex,false);
        }

        /// <summary>
        /// 异常处理
        /// </summary>
        /// <param name="form">当前状态窗体</param>
        /// <param name="ex">异常内容</param>
        /// <param name="isDisplayErrorMsg">是否提示错误信息</param>
        public static void ModuleLoadException(System.Windows.Forms.Form form, System.Exception ex,bool isDisplayErrorMsg)
        {
            //保存操作错误日志
            Log.Error(form.Name, ex.Message);

            // The error is logged before this check, so a thread abort is still recorded even
            // though no message box is shown for it.
            if (ThreadAbortCheck(ex))
            {
                return;
            }

            if (isDisplayErrorMsg)
            {
                MsgBox.Error(ex.Message);
            }
        }

        /// <summary>
        /// 线程异常终止异常判断
        /// </summary>
        /// <returns></returns>
        private static bool ThreadAbortCheck(Exception ex)
        {
            if (ex is System.Threading.ThreadAbortException)
            {
                // Reset the abort so that it is not re-thrown.
                System.Threading.Thread.ResetAbort();
                // True means the abort was cancelled and the thread keeps running.
                return true;
            }

            return false;
        }


    }
}
