using System.Collections.Generic;
using IxraVio.Model;

namespace IxraVio.Common.Collection
{
    /// <summary>
    /// 坐席权限集合
    /// </summary>
    public class MembershipCollection : List<TblMembership>
    {
    }
}
