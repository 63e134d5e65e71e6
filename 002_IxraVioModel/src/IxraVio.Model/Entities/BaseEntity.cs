/*
 * Empty root class that Tbl_Case and Tbl_LineTourPlan derive from.
 */
namespace IxraVio.Model
{
    public class BaseEntity
    {
        public BaseEntity()
        {
        }
    }
}
