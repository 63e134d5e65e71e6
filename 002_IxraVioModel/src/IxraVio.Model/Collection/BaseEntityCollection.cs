using System.Collections.Generic;
using System.Linq;
using System.Text;

namespace IxraVio.Model.Collection
{
    /// <summary>
    /// 集合基类
    /// </summary>
    public class BaseEntityCollection<T> : List<T> where T : BaseEntity
    {
    }
}
