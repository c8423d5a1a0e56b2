namespace CalraVia.Generic
{
    /// <summary>
    /// The report condition helpers under the name some screens alias (CalraVia.Define.ConditionGeneric).
    /// </summary>
    public class Condition : CalraVia.Define.ConditionGeneric
    {
        private Condition()
        {
        }
    }

    /// <summary>
    /// The report condition helpers under their CalraVia.Generic name (CalraVia.Define.ConditionGeneric).
    /// </summary>
    public class ConditionGeneric : CalraVia.Define.ConditionGeneric
    {
        private ConditionGeneric()
        {
        }
    }
}
