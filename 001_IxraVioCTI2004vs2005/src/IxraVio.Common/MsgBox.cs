/*
 * Static wrappers around MessageBox.Show that fix the buttons and icon for each kind of message.
 * Warn, Error and Show each have a one-argument form that passes an empty title to the
 * two-argument form. Confirm asks the user to confirm or cancel, and Success, Fail and Forbid show
 * fixed Chinese texts.
 */
using System.Windows.Forms;
using IxraVio.Common;

namespace IxraVio.Common
{
    /// <summary>
    /// 消息框
    /// </summary>
    public class MsgBox
    {
        /// <summary>
        /// 警告框(叹号)
        /// </summary>
        /// <param name="msg">消息内容</param>
        public static void Warn(string msg)
        {
            // The title defaults to an empty string, so the dialog shows no caption text.
            Warn(msg, "");
        }
        public static void Warn(string msg, string title)
        {
            MessageBox.Show(msg, title, MessageBoxButtons.OK, MessageBoxIcon.Warning);
        }


        /// <summary>
        /// 错误框(小红叉叉)
        /// </summary>
        /// <param name="msg">消息内容</param>
        public static void Error(string msg, string title)
        {
            // MessageBoxIcon.Stop shows the same red error icon as MessageBoxIcon.Error.
            MessageBox.Show(msg, title, MessageBoxButtons.OK, MessageBoxIcon.Stop);
        }
        public static void Error(string msg)
        {
            Error(msg, "");
        }

        /// <summary>
        /// 消息框
        /// </summary>
        /// <param name="msg"></param>
        /// <param name="title"></param>
        public static void Show(string msg, string title)
        {
            MessageBox.Show(msg, title, MessageBoxButtons.OK, MessageBoxIcon.Information);
        }
        public static void Show(string msg)
        {
            Show(msg, "");
        }


        /// <summary>
        /// 确认框(返回确认结果)
        /// </summary>
        /// <param name="msg"></param>
        public static DialogResult Confirm(string msg)
        {
            // Button2 is Cancel, so pressing Enter at once cancels. Callers must compare the
            // result with DialogResult.OK to detect a confirmation.
            return MessageBox.Show(msg, "确认", MessageBoxButtons.OKCancel, MessageBoxIcon.None, MessageBoxDefaultButton.Button2);
        }
        /// <summary>
        /// 提交成功消息(无返回消息)
        /// </summary>
        public static void Success()
        {
            MessageBox.Show("提交成功", "", MessageBoxButtons.OK, MessageBoxIcon.Information);
        }
        /// <summary>
        /// 提交失败消息(无返回消息)
        /// </summary>
        public static void Fail()
        {
            // The failure notice uses the information icon, the same as the success notice.
            MessageBox.Show("提交失败", "", MessageBoxButtons.OK, MessageBoxIcon.Information);
        }
        /// <summary>
        /// 无权限提示
        /// </summary>
        public static void Forbid()
        {
            // Reuses Warn, so the permission notice gets the warning icon and an empty title.
            Warn("您的权限无法进行操作!");
        }
    }
}
