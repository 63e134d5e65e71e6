namespace IxraVio.Model.Base.Enums
{
    /// <summary>
    /// 坐席所属的队列
    /// </summary>
    public enum DepartmentEnum
    {
    }
}
