using Microsoft.Office.Interop.Excel;

namespace IxraVio.Common
{
    /// <summary>
    /// Excel模板打印处理
    /// </summary>
    public class PrintUtils
    {
    }
}
