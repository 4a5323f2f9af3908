// Stand-in for the Boo runtime (Boo.Lang) that scripts compiled from UnityScript call, which no registry
// here serves: only the members that the scripts of src/ call, doing the arithmetic on boxed numbers.
using System;

namespace Boo.Lang.Runtime
{
    public static class RuntimeServices
    {
        public static object InvokeBinaryOperator(string operatorName, object lhs, object rhs)
        {
            float left = UnboxSingle(lhs);
            float right = UnboxSingle(rhs);
            switch (operatorName)
            {
                case "op_Addition":
                    return left + right;
                case "op_Subtraction":
                    return left - right;
                default:
                    throw new ArgumentException("Unknown operator: " + operatorName, nameof(operatorName));
            }
        }

        public static float UnboxSingle(object value) => Convert.ToSingle(value);
    }
}
