/*
 * Tags a serialized inspector field with a condition name and a hide flag, both set only through
 * the constructor.
 */
using UnityEngine;

namespace MoreMountains.Feedbacks
{
    public class MMFSpineConditionAttribute : PropertyAttribute
    {
        public bool Hidden;
        public string ConditionEnum = "";
        public MMFSpineConditionAttribute(string conditionBoolean, bool hideInInspector)
        {
            ConditionEnum = conditionBoolean;
            Hidden = hideInInspector;
        }
    }
}
